// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class NullWall : Cad.Glyph {
	public Point2D startPoint, endPoint;
	public BearingWall wall1, wall2;
	public BraceGlyph brace;
	public MudWall mudwall;
	public string sign;
	public int Number = -1;
	public NullWall(House house, Point2D start, Point2D end) { throw new NotImplementedException(); }
	public NullWall(NullWall other) { throw new NotImplementedException(); }
	public SlopeType slopeType() { throw new NotImplementedException(); }
	public double position() { throw new NotImplementedException(); }
	public float Degree { get { throw new NotImplementedException(); } }
	public double norm() { throw new NotImplementedException(); }
	public double DX { get { throw new NotImplementedException(); } }
	public double DY { get { throw new NotImplementedException(); } }
	public double DL { get { throw new NotImplementedException(); } }
	public Point2D position1() { throw new NotImplementedException(); }
	public Point2D EffectiveLength() { throw new NotImplementedException(); }
	public ArrayList split(double at, bool atY) { throw new NotImplementedException(); }
	public static NullWall union(NullWall a, NullWall b) { throw new NotImplementedException(); }
	public bool IsConnect(NullWall o) { throw new NotImplementedException(); }
	public void setWall1(BearingWall w) { throw new NotImplementedException(); }
	public void setWall2(BearingWall w) { throw new NotImplementedException(); }
	public void setBrace(BraceGlyph b) { throw new NotImplementedException(); }
	public void setMudWall(MudWall m) { throw new NotImplementedException(); }
	public PillarGlyph SPillar { get { throw new NotImplementedException(); } set { } }
	public PillarGlyph EPillar { get { throw new NotImplementedException(); } set { } }
	public WindowGlyph opening { get { throw new NotImplementedException(); } set { } }
	public bool haveOpening { get { throw new NotImplementedException(); } set { } }
	public int Story { get { throw new NotImplementedException(); } set { } }
	public JudgeModes JudgeMode { get { throw new NotImplementedException(); } set { } }
	public bool IsTarekabe { get { throw new NotImplementedException(); } }
	public bool IsSolidWall { get { throw new NotImplementedException(); } }
	public bool IsBoardValid { get { throw new NotImplementedException(); } set { } }
	public double strengthCriteria { get { throw new NotImplementedException(); } set { } }
	public int DeteriorationGrade { get { throw new NotImplementedException(); } set { } }
	public Point2D Pw() { throw new NotImplementedException(); }
	public double C() { throw new NotImplementedException(); }
	public double f_gen() { throw new NotImplementedException(); }
	public double PillarJointGrade_gen() { throw new NotImplementedException(); }
	public double PillarJointGrade_sen() { throw new NotImplementedException(); }
	public Point2D Qww() { throw new NotImplementedException(); }
	public double QwwPerM() { throw new NotImplementedException(); }
	public Point2D Sww() { throw new NotImplementedException(); }
	public double SwwPerM() { throw new NotImplementedException(); }
	public double Cs() { throw new NotImplementedException(); }
	public double Pws0() { throw new NotImplementedException(); }
	public double Mag() { throw new NotImplementedException(); }
	public double ModifiedMag() { throw new NotImplementedException(); }
	public Point2D Mw() { throw new NotImplementedException(); }
	public double EffectiveMag_gen() { throw new NotImplementedException(); }
	public double EffectiveMag_sen() { throw new NotImplementedException(); }
	public double Ko() { throw new NotImplementedException(); }
	public double Cdw() { throw new NotImplementedException(); }
	public double Cf_sen() { throw new NotImplementedException(); }
	public double Pw0() { throw new NotImplementedException(); }
	public double Sw0() { throw new NotImplementedException(); }
	public string SpecString() { throw new NotImplementedException(); }
	public string SpecCString() { throw new NotImplementedException(); }
	public string SpecSString() { throw new NotImplementedException(); }
	public string toString() { throw new NotImplementedException(); }
	public void draw(Graphics g, double scale, int ox, int oy) { throw new NotImplementedException(); }
	public void drawMarker(Graphics g, double scale, int ox, int oy) { throw new NotImplementedException(); }
	public void draw2(Graphics g, double scale, int ox, int oy) { throw new NotImplementedException(); }
	public void draw3(Graphics g, double scale, int ox, int oy, int key) { throw new NotImplementedException(); }
	public bool Selected { get { throw new NotImplementedException(); } set { } }
	public bool intersects(Point2D p) { throw new NotImplementedException(); }
	public bool intersects(Rectangle2D bounds) { throw new NotImplementedException(); }
	public Rectangle2D bounds() { throw new NotImplementedException(); }
	public string Name { get { throw new NotImplementedException(); } }
	public Control InfoPalette { get { throw new NotImplementedException(); } }
	public void setInfoPalette(Control InfoPalette) { throw new NotImplementedException(); }
	public void addInfoPalette() { throw new NotImplementedException(); }
	public GlyphListener Listener { set { } }
	public void move(Point2D dp) { throw new NotImplementedException(); }
	public GlyphViewMode ViewMode { get { throw new NotImplementedException(); } set { } }
}
}
