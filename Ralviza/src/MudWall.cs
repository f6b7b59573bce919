/*
 * Represents a mud wall as a two-point BearingWall that also acts as an interactive Glyph, taking
 * its name, strength, rigidity, magnification, colour and sign from a MudWallSpec. Rendering goes
 * through draw, which colours by view mode and selection, or through draw2, which is monochrome
 * and also reached through draw3. Both map world coordinates to screen with a flipped Y axis and
 * add a rotated sign label at the midpoint. Hit testing, bounds, move and divide work directly on
 * mPoints. divide uses copy, so the two resulting pieces share the spec but own their points. A
 * single static MudWallInfoPanel is shared by all instances and receives walls through
 * setInfoPalette and addInfoPalette.
 */
using System;
using Cad;
using System.Windows.Forms;
using System.Drawing;
using Geometry;

namespace Ralviza
{
    /// <summary>
    /// Structural values and display data all come from _spec. Every member that reads it (draw,
    /// draw2, ToString, WallName, Strength, Rigidity, Mag, match) needs Spec to be set first.
    /// </summary>
    [Serializable]
    public class MudWall : BearingWall,Glyph
    {
        /// <summary>
        /// Offset in world units from the centre line. draw2 places the two dashed outlines of an
        /// _isTarekabe wall this far on each side.
        /// </summary>
        private const double _width = 100;
        private MudWallSpec _spec;

        /// <summary>
        /// _listener and _viewMode are skipped by serialization. A deserialized wall has no
        /// listener and the default view mode until they are set again.
        /// </summary>
        [NonSerialized]
        private GlyphListener _listener;
        [NonSerialized]
        private GlyphViewMode _viewMode;
        private int _deteriorationGrade;        
        private bool _selected;
        /// <summary>
        /// One panel is shared by every MudWall and created once in the static constructor. Being
        /// static, it is never serialized with a wall.
        /// </summary>
        private static MudWallInfoPanel _infoPalette;

        static MudWall()
        {
            _infoPalette = new MudWallInfoPanel();

        }

        #region イベント処理手続き群
        public event System.EventHandler ValueChanged;

        #endregion

        public MudWall()
        {
            mPoints = new Point2D[2];
        }

        /// <summary>
        /// Copies the first vertexCount points into new Point2D instances, so pnts must hold at
        /// least that many and later edits to pnts don't reach the wall. Drawing and geometry use
        /// only the first two.
        /// </summary>
        public MudWall(int vertexCount,Point2D[] pnts)
        {
            mPoints = new Point2D[vertexCount];
            for (int i = 0; i < vertexCount; i++)
            {
                mPoints[i] = new Point2D(pnts[i].x, pnts[i].y);
            }

        }

        public GlyphListener Listener
        {
           set
            {
                _listener = value;
            }
        }

        public int DeteriorationGrade
        {
            get
            {
                return _deteriorationGrade;
            }
            set
            {
                _deteriorationGrade = value;
            }
        }

        /// <summary>
        /// ダミー
        /// </summary>
        public void setBackBrush(Brush b)
        {
        }

