namespace Cad
{
	/// <summary>
	/// 显示模式枚举类型
	/// </summary>	
	public enum ViewModes
	{
		/// <summary>
		/// View2D is the first member, so it is the default value.
		/// </summary>
		View2D,
		Parspective,
		OrthoGraphic
	}
}
