using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Geometry;

namespace Ralviza
{
    /// <summary>
    /// 外壁を表現するGlyphに関するclass
    /// </summary>
    [Serializable, DefaultProperty("Name") ]

    public class WallOutGlyph : BearingWall,Cad.Glyph
    {
        /// <summary>
        /// 軸をずらす幅
        /// </summary>
        private const float _offset = 105.0f;

        /// <summary>
        /// One panel instance is shared by every outer wall; setInfoPalette and addInfoPalette
        /// retarget it, so only one wall's data is on show at a time.
        /// </summary>
        private static WallOutInfoPanel _infoPalette;

        /// <summary>
        /// 外壁の仕様を表現するObject
        /// </summary>
        private WallOutSpec _spec;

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

        static WallOutGlyph()
        {
            _infoPalette = new WallOutInfoPanel();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vertexCount">壁の始点と終点のXとYを格納する配列の数</param>
        /// <param name="pnts">ポイント２次元配列</param>
        public WallOutGlyph(int vertexCount,Point2D[] pnts)
        {
            // Each point is copied so later moves of this wall never alter the caller's array.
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
        /// 軸から外壁の面までのずれ。内壁(WallInGlyph)と反対側、始点から終点に向かって左側に
        /// 105ずらす。House が法線方向の外壁を面1、法線方向の内壁を面2に振り分けるのと合う。
        /// </summary>
        private Point2D faceOffset()
        {
            Point2D dir = mPoints[1] - mPoints[0];
            Point2D vNor = new Point2D(-dir.y, dir.x);  // dirに垂直なベクトルを求める。
            // A wall from (0,0) to (1000,0) has normal (0,1000), which becomes (0,105).
            return _offset / dir.norm() * vNor;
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
            // A zero-length wall would divide by zero when the offset normal is scaled, so nothing
            // is drawn.
            if (Length == 0)
            {
                return;
            }
            Point2D vNor = faceOffset();
            Point2D p0 = mPoints[0] + vNor;
            Point2D p1 = mPoints[1] + vNor;
            Point2D p2 = 0.5 * (p0 + p1); // 更新された中点をとる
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

            // 直線の色、太さ
            Pen pen = new Pen(new SolidBrush(_spec.Color), 3.0f);
            Brush fontBrush = new SolidBrush(_spec.Color);

            // 配色判定
            switch (_viewMode)
            {
                case Cad.GlyphViewMode.Visible:
                    if (_selected == true)
                    {
                        pen = new Pen(new SolidBrush(Color.Red), 3.0f);
                        fontBrush = Brushes.Red;
                    }
                    break;

                case Cad.GlyphViewMode.HalfVisible:
                    pen = new Pen(Brushes.LightGray, 3.0f);
                    fontBrush = Brushes.LightGray;
                    break;
            }

            // A dashed line marks a tarekabe wall.
            if (_isTarekabe == true)
            {
                pen.DashStyle = DashStyle.Dash;
            }

            // 直線を描く
            g.DrawLine(pen, q, r);

            // The sign box sits in a local frame at the offset midpoint, turned to the wall
            // direction; y = -12 puts it outside the wall face, away from the axis.
            float angle = (float)(180 * Angle / Math.PI);
            g.TranslateTransform(m.X, m.Y);
            g.RotateTransform(-angle);

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.DrawString(_spec.Sign, new Font("", 6.0f), fontBrush, new RectangleF(-10, -12, 20, 10), strFormat);
            g.DrawRectangle(new Pen(fontBrush, 1.0f), new Rectangle(-10, -12, 20, 10));
            g.ResetTransform();
        }

        /// <summary>
        /// マーカーを描画する
        /// </summary>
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
            if (Length == 0)
            {
                return;
            }
            // The hatched band lies on the same side as draw's line, about 63 units wide around
            // the offset axis.
            Point2D vNor = faceOffset();
            Point2D p2 = 0.3 * vNor;
            Point2D[] p = new Point2D[4];
            PointF[] q = new PointF[4];
            Point2D p5 = 0.5 * (mPoints[0] + mPoints[1]) + vNor; // 更新された中点をとる
            PointF m = (scale * p5).pointF();
            m.Y = -m.Y;
            m.X += ox;
            m.Y += oy;

            p[0] = mPoints[0] + vNor + p2;
            p[1] = mPoints[0] + vNor - p2;
            p[2] = mPoints[1] + vNor - p2;
            p[3] = mPoints[1] + vNor + p2;
            for (int i = 0; i < 4; ++i)
            {
                q[i] = new PointF((float)(scale * p[i].x) + ox, (float)(-scale * p[i].y) + oy);
            }

            Pen pen = new Pen(Brushes.Black, 0.5f);

            // Tarekabe walls get only a dashed outline; other walls are filled with hatching in
            // the other direction from inner walls, so the two faces can be told apart.
            if (_isTarekabe == true)
            {
                pen.DashStyle = DashStyle.Dash;
                g.DrawPolygon(pen, q);
            }
            else
            {
                g.FillPolygon(new HatchBrush(HatchStyle.ForwardDiagonal, Color.Black, Color.White), q);
                g.DrawPolygon(pen, q);
            }

            float angle2 = (float)(180 * Angle / Math.PI);
            g.TranslateTransform(m.X, m.Y);
            g.RotateTransform(-angle2);

            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.DrawString(_spec.Sign, new Font("Times", 6.0f), Brushes.Black, new RectangleF(-10, -12, 20, 10), strFormat1);
            g.DrawRectangle(Pens.Black, new Rectangle(-10, -12, 20, 10));
            g.ResetTransform();
        }

        /// <summary>
        /// draw2で描画する
        /// </summary>
        public void draw3(Graphics g, double scale, int ox, int oy, int key)
        {
            // The key argument has no effect on the output; this matches draw2 exactly.
            draw2(g, scale, ox, oy);
        }

        /// <summary>
        /// 外接矩形を返す
        /// </summary>
        /// <returns></returns>
        public Rectangle2D bounds()
        {
            Point2D vNor = faceOffset();
            Point2D p0 = mPoints[0] + vNor;
            Point2D p1 = mPoints[1] + vNor;

            double minX = Math.Min(p0.x, p1.x);
            double maxX = Math.Max(p0.x, p1.x);
            double maxY = Math.Max(p0.y, p1.y);
            double minY = Math.Min(p0.y, p1.y);
            // Rectangle2D takes its values in the order minY, maxY, minX, maxX.
            return new Rectangle2D(minY, maxY, minX, maxX);
        }

        /// <summary>
        /// 壁が選択されているか
        /// </summary>
        public bool Selected
        {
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
            Point2D vNor = faceOffset();
            Point2D p0 = mPoints[0] + vNor;
            Point2D p1 = mPoints[1] + vNor;

            // The hit area is a 150-unit-wide band centred on the drawn line.
            Point2D w = (75.0 / _offset) * vNor;

            Point2D[] band = new Point2D[4];
            band[0] = p0 - w;
            band[1] = p1 - w;
            band[2] = p1 + w;
            band[3] = p0 + w;

            return new Polygon2D(band).intersects(p);
        }

        /// <summary>
        /// 矩形と交差するか
        /// </summary>
        /// <param name="rect">四角形</param>
        /// <returns></returns>
        public bool intersects(Rectangle2D rect)
        {
            // Only the bounding box of the offset line is tested.
            return rect.intersects(bounds());
        }

        /// <summary>
        /// 壁の名前を返す
        /// </summary>
        public override string WallName
        {
            get
            {
                return _spec.Name;
            }
        }

        /// <summary>
        /// 名前が外壁
        /// </summary>
        public string Name
        {
            get
            {
                return "外壁";
            }
        }

        /// <summary>
        /// 外壁の仕様
        /// </summary>
        public WallOutSpec Spec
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
            // Tab-separated fields, in the same layout as WallInGlyph.
            return "WallOut\t" + _spec.Name + "\t" + "strength" + Strength().ToString();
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
            _infoPalette.setGlyph(this);
            // The cast throws if palette is not an InfoPalette.
            _infoPalette.setPalette((InfoPalette)palette);
        }