        /// <summary>
        /// Screen mapping used here and in draw2: multiply by scale, negate Y because screen Y
        /// grows downward, then add the origin. Example: world (1000, 500) at scale 0.1 with ox 50
        /// and oy 400 maps to (150, 350). Zero-length walls return first, before any vector is
        /// normalized.
        /// </summary>
        public void draw(Graphics g, double scale, int ox, int oy)
        {

            if (this.Length == 0) return;
            //描画ポイントの設定
            Point2D v = mPoints[1] - mPoints[0];

            // The pen width is 90 world units converted to pixels, so the stroke thickens as the
            // view zooms in.
            float lindWeight = (float)scale * 90;
          
            Point2D p1,  p2;

            p1 = mPoints[0];
            p2 = mPoints[1];

            //(倍率*[X1][Y1])
            PointF q1 = (scale * p1).pointF();
            q1.Y = -q1.Y;
            q1.X += ox;
            q1.Y += oy;

            //(倍率*[X2][Y2])
            PointF q2 = (scale * p2).pointF();
            q2.Y = -q2.Y;
            q2.X += ox;
            q2.Y += oy;


            Point2D vec = new Point2D(-v.y, v.x);
            vec = (_width / vec.norm()) * vec;

            
            float x1 = (float)(scale * (p1.x + vec.x)) + ox;
            float y1 = (float)(-scale * (p1.y + vec.y)) + oy;

            PointF r11 = new PointF(x1, y1);

            x1 = (float)(scale * (p2.x + vec.x)) + ox;
            y1 = (float)(-scale * (p2.y + vec.y)) + oy;

            PointF r12 = new PointF(x1, y1);

            x1 = (float)(scale * (p2.x - vec.x)) + ox;
            y1 = (float)(-scale * (p2.y - vec.y)) + oy;

            PointF r13 = new PointF(x1, y1);

            x1 = (float)(scale * (p1.x - vec.x)) + ox;
            y1 = (float)(-scale * (p1.y - vec.y)) + oy;

            PointF r14 = new PointF(x1, y1);

            PointF c = new PointF((q1.X + q2.X) / 2, (q1.Y + q2.Y) / 2);
            
            
            Pen  pen;

            Brush backbc = Brushes.Black;
            Brush fontbc = Brushes.White;
           
            // Visible mode uses red when the wall is selected and the spec colour otherwise.
            // HalfVisible makes the line and label background light grey. Both of these dash the
            // line when _isTarekabe is set, while any other mode draws a solid line in the spec
            // colour.
            switch (this._viewMode)
            {
                
                case GlyphViewMode.Visible:
                    if (_selected)
                    {
                        pen = new Pen(new SolidBrush(Color.Red), lindWeight);

                        Pen shortPen = new Pen(new SolidBrush(Color.Red), 1);
                        backbc = Brushes.Red;



                    }
                    else
                    {
                        pen = new Pen(new SolidBrush(_spec.Color), lindWeight);

                        Pen shortPen = new Pen(new SolidBrush(_spec.Color), 1);
                    }

                    if (_isTarekabe)
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    break;

                
                case GlyphViewMode.HalfVisible:

                    pen = new Pen(new SolidBrush(Color.LightGray), lindWeight);
                    Pen sPen = new Pen(new SolidBrush(Color.LightGray), 1);
                    backbc = Brushes.LightGray;
                   
                    
                    if (_isTarekabe)
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    break;
                
                default:
                    pen = new Pen(new SolidBrush(_spec.Color), lindWeight);

                    Pen panPen = new Pen(new SolidBrush(_spec.Color), 1);
                    break;
            }
            
            
            
            #region 普通のペンで描く
            g.DrawLine(pen, q1, q2);

            PointF[] buoyPoint = new PointF[3];
            buoyPoint[0] = new PointF(0, -3);
            buoyPoint[1] = new PointF(3, -9);
            buoyPoint[2] = new PointF(-3, -9);

            // Angle is in radians and counterclockwise in world space. RotateTransform takes
            // degrees, and with the flipped screen Y it must be negated for the label to follow
            // the wall.
            float deg = (float)(180 * this.Angle / Math.PI);

            #endregion          

            StringFormat signFormat = new StringFormat();
            signFormat.Alignment = StringAlignment.Center;
            signFormat.LineAlignment = StringAlignment.Center;
            double len = this.Length;

            //仕様書記号を表示する
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // The label is drawn in a local frame centred on the wall's midpoint and turned to
            // follow it, with the 20 by 10 pixel box centred on that frame's origin.
            // ResetTransform afterwards returns g to identity, which also drops any transform the
            // caller had set on g.
            g.TranslateTransform(c.X, c.Y);
            g.RotateTransform(-deg);
            g.FillRectangle(backbc, new Rectangle(-10, -5, 20, 10));           
            g.DrawString(_spec.Sign, new Font("", 6f), fontbc, new RectangleF(-10, -5, 20, 10),signFormat);
            g.ResetTransform();

        }


        public void drawMarker(Graphics g, double scale, int ox, int oy)
        {

        }

