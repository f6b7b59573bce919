/*
 * Draws and edits an interior bearing wall on the CAD canvas. Its two endpoints are drawn shifted
 * 105 units sideways from the wall axis, either as a coloured line or as a hatched band, with the
 * spec's sign in a small box at the midpoint. Strength, rigidity and magnification come straight
 * from the assigned WallInSpec, so Spec must be set before drawing, ToString or any strength
 * query. The Modified and Effective variants return zero when the inherited IsValid is false.
 * bounds, hit-testing, move, copy and divide all work on the same two points. A single static info
 * panel is shared by all instances and is pointed at a glyph through setInfoPalette and
 * addInfoPalette.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Geometry;

namespace Ralviza
{
    /// <summary>
    /// 内壁を表現するGlyphに関するclass
    /// </summary>
    [Serializable, DefaultProperty("Name") ]

    public class WallInGlyph : BearingWall,Cad.Glyph
    {
        /// <summary>
        /// 軸をずらす幅
        /// </summary>
        private const float _offset = 105.0f;

        /// <summary>
        /// Created once by the static constructor and shared by every wall. setInfoPalette rebinds
        /// it to whichever glyph calls it last.
        /// </summary>
        private static WallInInfoPanel _infoPalette;

        /// <summary>
        /// 内壁の仕様を表現するObject
        /// </summary>
        private WallInSpec _spec;

        /// <summary>
        /// 着目している方向に対して設計上限釘径
        /// </summary>
        private double mNailDiameter;
        /// <summary>
        /// 釘のピッチ
        /// </summary>
        private double mNailPitch;

        /// <summary>
        /// ValueChangedイベントのハンドラ
        /// </summary>
        private EventHandler ad=null;

        /// <summary>
        /// The listener and view mode are not serialized, so they come back with default values
        /// after deserialization and must be set again.
        /// </summary>
        [NonSerialized]
        private Cad.GlyphListener _listener = null;

        [NonSerialized]
        private Cad.GlyphViewMode _viewMode;

        /// <summary>
        /// 選択されているか
        /// </summary>
        private bool _selected = false;

        /// <summary>
        /// 経年劣化度
        /// </summary>
        private int _deteriorationGrade;

        /// <summary>
        /// 値が変化したときのイベント
        /// </summary>
        public event EventHandler ValueChanged
        {
            // Synchronized makes add and remove lock the instance, so concurrent subscriptions
            // cannot overwrite each other's update to ad.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ad += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ad -= value;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so InfoPalette and ResetInfo always find a
        /// panel.
        /// </summary>
        static WallInGlyph()
        {
            _infoPalette = new WallInInfoPanel();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vertexCount">壁の始点と終点のXとYを格納する配列の数</param>
        public WallInGlyph(int vertexCount)
        {
            // Only the array is allocated. Its entries stay null until the endpoints are assigned,
            // so points must be set before drawing, bounds or hit-testing.
            mPoints = new Point2D[vertexCount];
            mStandardMagnification=new Point2D();
            mStandardStrength = new Point2D();
            mStandardRigidity = new Point2D();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vertexCount">壁の始点と終点のXとYを格納する配列の数</param>
        /// <param name="pnts">ポイント２次元配列</param>          
        public WallInGlyph(int vertexCount,Point2D[] pnts)
        {
            // Each point is copied into a new Point2D, so moving this wall later does not change
            // the caller's array. pnts must hold at least vertexCount entries.
            mPoints = new Point2D[vertexCount];
            for (int i = 0; i < vertexCount; ++i)
            {
                mPoints[i] = new Point2D(pnts[i].x, pnts[i].y);
            }
            pCount = vertexCount;
            mStandardMagnification = new Point2D();
            mStandardStrength = new Point2D();
            mStandardRigidity = new Point2D();
        }

        /// <summary>
        /// Glyphのリスナー
        /// </summary>
        public Cad.GlyphListener Listener
        {
            set
            {
                this._listener = value;
            }
        }

        /// <summary>
        /// 壁を描画する
        /// </summary>
        /// <param name="g">描画を実行する</param>
        /// <param name="scale">スケール</param>
        /// <param name="ox">X軸の差分</param>
        /// <param name="oy">Y軸の値差分</param>
        public void draw(Graphics g, double scale, int ox, int oy)
        {
            // A zero-length wall has no direction, and the offset scaling below divides by its
            // norm, so nothing is drawn.
            if (Length == 0)
            {
                return;
            }
            // Perpendicular (-dy, dx) scaled to length _offset. For a wall from (0,0) to (1000,0):
            // dir=(1000,0), vNor=(0,1000)*105/1000=(0,105), so the drawn line runs from (0,-105)
            // to (1000,-105).
            Point2D dir = mPoints[1] - mPoints[0];
            Point2D vNor = new Point2D(-dir.y, dir.x);  // dirに垂直なベクトルを求める。
            vNor = _offset / dir.norm() * vNor;      //垂直なベクトルを伸ばす
            Point2D p0 = mPoints[0] - vNor;                        //ベクトルを点Aに足してみる。
            Point2D p1 = mPoints[1] - vNor;                          //ベクトルを点Bに足してみる。
            Point2D p2 = 0.5 * (p0 + p1); // 更新された中点をとる
            // Model to screen: multiply by scale, negate Y because screen Y grows downward, then
            // add the origin. With scale 0.1, (0,-105) becomes (0,-10.5), then (0,10.5), then (ox,
            // oy+10.5).
            PointF q = (scale * p0).pointF();
            q.Y = -q.Y;  // Y座標を反転する。
            q.X += ox;
            q.Y += oy;
            PointF r = (scale * p1).pointF();
            r.Y = -r.Y;
            r.X += ox;
            r.Y += oy;
            PointF m = (scale * p2).pointF();
            m.Y = -m.Y;
            m.X += ox;
            m.Y += oy;
            // 直線の色、太さ、技巧

            Pen pen = new Pen(new SolidBrush(_spec.Color), 3.0f);
            // These defaults apply to any view mode the switch does not name. In that case the
            // line is also solid even for a tarekabe wall.
            Brush fontBrush = new SolidBrush(_spec.Color);

            // 配色判定
            switch (_viewMode)
            {
                // In Visible mode a selected wall is red and an unselected one uses the spec
                // colour. A tarekabe wall is dashed in either case.
                case Cad.GlyphViewMode.Visible:
                    if (_selected == true)
                    {
                        pen = new Pen(new SolidBrush(Color.Red), 3.0f);
                        fontBrush = Brushes.Red;
                    }
                    else
                    {
                        pen = new Pen(new SolidBrush(_spec.Color), 3.0f);
                        fontBrush = new SolidBrush(_spec.Color);
                    }

                    if (_isTarekabe == true)
                    {
                        pen.DashStyle = DashStyle.Dash;
                    }
                    break;

                // HalfVisible greys the wall out whether or not it is selected.
                case Cad.GlyphViewMode.HalfVisible:
                    pen = new Pen(Brushes.LightGray, 3.0f);
                    fontBrush = Brushes.LightGray;

                    if(_isTarekabe==true)
                    {
                        pen.DashStyle = DashStyle.Dash;
                    }
                    break;
            }

            // 直線を描く
            g.DrawLine(pen, q, r);

            // 壁の矢印を書く
            PointF[] triPoints = new PointF[3];
            triPoints[0] = new PointF(5.0f, 0.0f);
            triPoints[1] = new PointF(8.0f, 6.0f);
            triPoints[2] = new PointF(2.0f, 6.0f);

            // Angle is in radians and GDI+ rotates in degrees. The rotation is negated because Y
            // was flipped, so the label box lines up with the wall on screen.
            float angle = (float)(180 * Angle / Math.PI);
            // The label is drawn in a local frame centred on the shifted midpoint m. The rectangle
            // (-10,2,20,10) sits 2 px to one side of the line, centred along it.
            g.TranslateTransform(m.X, m.Y);
            g.RotateTransform(-angle);

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.DrawString(_spec.Sign, new Font("", 6.0f), fontBrush, new RectangleF(-10, 2, 20, 10), strFormat);
            g.DrawRectangle(new Pen(fontBrush, 1.0f), new Rectangle(-10, 2, 20, 10));
            // ResetTransform clears the whole transform on g, including any transform the caller
            // set before calling draw.
            g.ResetTransform();
        }


        /// <summary>
        /// マーカーを描画する
        /// </summary>
        /// <param name="g">描画対象の範囲取得</param>
        /// <param name="scale">縮尺設定</param>
        /// <param name="ox">描画範囲の開始X座標</param>
        /// <param name="oy">描画範囲の開始Y座標</param>
        public void drawMarker(Graphics g, double scale, int ox, int oy)
        {
            // NOP.
        }

        /// <summary>
        /// 壁をハッチングで描画する
        /// </summary>
        /// <param name="g">描画を実行する</param>
        /// <param name="scale">スケール</param>
        /// <param name="ox">X軸の差分</param>
        /// <param name="oy">Y軸の値差分</param>
        public void draw2(Graphics g, double scale, int ox, int oy)
        {

            // Same zero-length guard as draw, for the same division by the norm.
            if (Length == 0)
            {
                return;
            }
            // (dy, -dx) is the opposite of draw's normal, and it is added rather than subtracted.
            // So mPoints+vNor lands on the same shifted axis that draw uses.
            Point2D dir = mPoints[1] - mPoints[0];              // 始点から終点に配置ベクトルを配置
            Point2D vNor = new Point2D(dir.y, -dir.x);          // 始点から終点に配置ベクトルの配置ベクトル
            vNor = _offset / vNor.norm() * vNor;
            // Half-width of the band: 0.3*105 = 31.5 units, so the hatched strip is 63 units wide
            // and centred on the shifted axis.
            Point2D p2 = 0.3 * vNor;
            Point2D[] p = new Point2D[4];
            PointF[] q = new PointF[4];
            Point2D p3 = mPoints[0] + vNor;
            Point2D p4 = mPoints[1] + vNor;
            Point2D p5 = 0.5 * (p3 + p4); // 更新された中点をとる
            PointF m = (scale * p5).pointF();
            m.Y = -m.Y;
            m.X += ox;
            m.Y += oy;

            // Corners go start+, start-, end-, end+, which traces a rectangle that does not cross
            // itself.
            p[0] = mPoints[0] + vNor + p2;
            p[1] = mPoints[0] + vNor - p2;
            p[2] = mPoints[1] + vNor - p2;
            p[3] = mPoints[1] + vNor + p2;
            for (int i = 0; i < 4; ++i)
            {
                // Same scale, Y-flip and origin mapping as draw, done inline for each corner.
                q[i] = new PointF((float)(scale * p[i].x) + ox, (float)(-scale * p[i].y) + oy);
            }

            Pen pen = new Pen(Brushes.Black, 0.5f);

            // A tarekabe wall is only outlined with a dashed pen. Any other wall is filled with
            // black-on-white backward-diagonal hatching and then outlined solid.
            if (_isTarekabe == true)
            {
                pen.DashStyle = DashStyle.Dash;
                g.DrawPolygon(pen, q);
            }
            else
            {
                g.FillPolygon(new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.White), q);
                g.DrawPolygon(pen, q);
            }

            Pen pen2 = new Pen(Brushes.DarkGreen, 2.0f);

            PointF[] triPoints = new PointF[3];
            triPoints[0] = new PointF(0.0f, 0.0f);
            triPoints[1] = new PointF(3.0f, 6.0f);
            triPoints[2] = new PointF(-3.0f, 6.0f);

            float angle2 = (float)(180 * Angle / Math.PI);
            g.TranslateTransform(m.X, m.Y);
            g.RotateTransform(-angle2);

            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // Unlike draw, the label and box are always black, whatever the selection or view
            // mode.
            g.DrawString(_spec.Sign, new Font("Times", 6.0f), Brushes.Black, new RectangleF(-10, 2, 20, 10), strFormat1);
            g.DrawRectangle(Pens.Black, new Rectangle(-10, 2, 20, 10));
            g.ResetTransform();
        }

        /// <summary>
        /// draw2で描画する
        /// </summary>
        /// <param name="g">描画を実行する</param>
        /// <param name="scale">スケール</param>
        /// <param name="ox">X軸の差分</param>
        /// <param name="oy">Y軸の値差分</param>
        public void draw3(Graphics g, double scale, int ox, int oy, int key)
        {
                // key is ignored, so draw3 always gives the hatched rendering.
                draw2(g, scale, ox, oy);
        }

        /// <summary>
        /// 外接矩形を返す
        /// </summary>
        /// <returns></returns>
        public Rectangle2D bounds()
        {
            // The box covers only the shifted line, not the hatch width or the label. For
            // (0,0)-(1000,0) it is x 0..1000, y -105..-105, with zero height. The Y range is
            // passed before the X range.
            Point2D dir = mPoints[1] - mPoints[0];
            Point2D vNor = new Point2D(-dir.y, dir.x);  // dirに垂直なベクトルを求める。
            vNor = _offset / dir.norm() * vNor;
            Point2D p0 = mPoints[0] - vNor;                        //ベクトルを点Aに足してみる。
            Point2D p1 = mPoints[1] - vNor;                          //ベクトルを点Bに足してみる。

            double minX = Math.Min(p0.x, p1.x);
            double maxX = Math.Max(p0.x, p1.x);
            double maxY = Math.Max(p0.y, p1.y);
            double minY = Math.Min(p0.y, p1.y);
            return new Rectangle2D(minY, maxY, minX, maxX);
        }



        /// <summary>
        /// 壁が選択されているか
        /// </summary>
        public bool Selected
        {
            // draw reads this flag to paint the wall red in Visible mode.
            get
            {
                return this._selected;
            }
            set
            {
                this._selected = value;
            }
        }
        
        /// <summary>
        /// 点が壁に当たっているか
        /// </summary>
        /// <param name="p"></param>
        /// <returns>当たっているか</returns>
        public bool intersects(Point2D p)
        {
            
            // p0 and p1 are the same shifted endpoints that draw uses, so a hit is tested against
            // what the user sees.
            Point2D dir = mPoints[1] - mPoints[0];
            Point2D vNor = new Point2D(-dir.y, dir.x);  // dirに垂直なベクトルを求める。
            vNor = _offset / dir.norm() * vNor;
            Point2D p0 = mPoints[0] - vNor;
            Point2D p1 = mPoints[1] - vNor;                          


            // (offsetX, offsetY) is a second normal to the wall, scaled to 75 units, so the hit area is a
            // 150-unit-wide band centred on the drawn line.
            double offsetX = mPoints[0].y - mPoints[1].y;
            double offsetY = mPoints[1].x - mPoints[0].x;
            double normalLength = Math.Sqrt(offsetX * offsetX + offsetY * offsetY);
            offsetX = offsetX * 75.0 / normalLength;
            offsetY = offsetY * 75.0 / normalLength;

            // (y0-y1, x1-x0) equals (-dy, dx), the same direction as vNor, so the band spans 75
            // units each side of the shifted line. For (0,0)-(1000,0) the offset is (0,75) and the
            // corners are (0,-180), (1000,-180), (1000,-30), (0,-30); point (500,-100) hits.
            Point2D[] bandCorners = new Point2D[4];
            bandCorners[0] = new Point2D(p0.x - offsetX, p0.y - offsetY);
            bandCorners[1] = new Point2D(p1.x - offsetX, p1.y - offsetY);
            bandCorners[2] = new Point2D(p1.x + offsetX, p1.y + offsetY);
            bandCorners[3] = new Point2D(p0.x + offsetX, p0.y + offsetY);

            Polygon2D band = new Polygon2D(bandCorners);

            // The point-in-band test itself is done by Polygon2D.
            return band.intersects(p);
        }

        /// <summary>
        /// 矩形と交差するか
        /// </summary>
        /// <param name="rect">四角形</param>
        /// <returns></returns>
        public bool intersects(Rectangle2D rect)
        {
            // Tests overlap with the shifted line's bounding box, not with the 150-unit hit band
            // used for point picks.
            return rect.intersects(bounds());
        }

        /// <summary>
        /// 壁の名前を返す
        /// </summary>
        public override string WallName
        {
            get
            {
                // Taken from the spec, so it requires Spec to be set.
                return _spec.Name;
            }
        }

        /// <summary>
        /// 名前が内壁で
        /// </summary>
        public string Name
        {
            get
            {
                // The same text for every instance, whatever the spec. DefaultProperty points the
                // property grid at it.
                return "内壁";
            }
        }

        /// <summary>
        /// 内壁の仕様
        /// </summary>
        public WallInSpec Spec
        {
            get
            {
                return _spec;
            }
            set
            {
                _spec = value;
            }
        }

        /// <summary>
        /// 文字列表現
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Fields are tab-separated, and the number follows "strength" with no separator, as in
            // "strength2.5".
            return "WallIn\t" + _spec.Name + "\t" + "strength" + Strength().ToString();
        }

        /// <summary>
        /// OnClickで出る壁の性能
        /// </summary>
        public Control InfoPalette
        {
            get { return _infoPalette; }
        }

        /// <summary>
        /// 性能表示
        /// </summary>
        /// <param name="palette"> コントロール（パレット）</param>
        public void setInfoPalette(Control palette)
        {
            // Points the shared panel at this wall, then at the given palette. The cast throws
            // InvalidCastException if palette is not an InfoPalette.
            _infoPalette.setGlyph(this);
            _infoPalette.setPalette((InfoPalette)palette);
        }

        /// <summary>
        ///  infoパレットに条件を登録する
        /// </summary>
        public void addInfoPalette()
        {
            // Registers this wall with the same shared panel that every other wall uses.
            _infoPalette.addGlyph(this);
        }

        /// <summary>
        ///  設計クリックで出る壁の強度
        /// </summary>
        /// <returns></returns>
        public override double Strength()
        {
            // Read straight from the spec. The nail fields and the deterioration grade play no
            // part here.
            return _spec.Strength;
        }

        /// <summary>
        /// 設計クリックで出る壁の剛性
        /// </summary>
        /// <returns></returns>
        public override double Rigidity()
        {
            return _spec.Rigidity;
        }

        /// <summary>
        /// 壁の耐力の管理倍率
        /// </summary>
        /// <returns></returns>
        public override double Mag()
        {
            return _spec.Mag;
        }

        /// <summary>
        /// 有効な場合の耐力
        /// </summary>
        /// <returns></returns>
        public override double ModifiedStrength()
        {
            // IsValid is inherited. An invalid wall contributes no strength.
            if (IsValid == false)
            {
                return 0.0;
            }


            // 壁の耐力
            return Strength();
        }

        /// <summary>
        /// 有効な場合の剛性
        /// </summary>
        /// <returns></returns>
        public override double ModifiedRigidity()
        {
            if (IsValid == false)
            {
                return 0.0;
            }
            // 壁の剛性
            return Rigidity();
        }

        /// <summary>
        /// どんな条件であっても持ってこれる
        /// </summary>
        /// <returns></returns>
        public override double ModifiedMag()
        {
            // Unlike the other Modified methods, this one does not check IsValid.
            return Mag();
        }

        /// <summary>
        /// 有効な場合の有効壁倍率
        /// </summary>
        /// <returns></returns>
        public override double EffectiveMag()
        {
            if (IsValid == false)
            {
                return 0.0;
            }

            // Strength is divided by 1.96, so a strength of 3.92 gives 2.0. An invalid wall gives
            // 0.
            return Strength() / 1.96;
        }

        /// <summary>
        /// 性能のりせっと
        /// </summary>
        public static void ResetInfo()
        {
            // Resets the one shared panel, which affects every wall.
            _infoPalette.ResetSpec();
        }

        /// <summary>
        /// たれ壁かどうか
        /// </summary>
        public override bool IsTarekabe
        {
            // Backed by the inherited _isTarekabe. draw and draw2 read it to choose a dashed
            // outline.
            set { _isTarekabe = value; }
            get {return _isTarekabe ; }
        }


        /// <summary>
        ///  Glyphのコピー
        /// </summary>
        /// <returns></returns>
        public WallInGlyph copy()
        {
            // The endpoints become new Point2D instances, so moving or dividing the copy leaves
            // this wall unchanged. The spec, listener and event delegate are shared by reference.
            // Delegates are immutable, so later subscriptions on one wall do not reach the other.
            // The mStandard points are fresh from the constructor, and the view mode is not
            // copied.
            WallInGlyph wall = new WallInGlyph(2);
            wall._name = this._name;
            wall.mWeight = mWeight;
            wall.StartPoint = new Point2D(this.StartPoint);
            wall.EndPoint = new Point2D(this.EndPoint);
            wall._spec = this._spec;
            wall.mNailDiameter = this.mNailDiameter;
            wall.mNailPitch = this.mNailPitch;
            wall._listener = this._listener;
            wall._selected = this._selected;
            wall.ad = this.ad;
            wall.IsTarekabe = this.IsTarekabe;
            wall._deteriorationGrade = this._deteriorationGrade;
            return wall;
        }

        /// <summary>
        /// 経年劣化度
        /// </summary>
        public int DeteriorationGrade
        {
            // Stored and carried over by copy, but not used in any strength or rigidity
            // calculation here.
            get
            {
                return this._deteriorationGrade;
            }
            set
            {
                this._deteriorationGrade = value;
            }
        }

        /// <summary>
        /// 点pで壁を分割する
        /// </summary>
        /// <param name="p">点P</param>
        /// <param name="newWalls">新しい壁を入れる配列</param>
        /// <returns></returns>
        public bool divide(Point2D p, WallInGlyph[] newWalls)
        {
            //垂直な壁
            if (this.mPoints[0].x == this.mPoints[1].x)
            {
                //点Q存在あり
                if (this.mPoints[0].x == p.x)
                {
                    // Vertical wall: it splits only when p has the same x and lies strictly
                    // between the ends. An endpoint or an outside point returns false, and
                    // newWalls is left untouched. A vertical wall never reaches the general case
                    // below.
                    double ymin, ymax;
                    if (this.mPoints[0].y < this.mPoints[1].y)
                    {
                        ymin = this.mPoints[0].y;
                        ymax = this.mPoints[1].y;
                    }
                    else
                    {
                        ymin = this.mPoints[1].y;
                        ymax = this.mPoints[0].y;
                    }

                    // For (0,0)-(0,3000) and p=(0,1000), the pieces are (0,0)-(0,1000) and
                    // (0,1000)-(0,3000). newWalls needs at least two slots.
                    if (ymin < p.y && p.y < ymax)
                    {
                        // Both pieces start as full copies. The first keeps its start and ends at
                        // p, and the second starts at p. Changing a copy's point does not touch
                        // this wall, because copy gave it its own instances.
                        WallInGlyph wall = this.copy();
                        wall.EndPoint.y = p.y;
                        WallInGlyph wall2 = this.copy();
                        wall2.StartPoint.y = p.y;
                        newWalls[0] = wall;
                        newWalls[1] = wall2;
                        return true;
                    }
                    return false;
                }
                return false;
            }

            //水平な壁
            if (this.mPoints[0].y == this.mPoints[1].y)
            {
                //同じ点Q存在場合
                if (this.mPoints[0].y == p.y)
                {
                    // Horizontal case, the mirror of the vertical one: same y, and x strictly
                    // between the ends.
                    double xmin, xmax;
                    if (this.mPoints[0].x < this.mPoints[1].x)
                    {
                        xmin = this.mPoints[0].x;
                        xmax = this.mPoints[1].x;
                    }
                    else
                    {
                        xmin = this.mPoints[1].x;
                        xmax = this.mPoints[0].x;
                    }

                    if (xmin < p.x && p.x < xmax)
                    {
                        WallInGlyph wall = this.copy();
                        wall.EndPoint.x = p.x;
                        WallInGlyph wall2 = this.copy();
                        wall2.StartPoint.x = p.x;
                        newWalls[0] = wall;
                        newWalls[1] = wall2;
                        return true;
                    }
                    return false;
                }
                return false;
            }
            
            // Distance from p to the wall's line, as |cross product| / Length. For
            // (0,0)-(1000,1000) and p=(500,500): 1000*(-500) - (-500)*1000 = 0. Because the test
            // is an exact equality, only points lying exactly on the line split the wall.
            double distance = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - p.y) - (this.StartPoint.x - p.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;

            double xmin01 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
            double xmax01 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
            double ymin001 = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
            double ymax001 = Math.Max(this.mPoints[0].y, this.mPoints[1].y);

            // The strict bounding-box test rules out the endpoints and any point on the line's
            // extension.
            if (distance == 0 && (xmin01 < p.x && p.x < xmax01 && ymin001 < p.y && p.y < ymax001))
            {
                WallInGlyph wall = this.copy();
                // p is copied, so the two pieces and the caller do not share one Point2D.
                wall.EndPoint = new Point2D(p);
                WallInGlyph wall2 = this.copy();
                wall2.StartPoint = new Point2D(p);
                newWalls[0] = wall;
                newWalls[1] = wall2;

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 壁を移動する
        /// </summary>
        /// <param name="dp">移動量</param>
        public void move(Point2D dp)
        {
            // Shifts both endpoints in place. Only indices 0 and 1 move, even if more vertices
            // were allocated.
            this.mPoints[0].x += dp.x;
            this.mPoints[0].y += dp.y;
            this.mPoints[1].x += dp.x;
            this.mPoints[1].y += dp.y;
        }

        /// <summary>
        /// 表示モード
        /// </summary>
        public Cad.GlyphViewMode ViewMode
        {
            // Picks the colour scheme in draw. draw2 ignores it.
            set
            {
                this._viewMode = value;
            }
            get
            {
                return this._viewMode;
            }
        }

        /// <summary>
        /// 内壁と仕様が一致するか否か
        /// </summary>
        /// <param name="another">比較する内壁</param>
        /// <returns>仕様が一致するか否か</returns>
        public bool match(WallInGlyph another)
        {
            // A null argument gives false. Otherwise the result is exactly what WallInSpec.match
            // returns.
            if (another == null)
            {
                return false;
            }

            bool ret;
            if (this._spec.match(another.Spec) == true)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 外壁と仕様が一致するか否か
        /// </summary>
        /// <param name="another">比較する外壁</param>
        /// <returns>仕様が一致するか否か</returns>
        public bool match(WallOutGlyph another)
        {
            // Passes the exterior wall's Spec to this wall's _spec.match, so an interior wall can
            // be compared with an exterior one.
            if (another == null)
            {
                return false;
            }

            bool ret;
            if (this._spec.match(another.Spec) == true)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }
    }
}
