/*
 * Computes and draws, for one pillar with adjacent partial walls, two parallel sets of results: a
 * _gen set and a _sen set. Each set holds summed wall lengths per direction, wall values in three
 * slots, table-based strength and a break flag, and the _sen set adds rigidity and Cdc-scaled
 * copies. calc runs the steps in order: setLe_* reads the four NullWall neighbours into Le and the
 * Se slots, setCdc turns the deterioration grade into a factor, the strength, rigidity and break
 * passes look up the static CSV tables, and setSe copies the chosen side into Se. The tables and
 * the info panel are static and shared by every instance, while the Le, Se and _seIndex fields
 * carry state from one step to the next. The drawing methods only read stored results and the
 * judge mode; they never recompute.
 */
using System;
using System.Windows.Forms;
using System.IO;

using System.Drawing;
using Geometry;
using Cad;
namespace Ralviza
{
    /// <summary>
    /// Each instance wraps one pillar and holds only its own results. The lookup tables and the
    /// info panel are static, so every instance shares them, and static fields are not part of an
    /// instance's serialized state. One result set comes from the _gen tables and one from the _sen
    /// tables, and the drawing methods choose between them through the judge mode.
    /// </summary>
    [Serializable]
    public class NullPillar : Glyph
    {
        /// <summary>
        /// One panel object serves all instances. setInfoPalette rebinds it to whichever column
        /// called last, so the panel shows the most recently bound column only.
        /// </summary>
        private static NullPillarInfoPanel _infoPalette = new NullPillarInfoPanel();
        /// <summary>
        /// Set through Selected. While it is true, draw switches to the black styling and
        /// drawMarker draws its overlay. Otherwise drawMarker draws nothing.
        /// </summary>
        private bool _selected;
        /// <summary>
        /// The wrapped pillar supplies position, diameter, species spec and deterioration grade. It
        /// also supplies its own adjacent walls, which decide the solid-wall exclusion in setLe_*,
        /// and the backing fields for ValidWallX and ValidWallY.
        /// </summary>
        private PillarGlyph _pillar;

        /// <summary>
        /// Starts at the enum's default value, and only the JudgeMode setter changes it. Any value
        /// other than GeneralMode makes draw, draw2 and drawMarker show the _sen results.
        /// </summary>
        private JudgeModes _judgeMode;

        /// <summary>
        /// Excluded from serialization, so after deserialization this holds the enum default until
        /// ViewMode is assigned again.
        /// </summary>
        [NonSerialized]
        private GlyphViewMode _viewMode;

        /// <summary>
        /// Le_* holds summed wall lengths, with x from the left and right walls and y from the
        /// below and above walls. Se_* is the primary wall-value slot, Se_*1 holds the left or
        /// below value and Se_*2 the second slot. A value of -1 marks an empty slot. After calc,
        /// setSe may overwrite Se_* with the value of the side that was chosen.
        /// </summary>
        public Point2D Le_gen;
        public Point2D Se_gen;
        public Point2D Le_sen;
        public Point2D Se_sen;

        public Point2D Se_gen1;
        public Point2D Se_gen2;
        public Point2D Se_sen1;
        public Point2D Se_sen2;

        /// <summary>
        /// Table lookup results, one per direction. Only the _sen set has a rigidity. A direction
        /// comes out as 0 when its length or its chosen wall value is 0, because the lookup is
        /// skipped then.
        /// </summary>
        public Point2D Strength_gen;
        public Point2D Strength_sen;
        public Point2D Rigidity_sen;

        /// <summary>
        /// Strength_sen and Rigidity_sen multiplied by Cdc. The _gen strength has no scaled
        /// counterpart, so Cdc affects only the _sen results.
        /// </summary>
        public Point2D ModifiedStrength_sen;
        public Point2D ModifiedRigidity_sen;
        /// <summary>
        /// Each flag is true when the sum of the x and y break flags of its set is positive. Both
        /// are recomputed on every calc.
        /// </summary>
        public bool break_gen;
        public bool break_sen;

        /// <summary>
        /// Reduction factor written by setCdc. The initial 1.0 is what remains on the first calc if
        /// the deterioration grade is not 0, 1 or 2.
        /// </summary>
        public double Cdc = 1.0;

        /// <summary>
        /// Four table selectors per set, read by position: 0 with the left wall's slot, 1 with the
        /// right wall's primary or second x slot, 2 with the above wall's primary or second y slot,
        /// and 3 with the below wall's slot. Values 0 and 1 select the base table, 2 selects the tk
        /// table, and any other value makes the lookup return 0.
        /// </summary>
        private int[] _wallType_gen = new int[4];
        private int[] _wallType_sen = new int[4];

        // 柱基準耐力表_一般/精密
        private static double[,] strengthTable_gen;
        /// <summary>
        /// The general tables are 12 by 6 and the _sen tables 36 by 6. The row and column
        /// arithmetic in the sub* lookups stays inside exactly these shapes.
        /// </summary>
        private static double[,] strengthTable_sen;
        private static double[,] rigidityTable_sen;
        // 柱基準折損耐力表_一般/精密
        private static int[,] breakTable_gen;
        /// <summary>
        /// Each break cell lines up with the strength cell at the same row and column, because both
        /// are filled from the same CSV row.
        /// </summary>
        private static int[,] breakTable_sen;
        // 各種テーブル一般試験/精密試験
        private static double[,] strengthTableTK_gen;
        private static int[,] breakTableTK_gen;
        /// <summary>
        /// The tk tables have the same shapes as the base tables. A lookup reads them only when the
        /// wall type passed to it is 2.
        /// </summary>
        private static double[,] strengthTableTK_sen;
        private static double[,] rigidityTableTK_sen;
        private static int[,] breakTableTK_sen;

        /// <summary>
        /// These record which slot the last strength pass chose per direction: 1 for Se*1, 2 for
        /// Se*2, and 0 before any choice. A pass that takes the primary-slot branch does not write
        /// them, so they keep whatever an earlier pass stored, and setSe acts on that.
        /// </summary>
        int _seIndex_genx;
        int _seIndex_senx;
        int _seIndex_geny;
        int _seIndex_seny;

        // near wall
        private NullWall _leftWall;
        /// <summary>
        /// The neighbouring NullWall objects are assigned from outside through LeftWall, RightWall,
        /// AboveWall and BelowWall. setLe_* reads their lengths and values, and draw3 and
        /// drawNullWall draw them. Any of them may be null, and each use checks for that.
        /// </summary>
        private NullWall _rightWall;
        private NullWall _aboveWall;
        private NullWall _belowWall;

        /// <summary>
        /// Per-side lengths. Each is half the wall's norm, or, in the _sen set, the full norm when
        /// the tested pillar's Diameter is negative. draw and drawMarker scale them into arrow
        /// lengths.
        /// </summary>
        public double Ll_gen;
        public double Lr_gen;
        public double La_gen;
        public double Lb_gen;
        public double Ll_sen;
        public double Lr_sen;
        public double La_sen;
        public double Lb_sen;

