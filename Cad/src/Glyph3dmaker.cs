/*
 * Declares a maker that takes PointF input one point at a time, draws its progress and a rubber
 * band, raises InputFinish and builds a single Glyph3D.
 */
namespace Cad
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Geometry;
	/// <summary>
	/// Interface 'Glyph3DMaker'
	/// </summary>
	public interface Glyph3DMaker
	{
		void drawRubberBand(Graphics g,Point p1,Point p2);
		void drawProcess(Graphics g,float scale,int ox,int oy);
		event EventHandler InputFinish;
		void addPoint(PointF p);
		void removePoint();
		void removeAll();
		Glyph3D makeGlyph3D();
		void removeHandler();
		string Name{get;set;}
		PointF StartPoint{get;}
	}
}
