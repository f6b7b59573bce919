/*
 * A street marker for the Cad glyph framework. It holds a name and a horizontal position from
 * Street, and draws itself as two red triangles with its name above them, at the scaled and offset
 * position. draw and draw2 render the same marker, and draw3 forwards to draw2 without using its
 * key. Hit testing looks only at a point's x coordinate.
 */
using System;
using System.Drawing;
using Cad;
using Geometry;

namespace Ralviza
{
	[Serializable]
	public class HStreet : Street,Glyph
	{
		
		/// <summary>
		/// Marked NonSerialized, so these come back null or default after deserialization and must
		/// be assigned again.
		/// </summary>
		[NonSerialized] private GlyphListener _listener;
		[NonSerialized] private GlyphViewMode _viewMode;

		public HStreet()
		{
			_name = null;
			_position = 0.0;
		}

		public HStreet(string n)
		{
			_name = n;
			_position = 0.0;
		}

		public HStreet(string n,double p)
		{
			_name = n;
			_position = p;
		}

		public Cad.GlyphListener Listener
		{
			set{_listener = value;}
		}

	

		public void draw(Graphics g,double scale,int ox,int oy)
		{
			// Screen x is scale * position + ox. For example, scale 2, position 50 and ox 10 give
			// x = 110. oy is unused, and the marker sits at a fixed y of 15 to 20.
			double dp    = scale * _position  +ox;
			float  floatp = (float) dp;
			PointF[] p1 = new PointF[3];
			PointF[] p2 = new PointF[3];
			// Both triangles share the apex (x, 20). p1 spans x-5 to x and p2 spans x to x+5.
			p1[0] = p2[0] = new PointF(floatp, 20.0f);
			p1[1] = new PointF(floatp - 5.0f , 20.0f);
			p1[2] = new PointF(floatp - 5.0f , 15.0f);
			p2[1] = new PointF(floatp + 5.0f , 20.0f);
			p2[2] = new PointF(floatp + 5.0f , 15.0f);

			g.FillPolygon(new SolidBrush(Color.Red), p1);
			g.FillPolygon(new SolidBrush(Color.Red), p2);
			g.DrawString(Name, new Font("Arial",8),new SolidBrush(Color.Red), p1[0].X - 5.0f,0.0f);
		}
		public void drawMarker(Graphics g,double scale,int ox,int oy)
		{
	
		}
		public void draw2(Graphics g,double scale,int ox,int oy)
		{
			double dp    = scale * _position  +ox;
			float  floatp = (float) dp;
			PointF[] p1 = new PointF[3];
			PointF[] p2 = new PointF[3];
			p1[0] = p2[0] = new PointF(floatp, 20.0f);
			p1[1] = new PointF(floatp - 5.0f , 20.0f);
			p1[2] = new PointF(floatp - 5.0f , 15.0f);
			p2[1] = new PointF(floatp + 5.0f , 20.0f);
			p2[2] = new PointF(floatp + 5.0f , 15.0f);

			g.FillPolygon(new SolidBrush(Color.Red), p1);
			g.FillPolygon(new SolidBrush(Color.Red), p2);
			g.DrawString(Name, new Font("Arial",8),new SolidBrush(Color.Red), p1[0].X - 5.0f,0.0f);
		
		
		}

		public void draw3(Graphics g,double scale,int ox,int oy,int key)
		{
			this.draw2(g,scale,ox,oy);
		}
		public Rectangle2D bounds()
		{
			return new Rectangle2D(0,0,0,0);
		}
		public Glyph clone()
		{
			return null;
		}

		public bool Selected
		{
			set{_selected = value;}
			get{return _selected;}
		}



		/// <summary>
		/// Compares x against the unscaled position, so p must be in model coordinates. For
		/// example, position 50 matches any x strictly between 48 and 52, at any y.
		/// </summary>
		public bool intersects(Geometry.Point2D p)
		{
			if(Math.Abs(p.x - _position)<2)return true;
			return false;
		}

		public bool intersects(Geometry.Rectangle2D rect)
		{
			return false;
		}

		public void setBackBrush(Brush b){}

		public string Name
		{
			set{_name = value;}
			get{return _name;}
		}

		public Color LineColor
		{
			set{_lineColor = value;}
			get{return _lineColor;}
		}
		
		public Color ForeColor
		{
			set{_foreColor = value;}
			get{return _foreColor;}
		}
		
		
		public Color BackColor
		{
			set{_backColor = value;}
			get{return _backColor;}
		}

		public System.Windows.Forms.Control InfoPalette
		{
			get{return null;}
		}

		public void setInfoPalette(System.Windows.Forms.Control palette)
		{
		}

		public void addInfoPalette()
		{
		
		}
		public void move(Point2D dp){}

		public GlyphViewMode ViewMode
		{
			set{_viewMode = value;}
			get{return _viewMode;}
		}
	}
}
