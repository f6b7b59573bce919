/*
 * Represents a floor outline as a Polygon2D that can also act as a Cad Glyph: it stores room name,
 * floor spec and nail specification, and computes its area in square metres minus any inner floors
 * held in innerFloors. The draw methods project vertices to screen space by scaling, flipping y
 * and adding an origin offset, and they add inner floors to the same even-odd GraphicsPath so they
 * appear as holes. Room names 屋根 and 下屋 change drawing and make both intersects overloads return
 * false. One static FloorInfoPanel is shared by every instance and is pointed at a glyph through
 * setInfoPalette. The static difference, combine and inner helpers build new FloorGlyphs from
 * Polygon2D results or from raw vertices.
 */
using System;
using System.Collections; //ArrayList使用のために必要

using Geometry;
using Cad;

namespace Ralviza
{
    /// <summary>
    /// Floor の概要の説明です。
    /// </summary>
    [Serializable]
    public class FloorGlyph:Polygon2D,Glyph
    {
        /// <summary>
        /// Pen width is scale * _offset * 2, so at scale 0.1 the outline is 21 pixels wide.
        /// </summary>
        private const float _offset = 105f;
        private FloorSpec   _spec = null;
        /// <summary>
        /// Created once in the static constructor and shared by all floors, so whichever glyph last
        /// called setInfoPalette is the one it shows.
        /// </summary>
        private static FloorInfoPanel _infoPalette = null;
        private bool isDraw = false;

        public bool IsDraw
        {
            get
            {
                return isDraw;
            }

            set
            {
                isDraw = value;
            }
        }

        private FloorNail  mFloorNail;
        private string mName;
        private float mArea;
        private string mSpecification;
        private string mRoomName;
        private float mModifiedStrength;
        private float mModifiedMagnification;
		/// <summary>
		/// Floors lying inside this one; Area subtracts each one's Area, and the draw methods add
		/// them to the path so the even-odd fill leaves them empty.
		/// </summary>
		public ArrayList innerFloors;

        /// <summary>
        /// Marked NonSerialized, so neither field is written when the glyph is serialized.
        /// </summary>
        [NonSerialized]private GlyphListener _listener=null;
        [NonSerialized]private GlyphViewMode _viewMode=GlyphViewMode.Visible;

        // プロパティの初期化
        //
        static FloorGlyph()
        {
            // Runs once before first use of the type, so ResetInfo and setInfoPalette can call
            // _infoPalette without a null check.
            _infoPalette = new FloorInfoPanel();
        }

        // 図形サイズが定まらないときには、まず 床を生成する。
        //
        public FloorGlyph(int vertexCount):base(vertexCount)
        {
        }
        
        public FloorGlyph(Polygon2D poly):base(poly)
        {
        }
		
		/// <summary>
		/// Copies name, spec and room name; innerFloors becomes a new list holding the same
		/// FloorGlyph references, or an empty list. Specification, nail data and mArea are not
		/// copied.
		/// </summary>
		public FloorGlyph( FloorGlyph Floor):base( Floor._points  )
		{
			this.mName = Floor.mName;
			this._spec = Floor._spec;
			this.mRoomName =Floor.mRoomName;
			if(Floor.innerFloors != null)
				this.innerFloors = new ArrayList( Floor.innerFloors );
			else
				this.innerFloors = new ArrayList();
		}


        // 図形の面積を計算してメンバ変数に格納する。
        //
        public FloorGlyph(Point2D[] pnts):base(pnts)
        {
            // Here innerFloors is still null, so mArea holds only the outer polygon's area.
            mArea = (float)calcArea();
        }

        private void setNail()
        {
            // Builds nail data from the current mSpecification, so the Specification setter must
            // assign mSpecification first.
            mFloorNail=new FloorNail(mSpecification);
        }

        public GlyphListener Listener
        {
            set{_listener=value;}
        }

