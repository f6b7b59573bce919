/*
 * Declares what a glyph must add to the Glyph contract so it can be drawn in 3D, be projected
 * through a SquareMatrix and be shown or hidden.
 */
namespace Cad
{
	using System.Drawing;
	using System.Windows.Forms;
	using Geometry;
	/// <summary>
	/// Interface 'Glyph3D'
	/// </summary>
	public interface Glyph3D : Glyph
	{
		void draw3D(Graphics g,double scale,int ox,int oy);
		void draw3D(Graphics g,double scale,int ox,int oy,SquareMatrix m,Point2D t);
		void draw3D(Graphics g,SquareMatrix n,SquareMatrix m);
		void makeProjection(SquareMatrix m);
		bool Visible{get;set;}
	}
}