        /// <summary>
        /// Only stores the pillar. Every result field keeps its default until calc runs, and the
        /// drawing methods display whatever is stored at that moment.
        /// </summary>
        public NullPillar(PillarGlyph p)
        {
            _pillar = p;
        }
        /// <summary>
        /// Static constructor loads every reference table once, before any instance is used. Each
        /// CSV has one header line, then fixed rows: 12 for the general tables and 36 for the
        /// precise ones. Each row holds six strength values, and the strength files add six break
        /// flags in columns 6 to 11. A missing file, a short file or an unparsable cell throws
        /// here, and the type then stays unusable for the whole process.
        /// </summary>
        static NullPillar()
        {
            // 柱基準耐力表一般試験
            {
                // Lines are read in file order, so the first data line after the header becomes
                // row 0. Any lines beyond the twelfth data line are never read.
                strengthTable_gen = new double[12, 6];
                breakTable_gen = new int[12, 6];
                string wk;
                string[] strArrVal;
                // The path is relative, so it resolves against the process's current working
                // directory. Starting the program from another directory makes every table load
                // fail together.
                StreamReader reader = new StreamReader("各種テーブル\\柱基準耐力表_一般_t.csv");
                // Skips the header row so that row i of the file maps to table row i.
                reader.ReadLine();

                for (int i = 0; i < 12; i++)
                {
                    wk = reader.ReadLine();
                    // The line is split on plain commas only. double.Parse and int.Parse accept
                    // surrounding spaces in a cell but not quotes. double.Parse without a format
                    // provider uses the current culture, so the decimal separator in the file must
                    // match it.
                    strArrVal = wk.Split(',');
                    for (int j = 0; j < 6; j++)
                    {
                        strengthTable_gen[i, j] = double.Parse(strArrVal[j]);
                        // The break flag for column j sits six cells further along the same row,
                        // so a strength row needs at least 12 cells.
                        breakTable_gen[i, j] = int.Parse(strArrVal[j + 6]);
                    }
                }
                reader.Close();

                // The tk pair has its own arrays but is read with the same 12-row loop. The locals
                // wk and strArrVal are reused from the block above.
                strengthTableTK_gen = new double[12, 6];
                breakTableTK_gen = new int[12, 6];
                // The tk variant has the same shape and is used when a wall type is 2.
                reader = new StreamReader("各種テーブル\\柱基準耐力表_一般_tk.csv");
                reader.ReadLine();

                for (int i = 0; i < 12; i++)
                {
                    wk = reader.ReadLine();
                    strArrVal = wk.Split(',');
                    for (int j = 0; j < 6; j++)
                    {
                        strengthTableTK_gen[i, j] = double.Parse(strArrVal[j]);
                        breakTableTK_gen[i, j] = int.Parse(strArrVal[j + 6]);
                    }
                }
                reader.Close();
            }
            // 柱基準耐力表精密試験
            {
                // Precise tables have 36 rows: three species blocks of 12 rows each. Inside a
                // block, the first 6 rows are for short walls and the next 6 for walls of 1200 or
                // more, stepped by column size.
                strengthTable_sen = new double[36, 6];
                breakTable_sen = new int[36, 6];
                string wk;
                string[] strArrVal;
                StreamReader reader = new StreamReader("各種テーブル\\柱基準耐力表_精密_t.csv");
                reader.ReadLine();

                for (int i = 0; i < 36; i++)
                {
                    wk = reader.ReadLine();
                    strArrVal = wk.Split(',');
                    for (int j = 0; j < 6; j++)
                    {
                        strengthTable_sen[i, j] = double.Parse(strArrVal[j]);
                        breakTable_sen[i, j] = int.Parse(strArrVal[j + 6]);
                    }
                }
                reader.Close();

                strengthTableTK_sen = new double[36, 6];
                breakTableTK_sen = new int[36, 6];
                // The tk file must list species and sizes in the same order as the base file,
                // because both are indexed with the same row arithmetic.
                reader = new StreamReader("各種テーブル\\柱基準耐力表_精密_tk.csv");
                reader.ReadLine();

                for (int i = 0; i < 36; i++)
                {
                    wk = reader.ReadLine();
                    strArrVal = wk.Split(',');
                    for (int j = 0; j < 6; j++)
                    {
                        strengthTableTK_sen[i, j] = double.Parse(strArrVal[j]);
                        breakTableTK_sen[i, j] = int.Parse(strArrVal[j + 6]);
                    }
                }
                reader.Close();

                rigidityTable_sen = new double[36, 6];
                // Rigidity files hold only the six value columns and no break flags.
                reader = new StreamReader("各種テーブル\\柱基準剛性表_精密_t.csv");
                reader.ReadLine();

                for (int i = 0; i < 36; i++)
                {
                    wk = reader.ReadLine();
                    strArrVal = wk.Split(',');
                    // Only the first six cells are read, so any further cells on a rigidity line
                    // are ignored.
                    for (int j = 0; j < 6; j++)
                    {
                        rigidityTable_sen[i, j] = double.Parse(strArrVal[j]);
                    }
                }
                reader.Close();

                rigidityTableTK_sen = new double[36, 6];
                // This is the last file loaded. A failure here still aborts the whole static
                // constructor, even though every strength and break table is already filled.
                reader = new StreamReader("各種テーブル\\柱基準剛性表_精密_tk.csv");
                reader.ReadLine();

                for (int i = 0; i < 36; i++)
                {
                    wk = reader.ReadLine();
                    strArrVal = wk.Split(',');
                    for (int j = 0; j < 6; j++)
                    {
                        rigidityTableTK_sen[i, j] = double.Parse(strArrVal[j]);
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Draws the column footprint with arrow-like axis lines, labelled with Strength x on the
        /// right and Strength y below for the active mode. The transform is reset at the end, so
        /// later drawing is unaffected.
        /// </summary>
        public void draw2(Graphics g, double scale, int ox, int oy)
        {
            // p becomes the pillar centre in screen pixels. After TranslateTransform, every shape
            // below is drawn relative to that centre, which is why the coordinates are symmetric
            // around zero.
            PointF p;
            {
                Point2D np = this._pillar.Position;
                // Example: position (3000, 1800) at scale 0.1 gives (300, 180). After the flip
                // this is (300, -180), and with ox 50 and oy 400 it lands at (350, 220) on screen.
                p = (scale * np).pointF();
                // Screen Y grows downward, so the plan Y is negated before the offset is applied.
                p.Y = -p.Y;
                p.X += ox;
                p.Y += oy;
                g.TranslateTransform(p.X, p.Y);
                // w is half the real diameter in pixels, so this square has the column's true
                // size. For example, diameter 120 at scale 0.1 gives w = 6 and a 12 px square.
                float w = (float)(scale * 0.5 * this._pillar.Diameter);

                Pen pen = new Pen(Color.Green, 3.0f);
                g.DrawRectangle(pen, -w, -w, 2.0f * w, 2.0f * w);
                // Shafts run from the square's edge out to three half-widths on each side. The
                // heads below sit at four half-widths, with legs 2 px long.
                g.DrawLine(pen, w, 0.0f, 3.0f * w, 0.0f);
                g.DrawLine(pen, -w, 0.0f, -3.0f * w, 0.0f);
                g.DrawLine(pen, 4.0f * w, 0.0f, 4.0f * w - 2.0f, -2.0f);
                g.DrawLine(pen, 4.0f * w, 0.0f, 4.0f * w - 2.0f, 2.0f);
                g.DrawLine(pen, -4.0f * w, 0.0f, -4.0f * w + 2.0f, -2.0f);
                g.DrawLine(pen, -4.0f * w, 0.0f, -4.0f * w + 2.0f, 2.0f);
                g.DrawLine(pen, 0.0f, w, 0.0f, 3.0f * w);
                g.DrawLine(pen, 0.0f, -w, 0.0f, -3.0f * w);
                g.DrawLine(pen, 0.0f, -4.0f * w, 2.0f, -4.0f * w + 2.0f);
                g.DrawLine(pen, 0.0f, -4.0f * w, -2.0f, -4.0f * w + 2.0f);
                g.DrawLine(pen, 0.0f, 4.0f * w, -2.0f, 4.0f * w - 2.0f);
                g.DrawLine(pen, 0.0f, 4.0f * w, 2.0f, 4.0f * w - 2.0f);

                string value = "";
                string value2 = "";
                // The mode only picks which set is labelled. Both sets are filled by calc, so
                // switching modes needs no recalculation.
                if (this._judgeMode == JudgeModes.GeneralMode)
                {
                    value = this.Strength_gen.x.ToString("0.00");
                    value2 = this.Strength_gen.y.ToString("0.00");
                }
                else
                {
                    value = this.Strength_sen.x.ToString("0.00");
                    value2 = this.Strength_sen.y.ToString("0.00");
                }

                StringFormat strFormat = new StringFormat();

                strFormat.Alignment = StringAlignment.Center;		//文字列を中央に配置する。
                strFormat.LineAlignment = StringAlignment.Center;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                // The x label box is 15 by 10 px. It starts at the right arrowhead and is centred
                // vertically on the axis. The y label box is centred under the lower arrowhead.
                // Each box is filled green before its text is drawn.
                g.FillRectangle(Brushes.Green, 4.0f * w, -5.0f, 15.0f, 10.0f);
                g.DrawString(value, new Font("Times", 6.0f), Brushes.Black, new RectangleF(4.0f * w, -5.0f, 15.0f, 10.0f), strFormat);
                g.FillRectangle(Brushes.Green, -7.5f, 4.0f * w, 15.0f, 10.0f);
                g.DrawString(value2, new Font("Times", 6.0f), Brushes.Black, new RectangleF(-7.5f, 4.0f * w, 15.0f, 10.0f), strFormat);
                // ResetTransform clears the whole transform, including any the caller set before
                // this call. Callers must set their own transform again afterwards.
                g.ResetTransform();
            }
        }
        /// <summary>
        /// The walls are drawn first, so the white pillar box drawn afterwards covers their ends.
        /// key is only passed on to the walls.
        /// </summary>
        public void draw3(Graphics g, double scale, int ox, int oy, int key)
        {
            if (this._leftWall != null)
            {
                this._leftWall.draw3(g, scale, ox, oy, key);
            }
            if (this._rightWall != null)
            {
                this._rightWall.draw3(g, scale, ox, oy, key);
            }
            if (this._aboveWall != null)
            {
                this._aboveWall.draw3(g, scale, ox, oy, key);
            }
            if (this._belowWall != null)
            {
                this._belowWall.draw3(g, scale, ox, oy, key);
            }
            {
                double pillarLen = 125.0;
                // The box is drawn at a nominal 125 width, with a 6 px floor so it stays visible
                // when zoomed out.
                float sz = (float)(scale * pillarLen); /*通常の柱幅の大きさ*/
                {
                    if (sz < 6.0f)
                    {
                        sz = 6.0f;
                    }
                    // Unlike draw2, no transform is used here; the box's top-left corner is
                    // computed directly. Example: scale 0.1 gives sz 12.5, so a column at (3000,
                    // 1800) gets the corner (287.5, -192.5), which rounds to (288, -192) before
                    // the offsets are added.
                    float x = (float)(scale * this.Position.x - sz);
                    float y = -(float)(scale * this.Position.y + sz);
                    float w, h;
                    w = h = (float)(2.0f * sz);
                    //塗りつぶし
                    RectangleF r = new RectangleF(x, y, w, h);
                    // Rounding happens before the integer offsets are added, so ox and oy move the
                    // box by whole pixels without changing its rounding.
                    Rectangle r2 = Rectangle.Round(r);
                    r2.X += ox;
                    r2.Y += oy;

                    Pen pen2 = new Pen(Brushes.Red, 1.0f);
                    Pen pen3 = new Pen(Brushes.Black, 0.5f);
                    // The white fill covers whatever the walls drew inside the box before the red
                    // outline and the label are drawn.
                    g.FillRectangle(Brushes.White, r2);

                    g.DrawRectangle(pen2, r2);
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;		//文字列を中央に配置する。
                    strFormat.LineAlignment = StringAlignment.Center;
                    // The label is the pillar's sign text, centred both ways in the rounded box.
                    g.DrawString(this._pillar.sign, new Font("", 4.0f), Brushes.Black, r2, strFormat);
                }
            }
        }

        /// <summary>
        /// Draws the same box as draw3 without the walls. Calling drawNullWall and then draw4
        /// therefore produces what draw3 produces in one call.
        /// </summary>
        public void draw4(Graphics g, double scale, int ox, int oy, int key)
        {
            {
                double pillarLen = 125.0;
                float sz = (float)(scale * pillarLen); /*通常の柱幅の大きさ*/
                {
                    if (sz < 6.0f)
                    {
                        sz = 6.0f;
                    }
                    float x = (float)(scale * this.Position.x - sz);
                    float y = -(float)(scale * this.Position.y + sz);
                    float w, h;
                    w = h = (float)(2.0f * sz);
                    //塗りつぶし
                    RectangleF r = new RectangleF(x, y, w, h);
                    Rectangle r2 = Rectangle.Round(r);
                    r2.X += ox;
                    r2.Y += oy;

                    Pen pen2 = new Pen(Brushes.Red, 1.0f);
                    Pen pen3 = new Pen(Brushes.Black, 0.5f);
                    g.FillRectangle(Brushes.White, r2);

                    g.DrawRectangle(pen2, r2);
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;		//文字列を中央に配置する。
                    strFormat.LineAlignment = StringAlignment.Center;
                    g.DrawString(this._pillar.sign, new Font("", 4.0f), Brushes.Black, r2, strFormat);
                }
            }
        }
        /// <summary>
        /// This is the same wall pass as draw3. key is passed on unchanged, and absent sides are
        /// skipped.
        /// </summary>
        public void drawNullWall(Graphics g, double scale, int ox, int oy, int key)
        {
            if (this._leftWall != null)
            {
                this._leftWall.draw3(g, scale, ox, oy, key);
            }
            if (this._rightWall != null)
            {
                this._rightWall.draw3(g, scale, ox, oy, key);
            }
            if (this._aboveWall != null)
            {
                this._aboveWall.draw3(g, scale, ox, oy, key);
            }
            if (this._belowWall != null)
            {
                this._belowWall.draw3(g, scale, ox, oy, key);
            }
        }
        /// <summary>
        /// Draws the column box, then arrows whose lengths are the per-side wall lengths of the
        /// active mode. The 2 px inset keeps arrowheads inside the wall end, and sides of 2 px or
        /// less are skipped.
        /// </summary>
        public void draw(Graphics g, double scale, int ox, int oy)
        {
            //　柱
            PointF p;
            {
                Point2D np = this._pillar.Position;
                p = (scale * np).pointF();
                p.Y = -p.Y;
                p.X += ox;
                p.Y += oy;
                g.TranslateTransform(p.X, p.Y);
                // Unlike draw2, this square has a fixed half-width of 150 plan units, whatever the
                // diameter. That matches the square used by intersects and bounds.
                float w = (float)(scale * 150.0);

                Pen pen1, pen2;
                Brush brush;
                // Both styles fill at alpha 150 of 255, so walls drawn earlier stay partly visible
                // under the square.
                if (this._selected)
                {
                    pen1 = new Pen(Color.Black, 3.0f);
                    pen2 = new Pen(Color.Black, 2.0f);
                    brush = new SolidBrush(Color.FromArgb(150, Color.Black));
                }
                else
                {
                    pen1 = new Pen(Color.Red, 3.0f);
                    pen2 = new Pen(Color.Red, 2.0f);
                    brush = new SolidBrush(Color.FromArgb(150, Color.Red));
                }
                g.FillRectangle(brush, -w, -w, 2.0f * w, 2.0f * w);
                g.DrawRectangle(pen1, -w, -w, 2.0f * w, 2.0f * w);
                {
                    float x;
                    float x2;
                    float y;
                    float y2;
                    if (_judgeMode == JudgeModes.GeneralMode)
                    {
                        // Example: Ll_gen 900 at scale 0.05 gives 45 - 2 = 43 px for the left
                        // arrow.
                        x = (float)(scale * this.Ll_gen) - 2.0f;
                        x2 = (float)(scale * this.Lr_gen) - 2.0f;
                        y = (float)(scale * this.La_gen) - 2.0f;
                        y2 = (float)(scale * this.Lb_gen) - 2.0f;
                    }
                    else
                    {
                        x = (float)(scale * this.Ll_sen) - 2.0f;
                        x2 = (float)(scale * this.Lr_sen) - 2.0f;
                        y = (float)(scale * this.La_sen) - 2.0f;
                        y2 = (float)(scale * this.Lb_sen) - 2.0f;
                    }
                    // Each side is tested on its own, so a side with no length, or one too short
                    // at this zoom, gets no arrow while the other sides still draw theirs. Left
                    // and upward arrows use negative coordinates because the origin is the column
                    // centre.
                    if (x > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, -x, 0.0f);
                        g.DrawLine(pen2, -x, 0.0f, -x + 5.0f, 3.0f);
                        g.DrawLine(pen2, -x, 0.0f, -x + 5.0f, -3.0f);
                    }
                    if (x2 > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, x2, 0.0f);
                        g.DrawLine(pen2, x2, 0.0f, x2 - 5.0f, -3.0f);
                        g.DrawLine(pen2, x2, 0.0f, x2 - 5.0f, 3.0f);
                    }
                    if (y > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, 0.0f, -y);
                        g.DrawLine(pen2, 0.0f, -y, 3.0f, -y + 5.0f);
                        g.DrawLine(pen2, 0.0f, -y, -3.0f, -y + 5.0f);
                    }
                    if (y2 > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, 0.0f, y2);
                        g.DrawLine(pen2, 0.0f, y2, -3.0f, y2 - 5.0f);
                        g.DrawLine(pen2, 0.0f, y2, 3.0f, y2 - 5.0f);
                    }
                }
                g.ResetTransform();
            }
        }
        public void drawMarker(Graphics g, double scale, int ox, int oy)
        {
            if (this._selected)
            {
                // Drawn around the pillar, as draw() does.
                PointF p = (scale * this._pillar.Position).pointF();
                // The Y flip and both offsets go into a single translation, which ends at the same
                // point as p in draw.
                g.TranslateTransform(p.X + ox, -p.Y + oy);
                float w = (float)(scale * 150);
                Pen pen1 = new Pen(Color.Black, 3.0f);
                Pen pen2 = new Pen(Color.Black, 2.0f);
                Brush brush = new SolidBrush(Color.FromArgb(100, Color.Red));
                g.FillRectangle(brush, -w, -w, 2.0f * w, 2.0f * w);
                g.DrawRectangle(pen1, -w, -w, 2.0f * w, 2.0f * w);
                {
                    float x;
                    float x2;
                    float y;
                    float y2;
                    if (_judgeMode == JudgeModes.GeneralMode)
                    {
                        x = (float)(scale * this.Ll_gen) - 2.0f;
                        x2 = (float)(scale * this.Lr_gen) - 2.0f;
                        y = (float)(scale * this.La_gen) - 2.0f;
                        y2 = (float)(scale * this.Lb_gen) - 2.0f;
                    }
                    else
                    {
                        x = (float)(scale * this.Ll_sen) - 2.0f;
                        x2 = (float)(scale * this.Lr_sen) - 2.0f;
                        y = (float)(scale * this.La_sen) - 2.0f;
                        y2 = (float)(scale * this.Lb_sen) - 2.0f;
                    }

                    if (x > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, -x, 0.0f);
                        g.DrawLine(pen2, -x, 0.0f, -x + 5.0f, 3.0f);
                        g.DrawLine(pen2, -x, 0.0f, -x + 5.0f, -3.0f);
                    }
                    if (x2 > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, x2, 0.0f);

                        g.DrawLine(pen2, x2, 0.0f, x2 - 5.0f, -3.0f);
                        g.DrawLine(pen2, x2, 0.0f, x2 - 5.0f, 3.0f);
                    }
                    if (y > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, 0.0f, -y);

                        // Here the vertical heads are 5 px across and 3 px back, while draw uses 3
                        // across and 5 back, so the two drawings differ slightly on the y arrows.
                        g.DrawLine(pen2, 0.0f, -y, 5.0f, -y + 3.0f);
                        g.DrawLine(pen2, 0.0f, -y, -5.0f, -y + 3.0f);
                    }
                    if (y2 > 0)
                    {
                        g.DrawLine(pen2, 0.0f, 0.0f, 0.0f, y2);

                        g.DrawLine(pen2, 0.0f, y2, -5.0f, y2 - 3.0f);
                        g.DrawLine(pen2, 0.0f, y2, 5.0f, y2 - 3.0f);
                    }
                }
                g.ResetTransform();
            }
        }

        /// <summary>
        /// Setting this changes only the flag and triggers no redraw. The caller must repaint for
        /// the new style to appear.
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
        /// Hit test against a fixed square of ±150 around the column position.
        /// </summary>
        public bool intersects(Point2D p)
        {
            // The arguments follow the same bottom, top, left, right order as bounds. Example: a
            // column at (1000, 2000) gives x from 850 to 1150 and y from 1850 to 2150. Whether the
            // edges count as inside depends on Rectangle2D.
            Rectangle2D pillarRect = new Rectangle2D(this.Position.y - 150, this.Position.y + 150, Position.x - 150, Position.x + 150);
            return pillarRect.intersects(p);
        }
        /// <summary>
        /// The given rectangle is tested against bounds(), which is the same fixed square as the
        /// point test.
        /// </summary>
        public bool intersects(Rectangle2D rect)
        {
            return rect.intersects(this.bounds());
        }

        /// <summary>
        /// Returns the same fixed label for every instance, independent of the pillar.
        /// </summary>
        public string Name
        {
            get
            {
                return "垂れ壁付柱";
            }
        }
        /// <summary>
        /// Returns the shared static panel, so every column hands out the same control.
        /// </summary>
        public Control InfoPalette
        {
            get
            {
                return _infoPalette;
            }
        }
        /// <summary>
        /// Points the shared panel at this column and at the host palette. The explicit cast throws
        /// InvalidCastException if palette is not an InfoPalette.
        /// </summary>
        public void setInfoPalette(Control palette)
        {
            _infoPalette.setGlyph(this);
            _infoPalette.setPalette((InfoPalette)palette);
        }
        public void addInfoPalette()
        {
        }
        public static void ResetInfo()
        {
        }
        /// <summary>
        /// Bounds use the same fixed ±150 square as the hit test, independent of the actual column
        /// size.
        /// </summary>
        public Rectangle2D bounds()
        {
            double left = Position.x - 150.0;
            double right = Position.x + 150.0;
            double top = Position.y + 150.0;
            double bottom = Position.y - 150.0;
            return new Rectangle2D(bottom, top, left, right
                );
        }
        /// <summary>
        /// The setter has an empty body, so a listener assigned here is not kept and is never
        /// notified.
        /// </summary>
        public GlyphListener Listener
        {
            set
            {
            }
        }
        /// <summary>
        /// Gives access to the pillar passed to the constructor. Diameter and Position on this
        /// class read through to it.
        /// </summary>
        public PillarGlyph Pillar
        {
            get
            {
                return this._pillar;
            }
        }
        /// <summary>
        /// Order matters. setLe_* fills Le, Se, Se1 and Se2, and every lookup after it reads them.
        /// setCdc must run before setStrength_sen and setRigidity_sen, because they multiply by
        /// Cdc. setStrength_* records which side was chosen in _seIndex_*, and setSe then uses that
        /// choice.
        /// </summary>
        public void calc()
        {
            // Both length passes run first. The _gen pass reads Cs() and the _sen pass reads
            // Pws0() from the same NullWall neighbours, so the two sets can differ even with the
            // same walls.
            this.setLe_gen();
            this.setLe_sen();
            this.setCdc();
            this.setStrength_gen();
            this.setStrength_sen();
            this.setRigidity_sen();
            this.setBreak_gen();
            this.setBreak_sen();
            // setSe must stay last. Once it copies a chosen value into Se, that slot is no longer
            // -1, and any strength, rigidity or break pass run after it would take the
            // primary-slot branch instead of comparing the two sides.
            this.setSe();
        }
        /// <summary>
        /// Copies the side picked during strength evaluation (1 = Se1, 2 = Se2) into Se. An index
        /// of 0 leaves Se as it is. That happens when Se was already set directly, or before any
        /// strength pass has run.
        /// </summary>
        private void setSe()
        {
            // Example: with Se_gen1.x = 3.2, Se_gen2.x = 2.5 and the 2.5 side giving the lower
            // strength, _seIndex_genx is 2 and Se_gen.x becomes 2.5. With no walls at all, the tie
            // goes to 2 and Se_gen.x receives Se_gen2.x, which is still -1.
            if (this._seIndex_genx == 1)
            {
                this.Se_gen.x = this.Se_gen1.x;
            }
            else if (this._seIndex_genx == 2)
            {
                this.Se_gen.x = this.Se_gen2.x;
            }

            if (this._seIndex_geny == 1)
            {
                this.Se_gen.y = this.Se_gen1.y;
            }
            else if (this._seIndex_geny == 2)
            {
                this.Se_gen.y = this.Se_gen2.y;
            }

            if (this._seIndex_senx == 1)
            {
                this.Se_sen.x = this.Se_sen1.x;
            }
            else if (this._seIndex_senx == 2)
            {
                this.Se_sen.x = this.Se_sen2.x;
            }

            if (this._seIndex_seny == 1)
            {
                this.Se_sen.y = this.Se_sen1.y;
            }
            else if (this._seIndex_seny == 2)
            {
                this.Se_sen.y = this.Se_sen2.y;
            }
        }
        /// <summary>
        /// Maps deterioration grade to a reduction factor: 0 gives 1.0, 1 gives 0.5 and 2 gives 0.
        /// Any other grade leaves the previous Cdc, which starts at 1.0. For example, grade 1 with
        /// a strength of 2.4 gives a modified strength of 1.2.
        /// </summary>
        private void setCdc()
        {
            // Example: grade 2 sets Cdc to 0. Both modified results then become zero, while
            // Strength_sen and Rigidity_sen keep their table values.
            switch (this._pillar.DeteriorationGrade)
            {
                case 0:
                    this.Cdc = 1;
                    break;
                case 1:
                    this.Cdc = 0.5;
                    break;
                case 2:
                    this.Cdc = 0;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the general-method effective length and wall values per direction. Result x is
        /// left plus right, and result y is below plus above. A value of -1 in an Se slot means no
        /// wall on that side. If the column is under 120, all lengths stay 0 and every Se slot
        /// stays -1.
        /// </summary>
        private void setLe_gen()
        {
            // The locals start as "no contribution": lengths 0 and every slot -1. They are written
            // to the fields only at the end, so an early return leaves the zeros set by that
            // branch instead.
            double Le_gen_x = 0;
            double Le_gen_y = 0;
            double Se_gen_x_right = -1;
            double Se_gen_y_above = -1;
            double Se_gen_x_left = -1;
            double Se_gen_y_below = -1;
            double Se_gen2_x = -1;
            double Se_gen2_y = -1;

            // Columns under 120 contribute nothing. They skip every lookup, and the sub* methods
            // also return 0 for them.
            if (this._pillar.Diameter >= 120)
            {
                // These checks use the pillar's own wall references, not the NullWall fields used
                // for the lengths below. A solid or braced wall on any side therefore excludes the
                // column, even if no NullWall was assigned on that side.
                if (this._pillar.LeftWall != null)
                {
                    // If any adjacent wall of the column is a solid wall or has a brace, the whole
                    // column is excluded: lengths and Se values are zeroed and the method returns
                    // early. Zeros, unlike -1, route the later lookups into the "both sides"
                    // branch, which then yields 0.
                    if (this._pillar.LeftWall.IsSolidWall || this._pillar.LeftWall.brace != null)
                    {
                        this.Le_gen = new Point2D(0, 0);
                        this.Se_gen = new Point2D(0, 0);
                        this.Se_gen1 = new Point2D(0, 0);
                        this.Se_gen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.RightWall != null)
                {
                    if (this._pillar.RightWall.IsSolidWall || this._pillar.RightWall.brace != null)
                    {
                        this.Le_gen = new Point2D(0, 0);
                        this.Se_gen = new Point2D(0, 0);
                        this.Se_gen1 = new Point2D(0, 0);
                        this.Se_gen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.AboveWall != null)
                {
                    if (this._pillar.AboveWall.IsSolidWall || this._pillar.AboveWall.brace != null)
                    {
                        this.Le_gen = new Point2D(0, 0);
                        this.Se_gen = new Point2D(0, 0);
                        this.Se_gen1 = new Point2D(0, 0);
                        this.Se_gen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.BelowWall != null)
                {
                    if (this._pillar.BelowWall.IsSolidWall || this._pillar.BelowWall.brace != null)
                    {
                        this.Le_gen = new Point2D(0, 0);
                        this.Se_gen = new Point2D(0, 0);
                        this.Se_gen1 = new Point2D(0, 0);
                        this.Se_gen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._leftWall != null)
                {
                    // Half the wall length counts toward this column, because the pillar at the
                    // wall's far end shares the other half. Example: a wall of 1800 adds 900 to
                    // Le_gen.x.
                    if (this._leftWall.SPillar.Diameter >= 0)
                    {
                        this.Ll_gen = this._leftWall.norm() / 2;
                        Le_gen_x += this.Ll_gen;
                    }
                    // The left value is read whether or not the length was counted. A wall whose
                    // SPillar has a negative Diameter still supplies a value but adds no length,
                    // and the strength pass then yields 0 for x if no other length exists.
                    Se_gen_x_left = this._leftWall.Cs();
                }

                if (this._rightWall != null)
                {


                    // The left and below walls test their SPillar, and the right and above walls
                    // test their EPillar.
                    if (this._rightWall.EPillar.Diameter >= 0)
                    {
                        this.Lr_gen = this._rightWall.norm() / 2;
                        Le_gen_x += this.Lr_gen;
                    }

                    // If the left wall's value is exactly 0, the right wall takes the primary slot
                    // (Se). Otherwise, including when there is no left wall (-1), the right value
                    // goes to the second slot. Both sides can then be compared downstream.
                    if (Se_gen_x_left == 0)
                    {
                        // Example: a left value of 0 and a right value of 2.5 give Se_gen.x = 2.5
                        // and Se_gen1.x = 0, so the strength pass takes the primary branch and
                        // ignores the zero. Left 3.2 and right 2.5 give Se_gen1.x = 3.2 and
                        // Se_gen2.x = 2.5, and both sides are compared.
                        Se_gen_x_right = this._rightWall.Cs();
                    }
                    else
                    {
                        Se_gen2_x = this._rightWall.Cs();
                    }
                }
                if (this._belowWall != null)
                {
                    if (this._belowWall.SPillar.Diameter >= 0)
                    {
                        this.Lb_gen = this._belowWall.norm() / 2;
                        Le_gen_y += this.Lb_gen;
                    }
                    // The below value is read before the above wall, so the slot rule for y can
                    // test it.
                    Se_gen_y_below = this._belowWall.Cs();
                }

                if (this._aboveWall != null)
                {
                    if (this._aboveWall.EPillar.Diameter >= 0)
                    {
                        this.La_gen = this._aboveWall.norm() / 2;
                        Le_gen_y += this.La_gen;
                    }

                    // Same slot rule as left and right, with below playing the role of left.
                    if (Se_gen_y_below == 0)
                    {
                        Se_gen_y_above = this._aboveWall.Cs();
                    }
                    else
                    {
                        Se_gen2_y = this._aboveWall.Cs();
                    }
                }

            }
            // This is reached only without an early return. Note that Ll/Lr/La/Lb_gen keep their
            // previous values when the matching wall is absent, because they are not reset here.
            this.Le_gen = new Point2D(Le_gen_x, Le_gen_y);
            this.Se_gen = new Point2D(Se_gen_x_right, Se_gen_y_above);

            this.Se_gen1 = new Point2D(Se_gen_x_left, Se_gen_y_below);
            this.Se_gen2 = new Point2D(Se_gen2_x, Se_gen2_y);
        }
        /// <summary>
        /// Precise-method counterpart of setLe_gen. Wall values come from Pws0 instead of Cs.
        /// </summary>
        private void setLe_sen()
        {
            // The size gate, the solid-wall exclusion and the slot layout match setLe_gen. Only
            // the source of the wall values and the handling of a negative pillar Diameter differ.
            double Le_sen_x = 0;
            double Le_sen_y = 0;

            double Se_sen_x_right = -1;
            double Se_sen_y_above = -1;
            double Se_sen_x_left = -1;
            double Se_sen_y_below = -1;
            double Se_sen2_x = -1;
            double Se_sen2_y = -1;
            if (this._pillar.Diameter >= 120)
            {
                if (this._pillar.LeftWall != null)
                {
                    if (this._pillar.LeftWall.IsSolidWall || this._pillar.LeftWall.brace != null)
                    {
                        this.Le_sen = new Point2D(0, 0);
                        this.Se_sen = new Point2D(0, 0);
                        this.Se_sen1 = new Point2D(0, 0);
                        this.Se_sen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.RightWall != null)
                {
                    if (this._pillar.RightWall.IsSolidWall || this._pillar.RightWall.brace != null)
                    {
                        this.Le_sen = new Point2D(0, 0);
                        this.Se_sen = new Point2D(0, 0);
                        this.Se_sen1 = new Point2D(0, 0);
                        this.Se_sen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.AboveWall != null)
                {
                    if (this._pillar.AboveWall.IsSolidWall || this._pillar.AboveWall.brace != null)
                    {
                        this.Le_sen = new Point2D(0, 0);
                        this.Se_sen = new Point2D(0, 0);
                        this.Se_sen1 = new Point2D(0, 0);
                        this.Se_sen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._pillar.BelowWall != null)
                {
                    if (this._pillar.BelowWall.IsSolidWall || this._pillar.BelowWall.brace != null)
                    {
                        this.Le_sen = new Point2D(0, 0);
                        this.Se_sen = new Point2D(0, 0);
                        this.Se_sen1 = new Point2D(0, 0);
                        this.Se_sen2 = new Point2D(0, 0);
                        return;
                    }
                }
                if (this._leftWall != null)
                {
                    // Where setLe_gen adds nothing for a wall whose tested pillar has a negative
                    // Diameter, this pass counts the full norm. Example: an 1800 wall gives Ll_sen
                    // = 1800 instead of 900, which can move Le_sen.x across the 1200 band.
                    if (this._leftWall.SPillar.Diameter >= 0)
                    {
                        this.Ll_sen = this._leftWall.norm() / 2;
                        Le_sen_x += this.Ll_sen;
                    }
                    else
                    {
                        this.Ll_sen = this._leftWall.norm();
                        Le_sen_x += this.Ll_sen;
                    }
                    // Pws0() is read for every present wall, so its result decides the slot layout
                    // in this pass, as Cs() does in the _gen pass.
                    Se_sen_x_left = this._leftWall.Pws0();
                }

                if (this._rightWall != null)
                {
                    if (this._rightWall.EPillar.Diameter >= 0)
                    {
                        this.Lr_sen = this._rightWall.norm() / 2;
                        Le_sen_x += this.Lr_sen;
                    }
                    else
                    {
                        this.Lr_sen = this._rightWall.norm();
                        Le_sen_x += this.Lr_sen;
                    }

                    if (Se_sen_x_left == 0)
                    {
                        Se_sen_x_right = this._rightWall.Pws0();
                    }
                    else
                    {
                        Se_sen2_x = this._rightWall.Pws0();
                    }
                }
                if (this._belowWall != null)
                {
                    if (this._belowWall.SPillar.Diameter >= 0)
                    {
                        this.Lb_sen = this._belowWall.norm() / 2;
                        Le_sen_y += this.Lb_sen;
                    }
                    else
                    {
                        this.Lb_sen = this._belowWall.norm();
                        Le_sen_y += this.Lb_sen;
                    }
                    Se_sen_y_below = this._belowWall.Pws0();
                }

                if (this._aboveWall != null)
                {
                    if (this._aboveWall.EPillar.Diameter >= 0)
                    {
                        this.La_sen = this._aboveWall.norm() / 2;
                        Le_sen_y += this.La_sen;
                    }
                    else
                    {
                        this.La_sen = this._aboveWall.norm();
                        Le_sen_y += this.La_sen;
                    }

                    if (Se_sen_y_below == 0)
                    {
                        Se_sen_y_above = this._aboveWall.Pws0();
                    }
                    else
                    {
                        Se_sen2_y = this._aboveWall.Pws0();
                    }
                }
            }
            // The _sen lengths can be larger than the _gen lengths for the same walls because of
            // the full-norm rule. Both sets use the same 1200 threshold in their lookups.
            this.Le_sen = new Point2D(Le_sen_x, Le_sen_y);

            this.Se_sen = new Point2D(Se_sen_x_right, Se_sen_y_above);
            this.Se_sen1 = new Point2D(Se_sen_x_left, Se_sen_y_below);
            this.Se_sen2 = new Point2D(Se_sen2_x, Se_sen2_y);
        }
        /// <summary>
        /// General-method strength lookup. Row = (6 if l ≥ 1200) + one step for each size threshold
        /// met: 120, 135, 150, 180 and 240. Column = s banded as &lt;2, &lt;3, &lt;4, &lt;5, &lt;6
        /// and ≥6. Example: l = 1500, Diameter 150, s = 3.5 gives row 9, column 2.
        /// </summary>
        private double subStrength_gen(double l, double s, int wallType)
        {
            // row and column start at 0 and only increase, so row stays within 0 to 11 and column
            // within 0 to 5, which matches the 12 by 6 table.
            int row = 0;
            int column = 0;

            // The length band picks the upper or lower half of the 12-row table.
            if (l >= 1200)
            {
                row = 6;
            }
            // Each threshold met adds one step. Diameter 180 passes 120, 135, 150 and 180, which
            // is four steps, so l under 1200 gives row 4.
            if (Diameter >= 120)
            {
                row++;
            }
            if (Diameter >= 135)
            {
                row++;
            }
            if (Diameter >= 150)
            {
                row++;
            }
            if (Diameter >= 180)
            {
                row++;
            }
            if (Diameter >= 240)
            {
                row++;
            }

            // The bands are half-open: exactly 2.0 goes to column 1. Negative values, including
            // the -1 empty-slot marker, land in column 0.
            if (s < 2.0)
            {
                column = 0;
            }
            else if (s < 3.0)
            {
                column = 1;
            }
            else if (s < 4.0)
            {
                column = 2;
            }
            else if (s < 5.0)
            {
                column = 3;
            }
            else if (s < 6.0)
            {
                column = 4;
            }
            else
            {
                column = 5;
            }
            double ret = 0;
            // The size check comes after the index is built, so the table is never indexed for
            // columns under 120.
            if (this.Diameter < 120)
            {
                return 0;
            }
            // Wall types 0 and 1 read the same table, type 2 reads the tk table, and any other
            // value yields 0.
            switch (wallType)
            {
                // Example: wallType 1 with row 9 and column 2 returns strengthTable_gen[9, 2]. The
                // same indices with wallType 2 read strengthTableTK_gen[9, 2].
                case 0:
                    ret = NullPillar.strengthTable_gen[row, column];
                    break;
                case 1:
                    ret = NullPillar.strengthTable_gen[row, column];
                    break;
                case 2:
                    ret = NullPillar.strengthTableTK_gen[row, column];
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Break-flag counterpart of subStrength_gen with the same row and column banding. It
        /// returns the table flag, and any nonzero value marks breakage.
        /// </summary>
        private int subBreak_gen(double l, double s, int wallType)
        {
            // breakFlag stays 0 for unknown wall types, so such walls never mark breakage.
            int breakFlag = 0;
            int row = 0;
            int column = 0;

            // No length guard applies here. Callers pass zero lengths through, and l = 0 just
            // selects the lower half of the table.
            if (l >= 1200)
            {
                row = 6;
            }
            if (this.Diameter >= 120)
            {
                row++;
            }
            if (this.Diameter >= 135)
            {
                row++;
            }
            if (this.Diameter >= 150)
            {
                row++;
            }
            if (this.Diameter >= 180)
            {
                row++;
            }
            if (this.Diameter >= 240)
            {
                row++;
            }

            if (s < 2.0)
            {
                column = 0;
            }
            else if (s < 3.0)
            {
                column = 1;
            }
            else if (s < 4.0)
            {
                column = 2;
            }
            else if (s < 5.0)
            {
                column = 3;
            }
            else if (s < 6.0)
            {
                column = 4;
            }
            else
            {
                column = 5;
            }
            if (this.Diameter < 120)
            {
                return 0;
            }
            switch (wallType)
            {
                case 0:
                    breakFlag = NullPillar.breakTable_gen[row, column];
                    break;
                case 1:
                    breakFlag = NullPillar.breakTable_gen[row, column];
                    break;
                case 2:
                    breakFlag = NullPillar.breakTableTK_gen[row, column];
                    break;
                default:
                    breakFlag = 0;
                    break;
            }
            return breakFlag;
        }
        /// <summary>
        /// Precise-method strength lookup. Row = species block (スギ 0, ヒノキ 12, ケヤキ 24; any other
        /// name falls back to block 0) + 6 for l ≥ 1200 + a size step of 1 to 5. Example: ヒノキ, l =
        /// 900, Diameter 180, s = 2.5 gives row 16, column 1.
        /// </summary>
        private double subStrength_sen(double l, double s, PillarSpec spec, int wallType)
        {
            int row = 0;
            int column = 0;
            double ret = 0;
            // Species is matched by exact string equality. Any name that is not equal to one of
            // the three falls back to the first block, with no error.
            if (spec.Name == "スギ")
            {
                row = 0;
            }
            else if (spec.Name == "ヒノキ")
            {
                row = 12;
            }
            else if (spec.Name == "ケヤキ")
            {
                row = 12 * 2;
            }
            else
            {
                row = 0;
            }
            // Example: ケヤキ with l = 1500 starts at 24 + 6 = 30, and Diameter 240 adds 5, giving
            // row 35, the last row of the table.
            if (l >= 1200)
            {
                row += 6;
            }
            // This chain is exclusive, unlike the cumulative ifs in the general method, but it
            // gives the same step count.
            if (this.Diameter >= 240)
            {
                row += 5;
            }
            else if (this.Diameter >= 180)
            {
                row += 4;
            }
            else if (this.Diameter >= 150)
            {
                row += 3;
            }
            else if (this.Diameter >= 135)
            {
                row += 2;
            }
            else if (this.Diameter >= 120)
            {
                row += 1;
            }

            if (s < 2.0)
            {
                column = 0;
            }
            else if (s < 3.0)
            {
                column = 1;
            }
            else if (s < 4.0)
            {
                column = 2;
            }
            else if (s < 5.0)
            {
                column = 3;
            }
            else if (s < 6.0)
            {
                column = 4;
            }
            else
            {
                column = 5;
            }
            // As in the general lookup, columns under 120 return 0 here. Their row would still be
            // in range, but it is never read.
            if (this.Diameter < 120)
            {
                return 0;
            }
            switch (wallType)
            {
                case 0:
                    ret = NullPillar.strengthTable_sen[row, column];
                    break;
                case 1:
                    ret = NullPillar.strengthTable_sen[row, column];
                    break;
                case 2:
                    ret = NullPillar.strengthTableTK_sen[row, column];
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Precise break lookup. A length of 0 or less returns 0 without touching the table.
        /// </summary>
        private int subBreak_sen(double l, double s, PillarSpec spec, int wallType)
        {
            int breakFlag = 0;
            if (l > 0)
            {
                int row = 0;
                int column = 0;
                if (spec.Name == "スギ")
                {
                    row = 0;
                }
                else if (spec.Name == "ヒノキ")
                {
                    row = 12;
                }
                else if (spec.Name == "ケヤキ")
                {
                    row = 12 * 2;
                }
                else
                {
                    row = 0;
                }
                // Example: スギ, l = 1200 and Diameter 135 give 0 + 6 + 2 = row 8. A length of
                // exactly 1200 counts as the long band.
                if (l >= 1200)
                {
                    row += 6;
                }
                if (this.Diameter >= 240)
                {
                    row += 5;
                }
                else if (this.Diameter >= 180)
                {
                    row += 4;
                }
                else if (this.Diameter >= 150)
                {
                    row += 3;
                }
                else if (this.Diameter >= 135)
                {
                    row += 2;
                }
                else if (this.Diameter >= 120)
                {
                    row += 1;
                }

                if (s < 2.0)
                {
                    column = 0;
                }
                else if (s < 3.0)
                {
                    column = 1;
                }
                else if (s < 4.0)
                {
                    column = 2;
                }
                else if (s < 5.0)
                {
                    column = 3;
                }
                else if (s < 6.0)
                {
                    column = 4;
                }
                else
                {
                    column = 5;
                }
                if (this.Diameter < 120)
                {
                    return 0;
                }
                switch (wallType)
                {
                    case 0:
                        breakFlag = NullPillar.breakTable_sen[row, column];
                        break;
                    case 1:
                        breakFlag = NullPillar.breakTable_sen[row, column];
                        break;
                    case 2:
                        breakFlag = NullPillar.breakTableTK_sen[row, column];
                        break;
                    default:
                        breakFlag = 0;
                        break;
                }
            }
            // A 0 result is the same for a non-positive length, a column under 120 and an unknown
            // wall type, so a caller cannot tell these cases apart.
            return breakFlag;
        }
        /// <summary>
        /// Precise rigidity lookup with the same indexing as subStrength_sen. Only the tables
        /// differ.
        /// </summary>
        private double subRigidity_sen(double l, double s, PillarSpec spec, int wallType)
        {
            double ret = 0;
            int row = 0;
            int column = 0;
            if (spec.Name == "スギ")
            {
                row = 0;
            }
            else if (spec.Name == "ヒノキ")
            {
                row = 12;
            }
            else if (spec.Name == "ケヤキ")
            {
                row = 12 * 2;
            }
            else
            {
                row = 0;
            }
            if (l >= 1200)
            {
                row += 6;
            }
            if (this.Diameter >= 240)
            {
                row += 5;
            }
            else if (this.Diameter >= 180)
            {
                row += 4;
            }
            else if (this.Diameter >= 150)
            {
                row += 3;
            }
            else if (this.Diameter >= 135)
            {
                row += 2;
            }
            else if (this.Diameter >= 120)
            {
                row += 1;
            }

            if (s < 2.0)
            {
                column = 0;
            }
            else if (s < 3.0)
            {
                column = 1;
            }
            else if (s < 4.0)
            {
                column = 2;
            }
            else if (s < 5.0)
            {
                column = 3;
            }
            else if (s < 6.0)
            {
                column = 4;
            }
            else
            {
                column = 5;
            }
            if (this.Diameter < 120)
            {
                return 0;
            }
            // A type-2 wall reads rigidityTableTK_sen. Any type other than 0, 1 or 2 gives 0.
            switch (wallType)
            {
                case 0:
                    ret = NullPillar.rigidityTable_sen[row, column];
                    break;
                case 1:
                    ret = NullPillar.rigidityTable_sen[row, column];
                    break;
                case 2:
                    ret = NullPillar.rigidityTableTK_sen[row, column];
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Picks the wall value per direction. If the primary Se slot is set, it is used alone. If
        /// only one of Se1 or Se2 is set, that one is used and remembered in _seIndex_genx/y. If
        /// both or neither are set, both are evaluated and the smaller strength wins (a tie goes to
        /// 2). A zero length or a zero wall value gives 0 without a lookup.
        /// </summary>
        public void setStrength_gen()
        {
            // x and y are resolved independently. x compares the left slot (Se_gen1) with the
            // second slot, and y compares the below slot with the second slot.
            double strengthX = 0;
            double strengthY = 0;
            // A value of -1 marks an empty slot, as set up by setLe_gen.
            if (Se_gen.x != -1)
            {
                // Example: after an early return in setLe_gen every slot is 0, so this first
                // branch runs and yields 0 without a lookup.
                if (this.Le_gen.x == 0 || this.Se_gen.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    // The primary x slot holds the right wall's value, so it is looked up with the
                    // right wall's type at index 1.
                    strengthX = this.subStrength_gen(this.Le_gen.x, this.Se_gen.x, this.WallType_gen[1]);
                }
            }
            else if (this.Se_gen1.x != -1 && this.Se_gen.x == -1 && this.Se_gen2.x == -1)
            {
                // The extra tests repeat what the first branch already excluded. In effect, this
                // branch runs when only Se_gen1.x is set.
                if (this.Le_gen.x == 0 || this.Se_gen1.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    strengthX = this.subStrength_gen(this.Le_gen.x, this.Se_gen1.x, this.WallType_gen[0]);
                }
                // The choice is recorded even when the result is 0 because of a zero length or
                // value.
                this._seIndex_genx = 1;
            }
            else if (this.Se_gen2.x != -1 && this.Se_gen.x == -1 && this.Se_gen1.x == -1)
            {
                if (this.Le_gen.x == 0 || this.Se_gen2.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    strengthX = this.subStrength_gen(this.Le_gen.x, this.Se_gen2.x, this.WallType_gen[1]);
                }
                this._seIndex_genx = 2;
            }
            else
            {
                // Reached when Se_gen1.x and Se_gen2.x are both set, or when neither is. With
                // neither set, both results are 0 and the tie records slot 2.
                double strengthX1;
                if (this.Le_gen.x == 0 || this.Se_gen1.x == 0)
                {
                    strengthX1 = 0;
                }
                else
                {
                    strengthX1 = this.subStrength_gen(this.Le_gen.x, this.Se_gen1.x, this.WallType_gen[0]);
                }
                double strengthX2;
                if (this.Le_gen.x == 0 || this.Se_gen2.x == 0)
                {
                    strengthX2 = 0;
                }
                else
                {
                    strengthX2 = this.subStrength_gen(this.Le_gen.x, this.Se_gen2.x, this.WallType_gen[1]);
                }
                // Keeps the weaker side as the governing value.
                if (strengthX1 < strengthX2)
                {
                    // Example: side 1 gives 1.8 and side 2 gives 2.4, so slot 1 is recorded and
                    // 1.8 is used.
                    this._seIndex_genx = 1;
                    strengthX = strengthX1;
                }
                else
                {
                    this._seIndex_genx = 2;
                    strengthX = strengthX2;
                }
            }

            // The y direction repeats the x logic. The above wall fills the primary and second
            // slots and the below wall fills slot 1, with wall types at indexes 2 and 3.
            if (Se_gen.y != -1)
            {
                if (this.Le_gen.y == 0 || this.Se_gen.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_gen(this.Le_gen.y, this.Se_gen.y, this.WallType_gen[2]);
                }
            }
            else if (this.Se_gen1.y != -1 && this.Se_gen.y == -1 && this.Se_gen2.y == -1)
            {
                if (this.Le_gen.y == 0 || this.Se_gen1.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_gen(this.Le_gen.y, this.Se_gen1.y, this.WallType_gen[3]);
                }
                this._seIndex_geny = 1;
            }
            else if (this.Se_gen2.y != -1 && this.Se_gen.y == -1 && this.Se_gen1.y == -1)
            {
                if (this.Le_gen.y == 0 || this.Se_gen2.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_gen(this.Le_gen.y, this.Se_gen2.y, this.WallType_gen[2]);
                }
                this._seIndex_geny = 2;
            }
            else
            {
                double strengthY1;
                if (this.Le_gen.y == 0 || this.Se_gen1.y == 0)
                {
                    strengthY1 = 0;
                }
                else
                {
                    strengthY1 = this.subStrength_gen(this.Le_gen.y, this.Se_gen1.y, this.WallType_gen[3]);
                }
                double strengthY2;
                if (this.Le_gen.y == 0 || this.Se_gen2.y == 0)
                {
                    strengthY2 = 0;
                }
                else
                {
                    strengthY2 = this.subStrength_gen(this.Le_gen.y, this.Se_gen2.y, this.WallType_gen[2]);
                }
                if (strengthY1 < strengthY2)
                {
                    this._seIndex_geny = 1;
                    strengthY = strengthY1;
                }
                else
                {
                    this._seIndex_geny = 2;
                    strengthY = strengthY2;
                }
            }
            // Both directions are replaced together. draw2 labels this pair in GeneralMode.
            this.Strength_gen = new Point2D(strengthX, strengthY);
        }
        /// <summary>
        /// Breakage uses the same slot selection as strength, but when both sides are evaluated it
        /// keeps the larger flag. The column counts as broken if either direction flags breakage.
        /// Unlike strength, zero lengths are not filtered here.
        /// </summary>
        public void setBreak_gen()
        {
            int breakX;
            int breakY;
            if (this.Se_gen.x != -1)
            {
                breakX = this.subBreak_gen(this.Le_gen.x, this.Se_gen.x, this.WallType_gen[1]);
            }
            else if (this.Se_gen1.x != -1 && this.Se_gen.x == -1 && this.Se_gen2.x == -1)
            {
                breakX = this.subBreak_gen(this.Le_gen.x, this.Se_gen1.x, this.WallType_gen[0]);
            }
            else if (this.Se_gen2.x != -1 && this.Se_gen.x == -1 && this.Se_gen1.x == -1)
            {
                breakX = this.subBreak_gen(this.Le_gen.x, this.Se_gen2.x, this.WallType_gen[1]);
            }
            else
            {
                // Both sides are looked up even when one or both slots hold -1. A -1 value bands
                // into column 0, and a zero length falls into the lower rows.
                int breakX1 = this.subBreak_gen(this.Le_gen.x, this.Se_gen1.x, this.WallType_gen[0]);
                int breakX2 = this.subBreak_gen(this.Le_gen.x, this.Se_gen2.x, this.WallType_gen[1]);
                // Example: flags 0 and 1 keep 1, so one breaking side is enough. The direction
                // counts as clear only when both flags are 0.
                if (breakX1 < breakX2)
                {
                    breakX = breakX2;
                }
                else
                {
                    breakX = breakX1;
                }
            }

            if (this.Se_gen.y != -1)
            {
                breakY = this.subBreak_gen(this.Le_gen.y, this.Se_gen.y, this.WallType_gen[2]);
            }
            else if (this.Se_gen1.y != -1 && this.Se_gen.y == -1 && this.Se_gen2.y == -1)
            {
                breakY = this.subBreak_gen(this.Le_gen.y, this.Se_gen1.y, this.WallType_gen[3]);
            }
            else if (this.Se_gen2.y != -1 && this.Se_gen.y == -1 && this.Se_gen1.y == -1)
            {
                breakY = this.subBreak_gen(this.Le_gen.y, this.Se_gen2.y, this.WallType_gen[2]);
            }
            else
            {
                int breakY1 = this.subBreak_gen(this.Le_gen.y, this.Se_gen1.y, this.WallType_gen[3]);
                int breakY2 = this.subBreak_gen(this.Le_gen.y, this.Se_gen2.y, this.WallType_gen[2]);
                if (breakY1 < breakY2)
                {
                    breakY = breakY2;
                }
                else
                {
                    breakY = breakY1;
                }
            }

            // Example: breakX 1 and breakY 0 sum to 1, so break_gen becomes true.
            if (breakX + breakY > 0) { this.break_gen = true; }
            else this.break_gen = false;
        }

        /// <summary>
        /// Mirrors setBreak_gen with the _sen lookups. These add the species block and return 0 for
        /// non-positive lengths, so a direction with no length never flags breakage in this pass.
        /// </summary>
        public void setBreak_sen()
        {
            int breakX;
            int breakY;
            if (this.Se_sen.x != -1)
            {
                breakX = this.subBreak_sen(this.Le_sen.x, this.Se_sen.x, this._pillar.Spec, this.WallType_sen[1]);
            }
            else if (this.Se_sen1.x != -1 && this.Se_sen.x == -1 && this.Se_sen2.x == -1)
            {
                breakX = this.subBreak_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
            }
            else if (this.Se_sen2.x != -1 && this.Se_sen.x == -1 && this.Se_sen1.x == -1)
            {
                breakX = this.subBreak_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
            }
            else
            {
                int breakX1 = this.subBreak_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
                int breakX2 = this.subBreak_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
                if (breakX1 < breakX2)
                {
                    breakX = breakX2;
                }
                else
                {
                    breakX = breakX1;
                }
            }

            if (this.Se_sen.y != -1)
            {
                breakY = this.subBreak_sen(this.Le_sen.y, this.Se_sen.y, this._pillar.Spec, this.WallType_sen[2]);
            }
            else if (this.Se_sen1.y != -1 && this.Se_sen.y == -1 && this.Se_sen2.y == -1)
            {
                breakY = this.subBreak_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
            }
            else if (this.Se_sen2.y != -1 && this.Se_sen.y == -1 && this.Se_sen1.y == -1)
            {
                breakY = this.subBreak_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
            }
            else
            {
                int breakY1 = this.subBreak_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
                int breakY2 = this.subBreak_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
                if (breakY1 < breakY2)
                {
                    breakY = breakY2;
                }
                else
                {
                    breakY = breakY1;
                }
            }

            if (breakX + breakY > 0) { this.break_sen = true; }
            else this.break_sen = false;
        }
        /// <summary>
        /// Precise-method strength uses the same slot selection as setStrength_gen. It also stores
        /// a Cdc-scaled copy, so Cdc must be current before this runs.
        /// </summary>
        public void setStrength_sen()
        {
            // Slot selection and the _seIndex_sen* updates follow setStrength_gen case by case.
            // Each lookup also passes the pillar's species spec.
            double strengthX = 0;
            double strengthY = 0;
            if (this.Se_sen.x != -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    // Example: スギ with Le_sen.x 2100, Se_sen.x 4.2 and Diameter 120 reads row 0 +
                    // 6 + 1 = 7, column 3, from the table chosen by WallType_sen[1].
                    strengthX = this.subStrength_sen(this.Le_sen.x, this.Se_sen.x, this._pillar.Spec, this.WallType_sen[1]);
                }

            }
            else if (this.Se_sen1.x != -1 && this.Se_sen.x == -1 && this.Se_sen2.x == -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen1.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    strengthX = this.subStrength_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
                }
                this._seIndex_senx = 1;
            }
            else if (this.Se_sen2.x != -1 && this.Se_sen.x == -1 && this.Se_sen1.x == -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen2.x == 0)
                {
                    strengthX = 0;
                }
                else
                {
                    strengthX = this.subStrength_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
                }
                this._seIndex_senx = 2;
            }
            else
            {
                double strengthX1;
                if (this.Le_sen.x == 0 || this.Se_sen1.x == 0)
                {
                    strengthX1 = 0;
                }
                else
                {
                    strengthX1 = this.subStrength_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
                }
                double strengthX2;
                if (this.Le_sen.x == 0 || this.Se_sen2.x == 0)
                {
                    strengthX2 = 0;
                }
                else
                {
                    strengthX2 = this.subStrength_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
                }
                if (strengthX1 < strengthX2)
                {
                    this._seIndex_senx = 1;
                    strengthX = strengthX1;
                }
                else
                {
                    this._seIndex_senx = 2;
                    strengthX = strengthX2;
                }
            }

            if (this.Se_sen.y != -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_sen(this.Le_sen.y, this.Se_sen.y, this._pillar.Spec, this.WallType_sen[2]);
                }
            }
            else if (this.Se_sen1.y != -1 && this.Se_sen.y == -1 && this.Se_sen2.y == -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen1.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
                }
                this._seIndex_seny = 1;
            }
            else if (this.Se_sen2.y != -1 && this.Se_sen.y == -1 && this.Se_sen1.y == -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen2.y == 0)
                {
                    strengthY = 0;
                }
                else
                {
                    strengthY = this.subStrength_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
                }
                this._seIndex_seny = 2;
            }
            else
            {
                double strengthY1;
                if (this.Le_sen.y == 0 || this.Se_sen1.y == 0)
                {
                    strengthY1 = 0;
                }
                else
                {
                    strengthY1 = this.subStrength_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
                }
                double strengthY2;
                if (this.Le_sen.y == 0 || this.Se_sen2.y == 0)
                {
                    strengthY2 = 0;
                }
                else
                {
                    strengthY2 = this.subStrength_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
                }
                if (strengthY1 < strengthY2)
                {
                    this._seIndex_seny = 1;
                    strengthY = strengthY1;
                }
                else
                {
                    this._seIndex_seny = 2;
                    strengthY = strengthY2;
                }
            }
            this.Strength_sen = new Point2D(strengthX, strengthY);
            // With Cdc 0.5, a strength of (3.0, 2.0) becomes (1.5, 1.0). Grade 2 zeroes it.
            this.ModifiedStrength_sen = new Point2D(Cdc * strengthX, Cdc * strengthY);
        }
        /// <summary>
        /// Rigidity follows strength's slot choice and takes the minimum when both sides exist. It
        /// does not update _seIndex, so setSe reflects strength's choice.
        /// </summary>
        public void setRigidity_sen()
        {
            // Declared without initial values. Every branch below assigns both, which the
            // compiler's definite-assignment check requires before use.
            double rigidityX;
            double rigidityY;
            
            if (this.Se_sen.x != -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen.x == 0)
                {
                    rigidityX = 0;
                }
                else
                {
                    rigidityX = this.subRigidity_sen(this.Le_sen.x, this.Se_sen.x, this._pillar.Spec, this.WallType_sen[1]);
                }
            }
            else if (this.Se_sen1.x != -1 && this.Se_sen.x == -1 && this.Se_sen2.x == -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen1.x == 0)
                {
                    rigidityX = 0;
                }
                else
                {
                    rigidityX = this.subRigidity_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
                }
            }
            else if (this.Se_sen2.x != -1 && this.Se_sen.x == -1 && this.Se_sen1.x == -1)
            {
                if (this.Le_sen.x == 0 || this.Se_sen2.x == 0)
                {
                    rigidityX = 0;
                }
                else
                {
                    rigidityX = this.subRigidity_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
                }
            }
            else
            {
                double rigidityX1;
                if (this.Le_sen.x == 0 || this.Se_sen1.x == 0)
                {
                    rigidityX1 = 0;
                }
                else
                {
                    rigidityX1 = this.subRigidity_sen(this.Le_sen.x, this.Se_sen1.x, this._pillar.Spec, this.WallType_sen[0]);
                }
                double rigidityX2;
                if (this.Le_sen.x == 0 || this.Se_sen2.x == 0)
                {
                    rigidityX2 = 0;
                }
                else
                {
                    rigidityX2 = this.subRigidity_sen(this.Le_sen.x, this.Se_sen2.x, this._pillar.Spec, this.WallType_sen[1]);
                }
                // Example: 1.1 and 0.9 keep 0.9. Strength and rigidity are compared separately, so
                // the side with the smaller rigidity need not be the side with the smaller
                // strength.
                if (rigidityX1 < rigidityX2)
                {
                    rigidityX = rigidityX1;
                }
                else
                {
                    rigidityX = rigidityX2;
                }
            }

            if (this.Se_sen.y != -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen.y == 0)
                {
                    rigidityY = 0;
                }
                else
                {
                    rigidityY = this.subRigidity_sen(this.Le_sen.y, this.Se_sen.y, this._pillar.Spec, this.WallType_sen[2]);
                }
            }
            else if (this.Se_sen1.y != -1 && this.Se_sen.y == -1 && this.Se_sen2.y == -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen1.y == 0)
                {
                    rigidityY = 0;
                }
                else
                {
                    rigidityY = this.subRigidity_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
                }
            }
            else if (this.Se_sen2.y != -1 && this.Se_sen.y == -1 && this.Se_sen1.y == -1)
            {
                if (this.Le_sen.y == 0 || this.Se_sen2.y == 0)
                {
                    rigidityY = 0;
                }
                else
                {
                    rigidityY = this.subRigidity_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
                }
            }
            else
            {
                double rigidityY1 ;
                if (this.Le_sen.y == 0 || this.Se_sen1.y == 0)
                {
                    rigidityY1 = 0;
                }
                else
                {
                    rigidityY1 = this.subRigidity_sen(this.Le_sen.y, this.Se_sen1.y, this._pillar.Spec, this.WallType_sen[3]);
                }
                double rigidityY2;
                if (this.Le_sen.y == 0 || this.Se_sen2.y == 0)
                {
                    rigidityY2 = 0;
                }
                else
                {
                    rigidityY2 = this.subRigidity_sen(this.Le_sen.y, this.Se_sen2.y, this._pillar.Spec, this.WallType_sen[2]);
                }
                if (rigidityY1 < rigidityY2)
                {
                    rigidityY = rigidityY1;
                }
                else
                {
                    rigidityY = rigidityY2;
                }
            }
            this.Rigidity_sen = new Point2D(rigidityX, rigidityY);
            // Scaled by the current Cdc like ModifiedStrength_sen. With Cdc 0.5, a rigidity of
            // (0.8, 0.6) becomes (0.4, 0.3).
            this.ModifiedRigidity_sen = new Point2D(Cdc * rigidityX, Cdc * rigidityY);
        }
        /// <summary>
        /// Returns the non-solid wall on the horizontal axis, preferring the right wall. It falls
        /// back to the left wall only when the right is missing or solid, and returns null when
        /// neither qualifies.
        /// </summary>
        public NullWall HorizontalWall
        {
            get
            {
                // Example: a solid right wall with a non-solid left wall returns the left wall. A
                // non-solid right wall is returned without looking at the left one.
                if (this._rightWall == null)
                {
                    if (this._leftWall == null)
                    {
                        return null;
                    }
                    else if (this._leftWall.IsSolidWall)
                    {
                        return null;
                    }
                    else return _leftWall;
                }
                else if (this._rightWall.IsSolidWall)
                {
                    if (this._leftWall == null)
                    {
                        return null;
                    }
                    else if (this._leftWall.IsSolidWall)
                    {
                        return null;
                    }
                    else return _leftWall;
                }
                return _rightWall;
            }
        }
        /// <summary>
        /// Vertical counterpart: prefers the above wall, then the below wall, and otherwise returns
        /// null.
        /// </summary>
        public NullWall VerticalWall
        {
            get
            {
                // Same structure as HorizontalWall, with above in place of right and below in
                // place of left.
                if (this._aboveWall == null)
                {
                    if (this._belowWall == null)
                    {
                        return null;
                    }
                    else if (this._belowWall.IsSolidWall)
                    {
                        return null;
                    }
                    else return _belowWall;
                }
                else if (this._aboveWall.IsSolidWall)
                {
                    if (this._belowWall == null)
                    {
                        return null;
                    }
                    else if (this._belowWall.IsSolidWall)
                    {
                        return null;
                    }
                    else return _belowWall;
                }
                return _aboveWall;
            }
        }
        /// <summary>
        /// Assigning a wall does not change any result until the next calc. draw3 and drawNullWall
        /// use the new wall on their next call.
        /// </summary>
        public NullWall LeftWall
        {
            get
            {
                return this._leftWall;
            }
            set
            {
                this._leftWall = value;
            }
        }

        public NullWall RightWall
        {
            get
            {
                return this._rightWall;
            }
            set
            {
                this._rightWall = value;
            }
        }

        public NullWall AboveWall
        {
            get
            {
                return this._aboveWall;
            }
            set
            {
                this._aboveWall = value;
            }
        }

        public NullWall BelowWall
        {
            get
            {
                return this._belowWall;
            }
            set
            {
                this._belowWall = value;
            }
        }
        /// <summary>
        /// Every size threshold in the lookups reads this, so it reflects the wrapped pillar's
        /// current diameter, not a value captured at construction.
        /// </summary>
        public double Diameter
        {
            get
            {
                return this._pillar.Diameter;
            }
        }
        /// <summary>
        /// draw3, draw4, intersects and bounds read the location through this property. draw, draw2
        /// and drawMarker read the pillar's Position directly, which is the same value.
        /// </summary>
        public Point2D Position
        {
            get
            {
                return this._pillar.Position;
            }
        }

        /// <summary>
        /// Write-only. The mode affects drawing only, not calc.
        /// </summary>
        public JudgeModes JudgeMode
        {
            set
            {
                this._judgeMode = value;
            }
        }

        /// <summary>
        /// The empty body means this object cannot be moved on its own. Its location always comes
        /// from the wrapped pillar.
        /// </summary>
        public void move(Point2D dp)
        {
        }

        public GlyphViewMode ViewMode
        {
            get
            {
                return this._viewMode;
            }
            set
            {
                this._viewMode = value;
            }
        }
        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to that array affect the
        /// next calc. An array with fewer than four entries makes the strength and break passes
        /// throw IndexOutOfRangeException.
        /// </summary>
        public int[] WallType_gen
        {
            get
            {
                return this._wallType_gen;
            }
            set
            {
                this._wallType_gen = value;
            }
        }
        public int[] WallType_sen
        {
            get
            {
                return this._wallType_sen;
            }
            set
            {
                this._wallType_sen = value;
            }
        }
        /// <summary>
        /// Reads and writes a field on the wrapped pillar, so the value lives in that pillar and
        /// not in this object. calc does not read it.
        /// </summary>
        public bool ValidWallX
        {
            get
            {
                return this._pillar._validWallx;
            }
            set
            {
                this._pillar._validWallx = value;
            }
        }
        public bool ValidWallY
        {
            get
            {
                return this._pillar._validWally;
            }
            set
            {
                this._pillar._validWally = value;
            }
        }
    }
}
