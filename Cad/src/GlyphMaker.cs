/*
 * Declares a maker that takes Point2D input, draws a rubber band, its progress and a preview, and
 * turns the points into glyphs; it can also clone itself and holds colours, an option panel and a
 * back brush.
 */
namespace Cad
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Geometry;
	/// <summary>
	/// Interface 'GlyphMaker'
	/// </summary>
	public interface GlyphMaker
	{
		void drawRubberBand(Graphics g,Point p1,Point p2);
		void drawProcess(Graphics g,float scale,int ox,int oy);
		void drawPreview(Graphics g,double scale,int ox,int oy);
		event EventHandler InputFinish;
		void addPoint(Point2D p);
		void removePoint();
		void removeAll();
		Point2D StartPoint{get;}
		void callFinish(object sender);
		/// <summary>
		/// Returns an array, so one finished input can yield more than one glyph.
		/// </summary>
		Glyph[] makeGlyph();
		GlyphMaker clone();
		void removeHandler();
		string Name{get;set;}
		Color LineColor{get;set;}
		Color ForeColor{get;set;}
		Color BackColor{get;set;}
		Control OptionPanel{get;}
		void setBackBrush(Brush b);
		int _type{get;set;}
	}
}
