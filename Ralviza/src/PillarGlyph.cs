/*
 * Represents one pillar on a floor plan. It draws itself as a square marker, answers hit tests,
 * and computes joint-grade, foundation and numeric values from the walls around it. The House
 * passed to the constructor supplies the starting joint grade, the structure code read by the
 * grade methods, and the snow settings read by L. Eight wall references, four on this story and
 * four above it, feed A1 and A2, which add brace bonuses to wall magnifications. N then combines
 * A1 and A2 with B1, B2 and L, choosing its formula by RankIMethod, _stories, _story and
 * OnTopFloor. One static info panel is shared by every pillar, and the optional listener is only
 * notified when IsRunningHead changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Geometry;
using Cad;
using TextFormater;


namespace Ralviza {
  /// <summary>
  /// 柱を表すクラス。(箱形にしか見えないけど。)
  /// </summary>
  [Serializable]
	public class PillarGlyph: Glyph {
    /// <summary>
    /// One panel instance for the whole class, created in the static constructor; setInfoPalette
    /// and addInfoPalette hand it whichever pillar is current, so it never belongs to a single
    /// glyph. Being static, it is not part of the serialized state.
    /// </summary>
    private static PillarInfoPanel _infoPalette;
    private int _deteriorationGrade;
    private int _joinGrade;
    /// <summary>
    /// Index into the foundation tables: 0 to 6 select a text in FoundationString,
    /// FoundationAttention groups 1 to 5, and foundationGrade buckets it by range.
    /// </summary>
    private int _foundation;
    public string sign;

    /// <summary>
    /// Decides whether A1, A2 and N take the ModifiedMag path (Use1460Method) or the
    /// EffectiveMag_gen/EffectiveMag_sen path; any other value takes the second one.
    /// </summary>
    public RankIMethodConstants RankIMethod;
    
    private PillarJoint _baseJoint;
    private PillarJoint _capitalJoint;
    private PillarSpec _spec;
    /// <summary>
    /// Half-width of the drawn and hit-tested square in plan units; with the default 105 the square
    /// drawn by draw is 210 units wide.
    /// </summary>
    private double _leastDiameter = 105.0;
    /// <summary>
    /// Neighbouring walls on this story; null means no wall on that side. A1 reads left/right for
    /// its x term and above/below for its y term.
    /// </summary>
    private NullWall _leftWall;
    private NullWall _rightWall;
    private NullWall _aboveWall;
    private NullWall _belowWall;
    /// <summary>
    /// The same four sides on the story above, read only by A2 and its variants.
    /// </summary>
    private NullWall _upperLeftWall;
    private NullWall _upperRightWall;
    private NullWall _upperAboveWall;
    private NullWall _upperBelowWall;

    /// <summary>
    /// Story this pillar stands on and the house's story count. _stories == 3 makes N and L return
    /// -1.0, and _stories == _story selects the single-term formula.
    /// </summary>
    private int _story;
    private int _stories;
    /// <summary>
    /// Chooses between the corner and non-corner constants in B1 and L; _upperIsCorner does the
    /// same for B2.
    /// </summary>
    private bool _isCorner;
    private bool _upperIsCorner;
    private bool _legalJoint;

    private Point2D _position;
    private int pCount;
    /// <summary>
    /// The colors, view mode, listener, OnTopFloor and VT are skipped by serialization, so after
    /// deserialization they hold their defaults (empty colors, the enum's zero value, null, false,
    /// 0) until set again.
    /// </summary>
    [NonSerialized]
    private Color mLineColor;
    [NonSerialized]
    private Color mForeColor;
    [NonSerialized]
    private Color mBackColor;
    [NonSerialized]
    private GlyphViewMode _viewMode;
    private bool _isRunningHead;
    private bool _selected;
    [NonSerialized]
    private GlyphListener _listener;
    /// <summary>
    /// Read by B2, L and the N_byEffectiveMag methods; when true, B2 returns 0 and L uses the
    /// top-story constants even if _story differs from _stories.
    /// </summary>
    [NonSerialized]
    public bool OnTopFloor;
    [NonSerialized]
    public int VT;

	public bool _validWallx,_validWally;
	/// <summary>
	/// Provides structure for the joint-grade methods and IsSnowRegion/SnowDepth for L; it must be
	/// non-null before those are called.
	/// </summary>
	public House _house;

    /// <summary>
    /// 初期化する。
    /// </summary>
    static PillarGlyph() {
      // Runs once, before the first PillarGlyph is created or a static member is used, so
      // _infoPalette is never null inside instance or static methods.
      _infoPalette=new PillarInfoPanel();
}

    /// <summary>
    /// コンストラクター
    /// </summary>
    public PillarGlyph(Point2D p,House house) {
			// Copies the point rather than keeping the caller's instance, and starts both joints
			// and the spec at index 0. The joint grade comes from house.PillarJointGrade, so a
			// null house throws here.
			_position=new Point2D(p);
			_capitalJoint=new PillarJoint(0);
			_baseJoint=new PillarJoint(0);
			_spec=new PillarSpec(0);
			_joinGrade=house.PillarJointGrade;
			_house=house;
    }

	/// <summary>
	/// Builds a copy through the constructor, which already copies Position and reads the house
	/// grade, then overwrites the remaining fields. The listener and the three colors are not
	/// assigned, so the copy starts without change notification and with default colors.
	/// </summary>
	public PillarGlyph clone()
	{
		PillarGlyph pg = new PillarGlyph(Position,_house);
		// New joint objects are built from the six fields, so later edits to one pillar's joints
		// do not reach the other's joint objects.
		pg.CapitalJoint=new PillarJoint(CapitalJoint.Sign, 
						CapitalJoint.Name,
						CapitalJoint.Name1460,
						CapitalJoint.Strength,
						CapitalJoint.N,
						CapitalJoint.IsDefault
						);
		pg.BaseJoint=new PillarJoint(BaseJoint.Sign, 
						BaseJoint.Name,
						BaseJoint.Name1460,
						BaseJoint.Strength,
						BaseJoint.N,
						BaseJoint.IsDefault
						);
		// The spec is rebuilt from its Number alone, so only that value carries over.
		pg.Spec=new PillarSpec(Spec.Number);
		pg._aboveWall=_aboveWall;
		pg._belowWall=_belowWall;
		pg._deteriorationGrade=_deteriorationGrade;
		pg._foundation=_foundation;
		pg._isCorner=_isCorner;
		pg._isRunningHead=_isRunningHead;
	    pg._leastDiameter=_leastDiameter;
	    pg._leftWall=_leftWall;
	    pg._legalJoint=_legalJoint;
	    pg._rightWall=_rightWall;
	    pg._selected=_selected;
	    pg._stories=_stories;
	    pg._story=_story;
	    pg._upperAboveWall=_upperAboveWall;
	    pg._upperBelowWall=_upperBelowWall;
	    pg._upperIsCorner=_upperIsCorner;
	    pg._upperLeftWall=_upperLeftWall;
	    pg._upperRightWall=_upperRightWall;
	    pg._viewMode=_viewMode;
	    pg.OnTopFloor=OnTopFloor;
	    pg.pCount=pCount;
	    pg.sign=sign;
	    pg._house=_house;
	    pg.VT = VT;
	    pg.RankIMethod=RankIMethod;
		// Set last so it overrides the grade the constructor took from the house.
		pg.JoinGrade = JoinGrade;
		return pg;
	}

    public enum PillarJointGrade {
    First=0,Second,Third,Forth
    }

    /// <summary>
    /// Maps JoinGrade to the enum. Structure code 2 forces First whatever JoinGrade holds;
    /// otherwise 0, 1 and 2 give First, Second and Third, and every other value, negatives
    /// included, falls to Forth. For example, JoinGrade 7 with structure 1 gives Forth.
    /// </summary>
    public PillarJointGrade jointGrade_gen() {
	    PillarJointGrade jointGrade;

		    if(_house.structure==2)
	    {
		    jointGrade=PillarJointGrade.First;
  	    }
	    else
	    {
		    switch(JoinGrade)
		    {
		    case 0:
                jointGrade=PillarJointGrade.First;
			    break;
		    case 1:
                jointGrade=PillarJointGrade.Second;
			    break;
		    case 2:
                jointGrade=PillarJointGrade.Third;
			    break;
		    default:
                jointGrade = PillarJointGrade.Forth;
			    break;
		    }
	    }
	    return jointGrade;
	}

    /// <summary>
    /// Uses the same mapping as jointGrade_gen and is read by the two _sen grade strings.
    /// </summary>
    public PillarJointGrade jointGrade_sen() {
	    PillarJointGrade jointGrade;

		    if(_house.structure==2)
	    {
		    jointGrade=PillarJointGrade.First;
  	    }
	    else
	    {
		    switch(JoinGrade)
		    {
		    case 0:
                jointGrade=PillarJointGrade.First;
			    break;
		    case 1:
                jointGrade=PillarJointGrade.Second;
			    break;
		    case 2:
                jointGrade=PillarJointGrade.Third;
			    break;
		    default:
                jointGrade = PillarJointGrade.Forth;
			    break;
		    }
	    }
	    return jointGrade;
	}

		/// <summary>
		/// Turns jointGrade_gen into a Roman numeral; Forth and anything after it give "IV".
		/// </summary>
		public string JointGradeString_gen
		{
			get
			{
				PillarJointGrade grade=jointGrade_gen();
				
				if(grade==PillarJointGrade.First)
					return "I";
				if(grade==PillarJointGrade.Second)
					return "II";
				if(grade==PillarJointGrade.Third)
					return "III";
				return "IV";
			}
		}

		public string JointGradeString_sen
		{
			get
			{
				PillarJointGrade grade=jointGrade_sen();
				
				if(grade==PillarJointGrade.First)
					return "I";
				if(grade==PillarJointGrade.Second)
					return "II";
				if(grade==PillarJointGrade.Third)
					return "III";
				return "IV";
			}
		}

		/// <summary>
		/// Same grade as JointGradeString_sen, prefixed with the word for joint, so Second yields
		/// "接合部II".
		/// </summary>
		public string JointGradeString_sen1
		{
			get
			{
				PillarJointGrade grade=jointGrade_sen();
				
				if(grade==PillarJointGrade.First)
					return "接合部I";
				if(grade==PillarJointGrade.Second)
					return "接合部II";
				if(grade==PillarJointGrade.Third)
					return "接合部III";
				return "接合部IV";
			}
		}

    public bool IsRunningHead {
		get {
		    return _isRunningHead;
		}
		set {
		    // Compares before assigning so the listener only hears about real changes; setting the
		    // same value twice sends at most one event.
		    bool changed=false;
		    if(_isRunningHead!=value) {
				changed=true;
		    }		
		    _isRunningHead=value;
		    // Listener is set only through the Listener property and is not serialized, so
		    // deserialized or cloned pillars send no events until one is attached.
		    if(changed && _listener!=null) {
				_listener.handleGlyphChanged(this,
							 new GlyphChangedEventArgs(this,
									   0));
		    }
		}
    }

    /// <summary>
    /// 線の色。
    /// </summary>
    public Color LineColor {
		get {
		    return mLineColor;
		}
		set {
		    mLineColor=value;
		}
    }
    
    /// <summary>
    /// 背景色
    /// </summary>
    public Color BackColor {
		get {
		    return mBackColor;
		}
		set {
		    mBackColor=value;
		}
    }
    
    /// <summary>
    /// 前景色。
    /// </summary>
    public Color ForeColor {
		get {
		    return mForeColor;
		}
		set {
		    mForeColor=value;
		}
    }

    public void setBackBrush(Brush b) {}

    /// <summary>
    /// 図形を描く。
    /// </summary>
    public void draw(System.Drawing.Graphics g,double scale,int ox,int oy) {
      // Plan y grows upward while screen y grows downward, so y is negated and uses the top edge
      // (y + diameter). For example, position (1000, 2000), scale 0.2 and diameter 105 give x 179,
      // y -421 and width 42 before the ox/oy offset is added.
      float x=(float)(scale*(_position.x-_leastDiameter));
      float y=-(float)(scale*(_position.y+_leastDiameter));
      float width=(float)(scale*(2.0*_leastDiameter));
      RectangleF rectf;
      Rectangle rect;
      rectf=new RectangleF(x,y,width,width);
      // Rectangle.Round rounds X, Y, Width and Height separately, so neighbouring pillars may
      // differ by a pixel in size.
      rect=Rectangle.Round(rectf);
      rect.X+=ox;
      rect.Y+=oy;
      rect.Width+=1;
      rect.Height+=1;

			// Starting colors; a view mode other than Visible or HalfVisible keeps them unchanged.
			// The LineColor, ForeColor and BackColor properties are not read here.
			Color black=Color.DarkGreen;
			Color rColor=Color.Magenta;
      // Selection turns both fill and ring red in Visible mode; HalfVisible grays everything
      // regardless of selection.
      switch(_viewMode) {
			case GlyphViewMode.Visible:
	  		if(_selected){
		    	black=Color.Red;
		    	rColor=Color.Red;
	  		}else{
		    	black=Color.DarkGreen;
		    	rColor=Color.Magenta;
	  		}
          break;
			case GlyphViewMode.HalfVisible:
		    black=Color.LightGray;
	      rColor=Color.LightGray;
          break;
      }

      // Fill and outline share one color, and the two white diagonals drawn next form an X across
      // the box.
      g.FillRectangle(new SolidBrush(black), rect);
      g.DrawRectangle(new Pen(black, 2), rect);
      g.DrawLine(Pens.White, rect.Left, rect.Bottom, rect.Right, rect.Top);
      g.DrawLine(Pens.White, rect.Left, rect.Top, rect.Right, rect.Bottom);
      // Grows the same rectangle by 10 pixels on every side and draws a full-circle arc, giving a
      // ring about 20 pixels wider than the box.
      if(_isRunningHead) {
		rect.X-=10;
		rect.Y-=10;
		rect.Width += 20;
		rect.Height += 20;
		g.DrawArc(new Pen(rColor), rect, 0, 360);
      }
    }

    public void drawMarker(System.Drawing.Graphics g,double scale,int ox,int oy) {
    }

    /// <summary>
    /// Always draws the labelled box; draw3 offers the choice.
    /// </summary>
    public void draw2(System.Drawing.Graphics g,double scale,int ox,int oy) {
      drawSimpleWithSign(g,scale,ox,oy);
    }

    /// <summary>
    /// Key 0 draws the box with the sign text; 1 and every other key draw the plain box sized by
    /// _leastDiameter.
    /// </summary>
    public void draw3(System.Drawing.Graphics g,double scale,int ox,int oy,int key) {
      switch(key){
      		case 0:
      			drawSimpleWithSign(g,scale,ox,oy);
     			break;
     		case 1:
     		      drawSimple(g,scale,ox,oy);
     		      break;
      		default:
      			drawSimple(g,scale,ox,oy);
     			break;
      }
      
    }

    /// <summary>
    /// Draws a white box of fixed plan size 125 (ignoring _leastDiameter) with the sign centred in
    /// it, used for printed or summary views.
    /// </summary>
    public void drawSimpleWithSign(System.Drawing.Graphics g,double scale,int ox,int oy) {
      // Half-width in pixels, never below 6. At scale 0.02, 125 × 0.02 = 2.5 is raised to 6, so
      // the box stays 12 pixels wide when zoomed far out.
      float d=(float)(scale*125.0);
      if(d<6){
      	d=6;
      }
      // Here scale multiplies only the position and d is already in pixels, unlike draw, where
      // scale multiplies the position and the diameter together.
      float x=(float)(scale*(_position.x)-d);
      float y=-(float)(scale*(_position.y)+d);
      float width=(float)(2.0f*d);
      RectangleF rectf;
      Rectangle rect;
      rectf=new RectangleF(x,y,width,width);
      rect=Rectangle.Round(rectf);
			rect.X+=ox;
			rect.Y+=oy;
	  Pen pen=new Pen(Brushes.Black,1.0f);
	  Pen pen1=new Pen(Brushes.Black,0.5f);
      g.FillRectangle(Brushes.White, rect);
      g.DrawRectangle(pen, rect);
      if(_isRunningHead) {
	    rect.X-=10;
	    rect.Y-=10;
	    rect.Width += 20;
	    rect.Height += 20;
	    g.DrawArc(Pens.Black, rect, 0, 360);
      }
      StringFormat sformat = new StringFormat();
      sformat.Alignment = StringAlignment.Center;
      sformat.LineAlignment = StringAlignment.Center;
      // The text is centred both ways in rect; when a running-head ring was drawn, rect has
      // already been enlarged by 20 pixels, so the centre stays the same. A null sign draws
      // nothing.
      g.DrawString(sign,new System.Drawing.Font("", 4), Brushes.Black, rect, sformat);
	}

    /// <summary>
    /// Same box as drawSimpleWithSign but sized from _leastDiameter, without text and without the
    /// one-pixel size increase used in draw.
    /// </summary>
    public void drawSimple(System.Drawing.Graphics g,double scale,int ox,int oy) {
      float x=(float)(scale*(_position.x-(1.0)*_leastDiameter));
      float y=-(float)(scale*(_position.y+(1.0)*_leastDiameter));
      float width=(float)(scale*(2.0*_leastDiameter));
	  RectangleF rectf;
      Rectangle rect;
	  rectf=new RectangleF(x,y,width,width);
      rect=Rectangle.Round(rectf);
      	  rect.X+=ox;
      	  rect.Y+=oy;
	  Pen pen=new Pen(Brushes.Black,1.0f);
	  Pen pen1=new Pen(Brushes.Black,0.5f);
      g.FillRectangle(Brushes.White, rect);
      g.DrawRectangle(pen, rect);
      if(_isRunningHead) {
	    rect.X-=10;
	    rect.Y-=10;
	    rect.Width += 20;
	    rect.Height += 20;
	    g.DrawArc(Pens.Black, rect, 0, 360);
      }
    }

    /// <summary>
    /// 図形を含む矩形を返す。
    /// </summary>
    /// <return>矩形</return>
    public Rectangle2D bounds() {
      // Spans half a diameter on each side, so with the default 105 the box is 105 wide.
      // intersects(Point2D) tests a square twice that size, and draw paints the larger one.
      double l=_position.x-0.5*_leastDiameter;
      double r=_position.x+0.5*_leastDiameter;
      double u=_position.y+0.5*_leastDiameter;
      double d=_position.y-0.5*_leastDiameter;
      return new Rectangle2D(d,u,l,r);
    }

    public bool Selected {
		get {
		    return _selected;
		}
		set {
		    _selected=value;
		}
    }

    /// <summary>
    /// ある点を含むか。
    /// </summary>
    /// <param name="p">ある点。</param>
    /// <return>ある点を含むかどうか。</return>
    public bool intersects(Point2D p) {
      // Constructor order is bottom, top, left, right, matching the order bounds uses.
      Rectangle2D rect=new Rectangle2D(_position.y-_leastDiameter,
				       _position.y+_leastDiameter,
				       _position.x-_leastDiameter,
				       _position.x+_leastDiameter);
      return rect.intersects(p);
    }


    /// <summary>
    /// Rectangle selection is tested against bounds(), the half-size box, not against the square
    /// used for point picks.
    /// </summary>
    public bool intersects(Rectangle2D rect) {
      return rect.intersects(bounds());
}
		
    /// <summary>
    /// Fixed display name, the word for pillar.
    /// </summary>
    public string Name {
      get {
		return "柱";
      }
    }

    /// <summary>
    /// 図形の頂点数
    /// </summary>
    [Category("_図形の情報")]
    [Description("図形の頂点数")]
    public int VertexCount {
    	get {
    	    return pCount;
    	}
    } 

    /// <summary>
    /// 図形の頂点
    /// </summary>
    [Category("_図形の情報")]
    [Description("図形の頂点")]
    public Point2D Position {
    	get {
    	    return _position;
    	}
		set {
		    _position=value;
		}
    }

    public int DeteriorationGrade {
		get {
		    return _deteriorationGrade;
		}
		set {
		    _deteriorationGrade=value;
		}
    }

	/// <summary>
	/// Unvalidated integer; jointGrade_gen and jointGrade_sen treat values above 2 or below 0 as
	/// Forth.
	/// </summary>
	public int JoinGrade {
			get {
					return _joinGrade;
			}
			set {
					_joinGrade=value;
			}
	}

    public int Foundation {
		get {
		    return _foundation;
		}
		set {
		    _foundation=value;
		}
    }

    public string FoundationString {
		get {
		    string foundation="不明";
		    switch(_foundation) {
		    case 0:
				foundation="鉄筋コンクリート基礎(健全)\tⅠ";
				break;
		    case 1:
				foundation="鉄筋コンクリート基礎(ひび割れが生じている)\tⅡ";
				break;
		    case 2:
				foundation="無筋コンクリート基礎(健全)\tⅡ";
				break;
		    case 3:
				foundation="無筋コンクリート基礎(ひび割れが生じている)\tⅡ";
				break;
		    case 4:
				foundation="玉石基礎(足固めあり)\tⅡ";
				break;
		    case 5:
				foundation="玉石基礎(足固めなし)\tⅢ";
				break;
		    case 6:
				foundation="その他の基礎(ブロック基礎など)\tⅢ";
				break;
		    }
		    return foundation;
		}
    }

    public int foundationGrade()
    {
	    int grade;

	    // Range buckets that match the numerals in FoundationString. Values below 1 (negatives
	    // included) give 0, values 1 to 4 give 1, and 5 or more give 2; for example, Foundation 4
	    // gives 1 and Foundation 6 gives 2.
	    if(Foundation<1)//鉄筋コンクリート基礎
	    {
		    grade=0;
	    }
	    else if(Foundation<5)//コンクリート基礎(無筋,ひび割れ)
	    {
		    grade=1;
	    }
	    else//玉石,ブロック基礎
	    {
		    grade=2;
	    }
	    return grade;
    }

    public string FoundationAttention {
		 get {
			// Empty for 0, 6 and any unlisted value, so callers can append the result without
			// checking. Cases 3, 4 and 5 join several advice lines.
			string foundation="";
		    switch(_foundation) {
		    case 1:
				foundation="◆ひび割れが生じている場合、内部の鉄筋が錆びて、コンクリートを壊す可能性があります。補修が必要です。\r\n";
				break;
		    case 2:
				foundation="◆アンカーボルト、引き抜き金物が十分な性能を発揮できない場合があります。こうした箇所には補強が必要です。";
				foundation+="◆地震時に、基礎が曲げ破壊し上部構造の性能を十分に発揮できない可能性があります。鉄筋コンクリート基礎などを沿えて基礎を補強する必要があります。\r\n";
				break;
		    case 3:
				foundation="◆ひび割れが生じている場合、内部の鉄筋が錆びて、コンクリートを壊す可能性があります。補修が必要です。\r\n";
				foundation+="◆アンカーボルト、引き抜き金物が十分な性能を発揮できない場合があります。こうした箇所には補強が必要です。\r\n";
				foundation+="◆地震時に、基礎が曲げ破壊し上部構造の性能を十分に発揮できない可能性があります。鉄筋コンクリート基礎などを沿えて基礎を補強する必要があります。\r\n";
				break;
		    case 4:
				foundation="◆建物の一体性が弱い場合、基礎を踏み外して建物がバラバラになる可能性があります。床を補強するなど、建物が一体で動くような工夫をする必要があります。\r\n";
				foundation+="◆玉石を、きちんと固定してください。\r\n";
				foundation+="◆柱、束と玉石がきちんと接していない場合には、補修が必要です。\r\n";
				break;
		    case 5:
				foundation="◆建物の一体性が弱い場合、基礎を踏み外して建物がバラバラになる可能性があります。床を補強するか、足固めを設置するなど、建物が一体で動くような工夫をする必要があります。\r\n";
				foundation+="◆玉石を、きちんと固定してください。\r\n";
				foundation+="◆柱、束と玉石がきちんと接していない場合には、補修が必要です。\r\n";
				break;
		    }
		    return foundation;
    	}
    }

    /// <summary>
    /// Returns the one shared panel, so every pillar hands out the same Control.
    /// </summary>
    public Control InfoPalette {
			get {
		    return _infoPalette;
			}
    }

    /// <summary>
    /// Points the shared panel at this pillar. The argument is cast to InfoPalette, so passing any
    /// other Control type throws InvalidCastException.
    /// </summary>
    public void setInfoPalette(Control palette) {
			_infoPalette.setGlyph(this);
			_infoPalette.setPalette((InfoPalette)palette);
    }

    /// <summary>
    /// Adds this pillar to the shared panel's set, as opposed to setInfoPalette, which sets the
    /// single current glyph.
    /// </summary>
    public void addInfoPalette() {
			_infoPalette.addGlyph(this);
    }

    public PillarJoint CapitalJoint {
			get {
		    return _capitalJoint;
			}
			set {
		    _capitalJoint=value;
			}
    }

    public PillarJoint BaseJoint {
			get {
		    return _baseJoint;
			}
			set {
		    _baseJoint=value;
			}
    }

    public double Diameter {
			get {
		    return _leastDiameter;
			}
			set {
		    _leastDiameter=value;
			}
    }

    public PillarSpec Spec {
			get {
		    return _spec;
			}
			set {
		    _spec=value;
			}
    }

    /// <summary>
    /// Returns a wall only if it has an opening, preferring the right wall. A right wall with no
    /// opening falls through to the same left-wall test, and when neither side qualifies the result
    /// is null even if walls exist.
    /// </summary>
    public NullWall HorizontalWall {
			get {
		    if(_rightWall==null) {
					if(_leftWall==null) {
			    	return null;
					}else if(_leftWall.opening==null){
			    	return null;
					}else
			    return _leftWall;
		    }else if(_rightWall.opening==null) {
					if(_leftWall==null) {
			    	return null;
					}else if(_leftWall.opening==null){
			    	return null;
					}else
			    return _leftWall;
		    }else
					return _rightWall;
			}
    }

    /// <summary>
    /// Same rule as HorizontalWall on the vertical pair, preferring the above wall over the below
    /// wall.
    /// </summary>
    public NullWall VerticalWall {
			get {
		    if(_aboveWall==null) {
					if(_belowWall==null) {
			    	return null;
					}else if(_belowWall.opening==null){
			    	return null;
					}else
			    return _belowWall;
		    }else if(_aboveWall.opening==null) {
					if(_belowWall==null) {
			    	return null;
					}else if(_belowWall.opening==null){
			    	return null;
					}else
			    return _belowWall;
		    }else
					return _aboveWall;
			}
    }

    public NullWall LeftWall {
			get {
		    return _leftWall;
			}
			set {
		    _leftWall=value;
			}
    }

    public NullWall RightWall {
			get {
		    return _rightWall;
			}
			set {
		    _rightWall=value;
			}
    }

    public NullWall AboveWall {
			get {
		    return _aboveWall;
			}
			set {
		    _aboveWall=value;
			}
    }

    public NullWall BelowWall {
			get {
		    return _belowWall;
			}
			set {
		    _belowWall=value;
			}
    }
   
    /// <summary>
    /// Write-only; the value is not serialized and not copied by clone.
    /// </summary>
    public GlyphListener Listener {
			set {
		    _listener=value;
			}
    }

 
    public NullWall UpperLeftWall {
			get {
		    return _upperLeftWall;
			}
			set {
		    _upperLeftWall=value;
			}
    }

    public NullWall UpperRightWall {
			get {
		    return _upperRightWall;
			}
			set {
		    _upperRightWall=value;
			}
    }

    public NullWall UpperAboveWall {
			get {
		    return _upperAboveWall;
			}
			set {
		    _upperAboveWall=value;
			}
    }

    public NullWall UpperBelowWall {
			get {
		    return _upperBelowWall;
			}
			set {
		    _upperBelowWall=value;
			}
    }

    public int Story {
			get {
		    return _story;
			}
			set {
		    _story=value;
			}
    }

    public bool IsCorner {
			get {
		    return _isCorner;
			}
			set {
		    _isCorner=value;
			}
    }

    public bool UpperIsCorner {
			get {
		    return _upperIsCorner;
			}
			set {
		    _upperIsCorner=value;
			}
    }

    public int Stories {
			get {
		    return _stories;
			}
			set {
		    _stories=value;
			}
    }

 	/// <summary>
 	/// The _gen and _sen variants differ only in the wall and brace values used under the
 	/// effective-magnification method. Under Use1460Method both return the same N_normal.
 	/// </summary>
 	public double N_gen() {
		// Only the exact value Use1460Method takes the ModifiedMag path; every other RankIMethod
		// value goes to the effective-magnification version.
		if(RankIMethod==RankIMethodConstants.Use1460Method)
		    return N_normal();
		else
		    return N_byEffectiveMag_gen();
    }

    /// <summary>
    /// Same dispatch as N_gen, but the non-1460 path reads the _sen wall magnifications.
    /// </summary>
    public double N_sen() {
		if(RankIMethod==RankIMethodConstants.Use1460Method)
		    return N_normal();
		else
		    return N_byEffectiveMag_sen();
    }

 	/// <summary>
 	/// Returns -1.0 for three-story houses. On the top story the result is A1 × B1 − L; below it,
 	/// A1 × B1 + A2 × B2 − L. For example, story 1 of 2 with no corners, A1 2.0 and A2 1.0 gives
 	/// 2.0 × 0.5 + 1.0 × 0.5 − 1.6 = −0.1.
 	/// </summary>
 	private double N_normal() {
		if(_stories==3)
	    	return -1.0;

	    double a,b,l;
		// Top story of a two-story house or a single-story house. For example, a corner pillar
		// with A1 3.0 outside a snow region gives 3.0 × 0.8 − 0.4 = 2.0.
		if(_stories==_story) {
	    	a=A1_normal();
	    	b=B1();
	    	l=L();
	    	return (a*b)-l;
		}else{
	    	// No OnTopFloor test here; when OnTopFloor is true, B2 returns 0, which removes the
	    	// upper term, but A2_normal is still evaluated.
	    	double a1,b1,a2,b2;
	    	a1=A1_normal();
	    	b1=B1();
	    	a2=A2_normal();
	    	b2=B2();
	    	l=L();

	    	return a1*b1+a2*b2-l;
		}
    }

	/// <summary>
	/// Three branches: three-story gives -1.0, the top story or an OnTopFloor pillar uses only the
	/// A1 term, and other pillars add the upper-story A2 × B2 term.
	/// </summary>
	private double N_byEffectiveMag_gen() {
		if(_stories==3)
	    	return -1.0;

	    double a,b,l;
		if(_stories==_story) {
	    	a=A1_byEffectiveMag_gen();
	    	b=B1();
	    	l=L();
	    	return (a*b)-l;
		}else if(OnTopFloor){
	    	// Gives the same number the general branch would when B2 is 0, but skips computing A2
	    	// for a pillar that has nothing above it.
	    	double a1,b1;
	    	a1=A1_byEffectiveMag_gen();
	    	b1=B1();
	    	l=L();
	    	return a1*b1-l;
		}else{
	    	double a1,b1,a2,b2;
	    	a1=A1_byEffectiveMag_gen();
	    	b1=B1();
	    	a2=A2_byEffectiveMag_gen();
	    	b2=B2();
	    	l=L();

	    	return a1*b1+a2*b2-l;
		}
    }

	/// <summary>
	/// Same structure as N_byEffectiveMag_gen, with A1 and A2 taken from the _sen magnifications.
	/// </summary>
	private double N_byEffectiveMag_sen() {
		if(_stories==3)
	    	return -1.0;

	    double a,b,l;
		if(_stories==_story) {
	    	a=A1_byEffectiveMag_sen();
	    	b=B1();
	    	l=L();
	    	return (a*b)-l;
		}else if(OnTopFloor){
	    	double a1,b1;
	    	a1=A1_byEffectiveMag_sen();
	    	b1=B1();
	    	l=L();
	    	return a1*b1-l;
		}else{
	    	double a1,b1,a2,b2;
	    	a1=A1_byEffectiveMag_sen();
	    	b1=B1();
	    	a2=A2_byEffectiveMag_sen();
	    	b2=B2();
	    	l=L();

	    	return a1*b1+a2*b2-l;
		}
    }


		/// <summary>
		/// Public entry for the A1 value that N_gen uses, with the same dispatch on RankIMethod.
		/// </summary>
		public double A1_gen() {
			if(RankIMethod==RankIMethodConstants.Use1460Method)
				return A1_normal();
			else
				return A1_byEffectiveMag_gen();
		}

		public double A1_sen() {
			if(RankIMethod==RankIMethodConstants.Use1460Method)
				return A1_normal();
			else
				return A1_byEffectiveMag_sen();
		}

		/// <summary>
		/// Computes an x value from the left/right walls and a y value from the above/below walls,
		/// then returns the larger. Each starts as the wall's ModifiedMag, or the absolute
		/// difference when both walls exist, or 0 with none; brace adjustments then follow. The
		/// result can be negative.
		/// </summary>
		private double A1_normal() {
			double x;
			if(_leftWall==null&&_rightWall==null) {
				x=0.0;
			}else if(_leftWall==null) {
				x=_rightWall.ModifiedMag();
			}else if(_rightWall==null) {
				x=_leftWall.ModifiedMag();
			}else{
				x=Math.Abs(_rightWall.ModifiedMag()-_leftWall.ModifiedMag());
			}
			// A brace is taken only from a wall that exists; a wall without a brace leaves its
			// side null.
			BraceGlyph leftBrace=null;
			if(_leftWall!=null) {
				leftBrace=_leftWall.brace;
			}
			BraceGlyph rightBrace=null;
			if(_rightWall!=null) {
				rightBrace=_rightWall.brace;
			}

			// With both braces present, only a non-cross brace paired with a cross brace earns a
			// bonus, counted for the non-cross side. Two cross braces add nothing, and two
			// non-cross braces add both bonuses only when both jointToCapital(this) are true.
			if(leftBrace!=null && rightBrace!=null) {
				// Bonus steps used throughout: strength above 3.2 adds 2.0, above 1.6 adds 0.5,
				// and 1.6 or less adds nothing. A strength of exactly 3.2 therefore earns 0.5.
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(rightBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}else{
					// Neither brace is a cross here. If either brace does not join this pillar's
					// capital, neither bonus applies.
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
						if(rightBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(rightBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				// Reuses leftBrace for whichever single brace exists, so the rules below apply the
				// same way to either side.
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				// A single cross brace leaves x unchanged. A single non-cross brace adds its bonus
				// when jointToCapital is true and subtracts the same step otherwise. For example,
				// a mag of 1.5 with one unjoined brace of strength 2.0 gives x = 1.0.
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}else{
						// The subtraction can push x below zero, for example a mag of 1.0 with an
						// unjoined brace above 3.2 gives -1.0.
						if(leftBrace.Spec.Strength>3.2) {
							x-=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			// The y term repeats the x rules with the above wall in the left role and the below
			// wall in the right role, so the rule for which side earns a cross-brace bonus follows
			// that mapping.
			if(_belowWall==null&&_aboveWall==null) {
				y=0.0;
			}else if(_belowWall==null) {
				y=_aboveWall.ModifiedMag();
			}else if(_aboveWall==null) {
				y=_belowWall.ModifiedMag();
			}else{
				y=Math.Abs(_aboveWall.ModifiedMag()-_belowWall.ModifiedMag());
			}
			// leftBrace and rightBrace are reassigned for the vertical pair, and null is set
			// explicitly so no brace from the x pass leaks into y.
			if(_aboveWall!=null) {
				leftBrace=_aboveWall.brace;
			}else{
				leftBrace=null;
			}
			if(_belowWall!=null) {
				rightBrace=_belowWall.brace;
			}else{
				rightBrace=null;
			}

			if(leftBrace!=null && rightBrace!=null) {
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(rightBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
						if(rightBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(rightBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}else{
						if(leftBrace.Spec.Strength>3.2) {
							y-=2.0;
						}else if(leftBrace.Spec.Strength>1.6) {
							y-=0.5;
						}
					}
				}
			}

			// Only the larger direction counts. For example, x = 2.0 and y = 3.0 give 3.0.
			return Math.Max(x,y);
		}

		public double A2_gen() {
			if(RankIMethod==RankIMethodConstants.Use1460Method)
				return A2_normal();
			else
				return A2_byEffectiveMag_gen();
		}

		public double A2_sen() {
			if(RankIMethod==RankIMethodConstants.Use1460Method)
				return A2_normal();
			else
				return A2_byEffectiveMag_sen();
		}
		
		/// <summary>
		/// Same rules as A1_normal applied to the four upper-story walls. jointToCapital is still
		/// asked about this pillar. With no upper walls, both terms are 0 and the result is 0.
		/// </summary>
		private double A2_normal() {
			double x;
			if(_upperLeftWall==null&&_upperRightWall==null) {
				x=0.0;
			}else if(_upperLeftWall==null) {
				x=_upperRightWall.ModifiedMag();
			}else if(_upperRightWall==null) {
				x=_upperLeftWall.ModifiedMag();
			}else{
				x=Math.Abs(_upperRightWall.ModifiedMag()-_upperLeftWall.ModifiedMag());
			}
			BraceGlyph upperLeftBrace=null;
			if(_upperLeftWall!=null) {
				upperLeftBrace=_upperLeftWall.brace;
			}
			BraceGlyph upperRightBrace=null;
			if(_upperRightWall!=null) {
				upperRightBrace=_upperRightWall.brace;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(upperRightBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
						if(upperRightBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(upperRightBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							x+=0.5;
						}
					}else{
						if(upperLeftBrace.Spec.Strength>3.2) {
							x-=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			if(_upperBelowWall==null&&_upperAboveWall==null) {
				y=0.0;
			}else if(_upperBelowWall==null) {
				y=_upperAboveWall.ModifiedMag();
			}else if(_upperAboveWall==null) {
				y=_upperBelowWall.ModifiedMag();
			}else{
				y=Math.Abs(_upperAboveWall.ModifiedMag()-_upperBelowWall.ModifiedMag());
			}
			if(_upperAboveWall!=null) {
				upperLeftBrace=_upperAboveWall.brace;
			}else{
				upperLeftBrace=null;
			}
			if(_upperBelowWall!=null) {
				upperRightBrace=_upperBelowWall.brace;
			}else{
				upperRightBrace=null;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(upperRightBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
						if(upperRightBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(upperRightBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.Spec.Strength>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							y+=0.5;
						}
					}else{
						if(upperLeftBrace.Spec.Strength>3.2) {
							y-=2.0;
						}else if(upperLeftBrace.Spec.Strength>1.6) {
							y-=0.5;
						}
					}
				}
			}

			return Math.Max(x,y);
		}

		/// <summary>
		/// Matches A1_normal step for step, except that walls give EffectiveMag_gen instead of
		/// ModifiedMag and braces are judged by EffectiveStrength() instead of Spec.Strength; the
		/// shape test still reads Spec.Shape.
		/// </summary>
		private double A1_byEffectiveMag_gen() {
			double x;
			if(_leftWall==null&&_rightWall==null) {
				x=0.0;
			}else if(_leftWall==null) {
				x=_rightWall.EffectiveMag_gen();
			}else if(_rightWall==null) {
				x=_leftWall.EffectiveMag_gen();
			}else{
				x=Math.Abs(_rightWall.EffectiveMag_gen()-_leftWall.EffectiveMag_gen());
			}
			BraceGlyph leftBrace=null;
			if(_leftWall!=null) {
				leftBrace=_leftWall.brace;
			}
			BraceGlyph rightBrace=null;
			if(_rightWall!=null) {
				rightBrace=_rightWall.brace;
			}

			if(leftBrace!=null && rightBrace!=null) {
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else{
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
						if(rightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}else{
						if(leftBrace.EffectiveStrength()>3.2) {
							x-=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			if(_belowWall==null&&_aboveWall==null) {
				y=0.0;
			}else if(_belowWall==null) {
				y=_aboveWall.EffectiveMag_gen();
			}else if(_aboveWall==null) {
				y=_belowWall.EffectiveMag_gen();
			}else{
				y=Math.Abs(_aboveWall.EffectiveMag_gen()-_belowWall.EffectiveMag_gen());
			}
			if(_aboveWall!=null) {
				leftBrace=_aboveWall.brace;
			}else{
				leftBrace=null;
			}
			if(_belowWall!=null) {
				rightBrace=_belowWall.brace;
			}else{
				rightBrace=null;
			}

			if(leftBrace!=null && rightBrace!=null) {
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
						if(rightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}else{
						if(leftBrace.EffectiveStrength()>3.2) {
							y-=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y-=0.5;
						}
					}
				}
			}

			return Math.Max(x,y);
		}

		/// <summary>
		/// Same as A1_byEffectiveMag_gen, with wall values from EffectiveMag_sen; the brace bonuses
		/// still use EffectiveStrength().
		/// </summary>
		private double A1_byEffectiveMag_sen() {
			double x;
			if(_leftWall==null&&_rightWall==null) {
				x=0.0;
			}else if(_leftWall==null) {
				x=_rightWall.EffectiveMag_sen();
			}else if(_rightWall==null) {
				x=_leftWall.EffectiveMag_sen();
			}else{
				x=Math.Abs(_rightWall.EffectiveMag_sen()-_leftWall.EffectiveMag_sen());
			}
			BraceGlyph leftBrace=null;
			if(_leftWall!=null) {
				leftBrace=_leftWall.brace;
			}
			BraceGlyph rightBrace=null;
			if(_rightWall!=null) {
				rightBrace=_rightWall.brace;
			}

			if(leftBrace!=null && rightBrace!=null) {
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else{
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
						if(rightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}else{
						if(leftBrace.EffectiveStrength()>3.2) {
							x-=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			if(_belowWall==null&&_aboveWall==null) {
				y=0.0;
			}else if(_belowWall==null) {
				y=_aboveWall.EffectiveMag_sen();
			}else if(_aboveWall==null) {
				y=_belowWall.EffectiveMag_sen();
			}else{
				y=Math.Abs(_aboveWall.EffectiveMag_sen()-_belowWall.EffectiveMag_sen());
			}
			if(_aboveWall!=null) {
				leftBrace=_aboveWall.brace;
			}else{
				leftBrace=null;
			}
			if(_belowWall!=null) {
				rightBrace=_belowWall.brace;
			}else{
				rightBrace=null;
			}

			if(leftBrace!=null && rightBrace!=null) {
				if(leftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(rightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(rightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else if(rightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(leftBrace.jointToCapital(this)&&
					   rightBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
						if(rightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(rightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(leftBrace!=null || rightBrace!=null){
				if(leftBrace==null) {
					leftBrace=rightBrace;
				}
				if(leftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(leftBrace.jointToCapital(this)) {
						if(leftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}else{
						if(leftBrace.EffectiveStrength()>3.2) {
							y-=2.0;
						}else if(leftBrace.EffectiveStrength()>1.6) {
							y-=0.5;
						}
					}
				}
			}

			return Math.Max(x,y);
		}

		/// <summary>
		/// Upper-story counterpart of A1_byEffectiveMag_gen, reading the four upper walls with
		/// EffectiveMag_gen and EffectiveStrength().
		/// </summary>
		private double A2_byEffectiveMag_gen() {
			double x;
			if(_upperLeftWall==null&&_upperRightWall==null) {
				x=0.0;
			}else if(_upperLeftWall==null){
				x=_upperRightWall.EffectiveMag_gen();
			}else if(_upperRightWall==null) {
				x=_upperLeftWall.EffectiveMag_gen();
			}else{
				x=Math.Abs(_upperRightWall.EffectiveMag_gen()-_upperLeftWall.EffectiveMag_gen());
			}
			BraceGlyph upperLeftBrace=null;
			if(_upperLeftWall!=null) {
				upperLeftBrace=_upperLeftWall.brace;
			}
			BraceGlyph upperRightBrace=null;
			if(_upperRightWall!=null) {
				upperRightBrace=_upperRightWall.brace;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
						if(upperRightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}else{
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x-=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			if(_upperBelowWall==null&&_upperAboveWall==null) {
				y=0.0;
			}else if(_upperBelowWall==null) {
				y=_upperAboveWall.EffectiveMag_gen();
			}else if(_upperAboveWall==null) {
				y=_upperBelowWall.EffectiveMag_gen();
			}else{
				y=Math.Abs(_upperAboveWall.EffectiveMag_gen()-_upperBelowWall.EffectiveMag_gen());
			}
			if(_upperAboveWall!=null) {
				upperLeftBrace=_upperAboveWall.brace;
			}else{
				upperLeftBrace=null;
			}
			if(_upperBelowWall!=null) {
				upperRightBrace=_upperBelowWall.brace;
			}else{
				upperRightBrace=null;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
						if(upperRightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}else{
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y-=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y-=0.5;
						}
					}
				}
			}

			return Math.Max(x,y);
		}

		/// <summary>
		/// Upper-story counterpart of A1_byEffectiveMag_sen, using EffectiveMag_sen for the walls
		/// and EffectiveStrength() for the braces.
		/// </summary>
		private double A2_byEffectiveMag_sen() {
			double x;
			if(_upperLeftWall==null&&_upperRightWall==null) {
				x=0.0;
			}else if(_upperLeftWall==null){
				x=_upperRightWall.EffectiveMag_sen();
			}else if(_upperRightWall==null) {
				x=_upperLeftWall.EffectiveMag_sen();
			}else{
				x=Math.Abs(_upperRightWall.EffectiveMag_sen()-_upperLeftWall.EffectiveMag_sen());
			}
			BraceGlyph upperLeftBrace=null;
			if(_upperLeftWall!=null) {
				upperLeftBrace=_upperLeftWall.brace;
			}
			BraceGlyph upperRightBrace=null;
			if(_upperRightWall!=null) {
				upperRightBrace=_upperRightWall.brace;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
						if(upperRightBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x+=0.5;
						}
					}else{
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							x-=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							x-=0.5;
						}
					}
				}
			}

			double y;
			if(_upperBelowWall==null&&_upperAboveWall==null) {
				y=0.0;
			}else if(_upperBelowWall==null) {
				y=_upperAboveWall.EffectiveMag_sen();
			}else if(_upperAboveWall==null) {
				y=_upperBelowWall.EffectiveMag_sen();
			}else{
				y=Math.Abs(_upperAboveWall.EffectiveMag_sen()-_upperBelowWall.EffectiveMag_sen());
			}
			if(_upperAboveWall!=null) {
				upperLeftBrace=_upperAboveWall.brace;
			}else{
				upperLeftBrace=null;
			}
			if(_upperBelowWall!=null) {
				upperRightBrace=_upperBelowWall.brace;
			}else{
				upperRightBrace=null;
			}

			if(upperLeftBrace!=null && upperRightBrace!=null) {
				if(upperLeftBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperRightBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperRightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else if(upperRightBrace.Spec.Shape==BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}else{
					if(upperLeftBrace.jointToCapital(this)&&
					   upperRightBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
						if(upperRightBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperRightBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}
				}
			}else if(upperLeftBrace!=null || upperRightBrace!=null){
				if(upperLeftBrace==null) {
					upperLeftBrace=upperRightBrace;
				}
				if(upperLeftBrace.Spec.Shape!=BraceSpec.BraceShape.Cross) {
					if(upperLeftBrace.jointToCapital(this)) {
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y+=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y+=0.5;
						}
					}else{
						if(upperLeftBrace.EffectiveStrength()>3.2) {
							y-=2.0;
						}else if(upperLeftBrace.EffectiveStrength()>1.6) {
							y-=0.5;
						}
					}
				}
			}

			return Math.Max(x,y);
		}


		/// <summary>
		/// Multiplier for A1 in N: 0.8 for a corner pillar, 0.5 otherwise.
		/// </summary>
		public double B1() {
			if(_isCorner)
			    return 0.8;
			else
			    return 0.5;
		}

		/// <summary>
		/// Multiplier for A2 in N. OnTopFloor is checked first and gives 0, which cancels the
		/// upper-story term whatever A2 is; otherwise the choice depends on _upperIsCorner.
		/// </summary>
		public double B2() {
			if(OnTopFloor)
			    return 0;
			if(_upperIsCorner)
			    return 0.8;
			else
			    return 0.5;
		}

    /// <summary>
    /// Subtracted term of N. It is -1.0 for three-story houses. The top story or an OnTopFloor
    /// pillar gives 0.4 (corner) or 0.6; lower stories give 1.0 or 1.6. In a snow region with
    /// SnowDepth of at least 1.0, a depth-based amount is added.
    /// </summary>
    public double L() {
		// Outside a snow region, and (further down) with a depth below 1.0, the same base table is
		// returned, so snow only changes the result from a depth of 1.0 upward.
		if(!_house.IsSnowRegion){
			if(_stories==3)
			    return -1.0;//従来の方法ではない

			if(_stories==_story) {
			    if(_isCorner) {
				return 0.4;
			    }else {
				return 0.6;
			    }
			}else if(OnTopFloor){
			    if(_isCorner) {
				return 0.4;
			    }else {
				return 0.6;
			    }
			}else {
			    if(_isCorner) {
				return 1.0;
			    }else {
				return 1.6;
			    }
			}
		}else{
			// SnowDepth is a float compared with 1.0f; a depth of 0.99 still uses the base values.
			if(_house.SnowDepth<1.0f)
			{
				if(_stories==3)
					return -1.0;//従来の方法ではない

				if(_stories==_story) {
			    	if(_isCorner) {
						return 0.4;
			    	}else {
						return 0.6;
			    	}
				}else if(OnTopFloor){
			    	if(_isCorner) {
						return 0.4;
			    	}else {
						return 0.6;
			    	}
				}else {
			    	if(_isCorner) {
						return 1.0;
			    	}else {
						return 1.6;
			    	}
				}
			}else{
				if(_stories==3)
					return -1.0;//従来の方法ではない

				if(_stories==_story) {
			    	if(_isCorner) {
						// Corner pillars add 0.0056 × depth × 100 and other pillars add 0.01 ×
						// depth × 100. For example, depth 1.5 gives 0.4 + 0.84 = 1.24 for a
						// top-story corner and 1.6 + 1.5 = 3.1 for a lower non-corner pillar.
						return 0.4+0.0056*_house.SnowDepth*100.0;
			    	}else {
						return 0.6+0.01*_house.SnowDepth*100.0;
			    	}
				}else if(OnTopFloor){
			    	if(_isCorner) {
						return 0.4+0.0056*_house.SnowDepth*100.0;
			    	}else {
						return 0.6+0.01*_house.SnowDepth*100.0;
			    	}
				}else {
			    	if(_isCorner) {
						return 1.0+0.0056*_house.SnowDepth*100.0;
			    	}else {
						return 1.6+0.01*_house.SnowDepth*100.0;
			    	}
				}
			}
		}
    }

    /// <summary>
    /// Stored flag only; no calculation in this class reads it.
    /// </summary>
    public bool LegalJoint {
		get {
		    return _legalJoint;
		}
		set {
		    _legalJoint=value;
		}
    }
    
    /// <summary>
    /// Clears the spec shown on the shared panel; being static, it affects the panel whichever
    /// pillar is current.
    /// </summary>
    public static void ResetInfo() {
		_infoPalette.ResetSpec();
    } 

    /// <summary>
    /// Shifts the stored point in place by dp; the same Position object returned before the call
    /// reflects the move.
    /// </summary>
    public void move(Point2D dp) {
		_position.x+=dp.x;
		_position.y+=dp.y;
    }

    /// <summary>
    /// Not serialized, so it returns to the enum's zero value after deserialization; draw reads it
    /// to pick colors.
    /// </summary>
    public GlyphViewMode ViewMode {
		get {
		    return _viewMode;
		}
		set {
		    _viewMode=value;
		}
	}
}
}
