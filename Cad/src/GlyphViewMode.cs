namespace Cad
{
	using System;
	/// <summary>
	/// Enumerat类型 'GlyphViewMode'
	/// </summary>
	public enum GlyphViewMode
	{
		/// <summary>
		/// Enum 'Visible'
		/// </summary>
		Visible,
		/// <summary>
		/// Enum 'HalfVisible'
		/// </summary>
		HalfVisible,
		/// <summary>
		/// Enum 'Hide'
		/// </summary>
		Hide
	}
}
