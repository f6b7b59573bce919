/*
 * Models one wall segment between two points and combines the sheathing boards, brace and mud wall
 * on it, with its end pillars and any overlapping opening, into the values three assessments need:
 * general-method strength Pw, precise-method strength Qww and rigidity Sww, and building-standard
 * multipliers. Every value is recomputed on each call by summing per-member values from elements()
 * and applying factors: joint reduction from jointFactor over the _kjTop/_kjLower tables, opening
 * reduction Ko and deterioration Cdw. The owning House supplies stories, story heights, joint and
 * foundation grades, and the static House.isGeneral flag is switched briefly while each member
 * value is read. Geometry helpers split, join and hit-test segments, and the Glyph members draw
 * the wall and feed one shared info panel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Cad;
using Geometry;

namespace Ralviza
{
    /// <summary>
    /// 存在壁。壁線上の柱と柱の間の区間(斜め壁は壁一本)で、その区間に載る面材・筋かい・土塗り壁と
    /// 両端の柱、開口を束ね、一般診断法(Pw)・精密診断法(Qww, Sww)・基準法(倍率)の値を返す。
    /// 値は呼ばれるたびに求める。House.calc は区間を作った後で部材の有効・無効などを変えるため。
    /// </summary>
    [Serializable]
    public class NullWall : Glyph
    {
        /// <summary>
        /// 全ての存在壁で一つのパネルを使い回す
        /// </summary>
        private static NullWallInfoPanel _infoPalette;

        /// <summary>
        /// 接合部仕様による耐力低減係数の表(一般診断法の表に倣い、精密診断法にも使う)。
        /// 列は壁基準耐力(kN/m)で、間は直線補間する
        /// </summary>
        private static readonly double[] _kjStrength = { 2.0, 3.0, 5.0, 7.0 };

        /// <summary>
        /// 接合部低減係数 最上階(平屋、2階建ての2階、3階建ての3階)。行は接合部I～IV
        /// </summary>
        private static readonly double[,] _kjTop = {
            { 1.00, 1.00, 1.00, 1.00 },
            { 1.00, 0.80, 0.65, 0.50 },
            { 0.70, 0.60, 0.45, 0.35 },
            { 0.70, 0.35, 0.25, 0.20 } };

        /// <summary>
        /// 接合部低減係数 最上階以外(2階建ての1階、3階建ての1・2階)。行は接合部I～IV
        /// </summary>
        private static readonly double[,] _kjLower = {
            { 1.00, 1.00, 1.00, 1.00 },
            { 1.00, 0.90, 0.85, 0.80 },
            { 1.00, 0.80, 0.70, 0.60 },
            { 1.00, 0.80, 0.70, 0.60 } };

        /// <summary>
        /// Endpoints in mm; slopeType, lengths and all per-axis values come from endPoint −
        /// startPoint, so swapping them flips the sign of DX and DY but not the absolute lengths
        /// used in Pw, Qww, Sww and Mw.
        /// </summary>
        public Point2D startPoint;
        public Point2D endPoint;

        /// <summary>
        /// 面材(外壁・内壁)。壁1と壁2は壁の両面
        /// </summary>
        public BearingWall wall1;
        public BearingWall wall2;
        /// <summary>
        /// Counted with the boards in every sum; elements() places it between wall1 and wall2.
        /// </summary>
        public BraceGlyph brace;
        public MudWall mudwall;

        /// <summary>
        /// 階番号+2桁の通し番号
        /// </summary>
        public string sign;

        /// <summary>
        /// 壁構成一覧(House.WallCompositions)の番号。登録されていなければ-1
        /// </summary>
        public int Number = -1;

        /// <summary>
        /// Supplies stories, story heights, joint and foundation grades; split and union share it
        /// rather than copy it.
        /// </summary>
        private House _house;
        private PillarGlyph _sPillar;
        private PillarGlyph _ePillar;
        private WindowGlyph _opening;
        /// <summary>
        /// Only stored and merged here; the reduction factors look at _opening instead.
        /// </summary>
        private bool _haveOpening;
        /// <summary>
        /// Zero-based story index; selects the joint table and the entry of storyHeight used by Ko.
        /// </summary>
        private int _story;
        private JudgeModes _judgeMode;
        /// <summary>
        /// When false, elementValue returns 0 for wall1 and wall2 only; brace and mud wall still
        /// count.
        /// </summary>
        private bool _isBoardValid = true;
        private double _strengthCriteria;
        private bool _selected;

        /// <summary>
        /// Not serialized, so after deserialization the listener is null and the view mode has its
        /// default value.
        /// </summary>
        [NonSerialized]
        private GlyphListener _listener;

        [NonSerialized]
        private GlyphViewMode _viewMode;

        /// <summary>
        /// One panel shared by every NullWall; setInfoPalette points it at the wall being shown.
        /// </summary>
        static NullWall()
        {
            _infoPalette = new NullWallInfoPanel();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="house">家(接合部・基礎・階数などを読む)</param>
        /// <param name="start">始点</param>
        /// <param name="end">終点</param>
        public NullWall(House house, Point2D start, Point2D end)
        {
            this._house = house;
            // Copied because move() changes these points in place and would otherwise also move
            // the caller's points.
            this.startPoint = new Point2D(start);
            this.endPoint = new Point2D(end);
        }

        /// <summary>
        /// コピーコンストラクタ。端点は新しい点、部材・柱・開口は同じものを指す
        /// </summary>
        public NullWall(NullWall other)
        {
            // Shares the house, members, pillars and opening with other; only the endpoints are
            // new, so the two walls move independently but a change to a member object shows in
            // both. _selected, _listener and _viewMode are not copied and start at their defaults.
            this._house = other._house;
            this.startPoint = new Point2D(other.startPoint);
            this.endPoint = new Point2D(other.endPoint);
            this.wall1 = other.wall1;
            this.wall2 = other.wall2;
            this.brace = other.brace;
            this.mudwall = other.mudwall;
            this._sPillar = other._sPillar;
            this._ePillar = other._ePillar;
            this._opening = other._opening;
            this._haveOpening = other._haveOpening;
            this._story = other._story;
            this._judgeMode = other._judgeMode;
            this._isBoardValid = other._isBoardValid;
            this._strengthCriteria = other._strengthCriteria;
            this.sign = other.sign;
            this.Number = other.Number;
        }

        #region 形状

        /// <summary>
        /// 向き。BearingWall.slopeTypeと同じ規則
        /// </summary>
        public SlopeType slopeType()
        {
            // Exact comparison with zero: any nonzero offset, however small, makes the wall
            // diagonal.
            Point2D v = endPoint - startPoint;
            if (v.x == 0) return SlopeType.Vertical;
            if (v.y == 0) return SlopeType.Horizontal;
            return SlopeType.Diagonal;
        }

        /// <summary>
        /// 横壁はy、縦壁はx、斜め壁は0
        /// </summary>
        public double position()
        {
            switch (this.slopeType())
            {
                case SlopeType.Horizontal:
                    return startPoint.y;
                case SlopeType.Vertical:
                    return startPoint.x;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// 壁線が水平線となす角度(ラジアン)。BearingWall.Angleと同じ
        /// </summary>
        private double angle()
        {
            double vx = endPoint.x - startPoint.x;
            double vy = endPoint.y - startPoint.y;
            // A zero-length wall would give 0/0 inside Atan, so 0 is returned instead.
            if (vx == 0 && vy == 0)
            {
                return 0;
            }
            // Atan only covers (−90°, 90°); when vx < 0 the result is turned by 180° into the
            // right half plane, and for vx = 0 the division gives ±infinity, so Atan returns ±π/2.
            double a = Math.Atan(vy / vx);
            if (vx < 0)
            {
                a += Math.PI;
            }
            return (float)a;
        }

        /// <summary>
        /// 向きを(-90,90]に畳んだ角度(度、小数2桁)。BearingWall.Degreeと同じ
        /// </summary>
        public float Degree
        {
            get
            {
                // Example: from (0,0) to (−1,1) angle() is 3π/4, 135°, which folds to −45°; a
                // vertical wall gives +90° going up, or −90° going down which folds to +90°, so
                // both directions of a line report the same value.
                double deg = Math.Round((180 * angle() / Math.PI), 2);
                if (deg <= -90)
                {
                    deg = deg + 180;
                }
                else if (deg > 90)
                {
                    deg = deg - 180;
                }
                return (float)Math.Round(deg, 2);
            }
        }

        /// <summary>
        /// 長さ(mm)
        /// </summary>
        public double norm()
        {
            return (endPoint - startPoint).norm();
        }

        /// <summary>
        /// X方向の長さ(mm、終点−始点)
        /// </summary>
        public double DX
        {
            get { return endPoint.x - startPoint.x; }
        }

        /// <summary>
        /// Y方向の長さ(mm、終点−始点)
        /// </summary>
        public double DY
        {
            get { return endPoint.y - startPoint.y; }
        }

        /// <summary>
        /// 長さ(mm)
        /// </summary>
        public double DL
        {
            get { return norm(); }
        }

        /// <summary>
        /// 位置(始点)
        /// </summary>
        public Point2D position1()
        {
            return new Point2D(startPoint);
        }

        /// <summary>
        /// X,Y方向に効く長さ(mm)。開口があれば開口の長さを各軸に投影した長さ、なければ|DX|,|DY|
        /// </summary>
        public Point2D EffectiveLength()
        {
            // The norm() > 0 test keeps a degenerate wall from dividing by zero.
            if (_opening != null && norm() > 0)
            {
                double l = _opening.Length;
                // The opening length is spread over the axes in the wall's direction ratios; e.g.
                // opening length 910 on a wall with DX 1820 and DY 0 gives (910, 0).
                return new Point2D(l * Math.Abs(DX) / norm(), l * Math.Abs(DY) / norm());
            }
            return new Point2D(Math.Abs(DX), Math.Abs(DY));
        }

        /// <summary>
        /// atY=trueならy=at、falseならx=atの位置で二つに分ける。[0]が始点側、[1]が終点側。
        /// どちらも元の部材・開口・柱を持つ
        /// </summary>
        public ArrayList split(double at, bool atY)
        {
            // t is the fraction of the wall at which the cut falls, taken from the chosen axis;
            // the other coordinate is interpolated with it.
            double t = atY ? (at - startPoint.y) / DY : (at - startPoint.x) / DX;
            Point2D p = new Point2D(startPoint.x + t * DX, startPoint.y + t * DY);
            // The cut coordinate is then set exactly to at, so rounding in t cannot leave the
            // split point slightly off the requested line.
            if (atY)
            {
                p.y = at;
            }
            else
            {
                p.x = at;
            }

            // Both halves come from the copy constructor, so they keep all of this wall's members,
            // opening and pillar references; only the endpoint at the cut is replaced.
            NullWall first = new NullWall(this);
            first.endPoint = new Point2D(p);
            NullWall second = new NullWall(this);
            second.startPoint = new Point2D(p);

            ArrayList ret = new ArrayList();
            ret.Add(first);
            ret.Add(second);
            return ret;
        }

        /// <summary>
        /// a.終点 = b.始点 で続く二つの存在壁を一つにする。部材と開口はaにあればa、なければbのもの
        /// </summary>
        public static NullWall union(NullWall a, NullWall b)
        {
            // Starts as a copy of a, so a's start pillar, story, mode, sign and Number are kept;
            // only the end side comes from b.
            NullWall ret = new NullWall(a);
            ret.endPoint = new Point2D(b.endPoint);
            ret._ePillar = b._ePillar;
            if (ret.wall1 == null) ret.wall1 = b.wall1;
            if (ret.wall2 == null) ret.wall2 = b.wall2;
            if (ret.brace == null) ret.brace = b.brace;
            if (ret.mudwall == null) ret.mudwall = b.mudwall;
            if (ret._opening == null) ret._opening = b._opening;
            // Either part having an opening makes the joined wall have one.
            ret._haveOpening = a._haveOpening || b._haveOpening;
            return ret;
        }

        /// <summary>
        /// 端点を共有しているか
        /// </summary>
        public bool IsConnect(NullWall o)
        {
            // Any of the four endpoint pairings counts, so the direction of either wall does not
            // matter.
            return startPoint.equals(o.startPoint) || startPoint.equals(o.endPoint)
                || endPoint.equals(o.startPoint) || endPoint.equals(o.endPoint);
        }

        #endregion

        #region 部材と属性

        public void setWall1(BearingWall w)
        {
            this.wall1 = w;
        }

        public void setWall2(BearingWall w)
        {
            this.wall2 = w;
        }

        public void setBrace(BraceGlyph b)
        {
            this.brace = b;
        }

        public void setMudWall(MudWall m)
        {
            this.mudwall = m;
        }

        /// <summary>
        /// 始点の柱。柱が無ければ小径が負の仮の柱を返す
        /// </summary>
        public PillarGlyph SPillar
        {
            get
            {
                if (_sPillar == null)
                {
                    _sPillar = standInPillar(startPoint);
                }
                return _sPillar;
            }
            set { _sPillar = value; }
        }

        /// <summary>
        /// 終点の柱。柱が無ければ小径が負の仮の柱を返す
        /// </summary>
        public PillarGlyph EPillar
        {
            get
            {
                if (_ePillar == null)
                {
                    _ePillar = standInPillar(endPoint);
                }
                return _ePillar;
            }
            set { _ePillar = value; }
        }

        /// <summary>
        /// 柱の無い端の代わり。NullPillarは小径が負なら柱が無いとみなす
        /// </summary>
        private PillarGlyph standInPillar(Point2D p)
        {
            PillarGlyph pillar = new PillarGlyph(p, _house);
            // A negative diameter also makes PillarJointGrade_sen skip this pillar.
            pillar.Diameter = -1;
            return pillar;
        }

        /// <summary>
        /// 重なる開口(無ければnull)
        /// </summary>
        public WindowGlyph opening
        {
            get { return _opening; }
            set { _opening = value; }
        }

        /// <summary>
        /// 下に壁のある開口が重なっているか
        /// </summary>
        public bool haveOpening
        {
            get { return _haveOpening; }
            set { _haveOpening = value; }
        }

        /// <summary>
        /// 階(0から)
        /// </summary>
        public int Story
        {
            get { return _story; }
            set { _story = value; }
        }

        /// <summary>
        /// 一般診断用か精密診断用か
        /// </summary>
        public JudgeModes JudgeMode
        {
            get { return _judgeMode; }
            set { _judgeMode = value; }
        }

        /// <summary>
        /// 垂れ壁(開口が重なるか、垂れ壁の部材がある)
        /// </summary>
        public bool IsTarekabe
        {
            get
            {
                // Any overlapping opening makes the segment a hanging wall, whatever its members.
                if (_opening != null) return true;
                if (wall1 != null && wall1.IsTarekabe) return true;
                if (wall2 != null && wall2.IsTarekabe) return true;
                if (mudwall != null && mudwall.IsTarekabe) return true;
                return false;
            }
        }

        /// <summary>
        /// 全面の壁(垂れ壁でなく、面材か土塗り壁がある)
        /// </summary>
        public bool IsSolidWall
        {
            get
            {
                // A brace alone does not make a full wall; a board or mud wall is needed.
                return !IsTarekabe && (wall1 != null || wall2 != null || mudwall != null);
            }
        }

        /// <summary>
        /// 面材が有効か。続く全面の壁が455mmに満たなければfalseで、面材の分を数えない
        /// </summary>
        public bool IsBoardValid
        {
            get { return _isBoardValid; }
            set { _isBoardValid = value; }
        }

        /// <summary>
        /// 有開口壁の単位長さあたりの耐力(kN/m)。Houseが書く
        /// </summary>
        public double strengthCriteria
        {
            get { return _strengthCriteria; }
            set { _strengthCriteria = value; }
        }

        /// <summary>
        /// 劣化度(0～2)。部材のうち最も悪いもの
        /// </summary>
        public int DeteriorationGrade
        {
            get
            {
                // Starts at 0 and keeps the maximum, so a wall with no graded members reports 0
                // and Cdw gives 1.0.
                int grade = 0;
                // Boards add a grade only when they are WallInGlyph or WallOutGlyph; other
                // BearingWall kinds add nothing.
                if (wall1 is WallInGlyph) grade = Math.Max(grade, ((WallInGlyph)wall1).DeteriorationGrade);
                if (wall2 is WallInGlyph) grade = Math.Max(grade, ((WallInGlyph)wall2).DeteriorationGrade);
                if (wall1 is WallOutGlyph) grade = Math.Max(grade, ((WallOutGlyph)wall1).DeteriorationGrade);
                if (wall2 is WallOutGlyph) grade = Math.Max(grade, ((WallOutGlyph)wall2).DeteriorationGrade);
                if (brace != null) grade = Math.Max(grade, brace.DeteriorationGrade);
                if (mudwall != null) grade = Math.Max(grade, mudwall.DeteriorationGrade);
                return grade;
            }
        }

        #endregion

        #region 部材の値

        /// <summary>
        /// 部材を 壁1, 筋かい, 壁2, 土塗り壁 の順に返す
        /// </summary>
        private ArrayList elements()
        {
            // This order fixes the order of the terms in SpecString, SpecCString and SpecSString.
            ArrayList list = new ArrayList();
            if (wall1 != null) list.Add(wall1);
            if (brace != null) list.Add(brace);
            if (wall2 != null) list.Add(wall2);
            if (mudwall != null) list.Add(mudwall);
            return list;
        }

        /// <summary>
        /// 部材一つの耐力(剛性)。筋かいの低減は一般か精密かで違うのでHouse.isGeneralを切り替えて読む。
        /// 面材が無効なら0
        /// </summary>
        private double elementValue(BearingWall e, bool general, bool rigidity)
        {
            // Only the two boards are dropped when boards are invalid; brace and mud wall still
            // count.
            if (!_isBoardValid && (e == wall1 || e == wall2))
            {
                return 0.0;
            }
            // Member values read the static House.isGeneral flag, so it is set to the requested
            // method for this one call and put back right after, leaving the caller's setting
            // unchanged.
            bool isGeneral = House.isGeneral;
            House.isGeneral = general;
            double v = rigidity ? e.ModifiedRigidity() : e.ModifiedStrength();
            House.isGeneral = isGeneral;
            return v;
        }

        /// <summary>
        /// Plain sum of elementValue over elements(); a wall with no members gives 0.
        /// </summary>
        private double elementSum(bool general, bool rigidity)
        {
            double sum = 0.0;
            foreach (BearingWall e in elements())
            {
                sum += elementValue(e, general, rigidity);
            }
            return sum;
        }

        private string elementString(bool general, bool rigidity, string format)
        {
            // Joins the same per-member values with '+', e.g. '1.20+0.96' for format '0.00'; empty
            // when there are no members.
            string s = "";
            foreach (BearingWall e in elements())
            {
                if (s != "") s += "+";
                s += elementValue(e, general, rigidity).ToString(format);
            }
            return s;
        }

        #endregion

        #region 一般診断法

        /// <summary>
        /// 壁基準耐力の合計ΣFw(kN/m)。垂れ壁は無開口壁の耐力を持たないので0
        /// </summary>
        public double C()
        {
            if (IsTarekabe)
            {
                return 0.0;
            }
            return elementSum(true, false);
        }

        /// <summary>
        /// 垂れ壁の壁基準耐力(kN/m、一般)。垂れ壁付柱の表を引く
        /// </summary>
        public double Cs()
        {
            // Unlike C(), there is no hanging-wall check, so a hanging wall still reports its
            // member sum.
            return elementSum(true, false);
        }

        /// <summary>
        /// 一般診断法の接合部仕様(0～3 = I～IV)。家の柱接合部仕様、基礎IIIならIV
        /// </summary>
        public double PillarJointGrade_gen()
        {
            // The house-wide general-method grade is used as a row index 0–3.
            int grade = (int)_house.PillarJointGrade_gen;
            // Foundation grade 2 or higher overrides the house grade with the worst row.
            if (_house.foundationGrade() >= 2)
            {
                grade = (int)PillarJointGradeEnum.IV;
            }
            return grade;
        }

        /// <summary>
        /// 接合部による耐力低減係数Kj
        /// </summary>
        public double f_gen()
        {
            // Uses C(), so a hanging wall looks up strength 0, which falls to the first column.
            return jointFactor((int)PillarJointGrade_gen(), C());
        }

        /// <summary>
        /// 一般診断法の耐力(kN)。x = ΣFw×Kj×|ΔX|、y = ΣFw×Kj×|ΔY|
        /// </summary>
        public Point2D Pw()
        {
            // Dividing by 1000 turns the mm length into m to match kN/m. Example: C 3.0, Kj 0.80
            // (top story, grade II), DX 1820, DY 0 gives x = 2.4 × 1.82 = 4.368 kN and y = 0.
            double q = C() * f_gen();
            return new Point2D(q * Math.Abs(DX) / 1000.0, q * Math.Abs(DY) / 1000.0);
        }

        /// <summary>
        /// 相当壁倍率(一般)
        /// </summary>
        public double EffectiveMag_gen()
        {
            // Example: C 3.92 gives 2.0.
            return C() / 1.96;
        }

        /// <summary>
        /// 接合部低減係数の表を引く。壁基準耐力は表の列の間を直線補間し、範囲外は端の値
        /// </summary>
        private double jointFactor(int grade, double strength)
        {
            // The top table applies when _story is the highest index or above: with Stories 2,
            // story 1 uses _kjTop and story 0 uses _kjLower, and a one-story house always uses
            // _kjTop.
            double[,] table = (_story >= _house.Stories - 1) ? _kjTop : _kjLower;
            // Grades outside 0–3 are clamped to the nearest row.
            grade = Math.Max(0, Math.Min(3, grade));
            int last = _kjStrength.Length - 1;
            if (strength <= _kjStrength[0]) return table[grade, 0];
            if (strength >= _kjStrength[last]) return table[grade, last];
            // The loop finds the column pair that brackets strength; the two returns above
            // guarantee it stops before the last column.
            int i = 0;
            while (strength > _kjStrength[i + 1]) i++;
            // Example: top table, grade 1, strength 4.0 stops at i = 1 with t = 0.5, giving 0.80 +
            // 0.5 × (0.65 − 0.80) = 0.725.
            double t = (strength - _kjStrength[i]) / (_kjStrength[i + 1] - _kjStrength[i]);
            return table[grade, i] + t * (table[grade, i + 1] - table[grade, i]);
        }

        #endregion

        #region 精密診断法

        /// <summary>
        /// 壁基準耐力(kN/m、精密)
        /// </summary>
        public double Pw0()
        {
            // Precise-method member sum; unlike C() it does not return 0 for hanging walls.
            return elementSum(false, false);
        }

        /// <summary>
        /// 垂れ壁の壁基準耐力(kN/m、精密)。垂れ壁付柱の表を引く
        /// </summary>
        public double Pws0()
        {
            // Same value as Pw0().
            return Pw0();
        }

        /// <summary>
        /// 壁基準剛性(kN/rad/m)
        /// </summary>
        public double Sw0()
        {
            // Sum of member rigidities, always with the precise method.
            return elementSum(false, true);
        }

        /// <summary>
        /// 開口低減係数。開口が無ければ1、全面開口は0。
        /// 他は開口周比 r = 1/(1+√(A0/(H·L))) から Ko = r/(3−2r)。
        /// A0は開口面積(区間内の幅×開口高さ)、Hは階高、Lは区間長さ
        /// </summary>
        public double Ko()
        {
            if (_opening == null)
            {
                return 1.0;
            }
            // A FULL opening removes the segment's strength and rigidity entirely.
            if (_opening.WindowType == WindowGlyph.WindowTypes.FULL)
            {
                return 0.0;
            }
            // Opening width is capped at the wall length, and a height with Top below Bottom
            // counts as 0.
            double a0 = Math.Min(_opening.Width, norm()) * Math.Max(0.0, _opening.Top - _opening.Bottom);
            // With no area, e.g. zero width or height, there is no reduction.
            if (a0 <= 0)
            {
                return 1.0;
            }
            // Story height is multiplied by 1000 to be on the same mm scale as norm() and a0.
            double h = _house.storyHeight[_story] * 1000.0;
            // Example: width 1000, height 1000, norm 2000 and height 2700 give a0/(H·L) ≈ 0.185, r
            // ≈ 0.699 and Ko ≈ 0.699 / 1.602 ≈ 0.436.
            double r = 1.0 / (1.0 + Math.Sqrt(a0 / (h * norm())));
            return r / (3.0 - 2.0 * r);
        }

        /// <summary>
        /// 精密診断法の接合部仕様(0～3 = I～IV)。両端の柱のうち悪い方、基礎IIIならIV
        /// </summary>
        public double PillarJointGrade_sen()
        {
            // Starts below every valid grade so the fallback below can tell when no real pillar
            // was found.
            int grade = -1;
            int foundation = -1;
            foreach (PillarGlyph p in new PillarGlyph[] { _sPillar, _ePillar })
            {
                if (p != null && p.Diameter >= 0)
                {
                    grade = Math.Max(grade, (int)p.jointGrade_sen());
                    foundation = Math.Max(foundation, p.foundationGrade());
                }
            }
            // With no real pillar at either end, the house-wide joint and foundation grades are
            // used.
            if (grade < 0)
            {
                grade = _house.PillarJointGrade;
                foundation = _house.foundationGrade();
            }
            // Foundation grade 2 or more forces grade 3, the worst row, whatever the pillars say.
            if (foundation >= 2)
            {
                grade = 3;
            }
            return grade;
        }

        /// <summary>
        /// 接合部低減係数(精密)
        /// </summary>
        public double Cf_sen()
        {
            // Looks up the joint table with Pw0, so strength and joint factor come from the same
            // precise member sum.
            return jointFactor((int)PillarJointGrade_sen(), Pw0());
        }

        /// <summary>
        /// 劣化低減係数。劣化なし1.0、部分的な劣化0.5、著しい劣化0
        /// </summary>
        public double Cdw()
        {
            switch (DeteriorationGrade)
            {
                case 1:
                    return 0.5;
                case 2:
                    return 0.0;
                default:
                    return 1.0;
            }
        }

        /// <summary>
        /// 単位長さあたりの耐力(kN/m、精密) = Ko×Pw0×Cf×Cdw
        /// </summary>
        public double QwwPerM()
        {
            // Example: Ko 1.0, Pw0 2.4, Cf 0.8 and Cdw 0.5 give 0.96 kN/m.
            return Ko() * Pw0() * Cf_sen() * Cdw();
        }

        /// <summary>
        /// 精密診断法の耐力(kN)。x = Ko×Pw0×|ΔX|×Cf×Cdw、yは|ΔY|
        /// </summary>
        public Point2D Qww()
        {
            double q = QwwPerM();
            // Same mm-to-m conversion as Pw().
            return new Point2D(q * Math.Abs(DX) / 1000.0, q * Math.Abs(DY) / 1000.0);
        }

        /// <summary>
        /// 単位長さあたりの剛性(kN/rad/m) = Ko×Sw0×Cdw
        /// </summary>
        public double SwwPerM()
        {
            // No joint factor here, unlike QwwPerM.
            return Ko() * Sw0() * Cdw();
        }

        /// <summary>
        /// 精密診断法の剛性(kN/rad)。x = Ko×Sw0×|ΔX|×Cdw、yは|ΔY|
        /// </summary>
        public Point2D Sww()
        {
            double s = SwwPerM();
            return new Point2D(s * Math.Abs(DX) / 1000.0, s * Math.Abs(DY) / 1000.0);
        }

        /// <summary>
        /// 相当壁倍率(精密)。垂れ壁は0
        /// </summary>
        public double EffectiveMag_sen()
        {
            if (IsTarekabe)
            {
                return 0.0;
            }
            return Pw0() / 1.96;
        }

        #endregion

        #region 基準法

        /// <summary>
        /// 壁倍率(部材の倍率の和)。垂れ壁は耐力壁でないので0
        /// </summary>
        public double Mag()
        {
            if (IsTarekabe)
            {
                return 0.0;
            }
            double mag = 0.0;
            foreach (BearingWall e in elements())
            {
                // Each member's Mag() is added as it is; the board-validity and method switches of
                // elementValue are not applied here.
                mag += e.Mag();
            }
            return mag;
        }

        /// <summary>
        /// N値計算用の壁倍率(部材のModifiedMagの和)。垂れ壁は0
        /// </summary>
        public double ModifiedMag()
        {
            if (IsTarekabe)
            {
                return 0.0;
            }
            double mag = 0.0;
            foreach (BearingWall e in elements())
            {
                mag += e.ModifiedMag();
            }
            return mag;
        }

        /// <summary>
        /// 有効壁長(m) = 壁倍率×各方向の長さ
        /// </summary>
        public Point2D Mw()
        {
            double mag = Mag();
            // Example: multiplier 2.5 on DX 910 and DY 0 gives (2.275, 0) m.
            return new Point2D(mag * Math.Abs(DX) / 1000.0, mag * Math.Abs(DY) / 1000.0);
        }

        #endregion

        #region 文字列

        /// <summary>
        /// 壁の構成(部材名を+でつなぐ)
        /// </summary>
        public string SpecString()
        {
            // Member names are joined in elements() order, so wall1 always comes before the brace.
            string s = "";
            foreach (BearingWall e in elements())
            {
                if (s != "") s += "+";
                s += e.WallName;
            }
            return s;
        }

        /// <summary>
        /// 部材ごとの耐力(kN/m)。一般用なら一般診断法、精密用なら精密診断法の値
        /// </summary>
        public string SpecCString()
        {
            // General values only when the wall is in general mode; otherwise precise values.
            return elementString(_judgeMode == JudgeModes.GeneralMode, false, "0.00");
        }

        /// <summary>
        /// 部材ごとの剛性(kN/rad/m)
        /// </summary>
        public string SpecSString()
        {
            // Always precise-method rigidities, with no decimals.
            return elementString(false, true, "0");
        }

        /// <summary>
        /// デバッグ用の一行
        /// </summary>
        public string toString()
        {
            // Computes Pw and Qww afresh, so the line reflects the current members.
            return "NullWall\t" + startPoint.ToString() + "\t" + endPoint.ToString() + "\t" + SpecString()
                + "\tPw" + Pw().ToString() + "\tQww" + Qww().ToString() + "\r\n";
        }

        #endregion

        #region Glyph

        private PointF screen(Point2D p, double scale, int ox, int oy)
        {
            // Scales plan coordinates, flips y because screen y grows downward, then shifts by the
            // origin (ox, oy) in pixels.
            PointF q = (scale * p).pointF();
            q.Y = -q.Y;
            q.X += ox;
            q.Y += oy;
            return q;
        }

        /// <summary>
        /// 線を引き、中点に壁線に沿って文字を書く
        /// </summary>
        private void drawLine(Graphics g, double scale, int ox, int oy, Pen pen, Brush brush, string text)
        {
            // Zero-length walls draw nothing and skip the text, whose rotation needs a direction.
            if (norm() == 0)
            {
                return;
            }
            if (IsTarekabe)
            {
                // Changes the pen passed in; every caller here creates a new Pen for each call.
                pen.DashStyle = DashStyle.Dash;
            }
            PointF q = screen(startPoint, scale, ox, oy);
            PointF r = screen(endPoint, scale, ox, oy);
            g.DrawLine(pen, q, r);
            if (text == null || text == "")
            {
                return;
            }

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // Moves the origin to the screen midpoint and rotates by the negative plan angle,
            // because y was flipped, so the text runs along the line; the 40×10 box sits just
            // above the line, centred on it.
            g.TranslateTransform((q.X + r.X) / 2, (q.Y + r.Y) / 2);
            g.RotateTransform(-(float)(180 * angle() / Math.PI));
            g.DrawString(text, new Font("", 6.0f), brush, new RectangleF(-20, -12, 40, 10), format);
            // Clears the translation and rotation so later drawing on g is not rotated.
            g.ResetTransform();
        }

        /// <summary>
        /// 表示する耐力。一般用はPw、精密用はQwwで、斜め壁はx/y
        /// </summary>
        private string valueString()
        {
            // A horizontal wall has only an x component and a vertical wall only y, so one number
            // is shown; diagonal walls show both.
            Point2D v = (_judgeMode == JudgeModes.GeneralMode) ? Pw() : Qww();
            switch (slopeType())
            {
                case SlopeType.Horizontal:
                    return v.x.ToString("0.00");
                case SlopeType.Vertical:
                    return v.y.ToString("0.00");
                default:
                    return v.x.ToString("0.00") + "/" + v.y.ToString("0.00");
            }
        }

        /// <summary>
        /// 画面に描く。選択中は赤、薄く表示するときは灰色、垂れ壁は破線
        /// </summary>
        public void draw(Graphics g, double scale, int ox, int oy)
        {
            // Light gray for HalfVisible takes priority over the red selection colour.
            Color color = (_judgeMode == JudgeModes.GeneralMode) ? Color.Blue : Color.DarkGreen;
            if (_viewMode == GlyphViewMode.HalfVisible)
            {
                color = Color.LightGray;
            }
            else if (_selected)
            {
                color = Color.Red;
            }
            drawLine(g, scale, ox, oy, new Pen(color, 2.0f), new SolidBrush(color), valueString());
        }

        public void drawMarker(Graphics g, double scale, int ox, int oy)
        {
            // NOP.
        }

        /// <summary>
        /// 印刷用に黒で描く
        /// </summary>
        public void draw2(Graphics g, double scale, int ox, int oy)
        {
            // Same line and label as draw, but black regardless of mode, selection or view mode.
            drawLine(g, scale, ox, oy, new Pen(Brushes.Black, 2.0f), Brushes.Black, valueString());
        }

        /// <summary>
        /// 図面用。key=1(耐力要素配置図)は壁構成記号を添え、key=0(柱配置図)は線だけ
        /// </summary>
        public void draw3(Graphics g, double scale, int ox, int oy, int key)
        {
            string text = "";
            // Number stays -1 for walls not in the composition list, which then get no label.
            if (key == 1 && Number >= 0)
            {
                text = WallComposition.Sign(Number);
            }
            drawLine(g, scale, ox, oy, new Pen(Brushes.Black, key == 1 ? 2.0f : 1.0f), Brushes.Black, text);
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// 壁線から75以内に点があるか
        /// </summary>
        public bool intersects(Point2D p)
        {
            if (norm() == 0)
            {
                return false;
            }
            // (a, b) is the wall's unit normal scaled to 75, e.g. (0, 75) for a wall from (0,0) to
            // (1000,0); the four corners form a band 150 wide along the wall, not extended past
            // its ends.
            double a = (startPoint.y - endPoint.y) * 75.0 / norm();
            double b = (endPoint.x - startPoint.x) * 75.0 / norm();
            Point2D[] ps = new Point2D[4];
            ps[0] = new Point2D(startPoint.x - a, startPoint.y - b);
            ps[1] = new Point2D(endPoint.x - a, endPoint.y - b);
            ps[2] = new Point2D(endPoint.x + a, endPoint.y + b);
            ps[3] = new Point2D(startPoint.x + a, startPoint.y + b);
            return new Polygon2D(ps).intersects(p);
        }

        /// <summary>
        /// Tests only the axis-aligned bounding box, so for a diagonal wall a rectangle can meet
        /// the box without touching the line.
        /// </summary>
        public bool intersects(Rectangle2D rect)
        {
            return rect.intersects(bounds());
        }

        public Rectangle2D bounds()
        {
            return new Rectangle2D(Math.Min(startPoint.y, endPoint.y), Math.Max(startPoint.y, endPoint.y),
                Math.Min(startPoint.x, endPoint.x), Math.Max(startPoint.x, endPoint.x));
        }

        public string Name
        {
            get { return "存在壁"; }
        }

        public Control InfoPalette
        {
            get { return _infoPalette; }
        }

        public void setInfoPalette(Control palette)
        {
            // The panel is shared, so it is pointed at this wall before the palette is set.
            _infoPalette.setGlyph(this);
            _infoPalette.setPalette((InfoPalette)palette);
        }

        public void addInfoPalette()
        {
        }

        public GlyphListener Listener
        {
            set { _listener = value; }
        }

        /// <summary>
        /// Moves the point objects in place; because the constructors copy points, other walls are
        /// not moved with them.
        /// </summary>
        public void move(Point2D dp)
        {
            startPoint.x += dp.x;
            startPoint.y += dp.y;
            endPoint.x += dp.x;
            endPoint.y += dp.y;
        }

        public GlyphViewMode ViewMode
        {
            get { return _viewMode; }
            set { _viewMode = value; }
        }

        #endregion
    }
}
