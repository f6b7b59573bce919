/*
 * Models a brace as a two-point wall segment that draws itself, reports its strength and rigidity,
 * and can be hit-tested, copied, split and moved. draw and draw2 share the same geometry: each end
 * is pulled in by _offset, a parallel guide line is set _outerOffset to one side, and shape marks
 * and a rotated sign label are placed against it. Strength() and Rigidity() give base values that
 * ModifiedStrength, ModifiedRigidity and EffectiveMag scale by jointDeterior and heightDeterior.
 * Every brace shares one static info panel, which setInfoPalette and addInfoPalette bind to the
 * current instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 筋かいグリフ
	/// </summary>
	[Serializable, DefaultProperty("Name")]
	public class BraceGlyph : BearingWall ,Glyph
	{
		private BraceSpec _spec;
		private BraceJoint _joint;
		private EventHandler _valueChanged;
		/// <summary>
		/// NonSerialized fields such as _listener and _viewMode are not written out, so after
		/// deserialization they hold their default values until set again.
		/// </summary>
		[NonSerialized]private GlyphListener _listener;
		[NonSerialized] private GlyphViewMode _viewMode;
		private bool _selected;

		public event EventHandler ValueChanged
			{
				add{
					_valueChanged += value;
					}
				remove{
					_valueChanged -= value;
					}
				}

		/// <summary>
		/// One BraceInfoPanel is created here for the class and shared by every brace instance.
		/// </summary>
		static BraceGlyph()
		{
			_infoPalette = new BraceInfoPanel();
		}

		public int Floor
		{
			get{return _floor;}
			set{_floor = value;}
		}

		public double Height
		{
			get {return _height;}
			set {_height= value;}
		}

		/// <summary>
		/// Drawing offsets in model units: _offset pulls each drawn end in along the brace, and
		/// _outerOffset sets how far to the side the guide line sits.
		/// </summary>
		private double _offset = 100.0, _outerOffset = 500.0;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="vertexCount">頂点の数</param>
		public BraceGlyph(int vertexCount)
		{
			// Only the array is sized here; the points are filled in later, for example through
			// StartPoint and EndPoint in copy.
			mPoints = new Point2D[vertexCount];
			mStandardMagnification = new Point2D();
			mStandardStrength = new Point2D();
			mStandardRigidity = new Point2D();
			_joint = new BraceJoint(0);
		}


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="vertexCount">筋かいの角数</param>
		/// <param name="pnts">筋かいの座標の配列(cm単位)</param>
		public BraceGlyph(int vertexCount,Geometry.Point2D[] pnts)
		{
			mPoints = new Point2D[vertexCount];
			for(int i=0; i<vertexCount; i++)
			{
				// Each point is rebuilt from its x and y, so later moves do not change the
				// caller's array; pnts must hold at least vertexCount entries.
				mPoints[i]=new Point2D(pnts[i].x,pnts[i].y);
			}
			pCount = vertexCount;
			mStandardMagnification = new Point2D();
			mStandardStrength = new Point2D();
			mStandardRigidity = new Point2D();
			_joint = new BraceJoint(0);
		}

		/// <summary>
		/// リスナを設定する
		/// </summary>
		public GlyphListener Listener{ set{_listener = value;}}

		/// <summary>
		/// 使用しない
		/// </summary>
		/// <param name="b"></param>
		public void setBackBrush(Brush b)
		{

		}

		/// <summary>
		/// Draws in the colours of the view mode. Model y grows upward, so each point is scaled,
		/// its Y negated, then shifted by (ox, oy). For example, with ends (0,0) and (1000,0), wb =
		/// (100,0) and wd = (0,500), so the thick line runs from (100,0) to (900,0) and the guide
		/// line from (100,500) to (900,500), before scaling.
		/// </summary>
		public void draw(Graphics g,double scale,int ox,int oy)
		{

			// A zero-length brace returns early, since worig.norm() below is a divisor.
			if(Length == 0) return;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// いったん頂点を作る
			Point2D p1,p2;
			Point2D worig = mPoints[1] - mPoints[0];
			Point2D wb = _offset/worig.norm()*worig;
			Point2D wd = new Point2D(-worig.y, worig.x);
			wd = _outerOffset/worig.norm()*wd;
			p1 = mPoints[0] + wb;
			p2 = mPoints[1]- wb;
			PointF daa = (scale * p1).pointF();
			daa.Y = -daa.Y;
			daa.X += ox;
			daa.Y += oy;
			PointF dbb = (scale * p2).pointF();
			dbb.Y = -dbb.Y;
			dbb.X += ox;
			dbb.Y += oy;
			PointF daaa = (scale *(p1+wd)).pointF();
			PointF dd;
			daaa.Y = -daaa.Y;
			daaa.X += ox;
			daaa.Y += oy;
			// dd and f sit 1.5 times wd from the axis, past the guide line, and are the apexes of
			// the shape marks; in the example above they are (100,750) and (900,750).
			dd = (scale * (p1+1.5 * wd)).pointF();
			dd.Y = -dd.Y;
			dd.X += ox;
			dd.Y += oy;

			PointF e,f;
			e = (scale *(p2+ wd)).pointF();
			e.Y = -e.Y;
			e.X += ox;
			e.Y += oy;
			f = (scale * (p2+ 1.5 * wd)).pointF();
			f.Y = -f.Y;
			f.X += ox;
			f.Y += oy;
			// The label centre is the midpoint of dd and f, i.e. (500,750) in the example.
			PointF dc = new PointF((dd.X + f.X) / 2, (dd.Y + f.Y) / 2);
			Pen pen;
			Pen pen2;
			Brush brush;
			switch(_viewMode)
			{
				case GlyphViewMode.Visible:
					// A selected brace is drawn red only in Visible mode; other modes ignore
					// _selected.
					if(_selected)
					{
						pen = new Pen(new SolidBrush(Color.Red),3);
						pen2 = new Pen(new SolidBrush(Color.Red),1);
						brush = Brushes.Red;
					}
					else
					{
						pen = new Pen(new SolidBrush(_spec.Color),3);
						pen2 = new Pen(new SolidBrush(_spec.Color), 1);
						brush = new SolidBrush(_spec.Color);
					}
					break;

				case GlyphViewMode.HalfVisible:
					pen = new Pen(new SolidBrush(Color.LightGray),3);
					pen2 = new Pen(new SolidBrush(Color.LightGray),1);
					brush = Brushes.LightGray;
					break;

				default:
					pen = new Pen(new SolidBrush(_spec.Color),3);
					pen2 = new Pen(new SolidBrush(_spec.Color), 1);
					brush = new SolidBrush(_spec.Color);
					break;
			}

			g.DrawLine(pen,daa,dbb);
			g.DrawLine(pen2,daaa,e);
			// Right joins the near guide point to the far apex, Left joins the near apex to the
			// far guide point, and Cross draws both, giving an X between the two rows; other
			// shapes draw only the guide line.
			switch(_spec.Shape)
			{
				case BraceSpec.BraceShape.Right:
					g.DrawLine(pen2,daaa,f);
					g.DrawLine(pen2,f,e);
					break;
				case BraceSpec.BraceShape.Left:
					g.DrawLine(pen2,dd,e);
					g.DrawLine(pen2,dd,daaa);
					break;
				case BraceSpec.BraceShape.Cross:
					g.DrawLine(pen2,daaa,f);
					g.DrawLine(pen2,f,e);
					g.DrawLine(pen2,dd,e);
					g.DrawLine(pen2,dd,daaa);
					break;
			}
			// Angle is taken in radians; RotateTransform takes degrees, and the sign is negated
			// because screen Y points down.
			float angle = (float)(180.0 * Angle / Math.PI);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			g.TranslateTransform(dc.X, dc.Y);
			g.RotateTransform(-angle);
			g.DrawString(_spec.Sign, new Font("", 6), brush, new RectangleF(-6, -10, 12, 10), format);
			// ResetTransform clears the whole transform on g, including any transform the caller
			// had set, not only the translate and rotate added above.
			g.ResetTransform();
		}

		public void drawMarker(Graphics g,double scale,int ox,int oy)
		{

		}
		/// <summary>
		/// 描画関数
		/// </summary>
		/// <param name="g">描画に用いるグラフィックス</param>
		/// <param name="scale">倍率</param>
		/// <param name="ox">描画オフセットx(ピクセル単位)</param>
		/// <param name="oy">描画オフセットy(ピクセル単位)</param>
		public void draw2(Graphics g,double scale,int ox,int oy)
		{
			if(Length == 0) return;
			// いったん頂点を作る
			Point2D p1,p2;
			Point2D worig = mPoints[1] - mPoints[0];
			Point2D wb = _offset/worig.norm()*worig;
			Point2D wd = new Point2D(-worig.y, worig.x);
			wd = _outerOffset/worig.norm()*wd;
			p1 = mPoints[0] + wb;
			p2 = mPoints[1]- wb;
			PointF daa = (scale * p1).pointF();
			daa.Y = -daa.Y;
			daa.X += ox;
			daa.Y += oy;
			PointF dbb = (scale * p2).pointF();
			dbb.Y = -dbb.Y;
			dbb.X += ox;
			dbb.Y += oy;
			PointF daaa = (scale *(p1+wd)).pointF();
			PointF dd;
			daaa.Y = -daaa.Y;
			daaa.X += ox;
			daaa.Y += oy;
			dd = (scale * (p1+1.5 * wd)).pointF();
			dd.Y = -dd.Y;
			dd.X += ox;
			dd.Y += oy;

			PointF e,f;
			e = (scale *(p2+ wd)).pointF();
			e.Y = -e.Y;
			e.X += ox;
			e.Y += oy;
			f = (scale * (p2+ 1.5 * wd)).pointF();
			f.Y = -f.Y;
			f.X += ox;
			f.Y += oy;
			PointF dc = new PointF((dd.X + f.X) / 2, (dd.Y + f.Y) / 2);
			Pen pen = new Pen(Brushes.Black, 3);
			Pen pen2 = new Pen(Brushes.Black , 1);
			g.DrawLine(pen,daa,dbb);
			g.DrawLine(pen2,daaa,e);
			switch(_spec.Shape)
			{
				case BraceSpec.BraceShape.Right:
					g.DrawLine(pen2,daaa,f);
					g.DrawLine(pen2,f,e);
					break;
				case BraceSpec.BraceShape.Left:
					g.DrawLine(pen2,dd,e);
					g.DrawLine(pen2,dd,daaa);
					break;
				case BraceSpec.BraceShape.Cross:
					g.DrawLine(pen2,daaa,f);
					g.DrawLine(pen2,f,e);
					g.DrawLine(pen2,dd,e);
					g.DrawLine(pen2,dd,daaa);
					break;
			}
			float angle = (float)(180.0 * Angle / Math.PI);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;

				g.TextRenderingHint =System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
				g.TranslateTransform(dc.X, dc.Y);
				g.RotateTransform(-angle);
				g.DrawString(_spec.Sign,new Font("Times", 6), Brushes.Black, new RectangleF(-6, -10, 12, 10),format);
				g.ResetTransform();
		}
		public void draw3(Graphics g,double scale,int ox,int oy, int key)
		{
			// key is not used; the call goes straight to draw2.
			draw2(g,scale,ox,oy);
		}

		/// <summary>
		/// 外形矩形を返す
		/// </summary>
		/// <returns></returns>
		public Rectangle2D bounds()
		{
			double minx;
			double maxx;
			double maxy;
			double miny;
			minx = Math.Min(mPoints[0].x, mPoints[1].x);
			maxx = Math.Max(mPoints[0].x, mPoints[1].x);
			maxy = Math.Max(mPoints[0].y, mPoints[1].y);
			miny = Math.Min(mPoints[0].y, mPoints[1].y);
			// The rectangle is built from the y range first, then the x range.
			return new Rectangle2D(miny, maxy, minx, maxx);
		}

		public bool Selected
		{
			set
			{
				_selected = value;
			}
			get{return _selected;}
		}

		/// <summary>
		/// Hit-tests a band 75 units to each side of the axis: (a, b) is the unit normal scaled to
		/// 75. For ends (0,0) and (1000,0), a = 0 and b = 75, giving the polygon (0,-75),
		/// (1000,-75), (1000,75), (0,75).
		/// </summary>
		public bool intersects(Point2D p)
		{
			double a = mPoints[0].y - mPoints[1].y;
			double b = mPoints[1].x - mPoints[0].x;
			double w = Math.Sqrt(a * a + b * b);
			a = a * 75 / w;
			b = b * 75 / w;

			Point2D[] ps = new Point2D[4];
			ps[0] = new Point2D(mPoints[0].x - a, mPoints[0].y-b);
			ps[1] = new Point2D(mPoints[1].x - a, mPoints[1].y-b);
			ps[2] = new Point2D(mPoints[1].x + a, mPoints[1].y+b);
			ps[3] = new Point2D(mPoints[0].x + a, mPoints[0].y+b);
			Polygon2D poly = new Polygon2D(ps);
			return poly.intersects(p);
		}
		/// <summary>
		/// 外形矩形が矩形rectと交差しているか
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public bool intersects(Rectangle2D rect)
		{
			// Compares only the axis-aligned bounds, so a diagonal brace can report a hit where
			// its band does not reach.
			return rect.intersects(bounds());
		}
		public override string WallName { get { return _spec.Name;}}

		/// <summary>
		/// 筋かいインスタンスの名前
		/// </summary>
		public string Name{get{return "筋かい";}}
		public BraceSpec Spec
		{
			get{ return _spec;}
			set{ _spec = value;}
		}

		public override string ToString()
		{
			return "Brace" + "\t" + _spec.Name + "\t" + "strength" + this.Strength().ToString();
		}

		private static BraceInfoPanel _infoPalette;
		/// <summary>
		/// InfoPaletteを返す
		/// </summary>
		public Control InfoPalette
		{
			get { return _infoPalette; }
		}
		/// <summary>
		/// Infoパレットに情報を表示する
		/// </summary>
		/// <param name="palette"></param>
		public void setInfoPalette(Control palette)
		{
			_infoPalette.setGlyph(this);
			_infoPalette.setPalette((InfoPalette)palette);
		}
		/// <summary>
		/// InfoPerrteにインスタンスを追加する
		/// </summary>
		public void addInfoPalette()
		{
			_infoPalette.addGlyph(this);
		}

		/// <summary>
		/// For two fixed spec names the strength comes from a constant divided by the effective
		/// length vector's norm in metres; for example, a norm of 0.9 gives 1.3/0.9 ≈ 1.44 with the
		/// first name. Every other spec uses _spec.Strength.
		/// </summary>
		public override double Strength()  
		{
			double s = 0;
			if(this.WallName=="方杖(木材90x90添え柱付き)")
			{
				s =1.3/this.bEffectiveLength().norm();
			}
			else if(this.WallName=="方杖(木材90x90添え柱なし)")
			{
				s= 0.70/this.bEffectiveLength().norm();
			}
			else
			{
				s=_spec.Strength;
			}
			return s;
		}
		/// <summary>
		/// この筋かいがデフォルトで負担できる水平力
		/// </summary>
		/// <returns></returns>
		public double EffectiveStrength()
		{
			// An invalid brace carries nothing, whatever its spec says.
			if(!IsValid)return 0;
			return this.Strength();
		}
		public override double Rigidity()
		{
			// Same branching as Strength(); a norm of 0.9 gives 220/0.9 ≈ 244 with the first name.
			double s = 0;
			if(this.WallName=="方杖(木材90x90添え柱付き)")
			{
				s =220/this.bEffectiveLength().norm();
			}
			else if(this.WallName=="方杖(木材90x90添え柱なし)")
			{
				s= 70/this.bEffectiveLength().norm();
			}
			else
			{
				s=_spec.Rigidity;
			}
			return s;
		}
		public override double Mag()
		{
			return _spec.Mag;
		}
		/// <summary>
		/// 筋かいの有効水平長さを返す
		/// </summary>
		/// <returns>単位は[m]</returns>
		public Point2D bEffectiveLength()
		{
			// Each component is the squared projection over the length. Ends 3000 and 4000 apart
			// give norm 5000, so (1800, 3200), returned as (1.8, 3.2) after dividing by 1000.
			Point2D wInterval = EndPoint - StartPoint;
			double wLength = wInterval.norm();
			//筋かいの垂れる長さが3mを越えたら、3mまでの長さに読み替える
			double wratio =1.0;
			// When IsTarekabe is true, a span over 3000 is scaled down to 3000; for example, 4000
			// gives wratio 0.75.
			if(IsTarekabe)
			{
				if(wLength<=3000.0)
				{
					wratio = 1.0;
				}
				else
				{
					wratio = 3000.0/wLength;
				}
				wInterval = wratio * wInterval;
			}
			double wEffectiveLengthX; //水平力に対して抵抗する長さ
			double wEffectiveLengthY; //水平力に対して抵抗する長さ
			wEffectiveLengthX = wInterval.x * wInterval.x / wInterval.norm();
			wEffectiveLengthY = wInterval.y * wInterval.y / wInterval.norm();
			return new Point2D(wEffectiveLengthX/1000.0,wEffectiveLengthY/1000.0);
		}
		/// <summary>
		///  低減倍率を考慮した筋かいの耐力
		/// </summary>
		/// <returns></returns>
		public override double ModifiedStrength()
		{
			// Both reduction factors multiply the base strength; for example, 0.9 × 0.8 × 2.0 =
			// 1.44.
			if(IsValid)
			{
				return heightDeterior() * jointDeterior() * Strength();
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// 低減倍率を考慮した筋かいの剛性
		/// </summary>
		/// <returns></returns>
		public override double ModifiedRigidity()
		{
			if(IsValid)
			{
				return heightDeterior() * jointDeterior() * Rigidity();
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// 低減倍率を考慮した筋かいの倍率
		/// </summary>
		/// <returns></returns>
		public override double ModifiedMag()
		{
			// Returns the spec's magnification only if it does not exceed the joint's N, which is
			// doubled for a Cross brace; otherwise 0. For example, mag 1.5 with N 1.0 gives 1.5
			// for a Cross brace and 0 for the others. A null joint leaves ph at 0.
			double mag = Mag();
			double ph = 0;
			double ret = 0;
			if(_joint != null)
			{
				ph = _joint.N;
			}
			if(Spec.Shape == BraceSpec.BraceShape.Cross)
			{
				ph = ph * 2;
				if(mag <= ph) ret = mag;
			}
			else
			{
				if(mag <= ph) ret = mag;
			}
			return ret;
		}
		/// <summary>
		/// 低減倍率を考慮した耐力から求めた筋かいの倍率
		/// </summary>
		/// <returns></returns>
		public override double EffectiveMag()
		{
			if(!IsValid) return 0;
			double s = this.ModifiedStrength();

			// Converts the reduced strength back to a magnification by dividing by 1.96.
			return s/1.96;
		}

		public BraceJoint Joint
		{
			get{return _joint;}
			set{_joint = value;}
		}
		/// <summary>
		/// 柱頭への筋かい接合方向か
		/// </summary>
		/// <param name="p"></param>
		/// <returns></returns>
		public bool jointToCapital(PillarGlyph p)
		{
			// Cross braces never count. Left returns true when this brace's first point sits on
			// the pillar and Right when it does not; any other shape returns false.
			bool ret= false;
			switch(_spec.Shape)
			{
				case BraceSpec.BraceShape.Cross:
					ret = false;
					break;
				case BraceSpec.BraceShape.Left:
					if(mPoints[0].equals(p.Position))
					{
						ret =true;
					}
					else
					{
						ret = false;
					}
					break;
				case BraceSpec.BraceShape.Right:
					if(mPoints[0].equals(p.Position))
					{
						ret = false;
					}
					else
					{
						ret = true;
					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// 現在の設定値をリセットする
		/// </summary>
		public static void ResetInfo()
		{
			_infoPalette.ResetSpec();
		}

		/// <summary>
		/// The end points are built as new Point2D objects, so divide can change a coordinate of
		/// the copy in place. _spec, _joint, listener and event handlers are assigned rather than
		/// rebuilt, and _viewMode is not carried over.
		/// </summary>
		public BraceGlyph copy()
		{
			BraceGlyph newone = new BraceGlyph(2);
			newone.Floor = this.Floor;
			newone.Height = this.Height;
			newone._name = this._name;
			newone.mWeight = this.mWeight;
			newone.StartPoint = new Point2D(StartPoint);
			newone.EndPoint = new Point2D(EndPoint);
			newone._spec = this._spec;
			newone._joint= this._joint;
			newone._listener = this._listener;
			newone._selected = this._selected;
			newone._valueChanged = this._valueChanged;
			newone._deteriorationGrade = this._deteriorationGrade;
			return newone;
		}
		/// <summary>
		/// pで分割する
		/// </summary>
		/// <param name="p"></param>
		/// <param name="newWalls"></param>
		/// <returns></returns>
		public bool divide(Point2D p, BraceGlyph[] newWalls)
		{
			if(this.mPoints[0].x == this.mPoints[1].x) //垂直の筋かい
			{
				if(mPoints[0].x == p.x)
				{
					double min;
					double max;
					if(mPoints[0].y < mPoints[1].y)
					{
						min = mPoints[0].y;
						max = mPoints[1].y;
					}
					else
					{
						min = mPoints[1].y;
						max = mPoints[0].y;
					}
					if(min < p.y && p.y<max)
					{
						BraceGlyph two1 = this.copy();
						two1.EndPoint.y = p.y;
						BraceGlyph two2 = this.copy();
						two2.StartPoint.y = p.y;
						newWalls[0] = two1;
						newWalls[1] = two2;
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			if(mPoints[0].y == mPoints[1].y)
			{
				if(mPoints[0].y == p.y)
				{
					double min;
					double max;
					if(mPoints[0].x < mPoints[1].x)
					{
						min = mPoints[0].x;
						max = mPoints[1].x;
					}
					else
					{
						min = mPoints[1].x;
						max = mPoints[0].x;
					}
					if(min < p.x && p.x<max)
					{
						BraceGlyph two1 = this.copy();
						two1.EndPoint.x = p.x;
						BraceGlyph two2 = this.copy();
						two2.StartPoint.x = p.x;
						newWalls[0] = two1;
						newWalls[1] = two2;
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			// Perpendicular distance from p to the line, found as the cross product of the
			// direction and the offset to p, divided by Length.
			double wdistance = Math.Abs((this.EndPoint.x - this.StartPoint.x)*(this.StartPoint.y - p.y)-(this.StartPoint.x-p.x)*(this.EndPoint.y - this.StartPoint.y)) /this.Length;
			double minx= Math.Min(mPoints[0].x, mPoints[1].x);
			double maxx= Math.Max(mPoints[0].x, mPoints[1].x);
			double minY= Math.Min(mPoints[0].y, mPoints[1].y);
			double maxY= Math.Max(mPoints[0].y, mPoints[1].y);
			// The test is an exact floating-point comparison, so a point that is off the line by
			// rounding is rejected.
			if(wdistance == 0.0 && minx < p.x && p.x < maxx  && minY < p.y && p.y < maxY)
			{
				BraceGlyph one1 = this.copy();
				one1.EndPoint = new Point2D(p);
				BraceGlyph one2 = this.copy();
				one2.StartPoint = new Point2D(p);
				newWalls[0] = one1;
				newWalls[1] = one2;
				return true;
			}
			return false;
		}
		private int _deteriorationGrade;
		public int DeteriorationGrade{get{return _deteriorationGrade;} set{_deteriorationGrade = value;} }

		public override bool IsTarekabe
		{
			// The setter ignores its value, so a brace never reports itself as a hanging wall.
			get{	return false;}
			set{}
		}
		public void move(Point2D dp)
		{
			// Both ends shift in place by the same amount.
			this.mPoints[0].x += dp.x;
			this.mPoints[0].y += dp.y;
			this.mPoints[1].x += dp.x;
			this.mPoints[1].y += dp.y;
		}
		/// <summary>
		/// 柱頭柱脚金物による低減倍率(fj)
		/// </summary>
		/// <returns></returns>
		public double jointDeterior()
		{
			double dj =0;
			if(House.isGeneral)
			{
				dj = 1;
			}
			else
			{
				if(_joint != null)
				{
					if(_joint.Name =="規定の仕様")
					{
						dj = 1;
					}
					else
					{
						double p = this.Spec.Strength;
						if(Spec.Shape == BraceSpec.BraceShape.Cross) p = 0.5 * p;
						double ph = _joint.N;
						if(p <= 3.0)
						{
							if(ph >= 2.0)
							{
								dj = 1.0;
							}
							else if(ph >= 1.5)
							{
								dj = 0.9;
							}
							else
							{
								dj = 0.8;
							}
						}
						else if(p <5.0)
						{
							if(ph >= 2.0)
							{
								dj = 0.9;
							}
							else if(ph >= 1.5)
							{
								dj = 0.8;
							}
							else
							{
								dj = 0.7;
							}
						}
						else
						{
							if(ph >= 2.0)
							{
								dj = 0.8;
							}
							else if(ph >= 1.5)
							{
								dj = 0.7;
							}
							else
							{
								dj = 0.6;
							}
						}
					}
				}
			}
			return dj;
		}

		/// <summary>
		/// When the ratio of Height to Length/1000 exceeds 3.5, the factor falls to 3.5 × bLength /
		/// hLength. For example, Height 2.7 and Length 600 give 4.5, so the factor is 3.5 × 0.6 /
		/// 2.7 ≈ 0.78. A null joint or general mode keeps 1.
		/// </summary>
		public double heightDeterior()
		{
			double dh = 1;
			if(House.isGeneral)
			{
				dh = 1;
			}
			else
			{
				if(_joint != null)
				{
					double p = this.Spec.Strength;
					if(Spec.Shape == BraceSpec.BraceShape.Cross) p = 0.5 * p;
					double ph = _joint.N;
					double hLength = this.Height;
					double bLength = this.Length/1000.0;
					double thres = hLength / bLength;
					if(thres <= 3.5)
					{
						dh = 1.0;
					}
					else
					{
						dh = 3.5 * bLength / hLength;
					}
				}
			}
			return dh;
		}

		public GlyphViewMode ViewMode
		{
			set{_viewMode = value;}
			get{return _viewMode;}
		}

		public bool match(BraceGlyph another)
		{
			// Braces match only when both the specs and the joints match; a null argument never
			// matches.
			if(another == null) return false;
			bool ret = true;
			if(!_spec.match(another.Spec))
			{
				ret = false;
			}
			else if(!_joint.match(another.Joint))
			{
				ret = false;
			}
			return ret;
		}
	}
}
