/*
 * Defines a user control backed by a designer component container, and a serializable glyph that
 * draws a labelled red marker for one coordinate. VStreet keeps a name and a single model
 * coordinate, maps that coordinate to a screen y through a scale and a y offset, and paints two
 * triangles at the left edge with the name beside them. Hit-testing compares only a point's y with
 * the stored coordinate, within 2 model units. The listener and view mode are kept out of
 * serialization, so they come back empty after deserialization.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 通り芯情報パネル
	/// </summary>
	public class VStreetInfoPanel : System.Windows.Forms.UserControl
	{
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the control through InitializeComponent, which only creates the component
		/// container that Dispose later releases.
		/// </summary>
		public VStreetInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call, not on the finalizer path,
			// where other managed objects may already be gone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

	}
	/// <summary>
	/// 通り芯線
	/// </summary>
	[Serializable]
	public class VStreet : Street, Cad.Glyph
	{
		//-------------------------------------------------
		// Private Data
		//-------------------------------------------------
		[NonSerialized()]
		private Cad.GlyphListener	_listener;
		/// <summary>
		/// Like _listener above, this is skipped by serialization and comes back as the enum
		/// default after deserialization, so callers must set both again.
		/// </summary>
		[NonSerialized()]
		private Cad.GlyphViewMode	_viewMode;
		#region
		//-------------------------------------------------
		// Constructor
		//-------------------------------------------------
		public VStreet()
		{
			_name = null;
			_position = 0.0;
		}

		public VStreet(string n)
		{
			// 垂直方向通り芯
			_name = n;
			_position = 0.0;
		}

		//-------------------------------------------------
		// Public Method
		//-------------------------------------------------
		public Cad.GlyphListener Listener{ set{ _listener = value; }}

		public VStreet(string n, double p)
		{
			// 初期化
			_name = n;
			_position = p;
		}
		#endregion
		//-------------------------------------------------
		// Public Mothed
		//-------------------------------------------------
		public void draw(System.Drawing.Graphics g, double scale, int ox, int oy)
		{
			// Maps the model coordinate to a screen y: scaled, negated so larger positions go up,
			// and shifted by oy; e.g. scale 2, position 10 and oy 300 give y = 280.
			double lpos = -scale * _position + oy;
			float y = (float)lpos;

			System.Drawing.PointF[] points1 = new System.Drawing.PointF[3];
			System.Drawing.PointF[] points2 = new System.Drawing.PointF[3];
			// Both triangles share the apex (20, y) and span x 15 to 20, one above y and one
			// below, making a marker at the left edge; the name is drawn at x 0 just above y.
			points1[0] = points2[0] = new PointF(20.0F,y);
			points1[1] = new PointF(20.0F,y - 5.0F);
			points1[2] = new PointF(15.0F,y - 5.0F);
			points2[1] = new PointF(20.0F,y + 5.0F);
			points2[2] = new PointF(15.0F,y + 5.0F);

			g.FillPolygon(new SolidBrush(Color.Red), points1);
			g.FillPolygon(new SolidBrush(Color.Red), points2);

			//先頭に番号表記
			g.DrawString(this.Name,new Font("Arial", 8), new SolidBrush(Color.Red), 0, (points1[0].Y - 5.0F));
		}

		public void drawMarker(System.Drawing.Graphics g, double scale, int ox, int oy)
		{
		}
		/// <summary>
		/// Produces the same marker and label as draw.
		/// </summary>
		public void draw2(System.Drawing.Graphics g, double scale, int ox, int oy)
		{
			double lpos = -scale * _position + oy;
			float y = (float)lpos;

			System.Drawing.PointF[] points1 = new System.Drawing.PointF[3];
			System.Drawing.PointF[] points2 = new System.Drawing.PointF[3];
			points1[0] = points2[0] = new PointF(20.0F,y);
			points1[1] = new PointF(20.0F,y - 5.0F);
			points1[2] = new PointF(15.0F,y - 5.0F);
			points2[1] = new PointF(20.0F,y + 5.0F);
			points2[2] = new PointF(15.0F,y + 5.0F);

			g.FillPolygon(new SolidBrush(Color.Red), points1);
			g.FillPolygon(new SolidBrush(Color.Red), points2);

			//先頭に番号表記
			g.DrawString(this.Name,new Font("Arial", 8), new SolidBrush(Color.Red), 0, (points1[0].Y - 5.0F));
		}

		/// <summary>
		/// Renders exactly as draw2 for every key value.
		/// </summary>
		public void draw3(System.Drawing.Graphics g, double scale, int ox, int oy, int key)
		{
			this.draw2(g,scale,ox,oy);
		}
		
		public Geometry.Rectangle2D bounds()
		{
			return new Rectangle2D(0.0, 0.0, 0.0, 0.0);
		}

		public Cad.Glyph clone()
		{
			return null;
		}

		public bool Selected{ get{ return _selected; } set{ _selected = value; }}

		/// <summary>
		/// Hit test on y only, in model units before scaling: with position 10, p.y 11.5 hits and
		/// p.y 12 does not.
		/// </summary>
		public bool intersects(Geometry.Point2D p)
		{
			if (Math.Abs(p.y -  _position) < 2.0) return true;
			return false;
		}
		public bool intersects(Geometry.Rectangle2D rect)
		{
			return false;
		}

		public void setBackBrush(System.Drawing.Brush b)
		{
		}
		/// <summary>
		/// This is the text that draw and draw2 print beside the marker.
		/// </summary>
		public string Name{ get{ return _name; } set{ _name = value; }}
		public System.Drawing.Color LineColor{ get{ return _lineColor; } set{ _lineColor = value; }}
		public System.Drawing.Color ForeColor{ get{ return _foreColor; } set{ _foreColor = value; }}
		public System.Drawing.Color BackColor{ get{ return _backColor; } set{ _backColor = value; }}
		public System.Windows.Forms.Control InfoPalette{ get{ return null; } }
		public void setInfoPalette(System.Windows.Forms.Control palette)
		{
		}
		public void addInfoPalette()
		{
		}
		public void move(Geometry.Point2D dp)
		{
		}
		public Cad.GlyphViewMode ViewMode{ get{ return _viewMode; } set{ _viewMode = value; }}
	}
}
