/*
 * Turns mouse input into snapped world coordinates for drawing and selecting figures, and renders
 * the grid, figures and signs into an off-screen bitmap that is then copied onto the control.
 * World and view coordinates are linked by a pair of 3x3 homogeneous matrices, rebuilt whenever
 * the module size, pixels per module, control size or scroll centre changes; _scale is shared by
 * the 2D view, the perspective view and every draw call. The mouse handlers drive a small mode
 * machine: WAIT, INPUT and INPUTING feed points to a GlyphMaker until it raises InputFinish, while
 * SELECT and SELECTING turn a click or drag into a Selecting event. A perspective mode builds a
 * chain of 4x4 viewing matrices, writes them to a text file and hands the result to each 3D glyph.
 * Printing reuses the grid and figure drawing with a scale fitted to the page.
 */
namespace Cad {
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Geometry;

public class InputPanel : System.Windows.Forms.UserControl {
	public const int WAITMODE = 0;
	public const int INPUTMODE = 1;
	public const int INPUTINGMODE = 2;
	public const int SELECTMODE = 3;
	public const int SELECTINGMODE = 4;
	/// <summary>
	/// Short aliases with the same values as the mode constants; SELECTINGMODE has no alias.
	/// </summary>
	public const int WAIT = WAITMODE, INPUT = INPUTMODE, INPUTING = INPUTINGMODE, SELECT = SELECTMODE;
	public const int DOTGRID = 1;
	public const int LINEGRID = 2;
	/// <summary>
	/// Half-extent of the maximum window, in modules: with a module of 910 the maximum world window
	/// spans -50960 to 50960 on each axis.
	/// </summary>
	private const int _maxSize = 56;
	public event PointerMovedHandler PointerMoved;
	public event EventHandler Selecting;
	public event EventHandler SiteChanged;
	public event EventHandler ScrollChanged;
	public bool Locked;
	public bool isDiagonal = true;
	private bool _showGrid = true;
	private ViewModes _viewMode;
	private DrawModes _drawMode;
	public bool gridSnap = true;			// グリッドスナップ処理を行う場合はtrue
	public bool startPointSnap = true;		// 基準点スナップ処理を行う場合はtrue
	private String snapStr = "";
	/// <summary>
	/// Guides are kept sorted by ascending Position by addXSnapPoints and addYSnapPoints.
	/// handleMouseMove tests them in that order and stops at the first one in range.
	/// </summary>
	public  ArrayList _xSnapPoints;			// スナップ点座標
	public  ArrayList _ySnapPoints;			// スナップ点座標

	public int CurrentSnapViewPointX {
		get {
			return _currentSnapViewPoint.X;
		}
	}
	public int CurrentSnapViewPointY {
		get {
			return _currentSnapViewPoint.Y;
		}
	}
	public event GlyphCreatedHandler GlyphCreated;

	private int _module;				// １モジュール@
	public Rectangle2D worldWindow;		// ワールド座標系のウィンドウ
	public Rectangle2D maxWorldWindow;	// ワールド座標系の最大ウィンドウ
	public System.Drawing.RectangleF maxViewPort;	// ピクセル数(ビュー座標系基準)の最大ウィンドウ
	private float _pixelPerModule;		// ピクセル/モジュール数
	/// <summary>
	/// Example: 32 pixels over a 910-unit module gives about 0.03516 pixels per world unit. In
	/// perspective mode, setWorldWindow2Dper and the scale methods overwrite it, and setWorldWindow
	/// recomputes it from the module values.
	/// </summary>
	private double _scale;				// _pixelPerModule / _module (@
	private double _printScale;
	private Color gridColor = Color.Gray;
	private Color coordinateColor = Color.Coral;
	private SquareMatrix _projector3D;	// ３次元座標系からビュー座標系に射影する行列（平行投象法）
	/// <summary>
	/// Maps (x, y, 1) to pixels as x' = scale*(x - left) and y' = scale*(top - y). The y row is
	/// negated because view y grows downward while world y grows upward.
	/// </summary>
	private SquareMatrix _projector2D;	// ワールド座標系からビュー座標系に射影する行列
	/// <summary>
	/// Exact inverse of _projector2D; setWorldWindow and scrollChange always rebuild both together.
	/// </summary>
	private SquareMatrix _iProjector2D;	// ビュー座標系からワールド座標系に射影する行列
	public System.Drawing.Point _currentViewPoint;	// ビュー座標系の現在位置
	public Point2D _currentWorldPoint;	// ワールド座標系の現在位置
	/// <summary>
	/// The snap fields hold the grid-snapped point even when gridSnap is off; guide snapping
	/// overwrites one coordinate of them.
	/// </summary>
	public System.Drawing.Point _currentSnapViewPoint;	// スナップのCViewPointを格納
	public Point2D _currentSnapWorldPoint;	// スナップのCWPointを格納

	/// <summary>
	/// Snap step as a fraction of a module; 0.5 gives snap points every half module.
	/// </summary>
	private float _inputStep = 0.5f;	// 入力するモジュール数

	private Point3D _cop;	// center of projection
	private Point3D _vrp;	// view reference point
	private Point3D _nvrp;								// view reference point '
	private Point3D _vpn;	// view plane normal
	private Point3D _vup;	// view up direction
	private Point3D _prp;	// prp
	private Point3D _dop;	// direction of projection
	private Point3D _Rx = null;
	private Point3D _Ry = null;
	private Point3D _Rz = null;

	private SquareMatrix Tvrp;
	private SquareMatrix R;
	private SquareMatrix SH;
	private SquareMatrix Sper;
	private SquareMatrix Nper;
	private SquareMatrix Tprp;
	private SquareMatrix Mper;

	private SquareMatrix _projector3Dper;   // parspective projection matrix
	private SquareMatrix _projector2Dper;   // project from pers Dper to 2D coord
	public Rectangle2D worldWindow3Dper;    // world window of Dper coord

	private GlyphMaker _glyphMaker = null;
	private ArrayList figures;		// 図形
	private ArrayList selectableFigures;		// 図形
	private ArrayList visibleFigures;		// 図形
	public ArrayList signs;
	private bool skipProcess = false;
	public Bitmap bitmap;
	public Graphics defaultGraphics;
	/// <summary>
	/// Current input state, changed by the mouse handlers, handleInputFinish and setMode.
	/// </summary>
	private int MODE = WAITMODE;
	private Color lineColor, foreColor, backColor;
	private Brush backBrush;
	/// <summary>
	/// View pixel position of the last press, recorded before the mode switch. It is the start of
	/// the rubber band and the first corner of the selection rectangle.
	/// </summary>
	private int mAnchorX, mAnchorY;	// 一つ前にマウスがクリックされた点
	/// <summary>
	/// World counterpart of mAnchorX/Y; handleMouseUp builds the selection area from it.
	/// </summary>
	private double fAnchorX, fAnchorY;	// 一つ前にマウスがクリックされた点
	/// <summary>
	/// Anchor history indexed by mouseDownCount, so a right-click can restore the anchor of the
	/// previous point; it holds 100 entries.
	/// </summary>
	private int[] anchorBeforeX;
	private int[] anchorBeforeY;
	/// <summary>
	/// Number of points placed in the glyph being input; 0 means none.
	/// </summary>
	private int mouseDownCount = 0;
	Point3D _viewPoint;
	Point3D _centerOfVision;

	/// <summary>
	/// Set once the pointer moves while SELECTINGMODE is active. It tells handleMouseUp whether a
	/// drag or a plain click ended the selection.
	/// </summary>
	bool _rectangleSelection;
	private System.ComponentModel.Container components;

