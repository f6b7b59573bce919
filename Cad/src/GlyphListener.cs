namespace Cad
{
	using System;
	/// <summary>
	/// Interface 'GlyphListener'
	/// </summary>
	public interface GlyphListener
	{
		/// <summary>
		/// Instance method for 'GlyphListener'
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="gce"></param>
		void handleGlyphChanged(object sender,EventArgs gce);
	}
}