        // 図形の面積を求める。-- ２重積分・外積
        //
        private double calcArea()
        {
            double s,a21,a32;
            int i,l;

            // Triangle fan from vertex 0: each step adds the cross product of the vectors from
            // point 0 to points i and i+1. For the square (0,0),(1000,0),(1000,1000),(0,1000), the
            // steps for i=1 and i=2 each give 1,000,000, so s = 2,000,000, then 1,000,000 after
            // halving, then 1 after the /1000000 scaling. Counter-clockwise vertices give a
            // positive result.
            l = _n - 1; 
            s = 0;
            a21=_points[0].x; 
            a32=_points[0].y;

            for(i=1;i<l;i++){ s += (_points[i].x-a21)*(_points[i+1].y-a32)
                -(_points[i+1].x-a21)*(_points[i].y-a32);};
            s = s/2;

            s = s/1000000; // [m2]

			// 付帯の引き尻.
			if( innerFloors != null ){
				// Inner floors are subtracted through their Area property, which in turn subtracts
				// their own inner floors.
				for( int indx =0; indx < innerFloors.Count; ++indx )
					s -= ((FloorGlyph)innerFloors[indx]).Area;
			}

            return s;
        }

        /// <summary>
        /// clone メソッド
        /// </summary>
        public Glyph clone()
        {
            // Vertices are copied one by one into new Point2D objects. Name, spec and room name
            // are carried over; innerFloors is left null, so the clone's area counts no holes.
            Point2D [] pnt = new Point2D[ base._n ];
            for( int i = 0; i < base._n; i ++ )
                pnt[i] = new Point2D( _points[i] );
            FloorGlyph wall = new FloorGlyph( pnt );
            wall.Name = this.mName;
            wall.Spec = this._spec;
            wall.RoomName = this.mRoomName;
            return wall;
        }

        /// <summary>
        /// FloorGlyphに点の座標を入力する。
        /// </summary>
        public void copyPoint( FloorGlyph floor )
        {
			// Replaces both the count and the array, so the array length always matches _n after
			// this call.
			this._n = floor._n;
			this._points = new Point2D[ this._n ];
            floor._points.CopyTo( this._points, 0 );
        }