	/// <summary>
	/// InitializeComponent sets the size to 240x240 before subscribing to Resize, so no resize
	/// handler runs before _module and the bitmap exist.
	/// </summary>
	public InputPanel() {
		InitializeComponent();
		initializeControls();
		// _module must be set before setWorldWindow, which divides by it.
		_module = 910;
		_pixelPerModule = 32;
		setWorldWindow();
		// The bitmap matches the control size; InpPanel_Resize replaces it when the size changes.
		bitmap = new Bitmap(this.Size.Width, this.Size.Height);
		defaultGraphics = Graphics.FromImage(bitmap);
		defaultGraphics.Clear(this.BackColor);

		anchorBeforeX = new int[100];
		anchorBeforeY = new int[100];

		skipProcess = false;
		_viewMode = ViewModes.View2D;

	  _xSnapPoints = new ArrayList();
	  _ySnapPoints = new ArrayList();

		_cop = new Point3D(3000.0, 3000.0, 3000.0);
		_vrp = new Point3D(0.0, 0.0, 0.0);
	}

	/// <summary>
	/// Changing the module keeps the window centre and raises ScrollChanged, not SiteChanged.
	/// </summary>
	public int Module {
		get {
			return _module;
		}
		set {
			_module = value;
			setWorldWindow();
			if(ScrollChanged != null) {
				ScrollChanged(this, EventArgs.Empty);
			}
		}
	}
	/// <summary>
	/// Zoom entry for the 2D view: rebuilds the window around its current centre and raises
	/// SiteChanged.
	/// </summary>
	public float PixelPerModule {
		get {
			return _pixelPerModule;
		}
		set {
			_pixelPerModule = value;
			setWorldWindow();
			if(SiteChanged != null) {
				SiteChanged(this, new EventArgs());
			}
		}
	}
	/// <summary>
	/// Keeps the current window centre, or the world origin before the first call, and sizes the
	/// window so the control spans Width/_scale by Height/_scale world units. Example: 240 pixels
	/// at 32/910 give a window from -3412.5 to 3412.5 around the origin.
	/// </summary>
	private void setWorldWindow() {
		_scale = _pixelPerModule/_module;
		double m_x, m_y;
		if (worldWindow == null) {
			m_x = 0;
			m_y = 0;
		} else {
			m_x = (worldWindow.left() + worldWindow.right()) / 2.0;
			m_y = (worldWindow.top() + worldWindow.bottom()) / 2.0;
		}
		double xmn = m_x - 0.5*Width/_scale;
		double xmx = m_x + 0.5*Width/_scale;
		double ymx = m_y + 0.5*Height/_scale;
		double ymn = m_y - 0.5*Height/_scale;
		worldWindow = new Rectangle2D(ymn, ymx, xmn, xmx);
		_projector2D = new SquareMatrix(3);
		_projector2D.unit();
		_projector2D[0,0] = _scale;
		_projector2D[1,1] = -_scale;
		// The translation terms place the window's left edge and top edge at pixel 0.
		_projector2D[0,2] = -_scale*xmn;
		_projector2D[1,2] = _scale*ymx;

		_iProjector2D = new SquareMatrix(3);
		_iProjector2D.unit();
		_iProjector2D[0,0] = 1/_scale;
		_iProjector2D[1,1] = -1/_scale;
		_iProjector2D[0,2] = xmn;
		_iProjector2D[1,2] = ymx;

		// Maximum window of plus or minus _maxSize modules, in world units and in pixels;
		// maxViewPort starts at its top-left corner, minus the half-extent on each axis.
		maxWorldWindow = new Rectangle2D(-_module*_maxSize, _module*_maxSize,
		 			-_module*_maxSize, _module*_maxSize);
		maxViewPort = new System.Drawing.RectangleF(-_pixelPerModule*_maxSize,
		 			-_pixelPerModule*_maxSize, 2*_pixelPerModule*_maxSize,
		 			2*_pixelPerModule*_maxSize);
	}
	/// <summary>
	/// Uses the smaller of the two ratios so the whole world window fits on the page. Example: a
	/// 1100x850 page and a 6825x6825 window give min(0.161, 0.1245) = 0.1245 units per world unit,
	/// leaving spare width.
	/// </summary>
	private void setPrintScale(Rectangle bounds) {
		double p_x = bounds.Width/worldWindow.width();
		double p_y = bounds.Height/worldWindow.height();
		_printScale = Math.Min(p_x, p_y);
	}

