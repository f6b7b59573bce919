using System;
using System.Drawing;

namespace Ralviza
{
	/// <summary>
	/// 通り芯の基底. A street is a named snap line: HStreet holds an x position (X1, X2, ...) and
	/// VStreet a y position (Y1, Y2, ...), both through Snapper.Position. The subclasses draw
	/// themselves; this class keeps only the state they share.
	/// </summary>
	[Serializable]
	public class Street : Cad.Snapper
	{
		protected bool _selected;
		protected Color _lineColor;
		protected Color _foreColor;
		protected Color _backColor;
	}
}
