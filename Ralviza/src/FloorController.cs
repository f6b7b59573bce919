/*
 * Shows one FloorSpec as a single row of six left-docked labels for sign, name, magnification,
 * nail name, nail diameter and nail pitch. Assigning Spec fills the labels through setValue, and
 * setting Editing to false copies the label text back into the same FloorSpec through putValue.
 * Selected switches the label colours. A mouse press on any label except the sign label raises
 * Selecting with this control as sender.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Ralviza
{
    public class FloorController : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// The spec both setValue and putValue work on, so Spec must be assigned before either runs
        /// or Editing is set to false.
        /// </summary>
        private FloorSpec _spec;
        private System.Windows.Forms.Label _nailL;
        private System.Windows.Forms.Label _nailDiameterL;
        private System.Windows.Forms.Label _nailPitchL;
        private System.Windows.Forms.Label _nameL;
        private System.Windows.Forms.Label _magL;
        private bool _selected;
        private System.Windows.Forms.Label _signL;

        private bool _editing;
        #region イベント
        public event System.EventHandler Selecting;
        #endregion

        #region コンストラクタ
        public FloorController()
        {
            //	この呼び出しはデザイナで必要です。
            InitializeComponent();

        }



        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        public FloorSpec Spec
        {
            get { return _spec; }
            // Assigning refreshes the labels at once, so the row always shows the spec it holds.
            set { _spec = value; setValue(); }
        }

        //	仕様→コントローラ
        public void setValue()
        {
            _signL.Text = _spec.Sign;
            _nameL.Text = _spec.Name;
            // Numbers show with three decimals, so a magnification of 1.5 reads "1.500".
            _magL.Text = _spec.Mag.ToString("0.000");
            _nailL.Text = _spec.Nail.Name;
            _nailDiameterL.Text = _spec.Nail.Diameter.ToString("0.000");
            _nailPitchL.Text = _spec.Nail.Pitch.ToString("0.000");
        }
        //	コントローラ→仕様
        public void putValue()
        {
            _spec.Sign = _signL.Text;
            _spec.Name = _nameL.Text;
            // Parsing the three-decimal text means a setValue then putValue round trip stores
            // rounded values, e.g. a diameter of 1.23456 comes back as 1.235; text that is not a
            // number makes double.Parse throw.
            _spec.Mag = double.Parse(_magL.Text);
            _spec.Nail.Name = _nailL.Text;
            _spec.Nail.Diameter = double.Parse(_nailDiameterL.Text);
            _spec.Nail.Pitch = double.Parse(_nailPitchL.Text);
        }

        public bool Editing
        {
            get { return _editing; }
            set
            {
                _editing = value;
                // Only a false value writes back, and it does so on every set to false, even when
                // editing was already off.
                if (_editing)
                    return;
                putValue();
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // Selected rows show white text on blue and other rows show black text on white,
                // and the same colours go to all six labels.
                if (_selected)
                {
                    _signL.BackColor = Color.Blue;
                    _nameL.BackColor = Color.Blue;
                    _magL.BackColor = Color.Blue;
                    _nailL.BackColor = Color.Blue;
                    _nailDiameterL.BackColor = Color.Blue;
                    _nailPitchL.BackColor = Color.Blue;
                    _signL.ForeColor = Color.White;
                    _nameL.ForeColor = Color.White;
                    _magL.ForeColor = Color.White;
                    _nailL.ForeColor = Color.White;
                    _nailDiameterL.ForeColor = Color.White;
                    _nailPitchL.ForeColor = Color.White;
                }
                else
                {
                    _signL.BackColor = Color.White;
                    _nameL.BackColor = Color.White;
                    _magL.BackColor = Color.White;
                    _nailL.BackColor = Color.White;
                    _nailDiameterL.BackColor = Color.White;
                    _nailPitchL.BackColor = Color.White;
                    _signL.ForeColor = Color.Black;
                    _nameL.ForeColor = Color.Black;
                    _magL.ForeColor = Color.Black;
                    _nailL.ForeColor = Color.Black;
                    _nailDiameterL.ForeColor = Color.Black;
                    _nailPitchL.ForeColor = Color.Black;
                }
            }
        }



        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            // Draws a gray frame around the control's bounds.
            g.DrawRectangle(Pens.Gray, 0, 0, Width, Height);
        }


        #region 初期化
        /// <summary>
        /// The labels are added to Controls in reverse order so that _signL, added last, docks
        /// leftmost; the widths 24 + 416 + 4 × 56 add up to the control width of 664.
        /// </summary>
        private void InitializeComponent()
        {
            this._nameL = new System.Windows.Forms.Label();
            this._magL = new System.Windows.Forms.Label();
            this._nailL = new System.Windows.Forms.Label();
            this._nailDiameterL = new System.Windows.Forms.Label();
            this._nailPitchL = new System.Windows.Forms.Label();
            this._signL = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _nameL
            // 
            this._nameL.Dock = System.Windows.Forms.DockStyle.Left;
            this._nameL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._nameL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._nameL.Location = new System.Drawing.Point(24, 0);
            this._nameL.Name = "_nameL";
            this._nameL.Size = new System.Drawing.Size(416, 16);
            this._nameL.TabIndex = 8;
            this._nameL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._nameL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
            // 
            // _magL
            // 
            this._magL.Dock = System.Windows.Forms.DockStyle.Left;
            this._magL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._magL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._magL.Location = new System.Drawing.Point(440, 0);
            this._magL.Name = "_magL";
            this._magL.Size = new System.Drawing.Size(56, 16);
            this._magL.TabIndex = 11;
            this._magL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._magL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
            // 
            // _nailL
            // 
            this._nailL.Dock = System.Windows.Forms.DockStyle.Left;
            this._nailL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._nailL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._nailL.Location = new System.Drawing.Point(496, 0);
            this._nailL.Name = "_nailL";
            this._nailL.Size = new System.Drawing.Size(56, 16);
            this._nailL.TabIndex = 12;
            this._nailL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._nailL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
            // 
            // _nailDiameterL
            // 
            this._nailDiameterL.Dock = System.Windows.Forms.DockStyle.Left;
            this._nailDiameterL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._nailDiameterL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._nailDiameterL.Location = new System.Drawing.Point(552, 0);
            this._nailDiameterL.Name = "_nailDiameterL";
            this._nailDiameterL.Size = new System.Drawing.Size(56, 16);
            this._nailDiameterL.TabIndex = 13;
            this._nailDiameterL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._nailDiameterL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
            // 
            // _nailPitchL
            // 
            this._nailPitchL.Dock = System.Windows.Forms.DockStyle.Left;
            this._nailPitchL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._nailPitchL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._nailPitchL.Location = new System.Drawing.Point(608, 0);
            this._nailPitchL.Name = "_nailPitchL";
            this._nailPitchL.Size = new System.Drawing.Size(56, 16);
            this._nailPitchL.TabIndex = 14;
            this._nailPitchL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._nailPitchL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
            // 
            // _signL
            // 
            this._signL.Dock = System.Windows.Forms.DockStyle.Left;
            this._signL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._signL.ForeColor = System.Drawing.SystemColors.ControlText;
            this._signL.Name = "_signL";
            this._signL.Size = new System.Drawing.Size(24, 16);
            this._signL.TabIndex = 15;
            this._signL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FloorController
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this._nailPitchL,
																		  this._nailDiameterL,
																		  this._nailL,
																		  this._magL,
																		  this._nameL,
                                                                          this._signL});

            this.Name = "FloorController";
            this.Size = new System.Drawing.Size(664, 16);
            this.ResumeLayout(false);

        }
        #endregion
        #region イベント処理
        private void _nailL_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void handleMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // With no subscribers the press does nothing.
            if (Selecting != null)
                Selecting(this, new EventArgs());
        }
        #endregion




    }
}
