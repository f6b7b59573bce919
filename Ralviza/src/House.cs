/*
 * Sets up a house model for a strength diagnosis whose per-floor-area tables appear in this class.
 * The constructor reads the lines of factorZ.csv into _z, creates the per-story result points and
 * the centre-of-gravity and centre-of-rigidity markers, and allocates the drawing lists. Drawing
 * lists have four slots, 0 to 3, while the wall and pillar analysis arrays have three.
 * makeEntityList gathers each slot's eleven glyph lists into _entity in GlyphType order. While
 * doing so it gives braces their slot and height, replaces pillars with clones and marks windows
 * that overlap a wall. initializeLists has to run before makeEntityList, because makeEntityList
 * reads every per-slot list that initializeLists creates.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Cad;
using Geometry;

namespace Ralviza
{
	[Serializable]
	public partial class House
	{
		/// <summary>
		/// Number of glyph lists that makeEntityList puts into each _entity slot, one per GlyphType
		/// member. It also sets the length of visible and ViewMode.
		/// </summary>
		public const int EntityNumber = 11;

		/// <summary>
		/// 要素の種類。値は makeEntityList が _entity[s] に並べる位置。
		/// </summary>
		public enum GlyphType
		{
			/// <summary>
			/// There are eleven members, matching EntityNumber. Each value is used as an index into
			/// _entity[s], so this order and the Add order in makeEntityList must stay the same.
			/// </summary>
			OUTLINE, ACCESSORY, FLOOR, WALLOUT, WALLIN, WINDOW, BRACE, MUDWALL, PILLAR, COMPOUNDWALL, ROOF
		}

		/// <summary>
		/// 一般診断法の必要耐力の求め方。Simple は略算（eKfl は四分割法）、Sensitive は精算（eKfl は偏心率）。
		/// </summary>
		public enum TypeOfQr_gen
		{
			Simple,
			Sensitive
		}

		private bool _generalstoryheight;

		private int _module;

		private string _name;

		/// <summary>
		/// Starts at 1.0, the same Z that the per-area required-strength tables below are given
		/// for.
		/// </summary>
		private double _factorZ = 1.0;

		private string _location;

		private int _completionYear;

		private int _groundCondition;

		private int _groundCondition_gen;

		private int _groundCondition_sen;

		private int _landForm;

		private bool _isSnowRegion;

		private float _snowDepth;

		private bool _limitNCalculation = true;

		public int _foundation;

		public int _weightRank;

		private int slabGrade;

		private bool _showNullWall;

		private float _pillarDiameter;

		private int _use;

		public double[] _floorLength;

		public double _storageHeight = 1.4;

		private TypeOfQr_gen _typeOfQr_gen;

		public int _stories;

		public int hybridStructure;

		private int _reformYear;

		private double _roofSlope;

		public string _foundtionTB;

		public int structure;

		private int _judgeMethod;

		private JudgeModes _judgeMode;

		private ArrayList _hStreets;

		private ArrayList _vStreets;

		private ArrayList _wallCompositions;

		public ArrayList _accessoryCompositions;

		public double porchOutOfOutlineArea;

		public double porchWeight;

		private ArrayList _floorList;

		private ArrayList _braceJointList;

		private ArrayList _pillarJointList;

		public bool isVerySoftGround;

		public bool D_over10years;

		public int groundSolution_gen;

		public int landSolution_gen;

		public double snowLoad_gen;

		public float D_existPoint;

		public float D_deterioPoint;

		public double K1;

		public double K2;

		public double K3;

		public double K4;

		public double K5;

		public double K6;

		public double Rf1;

		public double Rf2;

		public double porchesArea;

		public double roofLoad;

		public double extWallLoad;

		public double intWallLoad;

		public double snowLoad;

		public double _balconyLoad;

		public double _storageLoad;

		public double _porchLoad;

		public double balconyLoad;

		public double firstPeriod;

		public int classOfSoil;

		public double Rt;

		public bool reinforcemance;

		/// <summary>
		/// Static, so one value is shared by every House in the process, and it is not stored when
		/// a house is serialized.
		/// </summary>
		public static bool isGeneral = true;

		/// <summary>
		/// Jagged table of twelve rows with eleven values in each row, so any column index must
		/// stay within 0 to 10.
		/// </summary>
		private static double[][] E_Table = new double[12][]
		{
			new double[11]
			{
				160.0, 60.0, 80.0, 90.0, 10.0, 30.0, 30.0, 30.0, 30.0, 30.0,
				40.0
			},
			new double[11]
			{
				10.0, 30.0, 40.0, 50.0, 10.0, 20.0, 20.0, 20.0, 20.0, 20.0,
				10.0
			},
			new double[11]
			{
				30.0, 100.0, 120.0, 120.0, 10.0, 30.0, 30.0, 30.0, 50.0, 50.0,
				30.0
			},
			new double[11]
			{
				20.0, 90.0, 110.0, 110.0, 10.0, 30.0, 30.0, 30.0, 30.0, 30.0,
				20.0
			},
			new double[11]
			{
				30.0, 110.0, 130.0, 130.0, 10.0, 30.0, 30.0, 30.0, 40.0, 40.0,
				30.0
			},
			new double[11]
			{
				10.0, 30.0, 40.0, 50.0, 10.0, 20.0, 20.0, 20.0, 20.0, 20.0,
				10.0
			},
			new double[11]
			{
				20.0, 30.0, 30.0, 50.0, 10.0, 20.0, 20.0, 20.0, 20.0, 20.0,
				10.0
			},
			new double[11]
			{
				20.0, 50.0, 70.0, 80.0, 10.0, 20.0, 20.0, 20.0, 20.0, 20.0,
				20.0
			},
			new double[11]
			{
				20.0, 60.0, 80.0, 90.0, 10.0, 30.0, 30.0, 30.0, 30.0, 30.0,
				20.0
			},
			new double[11]
			{
				20.0, 30.0, 50.0, 60.0, 10.0, 20.0, 20.0, 20.0, 20.0, 20.0,
				20.0
			},
			new double[11]
			{
				30.0, 60.0, 80.0, 90.0, 10.0, 30.0, 30.0, 30.0, 30.0, 30.0,
				20.0
			},
			new double[11]
			{
				160.0, 60.0, 80.0, 80.0, 10.0, 30.0, 30.0, 30.0, 40.0, 30.0,
				30.0
			}
		};

		/// <summary>
		/// Four rows of eleven values each. Rows 0 and 2 have non-zero first and last entries,
		/// while rows 1 and 3 hold 0 in those places.
		/// </summary>
		private static float[][] _unitWeight = new float[4][]
		{
			new float[11] { 0.16f, 0.016f, 0.025f, 0.025f, 0.016f, 0.151f, 0.151f, 0.151f, 0.151f, 0.151f, 0.16f },
			new float[11] { 0f, 0.1f, 0.1f, 0.16f, 0.025f, 0.151f, 0.151f, 0.151f, 0.151f, 0.151f, 0f },
			new float[11] { 0.16f, 0.02f, 0.043f, 0.04f, 0.01f, 0.151f, 0.151f, 0.151f, 0.151f, 0.151f, 0.16f },
			new float[11] { 0f, 0.16f, 0.16f, 0.24f, 0.035f, 0.151f, 0.151f, 0.151f, 0.151f, 0.151f, 0f }
		};

		/// <summary>
		/// 一般診断法の床面積あたりの必要耐力 (kN/m2, Z=1)、簡便な求め方。[重さ 0 軽い/1 重い/2 非常に重い][列]、
		/// 列は getCol の順: 0 平屋、1 2階建ての2階、2 同1階、3 3階建ての3階、4 同2階、5 同1階。
		/// </summary>
		private static double[][] Ci_gen = new double[3][]
		{
			new double[6] { 0.28, 0.37, 0.83, 0.43, 0.98, 1.34 },
			new double[6] { 0.40, 0.53, 1.06, 0.62, 1.25, 1.66 },
			new double[6] { 0.64, 0.78, 1.41, 0.91, 1.59, 2.07 }
		};

		/// <summary>
		/// 精算法の床面積あたりの必要耐力の係数 (kN/m2, Z=1)。Ci_gen と同じ並びで、列ごとの K (K2, K1, K6, K4·K5, K3) を掛けて使う。
		/// 値は C0=0.2 × 上に載る単位重量の和: 屋根の階 1.4/2.0/3.2、床の階 2.2/2.6/2.9 kN/m2 (WeightTableForGC)。
		/// </summary>
		private static double[][] Ci_gen_sensitive = new double[3][]
		{
			new double[6] { 0.28, 0.28, 0.72, 0.28, 0.72, 1.16 },
			new double[6] { 0.40, 0.40, 0.92, 0.40, 0.92, 1.44 },
			new double[6] { 0.64, 0.64, 1.22, 0.64, 1.22, 1.80 }
		};

		/// <summary>
		/// setQr_sen2 用。Ci_gen_sensitive と同じ表。
		/// </summary>
		private static double[][] Ci_sen2 = Ci_gen_sensitive;

		/// <summary>
		/// 重心計算の単位荷重 W (kN/m2)。行は 3×重さ+階数-1、列は階 (0 が1階)。最上階は屋根の階、下の階は床の階の重さ。
		/// </summary>
		private static double[][] WeightTableForGC = new double[9][]
		{
			new double[3] { 1.4, 0.0, 0.0 },
			new double[3] { 2.2, 1.4, 0.0 },
			new double[3] { 2.2, 2.2, 1.4 },
			new double[3] { 2.0, 0.0, 0.0 },
			new double[3] { 2.6, 2.0, 0.0 },
			new double[3] { 2.6, 2.6, 2.0 },
			new double[3] { 3.2, 0.0, 0.0 },
			new double[3] { 2.9, 3.2, 0.0 },
			new double[3] { 2.9, 2.9, 3.2 }
		};

		/// <summary>
		/// initializeLists creates only an outer array of three here, one per story. Each story's
		/// ArrayList stays null until something assigns it.
		/// </summary>
		public ArrayList[] _xWalls;

		public ArrayList[] _yWalls;

		public ArrayList[] _xyWalls;

		public ArrayList[] _xPositions;

		public ArrayList[] _yPositions;

		public ArrayList[] _xNullWalls;

		public ArrayList[] _yNullWalls;

		public ArrayList[] _xyNullWalls;

		public ArrayList[] _xNullWalls_gen;

		public ArrayList[] _yNullWalls_gen;

		public ArrayList[] _xyNullWalls_gen;

		public ArrayList[] _xNullWalls_sen;

		public ArrayList[] _yNullWalls_sen;

		public ArrayList[] _xyNullWalls_sen;

		public ArrayList[] _xNullWalls_Pe_gen;

		public ArrayList[] _yNullWalls_Pe_gen;

		public ArrayList[] _xyNullWalls_Pe_gen;

		public ArrayList[] _xNullWalls_Pr_gen;

		public ArrayList[] _yNullWalls_Pr_gen;

		public ArrayList[] _xyNullWalls_Pr_gen;

		public ArrayList[] _xNullWalls_Pr_sen;

		public ArrayList[] _yNullWalls_Pr_sen;

		public ArrayList[] _xyNullWalls_Pr_sen;

		public ArrayList[] _nullWalls;

		public ArrayList[] _xNorthNullWalls;

		public ArrayList[] _xSouthNullWalls;

		public ArrayList[] _xCenterNullWalls;

		public ArrayList[] _yEastNullWalls;

		public ArrayList[] _yWestNullWalls;

		public ArrayList[] _yCenterNullWalls;

		public ArrayList[] _xyNorthNullWalls;

		public ArrayList[] _xySouthNullWalls;

		public ArrayList[] _xyCenterNullWalls;

		public ArrayList[] _yxEastNullWalls;

		public ArrayList[] _yxWestNullWalls;

		public ArrayList[] _yxCenterNullWalls;

		public ArrayList[] _xNorthNullWalls_Pe;

		public ArrayList[] _xSouthNullWalls_Pe;

		public ArrayList[] _xCenterNullWalls_Pe;

		public ArrayList[] _yEastNullWalls_Pe;

		public ArrayList[] _yWestNullWalls_Pe;

		public ArrayList[] _yCenterNullWalls_Pe;

		public ArrayList[] _xyNorthNullWalls_Pe;

		public ArrayList[] _xySouthNullWalls_Pe;

		public ArrayList[] _xyCenterNullWalls_Pe;

		public ArrayList[] _yxEastNullWalls_Pe;

		public ArrayList[] _yxWestNullWalls_Pe;

		public ArrayList[] _yxCenterNullWalls_Pe;

		public ArrayList[] _xNorthPillars;

		public ArrayList[] _xSouthPillars;

		public ArrayList[] _xCenterPillars;

		public ArrayList[] _yEastPillars;

		public ArrayList[] _yWestPillars;

		public ArrayList[] _yCenterPillars;

		public ArrayList[] _xNullPillars_gen;

		public ArrayList[] _yNullPillars_gen;

		public ArrayList[] _xNullPillars_sen;

		public ArrayList[] _yNullPillars_sen;

		public ArrayList[] _xyNullPillars_gen;

		public ArrayList[] _yxNullPillars_gen;

		public ArrayList[] _xyNullPillars_sen;

		public ArrayList[] _yxNullPillars_sen;

		public ArrayList[] _nullPillars_gen;

		public ArrayList[] _nullPillars_sen;

		public ArrayList[] _xSolidWalls;

		public ArrayList[] _ySolidWalls;

		public ArrayList[] _xSolidWalls_Pr;

		public ArrayList[] _ySolidWalls_Pr;

		public ArrayList[] _xySolidWalls_Pr;

		/// <summary>
		/// initParameters fills these from G_sen[i] and re_sen[i] (cg) and from S_sen[i] (cr), and
		/// also puts both into signs[i].
		/// </summary>
		private CenterOfGravity[] cg = new CenterOfGravity[3];

		private CenterOfRegidity[] cr = new CenterOfRegidity[3];

		public double[] handyStoryArea = new double[3];

		private PillarJointGradeEnum _pillarJointGrade_gen;

		private int _pillarJointGrade;

		private int _pillarJointSpecNumber;

		public double _leastDiameter = 6.0;

		public double[,] northArea = new double[3, 3];

		public double[,] southArea = new double[3, 3];

		public double[,] eastArea = new double[3, 3];

		public double[,] westArea = new double[3, 3];

		public double softGroundFactor = 1.0;

		public double[] _north = new double[3];

		public double[] _south = new double[3];

		public double[] _east = new double[3];

		public double[] _west = new double[3];

		public bool[,] northB = new bool[3, 3];

		public bool[,] southB = new bool[3, 3];

		public bool[,] eastB = new bool[3, 3];

		public bool[,] westB = new bool[3, 3];

		public Polygon2D[,] southEdge = new Polygon2D[3, 3];

		public Polygon2D[,] northEdge = new Polygon2D[3, 3];

		public Polygon2D[,] eastEdge = new Polygon2D[3, 3];

		public Polygon2D[,] westEdge = new Polygon2D[3, 3];

		/// <summary>
		/// Each of slots 0 to 3 holds eleven lists in GlyphType order. These are the same ArrayList
		/// objects as _outlines[i], _braces[i] and the others, so a glyph added to one of them
		/// shows up here without a rebuild. If one of those fields is given a new ArrayList,
		/// _entity is stale until makeEntityList runs again.
		/// </summary>
		public ArrayList[] _entity;

		public ArrayList[] _outlines;

		public ArrayList[] _accessories;

		public ArrayList[] _floors;

		public ArrayList[] _extWalls;

		public ArrayList[] _intWalls;

		public ArrayList[] _windows;

		public ArrayList[] _braces;

		public ArrayList[] _mudWalls;

		public ArrayList[] _pillars;

		public ArrayList[] _roofs;

		public ArrayList[] _compoundWalls;

		public ArrayList[] _balconies;

		public ArrayList[] _roofCuttedByBalcony;

		public ArrayList[] _storages;

		public ArrayList[] _porches1;

		/// <summary>
		/// A single list for the whole house, unlike the per-slot _porches1.
		/// </summary>
		public ArrayList _porches;

		/// <summary>
		/// Slots 0 to 2 hold the cg and cr markers of that story. Slot 3 is an empty list.
		/// </summary>
		public ArrayList[] signs = new ArrayList[4];

		public int ColumnSpec;

		public WallOutSpec extWallSpec;

		public WallInSpec intWallSpec;

		public BraceSpec braceSpec;

		public int _referenceloadCB;

		public int _oldReferenceloadCB;

		public ArrayList remain_extWallSpec;

		public ArrayList remain_extWallSpec_index;

		public double maxHeight;

		public double eavesHeight;

		public double[] floorLoad_gen = new double[3];

		public double[] northFloorLoad_gen = new double[3];

		public double[] southFloorLoad_gen = new double[3];

		public double[] eastFloorLoad_gen = new double[3];

		public double[] westFloorLoad_gen = new double[3];

		public double[] shortFactor_gen = new double[3];

		public double[] Qr_gen = new double[3];

		public double[] northQr_gen = new double[3];

		public double[] southQr_gen = new double[3];

		public double[] westQr_gen = new double[3];

		public double[] eastQr_gen = new double[3];

		public Point2D[] G_gen = new Point2D[3];

		public Point2D[] S_gen = new Point2D[3];

		public Point2D[] SC_gen = new Point2D[3];

		public Point2D[] re_gen = new Point2D[3];

		public Point2D[] Re_gen = new Point2D[3];

		public double D = 1.0;

		public Point2D[] P = new Point2D[3];

		public double[] northP = new double[3];

		public double[] southP = new double[3];

		public double[] xCenterP = new double[3];

		public double[] eastP = new double[3];

		public double[] westP = new double[3];

		public double[] yCenterP = new double[3];

		public double[] northPQratio = new double[3];

		public double[] southPQratio = new double[3];

		public double[] eastPQratio = new double[3];

		public double[] westPQratio = new double[3];

		public Point2D[] Pw = new Point2D[3];

		public double[] northPw = new double[3];

		public double[] southPw = new double[3];

		public double[] xCenterPw = new double[3];

		public double[] eastPw = new double[3];

		public double[] westPw = new double[3];

		public double[] yCenterPw = new double[3];

		public Point2D[] Pe = new Point2D[3];

		public double[] northPe = new double[3];

		public double[] southPe = new double[3];

		public double[] xCenterPe = new double[3];

		public double[] eastPe = new double[3];

		public double[] westPe = new double[3];

		public double[] yCenterPe = new double[3];

		public Point2D[] E = new Point2D[3];

		public Point2D[] eKfl = new Point2D[3];

		public Point2D[] Pd = new Point2D[3];

		/// <summary>
		/// The constructor sets every D_exist entry to true and every D_deter entry to 0. D_deterio
		/// and D_deter_after keep their defaults of false and 0.
		/// </summary>
		public bool[] D_exist = new bool[13];

		public bool[] D_deterio = new bool[13];

		public int[] D_deter = new int[13];

		public int[] D_deter_after = new int[13];

		public double[] weightForG = new double[3];

		/// <summary>
		/// These 3 by 200 arrays have a fixed capacity of 200 entries in each of the three rows.
		/// </summary>
		public double[,] AiForG = new double[3, 200];

		public double[,] XiForG = new double[3, 200];

		public double[,] YiForG = new double[3, 200];

		public double[,] AiXiForG = new double[3, 200];

		public double[,] AiYiForG = new double[3, 200];

		public double[,] AiXiWiForG = new double[3, 200];

		public double[,] AiYiWiForG = new double[3, 200];

		public double[,] AiWiForG = new double[3, 200];

		public double[] AXForG = new double[3];

		public double[] AYForG = new double[3];

		public double[] AXWForG = new double[3];

		public double[] AYWForG = new double[3];

		public double[] AWForG = new double[3];

		public double[] TAXWForG = new double[3];

		public double[] TAYWForG = new double[3];

		public double[] TAWForG = new double[3];

		public double[] AForG = new double[3];

		public int[] iNumberForG = new int[3];

		public Point2D[] G_sen = new Point2D[3];

		public Point2D[] SC_sen = new Point2D[3];

		public Point2D[] re_sen = new Point2D[3];

		public Point2D[] Re_sen = new Point2D[3];

		public Point2D[] e_sen = new Point2D[3];

		public Point2D[] e_gen = new Point2D[3];

		public double[] roofArea = new double[4];

		public double[] upperWallWeightPerArea = new double[4];

		public double[] upperintWallWeightPerArea = new double[4];

		public double[] belowWallWeightPerArea = new double[4];

		public double[] belowintWallWeightPerArea = new double[4];

		public double[] floorLiveWeightPerArea = new double[4];

		public double[] floorWeight = new double[4];

		public double[] roofWeightPerArea = new double[4];

		public double[] snowWeight = new double[4];

		public double[] roofWallWeight = new double[4];

		public double[] roofWeight = new double[4];

		public double[] layerWeight = new double[4];

		public double[] accessoryWeight = new double[4];

		public double[] extWallWeight = new double[4];

		public double[] intWallWeight = new double[4];

		public double[] balconyWeight = new double[4];

		public double[] balconyArea = new double[4];

		public double[] storageArea = new double[4];

		public double[] porchesArea1 = new double[4];

		public double[] Area = new double[4];

		public double[] porchOutOfOutlineArea1 = new double[4];

		public double[] porchWeightA = new double[4];

		public double[] storageAreaGen = new double[4];

		public double[] storageAreaInsideOutline = new double[4];

		public double[] balconyOutOfOutlineArea = new double[4];

		public double[] balconyInsideCurrentOutlineArea = new double[4];

		public double[] balconyBaseOnRoofArea = new double[4];

		public double[] storageWeight = new double[4];

		public double floorLoad = 0.6;

		public double liveLoad = 0.6;

		public double[] Qr_sen = new double[3];

		public double[] Ci_sen = new double[3];

		public double[] alpha_sen = new double[3];

		public double[] Ai_sen = new double[3];

		public double[] Wi_sen = new double[3];

		public Point2D[] judge_sen = new Point2D[3];

		public Point2D[] Qd_sen = new Point2D[3];

		public Point2D[] Qw_sen = new Point2D[3];

		public Point2D[] Qwn_sen = new Point2D[3];

		public Point2D[] Qww_sen = new Point2D[3];

		public Point2D[] Qwc_sen = new Point2D[3];

		public Point2D[] Qc_sen = new Point2D[3];

		public Point2D[] S_sen = new Point2D[3];

		public Point2D[] Sw_sen = new Point2D[3];

		public Point2D[] Swn_sen = new Point2D[3];

		public Point2D[] Sww_sen = new Point2D[3];

		public Point2D[] Sc_sen = new Point2D[3];

		public Point2D[] Fs_sen = new Point2D[3];

		public Point2D[] Fe_sen = new Point2D[3];

		public Point2D[] Fep_sen = new Point2D[3];

		public Point2D[] Fef_sen = new Point2D[3];

		public Point2D[] DA_sen = new Point2D[3];

		public Point2D[] iDA_sen = new Point2D[3];

		public Point2D iDAave_sen;

		public Point2D[] Rs_sen = new Point2D[3];

		public double[] floorMag_sen = new double[3];

		public double[] floorMag_gen = new double[3];

		/// <summary>
		/// The constructor sets every entry to true.
		/// </summary>
		public bool[] visible = new bool[EntityNumber];

		/// <summary>
		/// Because this is NonSerialized, view modes are not stored with a serialized house. The
		/// constructor sets every entry to Visible.
		/// </summary>
		[NonSerialized]
		public GlyphViewMode[] ViewMode = new GlyphViewMode[EntityNumber];

		/// <summary>
		/// makeEntityList copies these values into brace heights for slots 0 to 2. They are all
		/// zero until assigned, so braces take a height of 0 at construction.
		/// </summary>
		public double[] storyHeight = new double[3];

		public double[] outOfEave = new double[3];

		public double[] outOfVerge = new double[3];

		public double[] roofSlope = new double[3];

		public int[] roofShape = new int[3];

		public int[] shortFactor_simple = new int[2];

		public int[] shortFactor_sensitive = new int[2];

		public double[] aveSlope = new double[4];

		public double[] eaveL = new double[4];

		public double[] vergeL = new double[4];

		public ArrayList outSideVertex = new ArrayList();

		public ArrayList inSideVertex = new ArrayList();

		public double[] eaveW = new double[4];

		public double[] ceaveW = new double[4];

		public double[] vergeW = new double[4];

		public double[] roofAreaPerStory = new double[4];

		public double[] roofWallAreaPerStory = new double[4];

		public bool _loadIsUndefined = true;

		public bool[] _groundCheck = new bool[6];

		public bool[] _slabCheck = new bool[5];

		public bool[] _beamCheck = new bool[3];

		public bool isHybrid;

		/// <summary>
		/// Because this is NonSerialized, listeners are not stored with the house. The constructor
		/// creates an empty list.
		/// </summary>
		[NonSerialized]
		private ArrayList _houseListeners;

		public double[] Pi_sen = new double[3];

		public double[] _leastDiameters = new double[3];

		public double[] _shortFactor_sen = new double[3];

		public bool _isSensitiveFirstSetting = true;

		public double hybridFactor;

		public string _man;

		public string _company;

		public string _address;

		public string _tel;

		public string _syusaisya;

		public string _kouNumber;

		public string _groundComment_gen;

		public string _siteComment_gen;

		public string _baseCommnet_gen;

		public string _ohterComment_gen;

		public string _otherComment_sen;

		public string _foundationComment;

		public string _client;

		public int _munekawara;

		public int _hirakawara;

		public int _alonePillar;

		public string _slabComment1;

		public string _beamComment1;

		public string _groundComment;

		public string _slabComment2;

		public string _beamComment2;

		public string _roofMaterial;

		public string _groundComment3;

		public string _foundationComment3;

		public string _slabComment3;

		public string _pillarComment3;

		public string _beamComment3;

		public string _roofComment3;

		public int _leastDiameterStory;

		/// <summary>
		/// Holds the lines of factorZ.csv in file order, unparsed. It is empty if the file was not
		/// found.
		/// </summary>
		public ArrayList _z;

		public RankIMethodConstants RankIMethod;

		/// <summary>
		/// Builds an empty house. getListZ runs first and may show a message box. initParameters
		/// and initializeLists then create the per-story objects and lists. The rest makes every
		/// glyph type visible and creates empty street, composition, joint and floor lists.
		/// </summary>
		public House()
		{
			// The path is relative, so the file is looked up in the process's current working
			// directory.
			getListZ();
			initParameters();
			initializeLists();
			for (int i = 0; i < EntityNumber; i++)
			{
				visible[i] = true;
			}
			for (int j = 0; j < EntityNumber; j++)
			{
				ViewMode[j] = GlyphViewMode.Visible;
			}
			_hStreets = new ArrayList();
			_vStreets = new ArrayList();
			_houseListeners = new ArrayList();
			_typeOfQr_gen = TypeOfQr_gen.Simple;
			_loadIsUndefined = true;
			_wallCompositions = new ArrayList();
			_accessoryCompositions = new ArrayList();
			_pillarJointList = new ArrayList();
			_braceJointList = new ArrayList();
			_floorList = new ArrayList();
			// Resets all 13 flag and level pairs: each D_exist entry becomes true and each D_deter
			// entry becomes 0.
			for (int k = 0; k < 13; k++)
			{
				D_exist[k] = true;
				D_deter[k] = 0;
			}
		}

		/// <summary>
		/// Replaces _z with a new list and appends every line of factorZ.csv unchanged. If the file
		/// is not found, it shows "File not found!" and leaves _z empty. The reader is closed once
		/// it has been opened, after normal reading or after a caught error.
		/// </summary>
		public void getListZ()
		{
			_z = new ArrayList();
			StreamReader streamReader = null;
			try
			{
				streamReader = new StreamReader("factorZ.csv");
				string value;
				// ReadLine returns null at end of file, which stops the loop. Blank lines are
				// added as empty strings.
				while ((value = streamReader.ReadLine()) != null)
				{
					_z.Add(value);
				}
			}
			catch (FileNotFoundException)
			{
				MessageBox.Show("File not found!");
			}
			catch (FieldAccessException)
			{
				MessageBox.Show("Access Deny!");
			}
			if (streamReader != null)
			{
				streamReader.Close();
			}
		}

		/// <summary>
		/// For each of the three stories, creates a new Point2D in the result arrays listed here.
		/// Arrays such as eKfl, e_sen, Qw_sen and Fs_sen are not filled here and keep null entries.
		/// </summary>
		private void initParameters()
		{
			for (int i = 0; i < 3; i++)
			{
				P[i] = new Point2D();
				Pw[i] = new Point2D();
				Pe[i] = new Point2D();
				E[i] = new Point2D();
				G_gen[i] = new Point2D();
				S_gen[i] = new Point2D();
				SC_gen[i] = new Point2D();
				re_gen[i] = new Point2D();
				Re_gen[i] = new Point2D();
				Pd[i] = new Point2D();
				Qd_sen[i] = new Point2D();
				Qww_sen[i] = new Point2D();
				Qwn_sen[i] = new Point2D();
				Qwc_sen[i] = new Point2D();
				Qc_sen[i] = new Point2D();
				Sww_sen[i] = new Point2D();
				Swn_sen[i] = new Point2D();
				Sc_sen[i] = new Point2D();
				G_sen[i] = new Point2D();
				S_sen[i] = new Point2D();
				re_sen[i] = new Point2D();
				// cg[i] and cr[i] take the Point2D objects just created for story i, so G_sen[i],
				// re_sen[i] and S_sen[i] must be assigned before this line.
				cg[i] = new CenterOfGravity(G_sen[i], re_sen[i]);
				cr[i] = new CenterOfRegidity(S_sen[i]);
				signs[i] = new ArrayList();
				signs[i].Add(cg[i]);
				signs[i].Add(cr[i]);
			}
			// signs has four slots but only three stories get markers, so slot 3 gets an empty
			// list.
			signs[3] = new ArrayList();
			_reformYear = -1;
			// The completion year starts as the current year according to the local clock.
			_completionYear = DateTime.Now.Year;
		}

		/// <summary>
		/// Gives each drawing list four slots, each with an empty ArrayList, and then builds
		/// _entity from them. After that it creates the outer three-element arrays for the wall and
		/// pillar analysis lists and leaves their elements null. Calling it again replaces every
		/// list, so all existing glyphs are dropped.
		/// </summary>
		public void initializeLists()
		{
			_entity = new ArrayList[4];
			_outlines = new ArrayList[4];
			_accessories = new ArrayList[4];
			_floors = new ArrayList[4];
			_extWalls = new ArrayList[4];
			_intWalls = new ArrayList[4];
			_windows = new ArrayList[4];
			_braces = new ArrayList[4];
			_mudWalls = new ArrayList[4];
			_pillars = new ArrayList[4];
			_compoundWalls = new ArrayList[4];
			_roofs = new ArrayList[4];
			_roofCuttedByBalcony = new ArrayList[4];
			_balconies = new ArrayList[4];
			_storages = new ArrayList[4];
			_porches1 = new ArrayList[4];
			_porches = new ArrayList();
			for (int i = 0; i < 4; i++)
			{
				_entity[i] = new ArrayList();
				_outlines[i] = new ArrayList();
				_accessories[i] = new ArrayList();
				_floors[i] = new ArrayList();
				_extWalls[i] = new ArrayList();
				_intWalls[i] = new ArrayList();
				_windows[i] = new ArrayList();
				_braces[i] = new ArrayList();
				_mudWalls[i] = new ArrayList();
				_pillars[i] = new ArrayList();
				_compoundWalls[i] = new ArrayList();
				_roofs[i] = new ArrayList();
				_roofCuttedByBalcony[i] = new ArrayList();
				_balconies[i] = new ArrayList();
				_storages[i] = new ArrayList();
				_porches1[i] = new ArrayList();
			}
			// Has to come after the loop above. makeEntityList adds _outlines[i] through _roofs[i]
			// to _entity[i] and reads _braces[i], _pillars[i] and _windows[i], so every slot must
			// already exist.
			makeEntityList();
			_xWalls = new ArrayList[3];
			_yWalls = new ArrayList[3];
			_xyWalls = new ArrayList[3];
			_xPositions = new ArrayList[3];
			_yPositions = new ArrayList[3];
			_xNullWalls = new ArrayList[3];
			_yNullWalls = new ArrayList[3];
			_xyNullWalls = new ArrayList[3];
			_xNorthNullWalls = new ArrayList[3];
			_xSouthNullWalls = new ArrayList[3];
			_xCenterNullWalls = new ArrayList[3];
			_yWestNullWalls = new ArrayList[3];
			_yEastNullWalls = new ArrayList[3];
			_yCenterNullWalls = new ArrayList[3];
			_xyNorthNullWalls = new ArrayList[3];
			_xySouthNullWalls = new ArrayList[3];
			_xyCenterNullWalls = new ArrayList[3];
			_yxWestNullWalls = new ArrayList[3];
			_yxEastNullWalls = new ArrayList[3];
			_yxCenterNullWalls = new ArrayList[3];
			_xNorthNullWalls_Pe = new ArrayList[3];
			_xSouthNullWalls_Pe = new ArrayList[3];
			_xCenterNullWalls_Pe = new ArrayList[3];
			_yWestNullWalls_Pe = new ArrayList[3];
			_yEastNullWalls_Pe = new ArrayList[3];
			_yCenterNullWalls_Pe = new ArrayList[3];
			_xyNorthNullWalls_Pe = new ArrayList[3];
			_xySouthNullWalls_Pe = new ArrayList[3];
			_xyCenterNullWalls_Pe = new ArrayList[3];
			_yxWestNullWalls_Pe = new ArrayList[3];
			_yxEastNullWalls_Pe = new ArrayList[3];
			_yxCenterNullWalls_Pe = new ArrayList[3];
			_xSolidWalls = new ArrayList[3];
			_ySolidWalls = new ArrayList[3];
			_xNullWalls_gen = new ArrayList[3];
			_yNullWalls_gen = new ArrayList[3];
			_xyNullWalls_gen = new ArrayList[3];
			_xNullWalls_sen = new ArrayList[3];
			_yNullWalls_sen = new ArrayList[3];
			_xyNullWalls_sen = new ArrayList[3];
			_nullWalls = new ArrayList[3];
			_xNullWalls_Pe_gen = new ArrayList[3];
			_yNullWalls_Pe_gen = new ArrayList[3];
			_xyNullWalls_Pe_gen = new ArrayList[3];
			_xNorthPillars = new ArrayList[3];
			_xSouthPillars = new ArrayList[3];
			_xCenterPillars = new ArrayList[3];
			_yWestPillars = new ArrayList[3];
			_yEastPillars = new ArrayList[3];
			_yCenterPillars = new ArrayList[3];
			_xNullPillars_gen = new ArrayList[3];
			_yNullPillars_gen = new ArrayList[3];
			_xNullPillars_sen = new ArrayList[3];
			_yNullPillars_sen = new ArrayList[3];
			_xyNullPillars_gen = new ArrayList[3];
			_yxNullPillars_gen = new ArrayList[3];
			_xyNullPillars_sen = new ArrayList[3];
			_yxNullPillars_sen = new ArrayList[3];
			_nullPillars_gen = new ArrayList[3];
			_nullPillars_sen = new ArrayList[3];
		}

		/// <summary>
		/// Rebuilds _entity[i] for slots 0 to 3 from the live per-slot lists, not copies. Along the
		/// way it changes the glyphs: braces get Floor and Height, windows get their wall flag, and
		/// pillars are swapped for clones. Because it reads storyHeight, brace heights reflect
		/// storyHeight as it stood at the last call.
		/// </summary>
		public void makeEntityList()
		{
			for (int i = 0; i < 4; i++)
			{
				// A new outer list is made on each call, so code still holding the old _entity[i]
				// keeps the earlier set of lists.
				_entity[i] = new ArrayList();
				_entity[i].Add(_outlines[i]);
				_entity[i].Add(_accessories[i]);
				_entity[i].Add(_floors[i]);
				_entity[i].Add(_extWalls[i]);
				_entity[i].Add(_intWalls[i]);
				_entity[i].Add(_windows[i]);
				// Every brace gets its slot as Floor. Slots 0 to 2 also set Height from
				// storyHeight; for example, with storyHeight[1] = 2.8, every brace in slot 1 gets
				// Height 2.8. Braces in slot 3 keep the height they had. Every element must be a
				// BraceGlyph, or the cast throws.
				for (int j = 0; j < _braces[i].Count; j++)
				{
					((BraceGlyph)_braces[i][j]).Floor = i;
					switch (i)
					{
					case 0:
						((BraceGlyph)_braces[i][j]).Height = storyHeight[0];
						break;
					case 1:
						((BraceGlyph)_braces[i][j]).Height = storyHeight[1];
						break;
					case 2:
						((BraceGlyph)_braces[i][j]).Height = storyHeight[2];
						break;
					}
				}
				_entity[i].Add(_braces[i]);
				_entity[i].Add(_mudWalls[i]);
				// Runs before the pillars are cloned, and reads only the windows and walls of slot
				// i.
				setWindowWall(i);
				// The clones go back into the same ArrayList object, so _entity[i] and anything
				// else holding _pillars[i] sees them. References to the earlier PillarGlyph
				// objects no longer point into the list.
				ArrayList pillarClones = new ArrayList();
				for (int k = 0; k < _pillars[i].Count; k++)
				{
					PillarGlyph pillarGlyph = (PillarGlyph)_pillars[i][k];
					// _house is set on the original before cloning, and only when it is null, so a
					// pillar already linked to a House keeps that link.
					if (pillarGlyph._house == null)
					{
						pillarGlyph._house = this;
					}
					pillarClones.Add(pillarGlyph.clone());
				}
				_pillars[i].Clear();
				_pillars[i].AddRange(pillarClones);
				_entity[i].Add(_pillars[i]);
				// Called once per slot inside the loop, so on pass i the pillars of the later
				// slots have not yet been cloned in this call.
				setPillarVT();
				// If the array or slot is null, an empty list is created first, so _entity[i]
				// still gets a list in the COMPOUNDWALL position. The same is done for _roofs
				// below.
				if (_compoundWalls == null)
				{
					_compoundWalls = new ArrayList[4];
					for (int l = 0; l < 4; l++)
					{
						_compoundWalls[l] = new ArrayList();
					}
				}
				if (_compoundWalls[i] == null)
				{
					_compoundWalls[i] = new ArrayList();
				}
				_entity[i].Add(_compoundWalls[i]);
				if (_roofs == null)
				{
					_roofs = new ArrayList[4];
					for (int m = 0; m < 4; m++)
					{
						_roofs[m] = new ArrayList();
					}
				}
				if (_roofs[i] == null)
				{
					_roofs[i] = new ArrayList();
				}
				_entity[i].Add(_roofs[i]);
			}
		}

		/// <summary>
		/// For each window in slot i, sets isHaveWallUnder when laped reports an overlap with an
		/// exterior wall, or failing that an interior wall, or failing that a mud wall. The search
		/// stops at the first hit. The flag is only ever set to true here, so a window with no
		/// overlapping wall keeps whatever value it had. The elements must be WindowGlyph,
		/// WallOutGlyph, WallInGlyph and MudWall, or the casts throw.
		/// </summary>
		private void setWindowWall(int i)
		{
			for (int j = 0; j < _windows[i].Count; j++)
			{
				bool foundWall = false;
				for (int k = 0; k < _extWalls[i].Count; k++)
				{
					WallOutGlyph other = (WallOutGlyph)_extWalls[i][k];
					if (((WindowGlyph)_windows[i][j]).laped(other))
					{
						((WindowGlyph)_windows[i][j]).isHaveWallUnder = true;
						foundWall = true;
						break;
					}
				}
				// Interior walls are searched only when no exterior wall overlapped the window.
				if (!foundWall)
				{
					for (int l = 0; l < _intWalls[i].Count; l++)
					{
						WallInGlyph other2 = (WallInGlyph)_intWalls[i][l];
						if (((WindowGlyph)_windows[i][j]).laped(other2))
						{
							((WindowGlyph)_windows[i][j]).isHaveWallUnder = true;
							foundWall = true;
							break;
						}
					}
					// Once an interior wall has matched, this skips the mud-wall search for this
					// window.
					if (foundWall)
					{
						continue;
					}
					for (int m = 0; m < _mudWalls[i].Count; m++)
					{
						MudWall other3 = (MudWall)_mudWalls[i][m];
						if (((WindowGlyph)_windows[i][j]).laped(other3))
						{
							((WindowGlyph)_windows[i][j]).isHaveWallUnder = true;
							foundWall = true;
							break;
						}
					}
				}
			}
		}
	}
}