        /// <summary>
        /// Monochrome variant of draw. It draws a 3-pixel grey centre line, or, when _isTarekabe is
        /// set, two dashed 1-pixel lines offset by _width on each side. It then adds an outlined
        /// label box with a 5-point sign.
        /// </summary>
        public void draw2(Graphics g, double scale, int ox, int oy)
        {
            if (this.Length == 0) return;
            //描画ポイントの設定
            Point2D v = mPoints[1] - mPoints[0];

          
            Point2D p1,  p2;

            p1 = mPoints[0];
            p2 = mPoints[1];

            //(倍率*[X1][Y1])
            PointF q1 = (scale * p1).pointF();
            q1.Y = -q1.Y;
            q1.X += ox;
            q1.Y += oy;

            //(倍率*[X2][Y2])
            PointF q2 = (scale * p2).pointF();
            q2.Y = -q2.Y;
            q2.X += ox;
            q2.Y += oy;

            
            

            // Normal to the wall, rotated 90 degrees counterclockwise and scaled to length _width.
            // Example: a wall running along +x gives vec (0, 100), so r11 and r12 lie 100 units
            // above the line and r13 and r14 below it.
            Point2D vec = new Point2D(-v.y, v.x);
            vec = (_width / vec.norm()) * vec;

            
            float x1 = (float)(scale * (p1.x + vec.x)) + ox;
            float y1 = (float)(-scale * (p1.y + vec.y)) + oy;

            PointF r11 = new PointF(x1, y1);

            x1 = (float)(scale * (p2.x + vec.x)) + ox;
            y1 = (float)(-scale * (p2.y + vec.y)) + oy;

            PointF r12 = new PointF(x1, y1);

            x1 = (float)(scale * (p2.x - vec.x)) + ox;
            y1 = (float)(-scale * (p2.y - vec.y)) + oy;

            PointF r13 = new PointF(x1, y1);

            x1 = (float)(scale * (p1.x - vec.x)) + ox;
            y1 = (float)(-scale * (p1.y - vec.y)) + oy;

            PointF r14 = new PointF(x1, y1);

            PointF c = new PointF((q1.X + q2.X) / 2, (q1.Y + q2.Y) / 2);
            
            
            Pen pen = new Pen(new SolidBrush(Color.Gray), 3);



            Pen shortPen = new Pen(new SolidBrush(Color.Black), 1);

            if (_isTarekabe)
            {
                shortPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }

            if (_isTarekabe)
            {
                g.DrawLine(shortPen, r11, r12);
                g.DrawLine(shortPen, r13, r14);
                
            }
            else
            {
                g.DrawLine(pen, q1, q2);
            }

            float deg = (float)(180 * this.Angle / Math.PI);

           
            StringFormat signFormat = new StringFormat();
            signFormat.Alignment = StringAlignment.Center;
            signFormat.LineAlignment = StringAlignment.Center;
            
            //仕様書記号を表示する
            g.TranslateTransform(c.X, c.Y);
            g.RotateTransform(-deg);
            g.DrawRectangle(Pens.Black, new Rectangle(-10, -5, 20, 10));
            g.DrawString(_spec.Sign, new Font("", 5f), Brushes.Black, new RectangleF(-10, -5, 20, 10), signFormat);
            g.ResetTransform();

        }

        /// <summary>
        /// key is not read; the call draws exactly as draw2 does.
        /// </summary>
        public void draw3(Graphics g, double scale, int ox, int oy,int key)
        {
            draw2(g, scale, ox, oy);
        }

        /// <summary>
        /// 土壁の存在範囲
        /// </summary>
        public Geometry.Rectangle2D bounds()
        {

            double minx = Math.Min(mPoints[0].x, mPoints[1].x);
            double maxx = Math.Max(mPoints[0].x, mPoints[1].x);
            double maxy = Math.Max(mPoints[0].y, mPoints[1].y);
            double miny = Math.Min(mPoints[0].y, mPoints[1].y);


            // The extremes are passed in the order miny, maxy, minx, maxx. A horizontal or
            // vertical wall gives a box of zero height or width.
            return new Geometry.Rectangle2D(miny, maxy, minx, maxx);

        }

        public bool Selected
        {
            set
            {
                _selected = value;
            }
            get
            {
                return _selected;
            }
        }

