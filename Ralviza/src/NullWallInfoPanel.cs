/*
 * Shows the calculated values of one NullWall in a read-only panel with three tabs. The caller
 * hands over a wall through setGlyph, which stores it and calls setValue. setValue reads the
 * wall's opening, deterioration, joint reductions, strength, rigidity and magnification values,
 * plus its four possible component walls, and writes each one as text into the text boxes that
 * InitializeComponent built. The panel only displays the wall: nothing in this control writes
 * values back into it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing.Design;

namespace Ralviza
{
    public class NullWallInfoPanel : UserControl
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label label5;
        private Label label4;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label8;
        private Label label9;
        private Label label10;
        private GroupBox groupBox4;
        private Label label14;
        private GroupBox groupBox5;
        private Label label16;
        private Label label17;
        private GroupBox groupBox6;
        private Label label15;
        private GroupBox groupBox7;
        private Label label2;
        private Label label3;
        private Label label12;
        private Label label18;
        private GroupBox groupBox8;
        private Label label1;
        private Label label19;
        private Label label20;
        private Label label21;
        private GroupBox groupBox9;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private TextBox _wall1NameTB;
        /// <summary>
        /// The position of the selected entry mirrors the wall's DeteriorationGrade, so the grade
        /// is used directly as an index into the three items added in InitializeComponent.
        /// </summary>
        private ComboBox _deteriorationCB;
        private TextBox _windowTypeTB;
        private TextBox _windowWidthTB;
        private TextBox _KoTB;
        private TextBox _CdwTB;
        private TextBox _wall1RigidTB;
        private TextBox _wall1StrengthTB;
        private TextBox _mag_lawTB;
        private TextBox _wall1MagTB;
        private TextBox _braceMagTB;
        private TextBox _braceRigidTB;
        private TextBox _braceStrengthTB;
        private TextBox _braceNameTB;
        private TextBox _wall2MagTB;
        private TextBox _wall2RigidTB;
        private TextBox _wall2StrengthTB;
        private TextBox _wall2NameTB;
        /// <summary>
        /// This container is disposed in Dispose when it is non-null.
        /// </summary>
        private Container components;
        /// <summary>
        /// This is the wall currently on display. It is replaced only by setGlyph, and setValue
        /// reads every figure from it.
        /// </summary>
        private NullWall _wall;
        private Label label6;
        private Label label7;
        private Label label11;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label13;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label32;
        private Label label42;
        private GroupBox groupBox3;
        private Label label48;
        private Label label56;
        private Label label57;
        private TextBox _dyTB;
        private Label label58;
        private TextBox _dxTB;
        private Label label59;
        private Label label60;
        private TextBox _dlTB;
        private TextBox _xStrength_genTB;
        private TextBox _yStrength_genTB;
        private TextBox _strength_genTB;
        private TextBox _yStrength_senTB;
        private TextBox _xStrength_senTB;
        private TextBox _rigidity_senTB;
        private TextBox _yRigidity_senTB;
        private TextBox _xRigidity_senTB;
        private TextBox _xMag_lawTB;
        private TextBox _yMag_lawTB;
        private TextBox _strength_senTB;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private TextBox _pjTB_gen;
        private Label label61;
        private Label label62;
        private TextBox _fTB_gen;
        private TextBox _fTB_sen;
        private Label label63;
        private TextBox _pjTB_sen;
        private Label label64;
        private GroupBox groupBox13;
        private GroupBox groupBox15;
        private TextBox _qyTB_gen;
        private Label label67;
        private TextBox _qxTB_gen;
        private Label label68;
        private GroupBox groupBox14;
        private TextBox _qyTB_sen;
        private Label label65;
        private TextBox _qxTB_sen;
        private Label label66;
        private Label label74;
        private TextBox _wall2eMagTB;
        private Label label76;
        private Label label72;
        private TextBox _braceeMagTB;
        private Label label73;
        private Label label70;
        private TextBox _wall1eMagTB;
        private Label label71;
        private GroupBox groupBox17;
        private Label label77;
        private TextBox _mudeMagTB;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private TextBox _mudMagTB;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private TextBox _mudRigidTB;
        private TextBox _mudStrengthTB;
        private TextBox _mudNameTB;
        private Label label69;
        private TextBox _eMag_sen;
        private Label label75;
        private Label label86;
        private TextBox _eMag_gen;
        private Label label87;
        /// <summary>
        /// The text boxes stay empty until setGlyph is called.
        /// </summary>
        public NullWallInfoPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// When disposing is true and the container exists, the container is released first; the
        /// base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing & this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds whatever setPalette last stored.
        /// </summary>
        private InfoPalette _palette;

        /// <summary>
        /// Swaps in the wall and redraws at once. Passing null skips the fill in setValue, so the
        /// boxes keep the previous wall's text and the panel is still refreshed.
        /// </summary>
        public void setGlyph(NullWall nw)
        {
            this._wall = nw;
            this.setValue();
        }

        /// <summary>
        /// Fills every box from _wall on each call, recomputing all values through the wall's
        /// methods rather than caching them. Several methods, such as Pw, Qww and f_gen, are called
        /// more than once per fill.
        /// </summary>
        private void setValue()
        {
            if (this._wall != null)
            {
                // A wall without the IsTarekabe flag gets a fixed type text and "-" for width. A
                // flagged wall shows its opening's type and width, or another fixed text when
                // opening is null. Ko() is displayed in both branches using the default number
                // format.
                if (!this._wall.IsTarekabe)
                {
                    this._windowTypeTB.Text = "なし";
                    this._windowWidthTB.Text = "-";
                    this._KoTB.Text = this._wall.Ko().ToString();
                }
                else
                {
                    if (this._wall.opening != null)
                    {
                        this._windowTypeTB.Text = this._wall.opening.TypeString;
                        this._windowWidthTB.Text = this._wall.opening.Width.ToString();
                    }
                    else
                    {
                        this._windowTypeTB.Text = "垂れ壁";
                        this._windowWidthTB.Text = "-";
                    }
                    this._KoTB.Text = this._wall.Ko().ToString();
                }
                // The combo box has exactly three items, so DeteriorationGrade must be 0 to 2 or
                // -1. Any other value makes the SelectedIndex setter throw
                // ArgumentOutOfRangeException.
                this._deteriorationCB.SelectedIndex = this._wall.DeteriorationGrade;
                this._CdwTB.Text = this._wall.Cdw().ToString();
                // The grade comes back as a double and is compared exactly. For example, 0 becomes
                // "I" and 3 becomes "IV", while a fractional value such as 1.5, or anything above
                // 3, shows "?".
                double genPJ = this._wall.PillarJointGrade_gen();
                if (genPJ == 0d)
                {
                    this._pjTB_gen.Text = "I";
                }
                else if (genPJ == 1d)
                {
                    this._pjTB_gen.Text = "II";
                }
                else if (genPJ == 2d)
                {
                    this._pjTB_gen.Text = "III";
                }
                else if (genPJ == 3d)
                {
                    this._pjTB_gen.Text = "IV";
                }
                else
                {
                    this._pjTB_gen.Text = "?";
                }
                // The general figure shown here is f_gen, formatted to two decimals. For example,
                // 0.7 appears as "0.70".
                this._fTB_gen.Text = this._wall.f_gen().ToString("0.00");

                // The same grade-to-numeral mapping as above is used, this time applied to the
                // value from PillarJointGrade_sen.
                double senPJ = this._wall.PillarJointGrade_sen();
                if (senPJ == 0d)
                {
                    this._pjTB_sen.Text = "I";
                }
                else if (senPJ == 1d)
                {
                    this._pjTB_sen.Text = "II";
                }
                else if (senPJ == 2d)
                {
                    this._pjTB_sen.Text = "III";
                }
                else if (senPJ == 3d)
                {
                    this._pjTB_sen.Text = "IV";
                }
                else
                {
                    this._pjTB_sen.Text = "?";
                }
                // The detailed-diagnosis coefficient box shows Cf_sen, not a value from a method
                // parallel to f_gen.
                this._fTB_sen.Text = this._wall.Cf_sen().ToString("0.00");

                // Pw supplies the general X/Y values and Qww the detailed ones. Both pairs are
                // written again below into the strength rows on the mechanics tab, so each pair
                // appears in two places.
                this._qxTB_gen.Text = this._wall.Pw().x.ToString("0.00");
                this._qyTB_gen.Text = this._wall.Pw().y.ToString("0.00");

                this._qxTB_sen.Text = this._wall.Qww().x.ToString("0.00");
                this._qyTB_sen.Text = this._wall.Qww().y.ToString("0.00");

                this._xStrength_genTB.Text = this._wall.Pw().x.ToString("0.00");
                this._yStrength_genTB.Text = this._wall.Pw().y.ToString("0.00");
                // The per-metre general strength is the product f_gen × C. For example, f_gen 0.8
                // and C 2.5 give "2.00"; it is not derived from Pw.
                this._strength_genTB.Text = (this._wall.f_gen() * this._wall.C()).ToString("0.00");

                this._xStrength_senTB.Text = this._wall.Qww().x.ToString("0.00");
                this._yStrength_senTB.Text = this._wall.Qww().y.ToString("0.00");
                // The detailed per-metre strength and rigidity come from QwwPerM and SwwPerM,
                // while the X/Y rigidity values come from Sww.
                this._strength_senTB.Text = this._wall.QwwPerM().ToString("0.00");

                this._xRigidity_senTB.Text = this._wall.Sww().x.ToString("0.00");
                this._yRigidity_senTB.Text = this._wall.Sww().y.ToString("0.00");
                this._rigidity_senTB.Text = this._wall.SwwPerM().ToString("0.00");

                // Mw supplies the X/Y effective lengths for the building-law group, and Mag
                // supplies its magnification.
                this._xMag_lawTB.Text = this._wall.Mw().x.ToString("0.00");
                this._yMag_lawTB.Text = this._wall.Mw().y.ToString("0.00");
                this._mag_lawTB.Text = this._wall.Mag().ToString("0.00");

                // The lengths are divided by 1000 before display because the labels show metres.
                // For example, a DX of 1820 is shown as "1.82".
                this._dxTB.Text = (this._wall.DX / 1000d).ToString("0.00");
                this._dyTB.Text = (this._wall.DY / 1000d).ToString("0.00");
                this._dlTB.Text = (this._wall.DL / 1000d).ToString("0.00");

                // The equivalent magnifications for the detailed and general groups come from
                // separate methods on the wall.
                this._eMag_sen.Text = this._wall.EffectiveMag_sen().ToString("0.00");
                this._eMag_gen.Text = this._wall.EffectiveMag_gen().ToString("0.00");

                // wall1, wall2, brace and mudwall are each handled the same way. When one is null,
                // its name box gets a fixed text and its four numeric boxes get "-". Otherwise the
                // name and the modified values are shown.
                if (this._wall.wall1 == null)
                {
                    this._wall1NameTB.Text = "なし";
                    this._wall1StrengthTB.Text = "-";
                    this._wall1RigidTB.Text = "-";
                    this._wall1MagTB.Text = "-";
                    this._wall1eMagTB.Text = "-";
                }
                else
                {
                    this._wall1NameTB.Text = this._wall.wall1.WallName;
                    // The modified strength, rigidity and magnification use the default ToString,
                    // so they show full precision. Only the effective magnification is rounded to
                    // two decimals.
                    this._wall1StrengthTB.Text = this._wall.wall1.ModifiedStrength().ToString();
                    this._wall1RigidTB.Text = this._wall.wall1.ModifiedRigidity().ToString();
                    this._wall1MagTB.Text = this._wall.wall1.ModifiedMag().ToString();
                    this._wall1eMagTB.Text = this._wall.wall1.EffectiveMag().ToString("0.00");
                }
                // This is the same null-or-values pattern as wall1, applied to wall2's boxes.
                if (this._wall.wall2 == null)
                {
                    this._wall2NameTB.Text = "なし";
                    this._wall2StrengthTB.Text = "-";
                    this._wall2RigidTB.Text = "-";
                    this._wall2MagTB.Text = "-";
                    this._wall2eMagTB.Text = "-";
                }
                else
                {
                    this._wall2NameTB.Text = this._wall.wall2.WallName;
                    this._wall2StrengthTB.Text = this._wall.wall2.ModifiedStrength().ToString();
                    this._wall2RigidTB.Text = this._wall.wall2.ModifiedRigidity().ToString();
                    this._wall2MagTB.Text = this._wall.wall2.ModifiedMag().ToString();
                    this._wall2eMagTB.Text = this._wall.wall2.EffectiveMag().ToString("0.00");
                }
                // This is the same pattern again, for the brace's boxes.
                if (this._wall.brace == null)
                {
                    this._braceNameTB.Text = "なし";
                    this._braceStrengthTB.Text = "-";
                    this._braceRigidTB.Text = "-";
                    this._braceMagTB.Text = "-";
                    this._braceeMagTB.Text = "-";
                }
                else
                {
                    this._braceNameTB.Text = this._wall.brace.WallName;
                    this._braceStrengthTB.Text = this._wall.brace.ModifiedStrength().ToString();
                    this._braceRigidTB.Text = this._wall.brace.ModifiedRigidity().ToString();
                    this._braceMagTB.Text = this._wall.brace.ModifiedMag().ToString();
                    this._braceeMagTB.Text = this._wall.brace.EffectiveMag().ToString("0.00");
                }
                // This is the same pattern for the mud-wall component, which has its own group on
                // the composition tab.
                if (this._wall.mudwall == null)
                {
                    this._mudNameTB.Text = "なし";
                    this._mudStrengthTB.Text = "-";
                    this._mudRigidTB.Text = "-";
                    this._mudMagTB.Text = "-";
                    this._mudeMagTB.Text = "-";
                }
                else
                {
                    this._mudNameTB.Text = this._wall.mudwall.WallName;
                    this._mudStrengthTB.Text = this._wall.mudwall.ModifiedStrength().ToString();
                    this._mudRigidTB.Text = this._wall.mudwall.ModifiedRigidity().ToString();
                    this._mudMagTB.Text = this._wall.mudwall.ModifiedMag().ToString();
                    this._mudeMagTB.Text = this._wall.mudwall.EffectiveMag().ToString("0.00");
                }
            }
            // Runs whether or not a wall is set, so the control always repaints after a call.
            base.Refresh();
        }

        private void putValue()
        {
            NullWall nullWall = this._wall;
        }

        /// <summary>
        /// Only stores the reference. It does not redraw the panel or read from the palette.
        /// </summary>
        public void setPalette(InfoPalette p)
        {
            this._palette = p;
        }

        /// <summary>
        /// Builds the control tree. Layout is suspended on every container while children are added
        /// and positioned, then resumed at the end. Tabs sit at the bottom in the order tabPage1,
        /// tabPage3, tabPage2, so the mechanics page is the second tab shown. Every text box is
        /// ReadOnly, while the deterioration combo box keeps its default editable style.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox13 = new GroupBox();
            this.groupBox14 = new GroupBox();
            this._qyTB_sen = new TextBox();
            this.label65 = new Label();
            this._qxTB_sen = new TextBox();
            this.label66 = new Label();
            this.groupBox15 = new GroupBox();
            this._qyTB_gen = new TextBox();
            this.label67 = new Label();
            this._qxTB_gen = new TextBox();
            this.label68 = new Label();
            this.groupBox10 = new GroupBox();
            this.groupBox12 = new GroupBox();
            this._fTB_sen = new TextBox();
            this.label63 = new Label();
            this._pjTB_sen = new TextBox();
            this.label64 = new Label();
            this.groupBox11 = new GroupBox();
            this._fTB_gen = new TextBox();
            this.label62 = new Label();
            this._pjTB_gen = new TextBox();
            this.label61 = new Label();
            this.groupBox2 = new GroupBox();
            this._KoTB = new TextBox();
            this._windowWidthTB = new TextBox();
            this._windowTypeTB = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            this._CdwTB = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this._deteriorationCB = new ComboBox();
            this.tabPage3 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.label60 = new Label();
            this._dlTB = new TextBox();
            this.label59 = new Label();
            this.label48 = new Label();
            this.label56 = new Label();
            this.label57 = new Label();
            this._dyTB = new TextBox();
            this.label58 = new Label();
            this._dxTB = new TextBox();
            this.groupBox6 = new GroupBox();
            this.label32 = new Label();
            this.label42 = new Label();
            this.label55 = new Label();
            this._yMag_lawTB = new TextBox();
            this.label54 = new Label();
            this._xMag_lawTB = new TextBox();
            this.label53 = new Label();
            this.label52 = new Label();
            this._mag_lawTB = new TextBox();
            this.label15 = new Label();
            this.groupBox5 = new GroupBox();
            this.label51 = new Label();
            this.label45 = new Label();
            this.label46 = new Label();
            this._rigidity_senTB = new TextBox();
            this.label47 = new Label();
            this._yRigidity_senTB = new TextBox();
            this._xRigidity_senTB = new TextBox();
            this.label49 = new Label();
            this.label50 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this._strength_senTB = new TextBox();
            this.label38 = new Label();
            this.label39 = new Label();
            this._yStrength_senTB = new TextBox();
            this._xStrength_senTB = new TextBox();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.groupBox4 = new GroupBox();
            this.label37 = new Label();
            this.label13 = new Label();
            this._strength_genTB = new TextBox();
            this.label36 = new Label();
            this.label35 = new Label();
            this._yStrength_genTB = new TextBox();
            this._xStrength_genTB = new TextBox();
            this.label34 = new Label();
            this.label33 = new Label();
            this.label14 = new Label();
            this.tabPage2 = new TabPage();
            this.groupBox17 = new GroupBox();
            this.label77 = new Label();
            this._mudeMagTB = new TextBox();
            this.label78 = new Label();
            this.label79 = new Label();
            this.label80 = new Label();
            this.label81 = new Label();
            this._mudMagTB = new TextBox();
            this.label82 = new Label();
            this.label83 = new Label();
            this.label84 = new Label();
            this.label85 = new Label();
            this._mudRigidTB = new TextBox();
            this._mudStrengthTB = new TextBox();
            this._mudNameTB = new TextBox();
            this.groupBox9 = new GroupBox();
            this.label74 = new Label();
            this._wall2eMagTB = new TextBox();
            this.label76 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this._wall2MagTB = new TextBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this._wall2RigidTB = new TextBox();
            this._wall2StrengthTB = new TextBox();
            this._wall2NameTB = new TextBox();
            this.groupBox8 = new GroupBox();
            this.label72 = new Label();
            this._braceeMagTB = new TextBox();
            this.label73 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this._braceMagTB = new TextBox();
            this.label1 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this._braceRigidTB = new TextBox();
            this._braceStrengthTB = new TextBox();
            this._braceNameTB = new TextBox();
            this.groupBox7 = new GroupBox();
            this.label70 = new Label();
            this._wall1eMagTB = new TextBox();
            this.label71 = new Label();
            this.label11 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this._wall1MagTB = new TextBox();
            this.label18 = new Label();
            this.label12 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this._wall1RigidTB = new TextBox();
            this._wall1StrengthTB = new TextBox();
            this._wall1NameTB = new TextBox();
            this.label86 = new Label();
            this._eMag_gen = new TextBox();
            this.label87 = new Label();
            this.label69 = new Label();
            this._eMag_sen = new TextBox();
            this.label75 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(248, 432);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(240, 408);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "一般";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.groupBox15);
            this.groupBox13.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox13.Location = new Point(8, 280);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(224, 112);
            this.groupBox13.TabIndex = 17;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "保有する耐力(kN)";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this._qyTB_sen);
            this.groupBox14.Controls.Add(this.label65);
            this.groupBox14.Controls.Add(this._qxTB_sen);
            this.groupBox14.Controls.Add(this.label66);
            this.groupBox14.Location = new Point(8, 64);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(208, 40);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "精密診断";
            // 
            // _qyTB_sen
            // 
            this._qyTB_sen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._qyTB_sen.Location = new Point(120, 16);
            this._qyTB_sen.Name = "_qyTB_sen";
            this._qyTB_sen.ReadOnly = true;
            this._qyTB_sen.Size = new Size(80, 18);
            this._qyTB_sen.TabIndex = 16;
            // 
            // label65
            // 
            this.label65.Location = new Point(8, 16);
            this.label65.Name = "label65";
            this.label65.Size = new Size(24, 16);
            this.label65.TabIndex = 15;
            this.label65.Text = "X：";
            this.label65.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _qxTB_sen
            // 
            this._qxTB_sen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._qxTB_sen.Location = new Point(32, 14);
            this._qxTB_sen.Name = "_qxTB_sen";
            this._qxTB_sen.ReadOnly = true;
            this._qxTB_sen.Size = new Size(72, 18);
            this._qxTB_sen.TabIndex = 14;
            // 
            // label66
            // 
            this.label66.Location = new Point(104, 16);
            this.label66.Name = "label66";
            this.label66.Size = new Size(24, 16);
            this.label66.TabIndex = 13;
            this.label66.Text = "Y：";
            this.label66.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this._qyTB_gen);
            this.groupBox15.Controls.Add(this.label67);
            this.groupBox15.Controls.Add(this._qxTB_gen);
            this.groupBox15.Controls.Add(this.label68);
            this.groupBox15.Location = new Point(8, 16);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(208, 40);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "一般診断";
            // 
            // _qyTB_gen
            // 
            this._qyTB_gen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._qyTB_gen.Location = new Point(120, 16);
            this._qyTB_gen.Name = "_qyTB_gen";
            this._qyTB_gen.ReadOnly = true;
            this._qyTB_gen.Size = new Size(80, 18);
            this._qyTB_gen.TabIndex = 16;
            // 
            // label67
            // 
            this.label67.Location = new Point(8, 16);
            this.label67.Name = "label67";
            this.label67.Size = new Size(24, 16);
            this.label67.TabIndex = 15;
            this.label67.Text = "X：";
            this.label67.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _qxTB_gen
            // 
            this._qxTB_gen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._qxTB_gen.Location = new Point(32, 15);
            this._qxTB_gen.Name = "_qxTB_gen";
            this._qxTB_gen.ReadOnly = true;
            this._qxTB_gen.Size = new Size(72, 18);
            this._qxTB_gen.TabIndex = 14;
            // 
            // label68
            // 
            this.label68.Location = new Point(104, 16);
            this.label68.Name = "label68";
            this.label68.Size = new Size(24, 16);
            this.label68.TabIndex = 13;
            this.label68.Text = "Y：";
            this.label68.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox10.Controls.Add(this.groupBox12);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox10.Location = new Point(8, 144);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(224, 136);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "接合部低減";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this._fTB_sen);
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Controls.Add(this._pjTB_sen);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Location = new Point(8, 72);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(208, 56);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "精密診断";
            // 
            // _fTB_sen
            // 
            this._fTB_sen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._fTB_sen.Location = new Point(104, 31);
            this._fTB_sen.Name = "_fTB_sen";
            this._fTB_sen.ReadOnly = true;
            this._fTB_sen.Size = new Size(96, 18);
            this._fTB_sen.TabIndex = 20;
            // 
            // label63
            // 
            this.label63.Location = new Point(8, 15);
            this.label63.Name = "label63";
            this.label63.Size = new Size(80, 16);
            this.label63.TabIndex = 19;
            this.label63.Text = "柱接合部仕様：";
            this.label63.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _pjTB_sen
            // 
            this._pjTB_sen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._pjTB_sen.Location = new Point(104, 14);
            this._pjTB_sen.Name = "_pjTB_sen";
            this._pjTB_sen.ReadOnly = true;
            this._pjTB_sen.Size = new Size(96, 18);
            this._pjTB_sen.TabIndex = 18;
            // 
            // label64
            // 
            this.label64.Location = new Point(8, 31);
            this.label64.Name = "label64";
            this.label64.Size = new Size(96, 16);
            this.label64.TabIndex = 17;
            this.label64.Text = "接合部低減係数：";
            this.label64.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this._fTB_gen);
            this.groupBox11.Controls.Add(this.label62);
            this.groupBox11.Controls.Add(this._pjTB_gen);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Location = new Point(8, 16);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(208, 56);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "一般診断";
            // 
            // _fTB_gen
            // 
            this._fTB_gen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._fTB_gen.Location = new Point(104, 32);
            this._fTB_gen.Name = "_fTB_gen";
            this._fTB_gen.ReadOnly = true;
            this._fTB_gen.Size = new Size(96, 18);
            this._fTB_gen.TabIndex = 16;
            // 
            // label62
            // 
            this.label62.Location = new Point(8, 16);
            this.label62.Name = "label62";
            this.label62.Size = new Size(80, 16);
            this.label62.TabIndex = 15;
            this.label62.Text = "柱接合部仕様：";
            this.label62.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _pjTB_gen
            // 
            this._pjTB_gen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._pjTB_gen.Location = new Point(104, 15);
            this._pjTB_gen.Name = "_pjTB_gen";
            this._pjTB_gen.ReadOnly = true;
            this._pjTB_gen.Size = new Size(96, 18);
            this._pjTB_gen.TabIndex = 14;
            // 
            // label61
            // 
            this.label61.Location = new Point(8, 32);
            this.label61.Name = "label61";
            this.label61.Size = new Size(96, 16);
            this.label61.TabIndex = 13;
            this.label61.Text = "接合部低減係数：";
            this.label61.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this._KoTB);
            this.groupBox2.Controls.Add(this._windowWidthTB);
            this.groupBox2.Controls.Add(this._windowTypeTB);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox2.Location = new Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(224, 72);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "開口";
            // 
            // _KoTB
            // 
            this._KoTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._KoTB.Location = new Point(104, 48);
            this._KoTB.Name = "_KoTB";
            this._KoTB.ReadOnly = true;
            this._KoTB.Size = new Size(112, 18);
            this._KoTB.TabIndex = 5;
            // 
            // _windowWidthTB
            // 
            this._windowWidthTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._windowWidthTB.Location = new Point(104, 32);
            this._windowWidthTB.Name = "_windowWidthTB";
            this._windowWidthTB.ReadOnly = true;
            this._windowWidthTB.Size = new Size(112, 18);
            this._windowWidthTB.TabIndex = 4;
            // 
            // _windowTypeTB
            // 
            this._windowTypeTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._windowTypeTB.Location = new Point(104, 16);
            this._windowTypeTB.Name = "_windowTypeTB";
            this._windowTypeTB.ReadOnly = true;
            this._windowTypeTB.Size = new Size(112, 18);
            this._windowTypeTB.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new Point(8, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(96, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "開口低減係数Ko：";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new Point(8, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(96, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "開口の幅：";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new Point(8, 16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(96, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "開口の種類：";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this._CdwTB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this._deteriorationCB);
            this.groupBox1.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.groupBox1.Location = new Point(8, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(224, 64);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "劣化";
            // 
            // _CdwTB
            // 
            this._CdwTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._CdwTB.Location = new Point(120, 40);
            this._CdwTB.Name = "_CdwTB";
            this._CdwTB.ReadOnly = true;
            this._CdwTB.Size = new Size(96, 18);
            this._CdwTB.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.Location = new Point(8, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(112, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "劣化による低減係数：";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new Point(8, 16);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "劣化程度：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _deteriorationCB
            // 
            this._deteriorationCB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._deteriorationCB.Items.AddRange(new object[] {
                "①劣化が認められない",
                "②部材に部分的な劣化",
                "③部材に著しい劣化"});
            this._deteriorationCB.Location = new Point(72, 16);
            this._deteriorationCB.Name = "_deteriorationCB";
            this._deteriorationCB.Size = new Size(144, 19);
            this._deteriorationCB.TabIndex = 10;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(240, 408);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "力学特性";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this._dlTB);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this._dyTB);
            this.groupBox3.Controls.Add(this.label58);
            this.groupBox3.Controls.Add(this._dxTB);
            this.groupBox3.Location = new Point(8, 326);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(224, 72);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "長さ";
            // 
            // label60
            // 
            this.label60.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label60.Location = new Point(192, 44);
            this.label60.Name = "label60";
            this.label60.Size = new Size(20, 16);
            this.label60.TabIndex = 89;
            this.label60.Text = "m";
            this.label60.TextAlign = ContentAlignment.BottomLeft;
            // 
            // _dlTB
            // 
            this._dlTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._dlTB.Location = new Point(40, 46);
            this._dlTB.Name = "_dlTB";
            this._dlTB.ReadOnly = true;
            this._dlTB.Size = new Size(152, 18);
            this._dlTB.TabIndex = 88;
            // 
            // label59
            // 
            this.label59.Location = new Point(8, 47);
            this.label59.Name = "label59";
            this.label59.Size = new Size(32, 16);
            this.label59.TabIndex = 87;
            this.label59.Text = "ΔL:";
            this.label59.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label48
            // 
            this.label48.Location = new Point(8, 32);
            this.label48.Name = "label48";
            this.label48.Size = new Size(32, 16);
            this.label48.TabIndex = 86;
            this.label48.Text = "ΔY:";
            this.label48.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label56
            // 
            this.label56.Location = new Point(8, 16);
            this.label56.Name = "label56";
            this.label56.Size = new Size(32, 16);
            this.label56.TabIndex = 85;
            this.label56.Text = "ΔX:";
            this.label56.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label57
            // 
            this.label57.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label57.Location = new Point(192, 29);
            this.label57.Name = "label57";
            this.label57.Size = new Size(20, 16);
            this.label57.TabIndex = 84;
            this.label57.Text = "m";
            this.label57.TextAlign = ContentAlignment.BottomLeft;
            // 
            // _dyTB
            // 
            this._dyTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._dyTB.Location = new Point(40, 29);
            this._dyTB.Name = "_dyTB";
            this._dyTB.ReadOnly = true;
            this._dyTB.Size = new Size(152, 18);
            this._dyTB.TabIndex = 83;
            // 
            // label58
            // 
            this.label58.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label58.Location = new Point(192, 13);
            this.label58.Name = "label58";
            this.label58.Size = new Size(20, 16);
            this.label58.TabIndex = 82;
            this.label58.Text = "m";
            this.label58.TextAlign = ContentAlignment.BottomLeft;
            // 
            // _dxTB
            // 
            this._dxTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._dxTB.Location = new Point(40, 13);
            this._dxTB.Name = "_dxTB";
            this._dxTB.ReadOnly = true;
            this._dxTB.Size = new Size(152, 18);
            this._dxTB.TabIndex = 81;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this._yMag_lawTB);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this._xMag_lawTB);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.label52);
            this.groupBox6.Controls.Add(this._mag_lawTB);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Location = new Point(8, 244);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(224, 76);
            this.groupBox6.TabIndex = 59;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "基準法用";
            // 
            // label32
            // 
            this.label32.Location = new Point(56, 27);
            this.label32.Name = "label32";
            this.label32.Size = new Size(16, 16);
            this.label32.TabIndex = 79;
            this.label32.Text = "Y:";
            this.label32.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label42
            // 
            this.label42.Location = new Point(56, 13);
            this.label42.Name = "label42";
            this.label42.Size = new Size(16, 16);
            this.label42.TabIndex = 78;
            this.label42.Text = "X:";
            this.label42.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label55
            // 
            this.label55.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label55.Location = new Point(192, 27);
            this.label55.Name = "label55";
            this.label55.Size = new Size(20, 16);
            this.label55.TabIndex = 77;
            this.label55.Text = "m";
            this.label55.TextAlign = ContentAlignment.BottomLeft;
            // 
            // _yMag_lawTB
            // 
            this._yMag_lawTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._yMag_lawTB.Location = new Point(72, 30);
            this._yMag_lawTB.Name = "_yMag_lawTB";
            this._yMag_lawTB.ReadOnly = true;
            this._yMag_lawTB.Size = new Size(120, 18);
            this._yMag_lawTB.TabIndex = 76;
            // 
            // label54
            // 
            this.label54.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label54.Location = new Point(192, 13);
            this.label54.Name = "label54";
            this.label54.Size = new Size(20, 16);
            this.label54.TabIndex = 75;
            this.label54.Text = "m";
            this.label54.TextAlign = ContentAlignment.BottomLeft;
            // 
            // _xMag_lawTB
            // 
            this._xMag_lawTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._xMag_lawTB.Location = new Point(72, 13);
            this._xMag_lawTB.Name = "_xMag_lawTB";
            this._xMag_lawTB.ReadOnly = true;
            this._xMag_lawTB.Size = new Size(120, 18);
            this._xMag_lawTB.TabIndex = 74;
            // 
            // label53
            // 
            this.label53.Location = new Point(8, 16);
            this.label53.Name = "label53";
            this.label53.Size = new Size(56, 16);
            this.label53.TabIndex = 73;
            this.label53.Text = "有効壁長";
            // 
            // label52
            // 
            this.label52.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label52.Location = new Point(192, 50);
            this.label52.Name = "label52";
            this.label52.Size = new Size(20, 16);
            this.label52.TabIndex = 72;
            this.label52.Text = "倍";
            // 
            // _mag_lawTB
            // 
            this._mag_lawTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._mag_lawTB.Location = new Point(40, 47);
            this._mag_lawTB.Name = "_mag_lawTB";
            this._mag_lawTB.ReadOnly = true;
            this._mag_lawTB.Size = new Size(152, 18);
            this._mag_lawTB.TabIndex = 44;
            // 
            // label15
            // 
            this.label15.Location = new Point(8, 51);
            this.label15.Name = "label15";
            this.label15.Size = new Size(32, 16);
            this.label15.TabIndex = 4;
            this.label15.Text = "倍率";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.label69);
            this.groupBox5.Controls.Add(this._eMag_sen);
            this.groupBox5.Controls.Add(this.label75);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this._rigidity_senTB);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this._yRigidity_senTB);
            this.groupBox5.Controls.Add(this._xRigidity_senTB);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this._strength_senTB);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this._yStrength_senTB);
            this.groupBox5.Controls.Add(this._xStrength_senTB);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new Point(8, 98);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(224, 140);
            this.groupBox5.TabIndex = 58;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "精密診断1用";
            // 
            // label51
            // 
            this.label51.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label51.Location = new Point(177, 66);
            this.label51.Name = "label51";
            this.label51.Size = new Size(40, 16);
            this.label51.TabIndex = 73;
            this.label51.Text = "kN/rad";
            // 
            // label45
            // 
            this.label45.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label45.Location = new Point(160, 100);
            this.label45.Name = "label45";
            this.label45.Size = new Size(56, 16);
            this.label45.TabIndex = 71;
            this.label45.Text = "kN/rad./m";
            // 
            // label46
            // 
            this.label46.Location = new Point(8, 98);
            this.label46.Name = "label46";
            this.label46.Size = new Size(96, 16);
            this.label46.TabIndex = 70;
            this.label46.Text = "単位長さあたり剛性";
            this.label46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _rigidity_senTB
            // 
            this._rigidity_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._rigidity_senTB.Location = new Point(104, 96);
            this._rigidity_senTB.Name = "_rigidity_senTB";
            this._rigidity_senTB.ReadOnly = true;
            this._rigidity_senTB.Size = new Size(56, 18);
            this._rigidity_senTB.TabIndex = 69;
            // 
            // label47
            // 
            this.label47.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label47.Location = new Point(177, 82);
            this.label47.Name = "label47";
            this.label47.Size = new Size(40, 16);
            this.label47.TabIndex = 68;
            this.label47.Text = "kN/rad";
            // 
            // _yRigidity_senTB
            // 
            this._yRigidity_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._yRigidity_senTB.Location = new Point(56, 79);
            this._yRigidity_senTB.Name = "_yRigidity_senTB";
            this._yRigidity_senTB.ReadOnly = true;
            this._yRigidity_senTB.Size = new Size(120, 18);
            this._yRigidity_senTB.TabIndex = 66;
            // 
            // _xRigidity_senTB
            // 
            this._xRigidity_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._xRigidity_senTB.Location = new Point(56, 63);
            this._xRigidity_senTB.Name = "_xRigidity_senTB";
            this._xRigidity_senTB.ReadOnly = true;
            this._xRigidity_senTB.Size = new Size(120, 18);
            this._xRigidity_senTB.TabIndex = 65;
            // 
            // label49
            // 
            this.label49.Location = new Point(40, 82);
            this.label49.Name = "label49";
            this.label49.Size = new Size(16, 16);
            this.label49.TabIndex = 64;
            this.label49.Text = "Y:";
            this.label49.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label50
            // 
            this.label50.Location = new Point(40, 66);
            this.label50.Name = "label50";
            this.label50.Size = new Size(16, 16);
            this.label50.TabIndex = 63;
            this.label50.Text = "X:";
            this.label50.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label43
            // 
            this.label43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label43.Location = new Point(177, 50);
            this.label43.Name = "label43";
            this.label43.Size = new Size(32, 16);
            this.label43.TabIndex = 62;
            this.label43.Text = "kN/m";
            // 
            // label44
            // 
            this.label44.Location = new Point(8, 47);
            this.label44.Name = "label44";
            this.label44.Size = new Size(96, 16);
            this.label44.TabIndex = 61;
            this.label44.Text = "単位長さあたり耐力";
            this.label44.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _strength_senTB
            // 
            this._strength_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._strength_senTB.Location = new Point(104, 46);
            this._strength_senTB.Name = "_strength_senTB";
            this._strength_senTB.ReadOnly = true;
            this._strength_senTB.Size = new Size(72, 18);
            this._strength_senTB.TabIndex = 60;
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label38.Location = new Point(177, 34);
            this.label38.Name = "label38";
            this.label38.Size = new Size(24, 16);
            this.label38.TabIndex = 58;
            this.label38.Text = "kN";
            // 
            // label39
            // 
            this.label39.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label39.Location = new Point(177, 18);
            this.label39.Name = "label39";
            this.label39.Size = new Size(24, 16);
            this.label39.TabIndex = 57;
            this.label39.Text = "kN";
            // 
            // _yStrength_senTB
            // 
            this._yStrength_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._yStrength_senTB.Location = new Point(56, 29);
            this._yStrength_senTB.Name = "_yStrength_senTB";
            this._yStrength_senTB.ReadOnly = true;
            this._yStrength_senTB.Size = new Size(120, 18);
            this._yStrength_senTB.TabIndex = 56;
            // 
            // _xStrength_senTB
            // 
            this._xStrength_senTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._xStrength_senTB.Location = new Point(56, 13);
            this._xStrength_senTB.Name = "_xStrength_senTB";
            this._xStrength_senTB.ReadOnly = true;
            this._xStrength_senTB.Size = new Size(120, 18);
            this._xStrength_senTB.TabIndex = 55;
            // 
            // label40
            // 
            this.label40.Location = new Point(40, 27);
            this.label40.Name = "label40";
            this.label40.Size = new Size(16, 16);
            this.label40.TabIndex = 54;
            this.label40.Text = "Y:";
            this.label40.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label41
            // 
            this.label41.Location = new Point(40, 11);
            this.label41.Name = "label41";
            this.label41.Size = new Size(16, 16);
            this.label41.TabIndex = 53;
            this.label41.Text = "X:";
            this.label41.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label16
            // 
            this.label16.Location = new Point(8, 66);
            this.label16.Name = "label16";
            this.label16.Size = new Size(32, 16);
            this.label16.TabIndex = 5;
            this.label16.Text = "剛性";
            // 
            // label17
            // 
            this.label17.Location = new Point(8, 16);
            this.label17.Name = "label17";
            this.label17.Size = new Size(32, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "耐力";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this._eMag_gen);
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this._strength_genTB);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this._yStrength_genTB);
            this.groupBox4.Controls.Add(this._xStrength_genTB);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Location = new Point(8, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(224, 86);
            this.groupBox4.TabIndex = 57;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "一般診断用";
            // 
            // label37
            // 
            this.label37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label37.Location = new Point(176, 49);
            this.label37.Name = "label37";
            this.label37.Size = new Size(32, 16);
            this.label37.TabIndex = 55;
            this.label37.Text = "kN/m";
            // 
            // label13
            // 
            this.label13.Location = new Point(10, 47);
            this.label13.Name = "label13";
            this.label13.Size = new Size(96, 16);
            this.label13.TabIndex = 54;
            this.label13.Text = "単位長さあたり耐力";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _strength_genTB
            // 
            this._strength_genTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._strength_genTB.Location = new Point(112, 46);
            this._strength_genTB.Name = "_strength_genTB";
            this._strength_genTB.ReadOnly = true;
            this._strength_genTB.Size = new Size(64, 18);
            this._strength_genTB.TabIndex = 53;
            // 
            // label36
            // 
            this.label36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label36.Location = new Point(179, 33);
            this.label36.Name = "label36";
            this.label36.Size = new Size(24, 16);
            this.label36.TabIndex = 52;
            this.label36.Text = "kN";
            // 
            // label35
            // 
            this.label35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label35.Location = new Point(179, 17);
            this.label35.Name = "label35";
            this.label35.Size = new Size(24, 16);
            this.label35.TabIndex = 51;
            this.label35.Text = "kN";
            // 
            // _yStrength_genTB
            // 
            this._yStrength_genTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._yStrength_genTB.Location = new Point(56, 29);
            this._yStrength_genTB.Name = "_yStrength_genTB";
            this._yStrength_genTB.ReadOnly = true;
            this._yStrength_genTB.Size = new Size(120, 18);
            this._yStrength_genTB.TabIndex = 50;
            // 
            // _xStrength_genTB
            // 
            this._xStrength_genTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._xStrength_genTB.Location = new Point(56, 13);
            this._xStrength_genTB.Name = "_xStrength_genTB";
            this._xStrength_genTB.ReadOnly = true;
            this._xStrength_genTB.Size = new Size(120, 18);
            this._xStrength_genTB.TabIndex = 49;
            // 
            // label34
            // 
            this.label34.Location = new Point(40, 27);
            this.label34.Name = "label34";
            this.label34.Size = new Size(16, 16);
            this.label34.TabIndex = 48;
            this.label34.Text = "Y:";
            this.label34.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label33
            // 
            this.label33.Location = new Point(40, 11);
            this.label33.Name = "label33";
            this.label33.Size = new Size(16, 16);
            this.label33.TabIndex = 47;
            this.label33.Text = "X:";
            this.label33.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label14
            // 
            this.label14.Location = new Point(8, 16);
            this.label14.Name = "label14";
            this.label14.Size = new Size(32, 16);
            this.label14.TabIndex = 4;
            this.label14.Text = "耐力";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox17);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(240, 408);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "構成";
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox17.Controls.Add(this.label77);
            this.groupBox17.Controls.Add(this._mudeMagTB);
            this.groupBox17.Controls.Add(this.label78);
            this.groupBox17.Controls.Add(this.label79);
            this.groupBox17.Controls.Add(this.label80);
            this.groupBox17.Controls.Add(this.label81);
            this.groupBox17.Controls.Add(this._mudMagTB);
            this.groupBox17.Controls.Add(this.label82);
            this.groupBox17.Controls.Add(this.label83);
            this.groupBox17.Controls.Add(this.label84);
            this.groupBox17.Controls.Add(this.label85);
            this.groupBox17.Controls.Add(this._mudRigidTB);
            this.groupBox17.Controls.Add(this._mudStrengthTB);
            this.groupBox17.Controls.Add(this._mudNameTB);
            this.groupBox17.Location = new Point(8, 197);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(224, 89);
            this.groupBox17.TabIndex = 44;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "土塗壁";
            // 
            // label77
            // 
            this.label77.Anchor = AnchorStyles.Left;
            this.label77.AutoSize = true;
            this.label77.Location = new Point(200, 67);
            this.label77.Name = "label77";
            this.label77.Size = new Size(16, 11);
            this.label77.TabIndex = 43;
            this.label77.Text = "倍";
            // 
            // _mudeMagTB
            // 
            this._mudeMagTB.Anchor = AnchorStyles.Left;
            this._mudeMagTB.Location = new Point(155, 63);
            this._mudeMagTB.Name = "_mudeMagTB";
            this._mudeMagTB.ReadOnly = true;
            this._mudeMagTB.Size = new Size(43, 18);
            this._mudeMagTB.TabIndex = 42;
            // 
            // label78
            // 
            this.label78.Anchor = AnchorStyles.Left;
            this.label78.AutoSize = true;
            this.label78.Location = new Point(97, 67);
            this.label78.Name = "label78";
            this.label78.Size = new Size(60, 11);
            this.label78.TabIndex = 41;
            this.label78.Text = "相当壁倍率";
            // 
            // label79
            // 
            this.label79.Anchor = AnchorStyles.Left;
            this.label79.AutoSize = true;
            this.label79.Location = new Point(72, 66);
            this.label79.Name = "label79";
            this.label79.Size = new Size(16, 11);
            this.label79.TabIndex = 40;
            this.label79.Text = "倍";
            // 
            // label80
            // 
            this.label80.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label80.Location = new Point(152, 48);
            this.label80.Name = "label80";
            this.label80.Size = new Size(56, 16);
            this.label80.TabIndex = 39;
            this.label80.Text = "kN/rad./m";
            // 
            // label81
            // 
            this.label81.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label81.Location = new Point(152, 32);
            this.label81.Name = "label81";
            this.label81.Size = new Size(56, 16);
            this.label81.TabIndex = 38;
            this.label81.Text = "kN/m";
            // 
            // _mudMagTB
            // 
            this._mudMagTB.Anchor = AnchorStyles.Left;
            this._mudMagTB.Location = new Point(40, 62);
            this._mudMagTB.Name = "_mudMagTB";
            this._mudMagTB.ReadOnly = true;
            this._mudMagTB.Size = new Size(30, 18);
            this._mudMagTB.TabIndex = 34;
            // 
            // label82
            // 
            this.label82.Location = new Point(8, 48);
            this.label82.Name = "label82";
            this.label82.Size = new Size(32, 16);
            this.label82.TabIndex = 33;
            this.label82.Text = "剛性";
            // 
            // label83
            // 
            this.label83.Anchor = AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Location = new Point(8, 65);
            this.label83.Name = "label83";
            this.label83.Size = new Size(27, 11);
            this.label83.TabIndex = 32;
            this.label83.Text = "倍率";
            // 
            // label84
            // 
            this.label84.Location = new Point(8, 32);
            this.label84.Name = "label84";
            this.label84.Size = new Size(32, 16);
            this.label84.TabIndex = 31;
            this.label84.Text = "耐力";
            // 
            // label85
            // 
            this.label85.Location = new Point(8, 16);
            this.label85.Name = "label85";
            this.label85.Size = new Size(32, 16);
            this.label85.TabIndex = 30;
            this.label85.Text = "仕様";
            // 
            // _mudRigidTB
            // 
            this._mudRigidTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._mudRigidTB.Location = new Point(40, 45);
            this._mudRigidTB.Name = "_mudRigidTB";
            this._mudRigidTB.ReadOnly = true;
            this._mudRigidTB.Size = new Size(112, 18);
            this._mudRigidTB.TabIndex = 29;
            // 
            // _mudStrengthTB
            // 
            this._mudStrengthTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._mudStrengthTB.Location = new Point(40, 29);
            this._mudStrengthTB.Name = "_mudStrengthTB";
            this._mudStrengthTB.ReadOnly = true;
            this._mudStrengthTB.Size = new Size(112, 18);
            this._mudStrengthTB.TabIndex = 28;
            // 
            // _mudNameTB
            // 
            this._mudNameTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._mudNameTB.Location = new Point(40, 12);
            this._mudNameTB.Name = "_mudNameTB";
            this._mudNameTB.ReadOnly = true;
            this._mudNameTB.Size = new Size(176, 18);
            this._mudNameTB.TabIndex = 27;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this._wall2eMagTB);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this._wall2MagTB);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this._wall2RigidTB);
            this.groupBox9.Controls.Add(this._wall2StrengthTB);
            this.groupBox9.Controls.Add(this._wall2NameTB);
            this.groupBox9.Location = new Point(8, 290);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(224, 91);
            this.groupBox9.TabIndex = 32;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "壁2";
            // 
            // label74
            // 
            this.label74.Anchor = AnchorStyles.Left;
            this.label74.AutoSize = true;
            this.label74.Location = new Point(199, 66);
            this.label74.Name = "label74";
            this.label74.Size = new Size(16, 11);
            this.label74.TabIndex = 46;
            this.label74.Text = "倍";
            // 
            // _wall2eMagTB
            // 
            this._wall2eMagTB.Anchor = AnchorStyles.Left;
            this._wall2eMagTB.Location = new Point(154, 62);
            this._wall2eMagTB.Name = "_wall2eMagTB";
            this._wall2eMagTB.ReadOnly = true;
            this._wall2eMagTB.Size = new Size(44, 18);
            this._wall2eMagTB.TabIndex = 45;
            // 
            // label76
            // 
            this.label76.Anchor = AnchorStyles.Left;
            this.label76.AutoSize = true;
            this.label76.Location = new Point(96, 66);
            this.label76.Name = "label76";
            this.label76.Size = new Size(60, 11);
            this.label76.TabIndex = 44;
            this.label76.Text = "相当壁倍率";
            // 
            // label29
            // 
            this.label29.Anchor = AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new Point(72, 66);
            this.label29.Name = "label29";
            this.label29.Size = new Size(16, 11);
            this.label29.TabIndex = 40;
            this.label29.Text = "倍";
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label30.Location = new Point(152, 48);
            this.label30.Name = "label30";
            this.label30.Size = new Size(56, 16);
            this.label30.TabIndex = 39;
            this.label30.Text = "kN/rad./m";
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label31.Location = new Point(152, 32);
            this.label31.Name = "label31";
            this.label31.Size = new Size(56, 16);
            this.label31.TabIndex = 38;
            this.label31.Text = "kN/m";
            // 
            // _wall2MagTB
            // 
            this._wall2MagTB.Anchor = AnchorStyles.Left;
            this._wall2MagTB.Location = new Point(40, 62);
            this._wall2MagTB.Name = "_wall2MagTB";
            this._wall2MagTB.ReadOnly = true;
            this._wall2MagTB.Size = new Size(30, 18);
            this._wall2MagTB.TabIndex = 34;
            // 
            // label22
            // 
            this.label22.Location = new Point(8, 49);
            this.label22.Name = "label22";
            this.label22.Size = new Size(32, 16);
            this.label22.TabIndex = 33;
            this.label22.Text = "剛性";
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.Location = new Point(8, 65);
            this.label23.Name = "label23";
            this.label23.Size = new Size(27, 11);
            this.label23.TabIndex = 32;
            this.label23.Text = "倍率";
            // 
            // label24
            // 
            this.label24.Location = new Point(8, 33);
            this.label24.Name = "label24";
            this.label24.Size = new Size(32, 16);
            this.label24.TabIndex = 31;
            this.label24.Text = "耐力";
            // 
            // label25
            // 
            this.label25.Location = new Point(8, 16);
            this.label25.Name = "label25";
            this.label25.Size = new Size(32, 16);
            this.label25.TabIndex = 30;
            this.label25.Text = "仕様";
            // 
            // _wall2RigidTB
            // 
            this._wall2RigidTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall2RigidTB.Location = new Point(40, 45);
            this._wall2RigidTB.Name = "_wall2RigidTB";
            this._wall2RigidTB.ReadOnly = true;
            this._wall2RigidTB.Size = new Size(112, 18);
            this._wall2RigidTB.TabIndex = 29;
            // 
            // _wall2StrengthTB
            // 
            this._wall2StrengthTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall2StrengthTB.Location = new Point(40, 29);
            this._wall2StrengthTB.Name = "_wall2StrengthTB";
            this._wall2StrengthTB.ReadOnly = true;
            this._wall2StrengthTB.Size = new Size(112, 18);
            this._wall2StrengthTB.TabIndex = 28;
            // 
            // _wall2NameTB
            // 
            this._wall2NameTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall2NameTB.Location = new Point(40, 12);
            this._wall2NameTB.Name = "_wall2NameTB";
            this._wall2NameTB.ReadOnly = true;
            this._wall2NameTB.Size = new Size(176, 18);
            this._wall2NameTB.TabIndex = 27;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this._braceeMagTB);
            this.groupBox8.Controls.Add(this.label73);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this._braceMagTB);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this._braceRigidTB);
            this.groupBox8.Controls.Add(this._braceStrengthTB);
            this.groupBox8.Controls.Add(this._braceNameTB);
            this.groupBox8.Location = new Point(8, 102);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(224, 89);
            this.groupBox8.TabIndex = 31;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "筋かい";
            // 
            // label72
            // 
            this.label72.Anchor = AnchorStyles.Left;
            this.label72.AutoSize = true;
            this.label72.Location = new Point(200, 67);
            this.label72.Name = "label72";
            this.label72.Size = new Size(16, 11);
            this.label72.TabIndex = 43;
            this.label72.Text = "倍";
            // 
            // _braceeMagTB
            // 
            this._braceeMagTB.Anchor = AnchorStyles.Left;
            this._braceeMagTB.Location = new Point(155, 63);
            this._braceeMagTB.Name = "_braceeMagTB";
            this._braceeMagTB.ReadOnly = true;
            this._braceeMagTB.Size = new Size(43, 18);
            this._braceeMagTB.TabIndex = 42;
            // 
            // label73
            // 
            this.label73.Anchor = AnchorStyles.Left;
            this.label73.AutoSize = true;
            this.label73.Location = new Point(97, 67);
            this.label73.Name = "label73";
            this.label73.Size = new Size(60, 11);
            this.label73.TabIndex = 41;
            this.label73.Text = "相当壁倍率";
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Location = new Point(72, 66);
            this.label26.Name = "label26";
            this.label26.Size = new Size(16, 11);
            this.label26.TabIndex = 40;
            this.label26.Text = "倍";
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label27.Location = new Point(152, 48);
            this.label27.Name = "label27";
            this.label27.Size = new Size(56, 16);
            this.label27.TabIndex = 39;
            this.label27.Text = "kN/rad./m";
            // 
            // label28
            // 
            this.label28.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label28.Location = new Point(152, 32);
            this.label28.Name = "label28";
            this.label28.Size = new Size(56, 16);
            this.label28.TabIndex = 38;
            this.label28.Text = "kN/m";
            // 
            // _braceMagTB
            // 
            this._braceMagTB.Anchor = AnchorStyles.Left;
            this._braceMagTB.Location = new Point(40, 62);
            this._braceMagTB.Name = "_braceMagTB";
            this._braceMagTB.ReadOnly = true;
            this._braceMagTB.Size = new Size(30, 18);
            this._braceMagTB.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.Location = new Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 16);
            this.label1.TabIndex = 33;
            this.label1.Text = "剛性";
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(8, 65);
            this.label19.Name = "label19";
            this.label19.Size = new Size(27, 11);
            this.label19.TabIndex = 32;
            this.label19.Text = "倍率";
            // 
            // label20
            // 
            this.label20.Location = new Point(8, 32);
            this.label20.Name = "label20";
            this.label20.Size = new Size(32, 16);
            this.label20.TabIndex = 31;
            this.label20.Text = "耐力";
            // 
            // label21
            // 
            this.label21.Location = new Point(8, 16);
            this.label21.Name = "label21";
            this.label21.Size = new Size(32, 16);
            this.label21.TabIndex = 30;
            this.label21.Text = "仕様";
            // 
            // _braceRigidTB
            // 
            this._braceRigidTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._braceRigidTB.Location = new Point(40, 45);
            this._braceRigidTB.Name = "_braceRigidTB";
            this._braceRigidTB.ReadOnly = true;
            this._braceRigidTB.Size = new Size(112, 18);
            this._braceRigidTB.TabIndex = 29;
            // 
            // _braceStrengthTB
            // 
            this._braceStrengthTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._braceStrengthTB.Location = new Point(40, 29);
            this._braceStrengthTB.Name = "_braceStrengthTB";
            this._braceStrengthTB.ReadOnly = true;
            this._braceStrengthTB.Size = new Size(112, 18);
            this._braceStrengthTB.TabIndex = 28;
            // 
            // _braceNameTB
            // 
            this._braceNameTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._braceNameTB.Location = new Point(40, 12);
            this._braceNameTB.Name = "_braceNameTB";
            this._braceNameTB.ReadOnly = true;
            this._braceNameTB.Size = new Size(176, 18);
            this._braceNameTB.TabIndex = 27;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this._wall1eMagTB);
            this.groupBox7.Controls.Add(this.label71);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this._wall1MagTB);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this._wall1RigidTB);
            this.groupBox7.Controls.Add(this._wall1StrengthTB);
            this.groupBox7.Controls.Add(this._wall1NameTB);
            this.groupBox7.Location = new Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(224, 88);
            this.groupBox7.TabIndex = 30;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "壁1";
            // 
            // label70
            // 
            this.label70.Anchor = AnchorStyles.Left;
            this.label70.AutoSize = true;
            this.label70.Location = new Point(199, 65);
            this.label70.Name = "label70";
            this.label70.Size = new Size(16, 11);
            this.label70.TabIndex = 40;
            this.label70.Text = "倍";
            // 
            // _wall1eMagTB
            // 
            this._wall1eMagTB.Anchor = AnchorStyles.Left;
            this._wall1eMagTB.Location = new Point(154, 61);
            this._wall1eMagTB.Name = "_wall1eMagTB";
            this._wall1eMagTB.ReadOnly = true;
            this._wall1eMagTB.Size = new Size(44, 18);
            this._wall1eMagTB.TabIndex = 39;
            // 
            // label71
            // 
            this.label71.Anchor = AnchorStyles.Left;
            this.label71.Location = new Point(96, 64);
            this.label71.Name = "label71";
            this.label71.Size = new Size(62, 15);
            this.label71.TabIndex = 38;
            this.label71.Text = "相当壁倍率";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(72, 64);
            this.label11.Name = "label11";
            this.label11.Size = new Size(16, 11);
            this.label11.TabIndex = 37;
            this.label11.Text = "倍";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.Location = new Point(152, 48);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 16);
            this.label7.TabIndex = 36;
            this.label7.Text = "kN/rad./m";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label6.Location = new Point(152, 32);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 16);
            this.label6.TabIndex = 35;
            this.label6.Text = "kN/m";
            // 
            // _wall1MagTB
            // 
            this._wall1MagTB.Anchor = AnchorStyles.Left;
            this._wall1MagTB.Location = new Point(40, 61);
            this._wall1MagTB.Name = "_wall1MagTB";
            this._wall1MagTB.ReadOnly = true;
            this._wall1MagTB.Size = new Size(30, 18);
            this._wall1MagTB.TabIndex = 34;
            // 
            // label18
            // 
            this.label18.Location = new Point(8, 48);
            this.label18.Name = "label18";
            this.label18.Size = new Size(32, 16);
            this.label18.TabIndex = 33;
            this.label18.Text = "剛性";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Left;
            this.label12.Location = new Point(8, 64);
            this.label12.Name = "label12";
            this.label12.Size = new Size(32, 16);
            this.label12.TabIndex = 32;
            this.label12.Text = "倍率";
            // 
            // label3
            // 
            this.label3.Location = new Point(8, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 16);
            this.label3.TabIndex = 31;
            this.label3.Text = "耐力";
            // 
            // label2
            // 
            this.label2.Location = new Point(8, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "仕様";
            // 
            // _wall1RigidTB
            // 
            this._wall1RigidTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall1RigidTB.Location = new Point(40, 44);
            this._wall1RigidTB.Name = "_wall1RigidTB";
            this._wall1RigidTB.ReadOnly = true;
            this._wall1RigidTB.Size = new Size(112, 18);
            this._wall1RigidTB.TabIndex = 29;
            // 
            // _wall1StrengthTB
            // 
            this._wall1StrengthTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall1StrengthTB.Location = new Point(40, 28);
            this._wall1StrengthTB.Name = "_wall1StrengthTB";
            this._wall1StrengthTB.ReadOnly = true;
            this._wall1StrengthTB.Size = new Size(112, 18);
            this._wall1StrengthTB.TabIndex = 28;
            // 
            // _wall1NameTB
            // 
            this._wall1NameTB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._wall1NameTB.Location = new Point(40, 12);
            this._wall1NameTB.Name = "_wall1NameTB";
            this._wall1NameTB.ReadOnly = true;
            this._wall1NameTB.Size = new Size(176, 18);
            this._wall1NameTB.TabIndex = 27;
            // 
            // label86
            // 
            this.label86.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label86.Location = new Point(177, 66);
            this.label86.Name = "label86";
            this.label86.Size = new Size(20, 16);
            this.label86.TabIndex = 76;
            this.label86.Text = "倍";
            // 
            // _eMag_gen
            // 
            this._eMag_gen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._eMag_gen.Location = new Point(72, 63);
            this._eMag_gen.Name = "_eMag_gen";
            this._eMag_gen.ReadOnly = true;
            this._eMag_gen.Size = new Size(104, 18);
            this._eMag_gen.TabIndex = 75;
            // 
            // label87
            // 
            this.label87.Location = new Point(8, 66);
            this.label87.Name = "label87";
            this.label87.Size = new Size(64, 15);
            this.label87.TabIndex = 74;
            this.label87.Text = "相当壁倍率";
            // 
            // label69
            // 
            this.label69.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label69.Location = new Point(177, 116);
            this.label69.Name = "label69";
            this.label69.Size = new Size(20, 16);
            this.label69.TabIndex = 79;
            this.label69.Text = "倍";
            // 
            // _eMag_sen
            // 
            this._eMag_sen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this._eMag_sen.Location = new Point(72, 113);
            this._eMag_sen.Name = "_eMag_sen";
            this._eMag_sen.ReadOnly = true;
            this._eMag_sen.Size = new Size(104, 18);
            this._eMag_sen.TabIndex = 78;
            // 
            // label75
            // 
            this.label75.Location = new Point(8, 116);
            this.label75.Name = "label75";
            this.label75.Size = new Size(64, 15);
            this.label75.TabIndex = 77;
            this.label75.Text = "相当壁倍率";
            // 
            // NullWallInfoPanel
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "NullWallInfoPanel";
            this.Size = new Size(248, 432);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