        /// <summary>
        ///  infoパレットに条件を登録する
        /// </summary>
        public void addInfoPalette()
        {
            _infoPalette.addGlyph(this);
        }

        /// <summary>
        ///  壁の強度
        /// </summary>
        public override double Strength()
        {
            return _spec.Strength;
        }

        /// <summary>
        /// 壁の剛性
        /// </summary>
        public override double Rigidity()
        {
            return _spec.Rigidity;
        }

        /// <summary>
        /// 壁の耐力の管理倍率
        /// </summary>
        public override double Mag()
        {
            return _spec.Mag;
        }

        /// <summary>
        /// 有効な場合の耐力
        /// </summary>
        public override double ModifiedStrength()
        {
            // An invalid wall adds nothing to strength, rigidity or effective ratio, but
            // ModifiedMag still returns the raw value.
            if (IsValid == false)
            {
                return 0.0;
            }
            return Strength();
        }

        /// <summary>
        /// 有効な場合の剛性
        /// </summary>
        public override double ModifiedRigidity()
        {
            if (IsValid == false)
            {
                return 0.0;
            }
            return Rigidity();
        }

        /// <summary>
        /// どんな条件であっても持ってこれる
        /// </summary>
        public override double ModifiedMag()
        {
            return Mag();
        }

        /// <summary>
        /// 有効な場合の有効壁倍率
        /// </summary>
        public override double EffectiveMag()
        {
            if (IsValid == false)
            {
                return 0.0;
            }

            // Strength in kN/m over 1.96 kN/m per unit of wall ratio.
            return Strength() / 1.96;
        }

        /// <summary>
        /// 性能のりせっと
        /// </summary>
        public static void ResetInfo()
        {
            _infoPalette.ResetSpec();
        }

        /// <summary>
        /// たれ壁かどうか
        /// </summary>
        public override bool IsTarekabe
        {
            set { _isTarekabe = value; }
            get { return _isTarekabe; }
        }

        /// <summary>
        /// 経年劣化度
        /// </summary>
        public int DeteriorationGrade
        {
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
        /// 壁を移動する
        /// </summary>
        /// <param name="dp">移動量</param>
        public void move(Point2D dp)
        {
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
        /// 外壁と仕様が一致するか否か
        /// </summary>
        /// <param name="another">比較する外壁</param>
        /// <returns>仕様が一致するか否か</returns>
        public bool match(WallOutGlyph another)
        {
            if (another == null)
            {
                return false;
            }
            // Only the specs are compared; position and length are ignored.
            return this._spec.match(another.Spec);
        }

        /// <summary>
        /// 内壁と仕様が一致するか否か
        /// </summary>
        /// <param name="another">比較する内壁</param>
        /// <returns>仕様が一致するか否か</returns>
        public bool match(WallInGlyph another)
        {
            if (another == null)
            {
                return false;
            }
            // WallInSpec holds the inner-to-outer comparison (name, strength, rigidity and
            // magnification, not the sign), so both directions give the same answer.
            return another.Spec.match(this._spec);
        }
    }
}