        public void draw(System.Drawing.Graphics g,double scale,int ox,int oy)
        {
            System.Drawing.Point[] pp = new System.Drawing.Point[n()];
            int i;
            System.Drawing.PointF dpnt;
            for(i=0;i<n();i++)
            {
                // World y grows upward and screen y grows downward, so y is negated before
                // rounding and the origin offset is added after rounding.
                dpnt = new System.Drawing.PointF((float)(scale*this[i].x),(float)(-scale*this[i].y));
                pp[i] = System.Drawing.Point.Round(dpnt);
                pp[i].X += ox;
                pp[i].Y += oy;
            }

            // The bounding box in screen coordinates is the rectangle in which the room name is
            // centred; top() is negated for the same reason as y.
            Rectangle2D b = this.bounds();
            float tt = (float) (-scale*b.top()) + oy;
            float ll = (float) ( scale*b.left() )+ ox;
            float ww = (float) ( scale*b.width() );
            float hh = (float) ( scale*b.height() );

            float cx = (float)this.center().x;
            float cy = (float)this.center().y;

            System.Drawing.Color ForeColor = System.Drawing.Color.Black;
            System.Drawing.Brush FillBrush = System.Drawing.Brushes.Black;
            System.Drawing.Color DrawColor;
            System.Drawing.Brush DrawBrush;
            // Visible mode picks red when selected and orange otherwise, with roof and balcony
            // names overriding the fill; HalfVisible uses light gray; any other mode uses the
            // orange look.
            if (_viewMode == GlyphViewMode.Visible)
            {
                if (this._selected)
                {
                    ForeColor = System.Drawing.Color.FromArgb(100, System.Drawing.Color.Red);
                    FillBrush = new System.Drawing.SolidBrush(ForeColor);
                    DrawColor = System.Drawing.Color.LightGray;
                    DrawBrush = System.Drawing.Brushes.White;
                }
                else
                {
                    ForeColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Orange);
                    FillBrush = new System.Drawing.SolidBrush(ForeColor);
                    DrawColor = System.Drawing.Color.LightGray;
                    DrawBrush = System.Drawing.Brushes.Brown;
                    if (this.RoomName == "屋根" || this.RoomName == "下屋")
                    {
                        // Roof names get a sparse hatch with an empty background colour instead of
                        // a solid fill.
                        FillBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Percent10, System.Drawing.Color.LightCoral, System.Drawing.Color.Empty);
                        DrawColor = System.Drawing.Color.LightCoral;
                    }
                    if (this.RoomName == "バルコニー" || this.RoomName == "ベランダ")
                    {
                        FillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(150, System.Drawing.Color.LightGreen));
                    }
                }
            }
            else if (_viewMode == GlyphViewMode.HalfVisible)
            {
                ForeColor = System.Drawing.Color.FromArgb(230, 230, 230);
                FillBrush = new System.Drawing.SolidBrush(ForeColor);
                DrawColor = System.Drawing.Color.LightGray;
                DrawBrush = System.Drawing.Brushes.LightGray;
            }
            else
            {
                ForeColor = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Orange);
                FillBrush = new System.Drawing.SolidBrush(ForeColor);
                DrawColor = System.Drawing.Color.LightGray;
                DrawBrush = System.Drawing.Brushes.Brown;
            }

            float penWidth = ((float)scale) * _offset * 2;
            if (this.RoomName == "屋根" || this.RoomName == "下屋")
            {
                // Roof outlines are drawn 1 pixel wide instead of the scaled width.
                penWidth = 1;
            }
			System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
			// With Alternate fill, areas covered by an odd number of polygons are filled. An inner
			// floor lying inside the outline is therefore drawn as a hole.
			gpath.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
			gpath.AddPolygon( pp );
			if( this.innerFloors != null && this.innerFloors.Count > 0 ){
				for( int indx = 0; indx <innerFloors.Count; ++indx ){
					FloorGlyph fGlyph = (FloorGlyph)innerFloors[ indx ];
					System.Drawing.Point[] qq = new System.Drawing.Point[fGlyph.n()];
					for(int j=0;j < fGlyph.n();++j)
					{
						// Inner floor vertices go through the same scale, y flip and offset as the
						// outer polygon so the holes line up with it.
						dpnt = new System.Drawing.PointF((float)(scale*fGlyph.x(j)),(float)(-scale*fGlyph.y(j)));
						qq[j] = System.Drawing.Point.Round(dpnt);
						qq[j].X += ox;
						qq[j].Y += oy;
					}
					gpath.AddPolygon( qq );
					qq = null;
				}
			}

			g.FillPath( FillBrush, gpath );
			g.DrawPath( new System.Drawing.Pen( DrawColor, penWidth ), gpath );
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            if (this.RoomName != "屋根" && this.RoomName != "下屋")
            {
				// Roof names get no label; other floors show RoomName centred in their screen
				// bounding box.
				g.DrawString( this.RoomName, new System.Drawing.Font( "MSゴシック", (float)7.0), DrawBrush, new System.Drawing.RectangleF( ll, tt, ww, hh ), sf );
            }
        }




        // Growではポリゴンングしていたが、
        // 「見えやすさ」のために今は頂点描画にする。
        // 
        //
        public void drawMarker( System.Drawing.Graphics g,double scale,int ox,int oy)
        {
            // Only selected floors get markers: a 4x4 black square centred on each vertex.
            if (this._selected)
            {
                System.Drawing.Point[] pp = new System.Drawing.Point[n()];
                int i;
                System.Drawing.PointF dpnt;
                for (i = 0; i < n(); i++)
                {
                    dpnt = new System.Drawing.PointF((float)(scale * this[i].x), (float)(-scale * this[i].y));
                    pp[i] = System.Drawing.Point.Round(dpnt);
                    pp[i].X += ox;
                    pp[i].Y += oy;
                }

                for (int j = 0; j < pp.Length; j++)
                {
                    g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Black), pp[j].X - 2, pp[j].Y - 2, 4, 4);
                }
            }

        }

        // 北面図
        //
        public void draw2(System.Drawing.Graphics g,double scale,int ox,int oy)
        {

            System.Drawing.Point[] pp = new System.Drawing.Point[n()];
            int i;
            System.Drawing.PointF dpnt;
            for(i=0;i<n();i++)
            {
                dpnt = new System.Drawing.PointF((float)(scale*this[i].x),(float)(-scale*this[i].y));
                pp[i] = System.Drawing.Point.Round(dpnt);
                pp[i].X += ox;
                pp[i].Y += oy;
            }

            Rectangle2D b = this.bounds();
            float tt = (float) (-scale*b.top()) + oy;
            float ll = (float) ( scale*b.left() )+ ox;
            float ww = (float) ( scale*b.width() );
            float hh = (float) ( scale*b.height() );

            float cx = (float)this.center().x;
            float cy = (float)this.center().y;

            // Uses one fixed orange fill with no selection or view-mode variants; balcony names
            // switch to translucent green.
            System.Drawing.Color ForeColor=System.Drawing.Color.FromArgb(120, System.Drawing.Color.Orange);
            System.Drawing.Brush FillBrush=new System.Drawing.SolidBrush(ForeColor);
            float penWidth = ((float)scale) * _offset*2;
            if( this.RoomName == "バルコニー" || this.RoomName == "ベランダ" )
            {
                FillBrush = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb(150, System.Drawing.Color.LightGreen ) );
            }
            // Roof names are skipped entirely in this view, with no fill, outline or label.
            if (this.RoomName != "屋根" && this.RoomName != "下屋")
            {
				System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
				gpath.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				gpath.AddPolygon( pp );
				if( this.innerFloors != null && this.innerFloors.Count > 0 ){
					for( int indx = 0; indx <innerFloors.Count; ++indx ){
						FloorGlyph fGlyph = (FloorGlyph)innerFloors[ indx ];
						System.Drawing.Point[] qq = new System.Drawing.Point[fGlyph.n()];
						for(int j=0;j < fGlyph.n();++j)
						{
							dpnt = new System.Drawing.PointF((float)(scale*fGlyph.x(j)),(float)(-scale*fGlyph.y(j)));
							qq[j] = System.Drawing.Point.Round(dpnt);
							qq[j].X += ox;
							qq[j].Y += oy;
						}
						gpath.AddPolygon( qq );
						qq = null;
					}
				}
				g.FillPath( FillBrush, gpath );
				g.DrawPath( new System.Drawing.Pen( System.Drawing.Color.LightGray, penWidth ), gpath );
            }

			// Builds a second path with the same outer and inner polygons and strokes it again
			// without filling.
			if( this.RoomName != "屋根" && this.RoomName != "下屋"){
				System.Drawing.Drawing2D.GraphicsPath gpath = new System.Drawing.Drawing2D.GraphicsPath();
				gpath.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				gpath.AddPolygon( pp );
				if( this.innerFloors != null && this.innerFloors.Count > 0 ){
					for( int indx = 0; indx <innerFloors.Count; ++indx ){
						FloorGlyph fGlyph = (FloorGlyph)innerFloors[ indx ];
						System.Drawing.Point[] qq = new System.Drawing.Point[fGlyph.n()];
						for(int j=0;j < fGlyph.n();++j)
						{
							dpnt = new System.Drawing.PointF((float)(scale*fGlyph.x(j)),(float)(-scale*fGlyph.y(j)));
							qq[j] = System.Drawing.Point.Round(dpnt);
							qq[j].X += ox;
							qq[j].Y += oy;
						}
						gpath.AddPolygon( qq );
						qq = null;
					}
				}
				g.DrawPath( new System.Drawing.Pen( System.Drawing.Color.LightGray, penWidth ), gpath );
			}
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            if (this.RoomName != "屋根" && this.RoomName != "下屋")
            {
                // This view uses a smaller 6-point font and a plain black brush for the label.
                g.DrawString(this.RoomName, new System.Drawing.Font("ＭＳ Ｐゴシック", (float)6.0), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(ll, tt, ww, hh), sf);
            }

        }

        /// <summary>
        /// 北面陸伏図
        /// </summary>
        public void draw3(System.Drawing.Graphics g, double scale, int ox, int oy,int key)
        {
            // Renders exactly what draw2 renders for the same graphics, scale and origin.
            draw2(g, scale, ox, oy);
        }



        private bool _selected=false;
        public bool Selected
        {
            get{return _selected;}
            set{ _selected=value;}
        }

        // 判定にすべて通れば、座標 r は 床 の中にある。
        //      
        public bool intersects(Point2D p)
        {
            // Roof names never hit, so point picking passes through them to what lies below.
            if (this.RoomName == "屋根" || this.RoomName == "下屋")
            {
                return false;
            }
            return base.intersects(p);
        }

        // rect が、床Glyph とつながっているか否かを判定する。
        //
        public bool intersects(Rectangle2D rect)
        {
            if (this.RoomName == "屋根" || this.RoomName == "下屋")
            {
                return false;
            }

            // Tests the rectangle against this floor's bounding box only, not its outline. A
            // rectangle can therefore hit the empty corner of an L-shaped floor.
            return rect.intersects(base.bounds());
        }


        //フロアのプロパティ区成立
        // 入力部位の名称
        [System.ComponentModel.Category("_ 入力部位の名称"),
        System.ComponentModel.ReadOnly(true)]
            public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        // 図形の頂点数
        [System.ComponentModel.Description("図形の頂点数")]
        public int VertexCount
        {
            get { return _n; }
        }

        // 図形の頂点
        [System.ComponentModel.Description("図形の頂点")]
        public Point2D[] Vertex
        {
            get
            {
                return _points;
            }
            set
            {
                _points = value;
            }
        }
        
        // 図形の面積
        [System.ComponentModel.Description("図形の面積")]
        public double Area
        {
            get
            {
                double ar=0.0;
                // Recomputed on every read from base.area(), with the same /1000000 scaling as
                // calcArea. A 3000 by 4000 outline gives 12; with one 1000 by 1000 inner floor the
                // result is 11.
                ar = base.area() / 1000000;

				// 付帯の引き尻.
				if( innerFloors != null ){
					for( int indx =0; indx < innerFloors.Count; ++indx )
						ar -= ((FloorGlyph)innerFloors[indx]).Area;
				}

                return ar;
            }
        }

        /// <summary>
        /// 釘ピッチ,許容応力度電子情報のプロパティ
        /// </summary>
        [System.ComponentModel.Category("_床の仕様選択"),
        System.ComponentModel.TypeConverter(typeof(FloorOptionConverter))]//入っているデータを列挙するクラス
        public string Specification
        {
            get { return mSpecification; }
            set 
            { 
                // Order matters: setNail reads mSpecification, and the two modified values are
                // reset from the new nail's standard magnification and strength.
                mSpecification = value;
                setNail();
                mModifiedMagnification = this.mFloorNail.StdMagnification;
                mModifiedStrength = this.mFloorNail.Strength;
            }
        }

        /// <summary>
        /// 床の部屋名称のプロパティ
        /// </summary>
        [System.ComponentModel.Category("_部屋の名称")]
        public string RoomName
        {
            get { return mRoomName; }
            set { mRoomName = value; }
        }


        // 入力データを電卓に反映させる
        // 但し壁の中心線で入力して居る場合は幕板で修正する
        public FloorSpec Spec
        {
            get{ return _spec;	}
            set{ _spec = value;	}
        }

        // InfoPalette プロパティ
        //
        public System.Windows.Forms.Control InfoPalette
        {
            get{return _infoPalette;}
        }

        public void setInfoPalette(System.Windows.Forms.Control palette)
        {
            // Points the shared panel at this glyph and then at the given control; a palette that
            // is not an InfoPalette fails the cast.
            _infoPalette.setGlyph(this);
            _infoPalette.setPalette( (InfoPalette)palette );
        }

        // 基礎にパネルを追加するのは、電卓側から行う。
        //
        public void addInfoPalette()
        {
        }

        // スタティックメンバ変数をリセットする
        //
        public static void ResetInfo()
        {
            // Acts on the static panel, so it affects every floor at once.
            _infoPalette.ResetSpec();
        }


        /// <summary>
        /// move メソッド
        /// </summary>
        public new void move(Point2D dp)
        {
            // Hides the base move with new, so a call through a Polygon2D reference binds to the
            // base method directly.
            base.move( dp );
        }

        public Cad.GlyphViewMode ViewMode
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
        /// polygon の差
        /// </summary>
        /// <parma name="original" type="FloorGlyph">被切断オブジェクト</parma>
        /// <parma name="cutter" type="FloorGlyph">切断オブジェクト</parma>
        public static int difference( FloorGlyph original, FloorGlyph cutter, ref ArrayList list)
        {
            // Polygon2D.difference fills pList with Polygon2D pieces, and each one is wrapped as a
            // new FloorGlyph. The caller's list is always replaced by a fresh ArrayList. The count
            // returned is whatever Polygon2D.difference returned, not pList.Count.
            ArrayList pList = new ArrayList();
            int cnt = Polygon2D.difference( original, cutter, ref pList );
            list = new ArrayList();
            for(int i=0;i<pList.Count;i++)
            {
                list.Add( new FloorGlyph( (Polygon2D)pList[i] ) );
            }
            return cnt;
        }

        /// <summary>
        /// 図形を結合する
        /// </summary>
        /// <parma name="floor1" type="FloorGlyph">結合図形1</parma>
        /// <parma name="floor2" type="FloorGlyph">結合図形2</parma>
        public static FloorGlyph combine( FloorGlyph floor1, FloorGlyph floor2 )
        {
            // Builds the result from vertices only: floor1's surviving vertices come first in
            // their own order, then floor2's, with no reordering around a shared edge.
            ArrayList points = new ArrayList();
            //重複頂点を削除し図形を結合
            for(int i=0;i<floor1.VertexCount;i++)
            {
                int j = 0;
                for(j=0;j<floor2.VertexCount;j++)
                {
                    bool b1 = true;
                    bool b2 = true;
                    //比較する点のx軸，y軸値が一致した場合
                    if(floor1._points[i].x==floor2._points[j].x && floor1._points[i].y==floor2._points[j].y)
                        b1 = false;
                    //頂点，辺の重なっていない部分について
                    if(!b1)
                    {
                        for(int k=0;k<floor2.VertexCount;k++)
                        {
                            if(floor1._points[i].x != floor2._points[k].x && floor1._points[i].y==floor2._points[k].y)
                            {
                                b2 = false;
                                break;
                            }
                        }
                    }
                    if(!b1 && !b2)
                        break;
                }
                //図形1の全ての頂点を比較した結果,floor2の頂点と一致していない場合
                if(j>=floor2.VertexCount)
                    points.Add(floor1._points[i]);
            }
            // A floor2 vertex is kept only when it equals no floor1 vertex exactly.
            for(int i=0;i<floor2.VertexCount;i++)
            {
                int j = 0;
                for(j=0;j<floor1.VertexCount;j++)
                {
                    //比較する点のx軸，y軸値が一致した場合
                    if(floor2._points[i].x == floor1._points[j].x && floor2._points[i].y == floor1._points[j].y)
                        break;
                }
                //図形2の全ての頂点を比較した結果,floor1の頂点と一致していない場合
                if(j>=floor1.VertexCount)
                    points.Add(floor2._points[i]);
            }

            // Each kept point is copied into a new Point2D, and the Point2D[] constructor computes
            // mArea. Name, room name, spec and inner floors are not set on the result.
            Point2D [] _p = new Point2D[points.Count];
            for (int k = 0; k < points.Count; k++)
                _p[k] = new Point2D( (Point2D)points[k] );
            return new FloorGlyph(_p);
        }

        /**********************************
         * which Floor is inner of one   **
         **********************************/
		public bool inner( FloorGlyph floor )
		{
			ArrayList list = new ArrayList();
			// Returns true when subtracting floor from this leaves no pieces, meaning no part of
			// this floor lies outside floor.
			difference( this, floor, ref list );
			if( list.Count == 0 )
				return true;
			return false;
		}

        public double floorLength
        {
            get
            {
                double len = 0;

                // Sums every edge including the closing edge from the last vertex back to the
                // first. A 3000 by 4000 rectangle gives 14000.
                for(int i =0; i < VertexCount - 1; i++)
                {
                    len += (Vertex[i] - Vertex[i+1]).norm();
                }
                len += (Vertex[VertexCount-1]-Vertex[0]).norm();
                return len;
            }
        }

        #region Glyph メンバ


        /// <summary>
        /// Explicit Glyph implementation that returns the polygon's own bounds, so callers holding
        /// a Glyph get the same rectangle as Polygon2D.bounds.
        /// </summary>
        Rectangle2D Cad.Glyph.bounds()
        {
            return base.bounds();
        }

        #endregion
    }
}