        /// <summary>
        /// Hit test against a band 75 world units to each side of the wall, where (a, b) is the
        /// wall's normal scaled to length 75. Example: wall (0,0)-(1000,0) gives a = 0 and b = 75,
        /// with corners (0,-75), (1000,-75), (1000,75) and (0,75).
        /// </summary>
        public bool intersects(Geometry.Point2D p)
        {
            double a = (mPoints[0].y - mPoints[1].y);
            double b = (mPoints[1].x - mPoints[0].x);

            double s = Math.Sqrt(a * a + b * b);
            a *= 75 / s;
            b *= 75 / s;

            Geometry.Point2D[] pnts = new Geometry.Point2D[4];
            pnts[0] = new Geometry.Point2D(mPoints[0].x - a, mPoints[0].y - b);
            pnts[1] = new Geometry.Point2D(mPoints[1].x - a, mPoints[1].y - b);
            pnts[2] = new Geometry.Point2D(mPoints[1].x + a, mPoints[1].y + b);
            pnts[3] = new Geometry.Point2D(mPoints[0].x + a, mPoints[0].y + b);


            Geometry.Polygon2D rect = new Geometry.Polygon2D(pnts);


            return rect.intersects(p);
        }

        /// <summary>
        /// Rectangle hits use the segment's bounding box, not the 75-unit band. A diagonal wall can
        /// therefore match a rectangle that lies beside the segment but inside its box.
        /// </summary>
        public bool intersects(Geometry.Rectangle2D rect)
        {
            return rect.intersects(this.bounds());
        }

        /// <summary>
        /// WallName comes from the spec, so it varies by spec, while Name returns the same fixed
        /// label for every mud wall.
        /// </summary>
        public override string WallName
        {
            get { return this._spec.Name; }
        }

        public string Name
        {
            get
            {
                return "土塗り壁";
            }
        }

        public MudWallSpec Spec
        {
            set
            {
                _spec = value;
            }
            get
            {
                return _spec;
            }
        }

        public override string ToString()
        {
           return "MudWall\t" + this._spec.Name + "\tstrength" + this.Strength().ToString();
        }

        public Control InfoPalette
        {
            get
            {
                return _infoPalette;
            }
        }

        /// <summary>
        /// Binds the shared panel to this wall and to the given host control. palette must be an
        /// InfoPalette, or the cast throws InvalidCastException.
        /// </summary>
        public void setInfoPalette(Control palette)
        {
           _infoPalette.setGlyph(this);
           _infoPalette.setPalette((InfoPalette)palette);
           
            
        }


        /// <summary>
        /// Registers this wall with the panel that every MudWall shares.
        /// </summary>
        public void addInfoPalette()
        {
            _infoPalette.addGlyph(this);
        }



        public override double Strength()
        {
            return this._spec.Strength;
        }

        public override double Rigidity()
        {
             return this._spec.Rigidity;
        }

        public override double Mag()
        {
            return this._spec.Mag;
        }

        /// <summary>
        /// Strength and rigidity drop to 0 for a wall marked invalid. ModifiedMag returns the raw
        /// Mag even then.
        /// </summary>
        public override double ModifiedStrength()
        {
            if (!IsValid)
            {
                return 0;
            }
            return this.Strength();
        }

        public override double ModifiedRigidity()
        {
            if (!IsValid)
            {
                return 0;
            }
            return this.Rigidity();
        }

        public override double ModifiedMag()
        {
            return this.Mag();
        }

        /// <summary>
        /// Derived from strength, not from Mag. A valid wall with strength 3.92 yields 2.0, and an
        /// invalid wall yields 0.
        /// </summary>
        public override double EffectiveMag()
        {
            if (!IsValid)
            {
                return 0;
            }
            return this.Strength() / 1.96;
        }


        /// <summary>
        /// Acts on the shared static panel, so it affects what is shown for every MudWall.
        /// </summary>
        public static void ResetInfo()
        {
            _infoPalette.ResetSpec();

        }

        /// <summary>
        /// Points are copied so the pieces can be edited independently, but _spec, _listener, and
        /// the event handlers are shared with the original. _isValid is not copied and starts at
        /// its default.
        /// </summary>
        public MudWall copy()
        {
            MudWall copyed = new MudWall();
            copyed._name = this._name;
            copyed.StartPoint = new Point2D(this.StartPoint);
            copyed.EndPoint = new Point2D(this.EndPoint);
            copyed._spec = this._spec;
            copyed._listener = this._listener;
            copyed._selected = this._selected;
            copyed.ValueChanged = this.ValueChanged;
            copyed.IsTarekabe = this.IsTarekabe;
            copyed._deteriorationGrade = this._deteriorationGrade;
            return copyed;
        }