	/// <summary>
	/// 使用されているリソースに後処理を実行します。
	/// </summary>
	protected override void Dispose( bool disposing ) {
		if( disposing ) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	private void initializeControls() {
		// ハンドラ登録
		this.MouseMove += new MouseEventHandler(handleMouseMove);
		this.MouseDown += new MouseEventHandler(handleMouseDown);
		this.MouseUp += new MouseEventHandler(handleMouseUp);
	}

	/// <summary>
	/// Converts the pointer to world coordinates, snaps it to the grid and guides, then paints a
	/// transient overlay directly on the control. Copying the cached bitmap first erases the
	/// previous crosshair, rubber band and label, because none of them is drawn into the bitmap.
	/// While Locked, all movement is ignored and the current points stay as they are.
	/// </summary>
	public void handleMouseMove(Object sender, MouseEventArgs e) {
		if( Locked ) return;
		int startViewX = 0;
		int startViewY = 0;
		int nwx = 0;
		int nwy = 0;
		bool cancelSnap = false;

		// nwx/nwy are the pixel position reported through PointerMoved and the end of the rubber
		// band and selection rectangle. They follow grid and guide snapping but not start-point
		// snapping.
		nwx = e.X;
		nwy = e.Y;

		Point2D pointerView = new Point2D(e.X, e.Y);
		Vector pointerViewH = pointerView.homogenous();
		Vector pointerWorldH = Vector.multi(_iProjector2D, pointerViewH);
		// Divides by the homogeneous weight, which stays 1 because the inverse matrix is affine.
		Point2D point = new Point2D(pointerWorldH[0]/pointerWorldH[2], pointerWorldH[1]/pointerWorldH[2]);

		Graphics g = this.CreateGraphics();
		g.DrawImage(bitmap, 0, 0);

		if (!cancelSnap) {
				//基準座標を計算
				double x = point.x;
				double y = point.y;
				// d is the snap step in world units, for example 910 * 0.5 = 455.
				double d = _module * _inputStep;


				// 現在座標を含む正方形の左下座標を計算
				int iX = (int)Math.Round(x/_module);		// 整数
				int jY = (int)Math.Round(y/_module);
				double wx = iX * _module;
				double wy = jY * _module;

				// 正方形内での比率を計算
				x = x - wx;
				y = y - wy;
				int iS = (int)Math.Round(x/d);
				int jS = (int)Math.Round(y/d);

				// 基準座標を、サブ座標系に射影
				wx = wx + d * iS;
				wy = wy + d * jS;

				_currentSnapWorldPoint = new Point2D(wx, wy);

				// _currentSnapWorldPointをViewに射影
				Vector snapWorldH = _currentSnapWorldPoint.homogenous();
				Vector snapViewH = Vector.multi(_projector2D, snapWorldH);
				// The snapped view point is truncated to whole pixels.
				_currentSnapViewPoint = new System.Drawing.Point((int)(snapViewH[0]/snapViewH[2]), (int)(snapViewH[1]/snapViewH[2]));

				// With gridSnap off, the raw pointer is used, but the snapped point is still kept
				// for CurrentSnapViewPointX and CurrentSnapViewPointY.
				if (gridSnap == true) {	// grid point snap
					_currentWorldPoint = new Point2D(_currentSnapWorldPoint.x, _currentSnapWorldPoint.y);
									_currentViewPoint = new System.Drawing.Point(_currentSnapViewPoint.X, _currentSnapViewPoint.Y);
									nwx = _currentSnapViewPoint.X;
									nwy = _currentSnapViewPoint.Y;
									snapStr = "";
					} else {
						_currentWorldPoint = new Point2D(point.x, point.y);
						_currentViewPoint = new System.Drawing.Point(e.X, e.Y);
									snapStr = "";
					}

				// Guide snapping overrides one axis at a time. A vertical guide within Range
				// pixels of the pointer replaces x, and the first match in list order wins.
				for ( int i = 0; i < _xSnapPoints.Count; i++ ) {
					Snapper guide = (Snapper)_xSnapPoints[i];
					// Only the guide's x matters here; the y of 0 is ignored.
					Point2D guideView = WorldToView(new Point2D(guide.Position, 0) );
					// The test uses the raw pointer e.X, not the grid-snapped position.
					if(e.X >= guideView.x - guide.Range && e.X <= guideView.x + guide.Range){
						nwx = (int)guideView.x;
						_currentViewPoint.X = _currentSnapViewPoint.X = (int)guideView.x;
						_currentWorldPoint.x = _currentSnapWorldPoint.x = guide.Position;
						snapStr = guide.Name;
						break;
					}
				}
				// Horizontal guides work the same way for y. When both axes snap, the label joins
				// both names with a hyphen.
				for ( int i = 0; i < _ySnapPoints.Count; i++ ) {
					Snapper guide = (Snapper)_ySnapPoints[i];
					Point2D guideView = WorldToView(new Point2D(0, guide.Position) );
					if(e.Y >= guideView.y - guide.Range && e.Y <= guideView.y + guide.Range){
						nwy = (int)guideView.y;
						_currentViewPoint.Y = _currentSnapViewPoint.Y = (int)guideView.y;
						_currentWorldPoint.y = _currentSnapWorldPoint.y = guide.Position;
						if(snapStr != "") {
							snapStr += "-" + guide.Name;
							break;
						} else {
							snapStr = guide.Name;
							break;
						}
					}
				}
		}

		// カーソル位置の十字線
		g.DrawLine(System.Drawing.Pens.Red, _currentViewPoint.X, 0, _currentViewPoint.X, Height);
		g.DrawLine(System.Drawing.Pens.Red, 0, _currentViewPoint.Y, Width, _currentViewPoint.Y);

		Point2D startPoint;
		Vector startWorldH;
		Vector startViewH;
		switch(MODE) {
			case INPUTMODE:
				//GlyphMaker
				_glyphMaker.drawPreview(g, _scale, _currentViewPoint.X, _currentViewPoint.Y);
				break;
			case INPUTINGMODE:
				// 始点スナップ
				if( startPointSnap == true ) {
					startPoint = new Point2D(_glyphMaker.StartPoint.X, _glyphMaker.StartPoint.Y);
					startWorldH = startPoint.homogenous();
					startViewH = Vector.multi(_projector2D, startWorldH);
					startViewX = (int)(startViewH[0]/startViewH[2]);
					startViewY = (int)(startViewH[1]/startViewH[2]);
					if(_currentViewPoint.X-3<startViewX && startViewX<_currentViewPoint.X+3 && _currentViewPoint.Y-3<startViewY && startViewY<_currentViewPoint.Y+3) {
						_currentViewPoint = new System.Drawing.Point(startViewX, startViewY);
						_currentWorldPoint = startPoint;
						snapStr = "始点";
					}
				}

				// draw current rubberBand
				int originViewX = (int)(-_scale * worldWindow.left());
				int originViewY = (int)(_scale * worldWindow.top());
				_glyphMaker.drawProcess(g, (float)_scale, originViewX, originViewY);
				// The rubber band runs from the last click anchor to nwx/nwy.
				if( mouseDownCount > 0 ) {
					_glyphMaker.drawRubberBand(g, new Point(mAnchorX, mAnchorY), new Point(nwx, nwy) );
				}
				break;

			case SELECTINGMODE:
				// Draws the four sides of the drag rectangle between the press anchor and the
				// pointer.
				Pen selectingPen = new Pen(
						new System.Drawing.Drawing2D.HatchBrush(
							System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, Color.Gray, Color.Empty), 3 );
				g.DrawLine(selectingPen, mAnchorX, mAnchorY, nwx, mAnchorY );
				g.DrawLine(selectingPen, mAnchorX, mAnchorY, mAnchorX, nwy );
				g.DrawLine(selectingPen, nwx, mAnchorY, nwx, nwy );
				g.DrawLine(selectingPen, mAnchorX, nwy, nwx, nwy );
				// Any movement after the press turns the selection into a rectangle selection.
				_rectangleSelection = true;

				break;
			case WAITMODE:
				break;
		}
		// 補助情報表示
		if(snapStr != "" ) {
			// 背景
			Rectangle supportRect = new Rectangle(_currentViewPoint.X-35, _currentViewPoint.Y-15, 30, 10 );
			g.FillRectangle(System.Drawing.Brushes.Red, supportRect);
			StringFormat format = new StringFormat();
    		format.Alignment = StringAlignment.Center;
    		format.LineAlignment = StringAlignment.Center;
    
			g.TextRenderingHint =
    			System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			g.DrawString(snapStr, new System.Drawing.Font("", 7),System.Drawing.Brushes.White, supportRect, format );

			g.DrawLine(System.Drawing.Pens.Red, _currentViewPoint.X-5, _currentViewPoint.Y-5, _currentViewPoint.X-1, _currentViewPoint.Y-1);
		}

		// Raised on every unlocked move, in every mode.
		if(PointerMoved != null) {
			PointerMoved(this, new System.Drawing.PointF(nwx,nwy));
		}
		g.Dispose();
	}
	/// <summary>
	/// Right and bottom edges of maxViewPort in pixels, each equal to _pixelPerModule * _maxSize.
	/// </summary>
	public float MVPR {
		get {
			return maxViewPort.Right;
		}
	}
	public float MVPB {
		get {
			return maxViewPort.Bottom;
		}
	}
	public SquareMatrix Projector2D {
		get {
			return _projector2D;
		}
	}

	/// <summary>
	/// Records the current, already snapped point as the anchor before acting on the mode, so each
	/// press anchors where the last move left the pointer.
	/// </summary>
	private void handleMouseDown(Object sender, MouseEventArgs e) {
		//ビュー座標系の現在位置をアンカーポイントに代入
		mAnchorX = _currentViewPoint.X;
		fAnchorX = _currentWorldPoint.x;
		mAnchorY = _currentViewPoint.Y;
		fAnchorY = _currentWorldPoint.y;

		switch (MODE) {
		// The first click starts a new glyph only when a GlyphMaker is set: it clears the maker,
		// adds the point and moves to INPUTINGMODE.
		case INPUTMODE:
			if(_glyphMaker != null) {
				MODE = INPUTINGMODE;
				_glyphMaker.removeAll();
				_glyphMaker.addPoint(_currentWorldPoint);
				mouseDownCount = 1;
				anchorBeforeX[mouseDownCount] = mAnchorX;
				anchorBeforeY[mouseDownCount] = mAnchorY;
			}
			break;
		case INPUTINGMODE:
			// The right button undoes the last point and restores the previous anchor; removing
			// the last point returns to INPUTMODE. The count never drops below 0.
			if( e.Button == MouseButtons.Right ) {
				_glyphMaker.removePoint();
				mouseDownCount--;
				if( mouseDownCount < 0 ) mouseDownCount = 0;

				if( mouseDownCount == 0 ){
					setMode(INPUTMODE);
				}
				mAnchorX = anchorBeforeX[mouseDownCount];
				mAnchorY = anchorBeforeY[mouseDownCount];
			}else if( e.Button == MouseButtons.Left ) {
				_glyphMaker.addPoint(_currentWorldPoint);
				if (skipProcess == true) {
					skipProcess = false;
				}
				mouseDownCount++;
				anchorBeforeX[mouseDownCount] = mAnchorX;
				anchorBeforeY[mouseDownCount] = mAnchorY;
			}
			break;
			
		// Pressing in SELECTMODE starts a selection, with the anchor recorded above as its first
		// corner.
		case SELECTMODE:
			MODE = SELECTINGMODE;
			break;
		case WAITMODE:
		default:
			break;
		}
	}

	/// <summary>
	/// Only SELECTINGMODE reacts to a release; input points are added on press.
	/// </summary>
	private void handleMouseUp(Object sender, MouseEventArgs e) {
		switch( MODE ) {
		case WAITMODE:
		case INPUTMODE:
		case INPUTINGMODE:
		case SELECTMODE:
			break;
		case SELECTINGMODE:
			// Normalises the corners so xmn <= xmx and ymn <= ymx, whichever way the drag went.
			// Example: anchor (500, 200) and release at (100, 900) give x from 100 to 500 and y
			// from 200 to 900.
			if( _rectangleSelection ) {
				double xmn, xmx;
				if( _currentWorldPoint.x < fAnchorX ) {
					xmn = _currentWorldPoint.x; xmx = fAnchorX;
				} else {
					xmn = fAnchorX; xmx = _currentWorldPoint.x;
				}
				double ymx, ymn;

				if( _currentWorldPoint.y < fAnchorY ) {
					ymx = fAnchorY; ymn = _currentWorldPoint.y;
				} else {
					ymx = _currentWorldPoint.y; ymn = fAnchorY;
				}

				Rectangle2D area = new Rectangle2D(ymn, ymx, xmn, xmx);

				if( Selecting != null ) {
					Selecting(this, new SelectionEventArgs( true, area, null) );
				}
			} else {
				if( Selecting != null ) {
					Selecting( this, new SelectionEventArgs( false, null, _currentWorldPoint) );
				}
			}
			// Returns to SELECTMODE so the next press starts a new selection.
			_rectangleSelection = false;
			MODE = SELECTMODE;
			break;
		default:
			break;
		}
		return;
	}

	/// <summary>
	/// Called when the GlyphMaker raises InputFinish. The mode returns to INPUTMODE even when
	/// makeGlyph yields null; the point count is reset only when glyphs were made.
	/// </summary>
	private void handleInputFinish( Object Sender, EventArgs e ) {
		MODE = INPUTMODE;
		Glyph[] buf = _glyphMaker.makeGlyph();
		if( buf != null ) {
			if(GlyphCreated != null) {
				GlyphCreated(this, buf);	// raise GlyphCreated event
			}
			mouseDownCount = 0;
		}
	}

	/// <summary>
	/// Removes only the first selected glyph. Returns null and removes nothing when none is
	/// selected.
	/// </summary>
	public Glyph removeGlyph() {
		Glyph buf = null;
		Glyph buf2 = null;

		for(int i = 0 ; i < figures.Count ; i++) {
			Glyph _name = (Glyph)figures[i];
			if(_name.Selected) {
				buf = _name;
				break;
			}
		}
		buf2 = buf;

		// The same reference is removed from figures and from the visibleFigures list itself, so
		// setGlyphs and setVisibleGlyphs must have been called first.
		figures.Remove(buf);
		visibleFigures.Remove(buf);
		return buf2;	// 削除したオブジェクトの参照を渡す
	}
	public Point2D CurrentWorldPoint {
		get {
			return _currentWorldPoint;
		}
	}
	public System.Drawing.Point CurrentViewPoint {
		get {
			return _currentViewPoint;
		}
	}
	public double anchorX {
		get {
			return fAnchorX;	// 一つ前にマウスがクリックされたワールドX座標を返す
		}
	}
	public double anchorY {
		get {
			return fAnchorY;	// 一つ前にマウスがクリックされたワールドY座標を返す
		}
	}
	/// <summary>
	/// Sets the field only: unlike PixelPerModule, it rebuilds neither the window nor the
	/// projectors and raises no event.
	/// </summary>
	public float pixelPerModule {
		get {
			return _pixelPerModule;
		}
		set {
			_pixelPerModule = value;
		}
	}
	public float inputStep {
		get {
			return _inputStep;
		}
	}
	public float getInputStep() {		// @gets input step
		return _inputStep;
	}
	/// <summary>
	/// Takes effect on the next mouse move. Snapping is measured from the nearest module line, so a
	/// step of 0.3 gives offsets of 273 and 546 from it.
	/// </summary>
	public void setInputStep(float v) {					// @sets input step
		_inputStep = v;
	}

	public void setLineColor(Color c) {
		lineColor = c;
	}
	public void setBackColor(Color c) {
		backColor = c;
	}
	public void setForeColor(Color c) {
		foreColor = c;
	}
	public void setBackBrush(Brush b) {
		backBrush = b;
	}

	// イベント・パターンの登録/解除
	public void setGlyphMaker(GlyphMaker maker) {
		// The maker must be set before entering INPUTMODE, because INPUTINGMODE uses it directly;
		// its InputFinish event is routed to handleInputFinish.
		_glyphMaker = maker;
		_glyphMaker.removeHandler();
		_glyphMaker.InputFinish += new EventHandler( handleInputFinish );
	}
	public void setGlyphs(ArrayList al) {
		figures = al;
	}
	/// <summary>
	/// The lists are held by reference, so the caller's later changes appear on the next draw.
	/// visibleFigures holds one ArrayList of Glyphs per group, as the draw methods cast them.
	/// </summary>
	public void setVisibleGlyphs(ArrayList al) {
		visibleFigures = al;
	}
	public void setSelectableGlyphs(ArrayList al) {
		selectableFigures = al;
	}

	/// <summary>
	/// Accepts any int; for values outside the mode constants, the mouse handlers do nothing.
	/// </summary>
	public void setMode(int mode) {
		MODE = mode;
	}
	public void setGridSnap(bool gs) {	// グリッドスナップ有り
		gridSnap = gs;
	}
	/// <summary>
	/// Zooms in by 1.25 about the window centre; scaleDown uses 0.8, its inverse up to float
	/// rounding. In 2D, the PixelPerModule setter does the work and raises SiteChanged. In
	/// perspective, only _scale, worldWindow3Dper and _projector2Dper change, and no event is
	/// raised.
	/// </summary>
	public void scaleUp() {
		if(_viewMode == ViewModes.View2D) {
			PixelPerModule = _pixelPerModule * 1.250f;
		} else if(_viewMode == ViewModes.Parspective) {
			_scale = _scale * 1.25;

			// Same window construction as setWorldWindow, applied to the perspective window around
			// its own centre.
			double m_x = (worldWindow3Dper.left() + worldWindow3Dper.right())/2.0;
			double m_y = (worldWindow3Dper.top() + worldWindow3Dper.bottom())/2.0;
			double xmn = m_x - 0.5*Width/_scale;
			double xmx = m_x + 0.5*Width/_scale;
			double ymx = m_y + 0.5*Height/_scale;
			double ymn = m_y - 0.5*Height/_scale;
			worldWindow3Dper = new Rectangle2D(ymn, ymx, xmn, xmx);
			_projector2Dper = new SquareMatrix(3);
			_projector2Dper.unit();
			_projector2Dper[0,0] = _scale;
			_projector2Dper[1,1] = -_scale;
			_projector2Dper[0,2] = -_scale*xmn;
			_projector2Dper[1,2] = _scale*ymx;
		}
		return;
	}

	/// <summary>
	/// Mirror of scaleUp with a factor of 0.8.
	/// </summary>
	public void scaleDown() {
		if(_viewMode == ViewModes.View2D) {
			PixelPerModule = _pixelPerModule * 0.800f;
		} else if(_viewMode == ViewModes.Parspective) {
			_scale = _scale * 0.800f;

			double m_x = (worldWindow3Dper.left() + worldWindow3Dper.right())/2.0;
			double m_y = (worldWindow3Dper.top() + worldWindow3Dper.bottom())/2.0;
			double xmn = m_x - 0.5*Width/_scale;
			double xmx = m_x + 0.5*Width/_scale;
			double ymx = m_y + 0.5*Height/_scale;
			double ymn = m_y - 0.5*Height/_scale;
			worldWindow3Dper = new Rectangle2D(ymn, ymx, xmn, xmx);
			_projector2Dper = new SquareMatrix(3);
			_projector2Dper.unit();
			_projector2Dper[0,0] = _scale;
			_projector2Dper[1,1] = -_scale;
			_projector2Dper[0,2] = -_scale*xmn;
			_projector2Dper[1,2] = _scale*ymx;
		}
		return;
	}
	/// <summary>
	/// SELECTINGMODE and any unknown mode give "?".
	/// </summary>
	public String getModeString() {
		String buf = "?";
		switch (MODE) {
		case INPUTMODE:
			buf = "INPUT"; break;
		case INPUTINGMODE:
			buf = "INPUTING"; break;
		case WAITMODE:
			buf = "WAIT"; break;
		case SELECTMODE:
			buf = "SELECT"; break;
		}
		return buf;
	}

	/// <summary>
	/// Rebuilds the whole bitmap with grid, figures and signs in that order, so later layers lie on
	/// top, then copies it to the paint surface. The mouse-move overlay is not part of it and stays
	/// away until the next move.
	/// </summary>
	protected override void OnPaint(PaintEventArgs pe) {
		Graphics g = pe.Graphics;
		defaultGraphics.Clear(this.BackColor);
		drawGrid(defaultGraphics);
		drawFigure(defaultGraphics);
		drawSigns(defaultGraphics);
		g.DrawImage(bitmap, 0, 0);
	}

	/// <summary>
	/// Same rebuild as OnPaint, but painted through a Graphics created for the control, for use
	/// outside a paint event.
	/// </summary>
	public void drawAll() {
		defaultGraphics.Clear(this.BackColor);
		drawGrid(defaultGraphics);
		drawFigure(defaultGraphics);
		drawSigns(defaultGraphics);

		Graphics g = this.CreateGraphics();
		g.DrawImage(bitmap, 0, 0);
		g.Dispose();
		return;
	}
	public bool ShowGrid {
		get {
			return _showGrid;
		}
		set {
			_showGrid = value;
		}
	}
	public double Scale {
		get {
			return _scale;
		}
	}
	/// <summary>
	/// Lines start at world 0 and step outward in both directions, so a grid line always passes
	/// through the origin whatever the window. Example: with left = -3412.5 and scale 0.03516, the
	/// line at x = 910 falls at pixel (910 + 3412.5) * 0.03516, about 152.
	/// </summary>
	private void drawGrid( Graphics g ) {
		if( !_showGrid ) return;
		switch( _viewMode ) {
		case ViewModes.View2D:
			Pen gridPen = new Pen(gridColor);
			gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			double left = worldWindow.left();
			double top  = worldWindow.top();
			for( double x = 0; x < worldWindow.right(); x += _module ) {
				int vx = (int)(_scale*x-_scale*left);
				g.DrawLine( gridPen, vx, 0, vx, Height );
			}
			for( double x = 0; x > worldWindow.left(); x -= _module ) {
				int vx = (int)(_scale*x-_scale*left);
				g.DrawLine( gridPen, vx, 0, vx, Height );
			}
			for( double y = 0; y < worldWindow.top(); y += _module) {
				int vy = (int)(-_scale*y+_scale*top);
				g.DrawLine( gridPen, 0, vy, Width, vy );
			}
			for( double y = 0; y > worldWindow.bottom(); y -= _module ) {
				int vy = (int)(-_scale*y+_scale*top);
				g.DrawLine( gridPen, 0, vy, Width, vy );
			}
			// Axes through the world origin, drawn in the coordinate colour.
			gridPen = new Pen(coordinateColor);
			int originX = (int)(-_scale*left);
			int originY = (int)( _scale*top );
			g.DrawLine( gridPen, 0, originY, Width, originY );
			g.DrawLine( gridPen, originX, 0, originX, Height );
			break;
		case ViewModes.Parspective:
			break;
		}
	}

	/// <summary>
	/// Same grid as drawGrid at _printScale, limited to the page area vx2 by vy2 and framed by a
	/// border.
	/// </summary>
	private void printGrid( Graphics g ) {
		if( !_showGrid )  return;
		switch( _viewMode ) {
		case ViewModes.View2D:
			Pen gridPen = new Pen(Brushes.Black, 0.2f);
			gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			double left = worldWindow.left();
			double top  = worldWindow.top();
			int vx1 = (int)(-_printScale*worldWindow.left());
			int vy1 = (int)(_printScale*worldWindow.top());
			// vx2 works out to _printScale * (right - left), the window width on paper; vy2
			// likewise gives the height.
			int vx2 = (int)(_printScale*worldWindow.right()) + vx1;
			int vy2 = (int)(-_printScale*worldWindow.bottom()) + vy1;
  
			for( double x = 0; x < worldWindow.right(); x += _module ) {
				int vx = (int)(_printScale*x-_printScale*left);
				g.DrawLine( gridPen, vx, 0, vx, vy2 );
			}
			for( double x = 0; x > worldWindow.left(); x -= _module ) {
				int vx = (int)(_printScale*x-_printScale*left);
				g.DrawLine( gridPen, vx, 0, vx, vy2 );
			}
			for( double y = 0; y < worldWindow.top(); y += _module) {
				int vy = (int)(-_printScale*y+_printScale*top);
				g.DrawLine( gridPen, 0, vy, vx2, vy );
			}
			for( double y = 0; y > worldWindow.bottom(); y -= _module ) {
				int vy = (int)(-_printScale*y+_printScale*top);
				g.DrawLine( gridPen, 0, vy, vx2, vy );
			}
			gridPen = new Pen(coordinateColor);
			int originX = (int)(-_printScale*left);
			int originY = (int)( _printScale*top );
			g.DrawLine( gridPen, 0, originY, vx2, originY );
			g.DrawLine( gridPen, originX, 0, originX, vy2);
			g.DrawRectangle(new Pen(Brushes.Black, 2), 0, 0, vx2, vy2);
			break;
		case ViewModes.Parspective:
			break;
		}
	}

	/// <summary>
	/// Signs are a flat list of Glyphs, drawn with the 2D window origin in every view mode.
	/// </summary>
	private void drawSigns(Graphics g) {
		if(signs != null) {
			int x = (int)(-_scale*worldWindow.left());
			int y = (int)( _scale*worldWindow.top ());
			for(int i = 0; i < signs.Count; i++) {
				Glyph mark = (Glyph)signs[i];
				mark.draw(g, _scale, x, y);
			}
		}
	}

	/// <summary>
	/// Redraws only the figures into a cleared bitmap and shows it, without grid or signs; unlike
	/// drawFigure(Graphics), it ignores the draw mode.
	/// </summary>
	public void drawFigure() {
		defaultGraphics.Clear(this.BackColor);
		if(_viewMode == ViewModes.View2D) {
			int x = (int)(-_scale*worldWindow.left());
			int y = (int)( _scale*worldWindow.top ());
			if(visibleFigures != null) {
				// All glyphs are drawn before any marker, so no later glyph covers a marker.
				for(int j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(int i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						mark.draw(defaultGraphics, _scale, x, y);
					}
				}
				for(int j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(int i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						mark.drawMarker(defaultGraphics, _scale, x, y);
					}
				}
			}
		} else if(_viewMode == ViewModes.Parspective) {
			// In perspective, Glyph3D items draw their projected form; other glyphs use the 2D
			// draw with the perspective origin.
			int x = (int)(-_scale*worldWindow3Dper.left());
			int y = (int)( _scale*worldWindow3Dper.top ());
			if(visibleFigures != null) {
				for(int j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(int i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						if(mark is Glyph3D) {
							Glyph3D markD = (Glyph3D)mark;
							markD.draw3D(defaultGraphics, _scale, x, y);
						} else {
							mark.draw(defaultGraphics, _scale, x, y);
						}
					}
				}
			}
		}

		Graphics g = this.CreateGraphics();
		g.DrawImage(bitmap, 0, 0);
		g.Dispose();
	}

	/// <summary>
	/// Called from OnPaint and drawAll after the grid and before the signs.
	/// </summary>
	private void drawFigure( Graphics g ) {
		int i, j;
		if(_viewMode == ViewModes.View2D) {
			int x = (int)(-_scale*worldWindow.left());
			int y = (int)( _scale*worldWindow.top ());
			if(visibleFigures != null) {
				// Highlight mode draws half-visible glyphs first and visible ones over them.
				// Glyphs with any other ViewMode are not drawn, though markers are drawn for every
				// glyph.
				if(_drawMode == DrawModes.HighLightMode) {
					for(j = 0; j < visibleFigures.Count; j++) {
						ArrayList list = (ArrayList)visibleFigures[j];
						for(i = 0; i < list.Count; i++) {
							Glyph mark = (Glyph)list[i];
							if(mark.ViewMode == GlyphViewMode.HalfVisible) {
								mark.draw(g, _scale, x, y);
							}
						}
					}
					for(j = 0; j < visibleFigures.Count; j++) {
						ArrayList list = (ArrayList)visibleFigures[j];
						for(i = 0; i < list.Count; i++) {
							Glyph mark = (Glyph)list[i];
							if(mark.ViewMode == GlyphViewMode.Visible) {
								mark.draw(g, _scale, x, y);
							}
						}
					}
					for(j = 0; j < visibleFigures.Count; j++) {
						ArrayList list = (ArrayList)visibleFigures[j];
						for(i = 0; i < list.Count; i++) {
							Glyph mark = (Glyph)list[i];
							mark.drawMarker(g, _scale, x, y);
						}
					}
				} else {
					for(j = 0; j < visibleFigures.Count; j++) {
						ArrayList list = (ArrayList)visibleFigures[j];
						for(i = 0; i < list.Count; i++) {
							Glyph mark = (Glyph)list[i];
							mark.draw(g, _scale, x, y);
						}
					}
					for(j = 0; j < visibleFigures.Count; j++) {
						ArrayList list = (ArrayList)visibleFigures[j];
						for(i = 0; i < list.Count; i++) {
							Glyph mark = (Glyph)list[i];
							mark.drawMarker(g, _scale, x, y);
						}
					}
				}
			}
		} else if(_viewMode == ViewModes.Parspective) {
			int x = (int)(-_scale*worldWindow3Dper.left());
			int y = (int)( _scale*worldWindow3Dper.top ());
			if(visibleFigures != null) {
				for(j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						if(mark is Glyph3D) {
							Glyph3D markD = (Glyph3D)mark;
							markD.draw3D(g, _scale, x, y);
						} else {
							mark.draw(g, _scale, x, y);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses draw2 at _printScale and draws no markers.
	/// </summary>
	private void printFigure( Graphics g ) {
		int i, j;
		if(_viewMode == ViewModes.View2D) {
			int x = (int)(-_printScale*worldWindow.left());
			int y = (int)( _printScale*worldWindow.top ());
			if(visibleFigures != null) {
				for(j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						mark.draw2(g, _printScale, x, y);
					}
				}
			}
		} else if(_viewMode == ViewModes.Parspective) {
			int x = (int)(-_printScale*worldWindow3Dper.left());
			int y = (int)( _printScale*worldWindow3Dper.top ());
			if(visibleFigures != null) {
				for(j = 0; j < visibleFigures.Count; j++) {
					ArrayList list = (ArrayList)visibleFigures[j];
					for(i = 0; i < list.Count; i++) {
						Glyph mark = (Glyph)list[i];
						if(mark is Glyph3D) {
							Glyph3D markD = (Glyph3D)mark;
							markD.draw3D(g, _printScale, x, y);
						} else {
							mark.draw2(g, _printScale, x, y);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// デザイナ サポートに必要なメソッドです。
	/// このメソッドの内容をコード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		this.BackColor = System.Drawing.Color.MidnightBlue;
		this.Name = "InputPanel";
		this.Size = new System.Drawing.Size(240, 240);
		this.Resize += new System.EventHandler(InpPanel_Resize);
	}

	/// <summary>
	/// Keeps the window centre while the visible extent follows the new size. A zero-size Bitmap
	/// would throw, so a collapsed control keeps its previous bitmap.
	/// </summary>
	private void InpPanel_Resize(Object sender, EventArgs e) {
		setWorldWindow();
		if(Height > 0 && Width > 0) {
			bitmap = new Bitmap(this.Size.Width, this.Size.Height);
		}
		defaultGraphics = Graphics.FromImage(bitmap);
		defaultGraphics.Clear(this.BackColor);
		drawAll();
	}

	/// <summary>
	/// Centres the window on world point p without changing the scale. Only the projectors of the
	/// current view mode are rebuilt, and SiteChanged is raised either way.
	/// </summary>
	public void scrollChange(Point2D p) {
		if(_viewMode == ViewModes.View2D) {
			double xmn = p.x - 0.5*Width/_scale;
			double xmx = p.x + 0.5*Width/_scale;
			double ymx = p.y + 0.5*Height/_scale;
			double ymn = p.y - 0.5*Height/_scale;
			worldWindow = new Rectangle2D(ymn, ymx, xmn, xmx);
			_projector2D = new SquareMatrix(3);
			_projector2D.unit();
			_projector2D[0,0] = _scale;
			_projector2D[1,1] = -_scale;
			_projector2D[0,2] = -_scale*xmn;
			_projector2D[1,2] = _scale*ymx;

			_iProjector2D = new SquareMatrix(3);
			_iProjector2D.unit();
			_iProjector2D[0,0] = 1/_scale;
			_iProjector2D[1,1] = -1/_scale;
			_iProjector2D[0,2] = xmn;
			_iProjector2D[1,2] = ymx;
		} else if(_viewMode == ViewModes.Parspective) {
			double xmn = p.x - 0.5*Width/_scale;
			double xmx = p.x + 0.5*Width/_scale;
			double ymx = p.y + 0.5*Height/_scale;
			double ymn = p.y - 0.5*Height/_scale;
			worldWindow3Dper = new Rectangle2D(ymn, ymx, xmn, xmx);
			_projector2Dper = new SquareMatrix(3);
			_projector2Dper.unit();
			_projector2Dper[0,0] = _scale;
			_projector2Dper[1,1] = -_scale;
			_projector2Dper[0,2] = -_scale*xmn;
			_projector2Dper[1,2] = _scale*ymx;
		}
		if(SiteChanged != null) {
			SiteChanged(this, new EventArgs());
		}
	}
	/// <summary>
	/// ViewToWorld and WorldToView serve the 2D view only; they never read the perspective
	/// projector.
	/// </summary>
	public Point2D ViewToWorld(Point2D p) {
		Vector v = p.homogenous();
		Vector v2 = Vector.multi(_iProjector2D, v);
		return new Point2D(v2[0]/v2[2], v2[1]/v2[2]);
	}

	public Point2D WorldToView(Point2D p) {
		Vector v = p.homogenous();
		Vector v2 = Vector.multi(_projector2D, v);
		return new Point2D(v2[0]/v2[2], v2[1]/v2[2]);
	}

	public Point3D ViewPoint {
		get {
			return _viewPoint;
		}
		set {
			_viewPoint = value;
		}
	}
	public Point3D CenterOfVision {
		get {
			return _centerOfVision;
		}
		set {
			_centerOfVision = value;
		}
	}
	/// <summary>
	/// Builds an orthonormal camera frame for an eye at ss looking at tt. uAxis is horizontal and
	/// perpendicular to the line of sight; vAxis is the unit vector perpendicular to the line of
	/// sight tilted toward +z, or straight up when the eye is level; nAxis is u x v. The eye needs
	/// a nonzero horizontal offset, since norm divides uAxis.
	/// </summary>
	public void setMatrix(Point3D ss, Point3D tt) {
		Point3D uAxis, vAxis, nAxis;
		double norm;
		Point3D eye = ss - tt;
		vAxis = new Point3D();
		if(eye.z == 0.0) {
			vAxis = new Point3D(0.0, 0.0, 1.0);
		} else if(eye.z > 0.0) {
			norm = eye.x * eye.x + eye.y * eye.y;
			// norm squared is s + s²/z² with s = x² + y², which makes vAxis a unit vector.
			// Example: eye (3, 4, 5) gives s = 25, norm = √50 and vAxis ≈ (-0.424, -0.566, 0.707),
			// which is perpendicular to the eye.
			norm = Math.Sqrt(norm + norm*norm/(eye.z*eye.z) );
			vAxis = new Point3D(-eye.x / norm, -eye.y / norm, (eye.x*eye.x + eye.y*eye.y) / (eye.z * norm));
		} else if(eye.z < 0.0) {
			norm = eye.x * eye.x + eye.y * eye.y;
			norm = Math.Sqrt(norm + norm*norm/(eye.z*eye.z) );
			vAxis = new Point3D(eye.x / norm, eye.y / norm, -(eye.x*eye.x + eye.y*eye.y) / (eye.z * norm));
		}
		norm = Math.Sqrt(eye.x*eye.x + eye.y*eye.y);
		uAxis = new Point3D(-eye.y / norm, eye.x / norm, 0);
		nAxis = Point3D.outerProduct(uAxis, vAxis);
		SquareMatrix m = new SquareMatrix(3);
		m.unit();
		m[0, 0] = uAxis.x;
		m[0, 1] = vAxis.x;
		m[0, 2] = nAxis.x;
		m[1, 0] = uAxis.y;
		m[1, 1] = vAxis.y;
		m[1, 2] = nAxis.y;
		m[2, 0] = uAxis.z;
		m[2, 1] = vAxis.z;
		m[2, 2] = nAxis.z;
		// After transposing, the rows of m are u, v and n.
		m.trans();
		Point3D vep = new Point3D(eye);
		vep.leftMulti(m);
		SquareMatrix Tee;
		SquareMatrix R1 = new SquareMatrix(4);
		Tee = new SquareMatrix(4);
		Tee.unit();
		R1.unit();
		Tee[0,0] = -vep.z;
		Tee[1,1] = -vep.z;
		Tee[2,2] = -vep.z;
		Tee[0,3] = 1;
		Tee[1,3] = vep.x;
		Tee[2,3] = vep.y;
		Tee[3,3] = 0;
		// R1 copies m into rows and columns 1 to 3, leaving index 0 as the identity entry.
		for(int i = 1; i < 4; i++) {
			for(int j = 1; j < 4; j++) {
				R1[i, j] = m[i-1, j-1];
			}
		}
		_projector3D = SquareMatrix.multi(Tee, R1);
	}

	/// <summary>
	/// Switching to Parspective recomputes the whole perspective chain, writes its file and
	/// reprojects every visible 3D glyph. Switching back to View2D restores _scale from the module
	/// values.
	/// </summary>
	public ViewModes ViewMode {
		get {
			return _viewMode;
		}
		set {
			_viewMode = value;
			if(value == ViewModes.View2D) {
				setWorldWindow();
			} else if(value == ViewModes.Parspective) {
				setPerspective();
			}
			if(SiteChanged != null) {
				SiteChanged(this, new EventArgs());
			}
		}
	}
	/// <summary>
	/// Both vectors point from VRP to COP; setR reads only _vpn.
	/// </summary>
	private void setVPN(StreamWriter sw) {
		sw.WriteLine("VPN");
		_vpn = _cop - _vrp;
		_vpn.write(sw);
		sw.WriteLine("VUP");
		_vup = _cop - _vrp;
		_vup.write(sw);
	}
	/// <summary>
	/// Tvrp translates the VRP to the origin.
	/// </summary>
	private void setTvrp(StreamWriter sw) {
		sw.WriteLine("Tvrp");
		Tvrp = new SquareMatrix(4);
		Tvrp.unit();
		Tvrp[0,3] = -_vrp.x;
		Tvrp[1,3] = -_vrp.y;
		Tvrp[2,3] = -_vrp.z;
		Tvrp.write(sw);
	}
	/// <summary>
	/// The rows of R form an orthonormal frame with Rz along the normal. Rx is the horizontal
	/// direction perpendicular to it, or the x axis when the normal is vertical, and Ry = Rz x Rx.
	/// COP must differ from VRP for the normal to be normalised. The lines written after R show R
	/// applied to each axis.
	/// </summary>
	private void setR(StreamWriter sw) {
		_Rz = new Point3D(_vpn);
		_Rz.normalize();
		if(_Rz.x == 0 && _Rz.y == 0) {
			_Rx = new Point3D(1, 0, 0);
		} else {
			_Rx = new Point3D(-_Rz.y, _Rz.x, 0);
			_Rx.normalize();
		}
		_Ry = Point3D.outerProduct(_Rz, _Rx);
		_Ry.normalize();
		R = new SquareMatrix(4);
		R.unit();
		R[0, 0] = _Rx.x;
		R[0, 1] = _Rx.y;
		R[0, 2] = _Rx.z;
		R[1, 0] = _Ry.x;
		R[1, 1] = _Ry.y;
		R[1, 2] = _Ry.z;
		R[2, 0] = _Rz.x;
		R[2, 1] = _Rz.y;
		R[2, 2] = _Rz.z;
		sw.WriteLine("R");
		R.write(sw);
		sw.WriteLine("R*u");
		(R * _Rx).write(sw);
		sw.WriteLine("R*v");
		(R * _Ry).write(sw);
		sw.WriteLine("R*n");
		(R * _Rz).write(sw);
	}
	/// <summary>
	/// PRP is the COP expressed in the VRP-centred, rotated frame: translate by Tvrp, rotate by R,
	/// then divide by w. It must run after setTvrp and setR.
	/// </summary>
	private void setPRP(StreamWriter sw) {
		Vector main = new Vector(4);
		Vector tdim = new Vector(4);
		tdim[0] = _cop.x;
		tdim[1] = _cop.y;
		tdim[2] = _cop.z;
		tdim[3] = 1;
		main = Vector.multi(Tvrp, tdim);
		main = Vector.multi(R, main);
		_prp = new Point3D(main[0]/main[3], main[1]/main[3], main[2]/main[3]);
		sw.WriteLine("prp");
		_prp.write(sw);
	}
	/// <summary>
	/// Tprp moves the PRP to the origin. It reads _prp before setDOP replaces it, so it has to run
	/// between setPRP and setDOP.
	/// </summary>
	private void setTprp(StreamWriter sw) {
		Tprp = new SquareMatrix(4);
		Tprp.unit();
		Tprp[0, 3] = -_prp.x;
		Tprp[1, 3] = -_prp.y;
		Tprp[2, 3] = -_prp.z;
		sw.WriteLine("Tprp");
		Tprp.write(sw);
	}
	/// <summary>
	/// The DOP runs from the transformed PRP to the transformed VRP. _vrp goes through Tprp*R*Tvrp,
	/// which is the COP's chain plus Tprp.
	/// </summary>
	private void setDOP(StreamWriter sw) {
		Vector v = _vrp.homogenous();
		v = Tprp*R*Tvrp*v;
		_nvrp = new Point3D(v[0]/v[3], v[1]/v[3], v[2]/v[3]);
		sw.WriteLine("vrp\'");
		_nvrp.write(sw);
		_prp = Tprp % _prp;
		sw.WriteLine("prp\'");
		_prp.write(sw);
		_dop = _nvrp - _prp;
		sw.WriteLine("dop");
		_dop.write(sw);
	}
	/// <summary>
	/// Shear that maps the DOP onto the z axis: x gains shx*z and y gains shy*z, which cancels the
	/// DOP's x and y. The DOP must have a nonzero z.
	/// </summary>
	private void setSH(StreamWriter sw) {
		double shx = -_dop.x / _dop.z;
		double shy = -_dop.y / _dop.z;
		SH = new SquareMatrix(4);
		SH.unit();
		SH[0, 2] = shx;
		SH[1, 2] = shy;
		sw.WriteLine("SH");
		SH.write(sw);
	}
	/// <summary>
	/// The scaling step is kept as the identity.
	/// </summary>
	private void setSper(StreamWriter sw) {
		Sper = new SquareMatrix(4);
		Sper.unit();
		sw.WriteLine("Sper");
		Sper.write(sw);
	}
	/// <summary>
	/// Applied to column vectors, R acts first, then Tprp, SH and Sper.
	/// </summary>
	private void setNper(StreamWriter sw) {
		Nper = Sper * SH * Tprp * R;
		sw.WriteLine("Nper");
		Nper.write(sw);
	}
	/// <summary>
	/// Perspective matrix: w becomes z/d, with d the depth of the transformed VRP, so after
	/// division points are scaled by d/z. d must be nonzero.
	/// </summary>
	private void setMper(StreamWriter sw) {
		Mper = new SquareMatrix(4);
		Mper.unit();
		double d = _nvrp.z;
		Mper[3, 3] = 0;
		Mper[3, 2] = 1/d;
		sw.WriteLine("Mper");
		Mper.write(sw);
	}
	/// <summary>
	/// Runs the steps in a fixed order because each reads fields the earlier ones set. Every
	/// intermediate is written to parspective.txt in the working directory, which is overwritten
	/// each time. The final projector is Mper * Nper.
	/// </summary>
	private void setProjector3Dper() {
		StreamWriter op = new StreamWriter("parspective.txt");
		setVPN(op);
		setTvrp(op);
		setR(op);
		setPRP(op);
		setTprp(op);
		setDOP(op);
		setSH(op);
		setSper(op);
		setNper(op);
		setMper(op);
		// setWorldWindow2Dper also resets _scale for the perspective view.
		setWorldWindow2Dper(op);
		_projector3Dper = Mper * Nper;
		op.WriteLine("Mper*Nper");
		_projector3Dper.write(op);
		op.Close();
	}
	/// <summary>
	/// New COP and VRP values take effect when setPerspective next rebuilds the matrices.
	/// </summary>
	public Point3D COP {
		get {
			return _cop;
		}
		set {
			_cop = value;
		}
	}
	public Point3D VRP {
		get {
			return _vrp;
		}
		set {
			_vrp = value;
		}
	}
	/// <summary>
	/// The window width equals the absolute z of the DOP, centred on the origin, with height from
	/// the control's aspect ratio; _scale makes that width fill the control. Example: |dop.z| =
	/// 4800 on a 240x240 control gives x and y from -2400 to 2400 and a scale of 0.05.
	/// </summary>
	private void setWorldWindow2Dper(StreamWriter sw) {
		double x = System.Math.Abs(_dop.z);
		double xmn = -0.5*x;
		double xmx = 0.5*x;
		double ymx = xmx*Height/Width;
		double ymn = -ymx;
		worldWindow3Dper = new Rectangle2D(ymn, ymx, xmn, xmx);
		_scale = Width/x;
		_projector2Dper = new SquareMatrix(3);
		_projector2Dper.unit();
		_projector2Dper[0,0] = _scale;
		_projector2Dper[1,1] = -_scale;
		_projector2Dper[0,2] = -_scale*xmn;
		_projector2Dper[1,2] = _scale*ymx;
		sw.WriteLine("WorldWindow");
		worldWindow3Dper.write(sw);
	}

	/// <summary>
	/// Hands _projector3Dper to each Glyph3D in the visible groups, so it must follow
	/// setProjector3Dper; other glyphs are left untouched.
	/// </summary>
	public void makePerspectiveObjects() {
		if(visibleFigures != null) {
			for(int j = 0; j < visibleFigures.Count; j++) {
				ArrayList list = (ArrayList)visibleFigures[j];
				for(int i = 0; i < list.Count; i++) {
					Glyph item = (Glyph)list[i];
					if(item is Glyph3D) {
						Glyph3D item3D = (Glyph3D)item;
						item3D.makeProjection(_projector3Dper);
					}
				}
			}
		}
	}
	public void setPerspective() {
		setProjector3Dper();
		makePerspectiveObjects();
	}
	public void clearSnapPoints() {
		_xSnapPoints.Clear();
		_ySnapPoints.Clear();
	}

	/// <summary>
	/// Keeps the guides sorted by ascending Position: a new guide goes before the first larger one,
	/// and a guide at an existing position is dropped. Example: positions 0, 910 and 1820 plus 1365
	/// give 0, 910, 1365, 1820; adding another 910 changes nothing.
	/// </summary>
	public void addXSnapPoints( Snapper newSnap ) {
		bool inserted = false;
		for( int index = 0; index < _xSnapPoints.Count; index++ ) {
			Snapper snap = (Snapper)_xSnapPoints[index];
			if( newSnap.Position < snap.Position ) {
				_xSnapPoints.Insert( index, newSnap );
				inserted = true;
				break;
			} else if( newSnap.Position == snap.Position ) {
				inserted = true;
				break;
			}
		}
		if( !inserted ) _xSnapPoints.Add( newSnap );
	}
	/// <summary>
	/// Same ordering and duplicate rule for horizontal guides.
	/// </summary>
	public void addYSnapPoints( Snapper newSnap ) {
		bool inserted = false;
		for( int index = 0; index < _ySnapPoints.Count; index++ ) {
			Snapper snap = (Snapper)_ySnapPoints[index];
			if( newSnap.Position < snap.Position ) {
				_ySnapPoints.Insert( index, newSnap );
				inserted = true;
				break;
			} else if( newSnap.Position == snap.Position ) {
				inserted = true;
				break;
			}
		}
		if( !inserted ) _ySnapPoints.Add( newSnap );
	}
	public void removeXSnapPoints( Snapper snap ) {
		_xSnapPoints.Remove( snap );
	}
	public void removeYSnapPoints( Snapper snap ) {
		_ySnapPoints.Remove( snap );
	}
	/// <summary>
	/// Shows page setup for a landscape document, then prints. Any exception from setup or printing
	/// is shown in a message box instead of propagating.
	/// </summary>
	public void print() {
		try {
			PrintDocument pd = new PrintDocument();
			pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
			pd.DefaultPageSettings.Landscape = true;
			// Selects the second paper source where the printer has one; a one-tray printer keeps
			// its default source.
			if(pd.PrinterSettings.PaperSources.Count > 1)
				pd.DefaultPageSettings.PaperSource = pd.PrinterSettings.PaperSources[1];  // 用紙カセットのみ
			System.Windows.Forms.PageSetupDialog setup = new PageSetupDialog();
			setup.Document = pd;
			setup.ShowDialog();
			pd.Print();
		} catch(Exception e) {
			System.Windows.Forms.MessageBox.Show(e.Message);
		}
	}
	/// <summary>
	/// Prints a single page: the scale is refitted to the page bounds, then the grid and figures
	/// are drawn.
	/// </summary>
	private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) {
		ev.PageSettings.Landscape = true;
		System.Drawing.Rectangle pageBounds = ev.PageSettings.Bounds;
		setPrintScale(pageBounds);
		printGrid(ev.Graphics);
		printFigure(ev.Graphics);
	}
	/// <summary>
	/// Write-only; HighLightMode changes how drawFigure(Graphics) layers glyphs on the next paint.
	/// </summary>
	public DrawModes DrawMode {
		set {
			_drawMode = value;
		}
	}

}
}
