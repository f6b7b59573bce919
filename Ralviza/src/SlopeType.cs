namespace Ralviza {
    /// <summary>
    /// 斜線の向きを表現
    /// </summary>
    public enum SlopeType {
        /// <summary>
        /// Horizontal is the default value of zero for an unset field.
        /// </summary>
        Horizontal,
        Vertical,
        Diagonal,
    }
}