        /// <summary>
        /// Splits the wall at p into newWalls[0], running from the original start to p, and
        /// newWalls[1], running from p to the original end. The caller supplies an array of at
        /// least two. It returns false and leaves newWalls untouched unless p lies strictly between
        /// the endpoints on the wall's own line, so a split at an endpoint is refused.
        /// </summary>
        public bool divide(Point2D p, MudWall[] newWalls)
        {
            if (mPoints[0].x == mPoints[1].x)
            {
                if (mPoints[0].x == p.x)
                {
                    double low;
                    double hi;
                    if (mPoints[0].y < mPoints[1].y)
                    {
                        low = mPoints[0].y;
                        hi = mPoints[1].y;
                    }
                    else
                    {
                        low = mPoints[1].y;
                        hi = mPoints[0].y;
                    }

                    if (low < p.y && p.y < hi)
                    {
                        MudWall newWall1 = copy();
                        // copy gave newWall1 its own Point2D instances, so changing EndPoint.y
                        // here leaves this wall and newWall2 unchanged. Example: (0,0)-(0,300)
                        // split at (0,100) gives (0,0)-(0,100) and (0,100)-(0,300).
                        newWall1.EndPoint.y = p.y;

                        MudWall newWall2 = copy();
                        newWall2.StartPoint.y = p.y;
                        newWalls[0] = newWall1;
                        newWalls[1] = newWall2;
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
            else if (mPoints[0].y == mPoints[1].y)
            {
                if (mPoints[0].y == p.y)
                {
                    double left, right;
                    if (mPoints[0].x < mPoints[1].x)
                    {
                        left = mPoints[0].x;
                        right = mPoints[1].x;
                    }
                    else
                    {
                        left = mPoints[1].x;
                        right = mPoints[0].x;
                    }

                    if (left < p.x && p.x < right)
                    {
                        MudWall newWall1 = copy();
                        // Same in-place edit for horizontal walls, changing only x because y is
                        // shared by both ends and by p.
                        newWall1.EndPoint.x = p.x;

                        MudWall newWall2 = copy();
                        newWall2.StartPoint.x = p.x;
                        newWalls[0] = newWall1;
                        newWalls[1] = newWall2;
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
            else
            {

                // In the diagonal case, p must lie exactly on the line through the wall, using the
                // same cross-product distance as laped. It must also fall strictly inside the
                // bounding box on both axes.
                double d = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - p.y) - (this.StartPoint.x - p.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                double left = Math.Min(mPoints[0].x, mPoints[1].x);
                double right = Math.Max(mPoints[0].x, mPoints[1].x);
                double low = Math.Min(mPoints[0].y, mPoints[1].y);
                double hi = Math.Max(mPoints[0].y, mPoints[1].y);
                if (d == 0 && left < p.x && p.x < right && low < p.y && p.y < hi)
                {
                    MudWall newWall1 = copy();
                    // Whole points are replaced here because both coordinates change, and new
                    // instances keep p itself from being shared with the pieces.
                    newWall1.EndPoint = new Point2D(p);

                    MudWall newWall2 = copy();
                    newWall2.StartPoint = new Point2D(p);
                    newWalls[0] = newWall1;
                    newWalls[1] = newWall2;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }



        public override bool IsTarekabe
        {
             set
            {
                _isTarekabe = value;            
            }
            get
            {
                return _isTarekabe;
            }            
        }

        /// <summary>
        /// 壁を移動する。互いに繋がってる壁も一緒に動かさないと　面倒に。
        /// </summary>
        /// <param name="dp"></param>
        public void move(Point2D dp)
        {
            // Both endpoints shift in place. Any code holding the Point2D returned by StartPoint
            // or EndPoint sees the new position.
            mPoints[0].x += (double)dp.x;
            mPoints[0].y += (double)dp.y;

            mPoints[1].x += (double)dp.x;
            mPoints[1].y += (double)dp.y;
            
        }

        public GlyphViewMode ViewMode
        {
            get
            {
                return _viewMode;
            }
            set
            {
                _viewMode = value;
            }
        }



        /// <summary>
        /// A null argument gives false. Otherwise two mud walls match when their specs match,
        /// whatever their position or length.
        /// </summary>
        public bool match(MudWall another)
        {
            if (another == null)
            {
                return false;
            }

            if (_spec.match(another.Spec))
            {
                return true;
            }

            return false;
        }
    }
}
