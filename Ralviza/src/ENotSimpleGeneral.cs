/*
 * Shows per-storey figures of a House in a fixed WinForms table: storey 3 on top, then 2, then 1,
 * each split into X and Y rows, with columns for 偏心率, floor spec and reduction factor. setValue
 * writes the floor-spec text into one tall label and then calls setF1 to setF3, each reading one
 * index of Re_gen and E. The value labels start as "-", and setValue overwrites them without
 * clearing them first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ralviza {
    public class ENotSimpleGeneral : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        private Label _Ey1Copy;
        private Label _Ey2Copy;
        private Label _Ey3Copy;
        private Label _Ex2Copy;
        private Label _Ex1Copy;
        private Label label169;
        private Label _Ex3Copy;
        private Label label150;
        private Label label137;
        private Label label40;
        private Label label59;
        private Label label64;
        private Label label87;
        private Label label105;
        private Label label106;
        private Label label111;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label _floorMag1;
        private Label _floorMag2;
        private Label _floorMag3;
        private Label _re1y;
        private Label _re2y;
        private Label _re3y;
        private Label _re2x;
        private Label _re1x;
        private Label _re3x;

        public ENotSimpleGeneral()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Re_gen fills the 偏心率 column and E the reduction-factor column, rounded to two places,
        /// e.g. 0.456 shows "0.46".
        /// </summary>
        private void setF1(House h) {
            _re1x.Text = h.Re_gen[0].x.ToString("0.00");
            _re1y.Text = h.Re_gen[0].y.ToString("0.00");
            _Ex1Copy.Text = h.E[0].x.ToString("0.00");
            _Ey1Copy.Text = h.E[0].y.ToString("0.00");
        }

        /// <summary>
        /// Storey n reads index n-1, so this storey-2 row reads index 1 and uses the same
        /// two-decimal format as setF1.
        /// </summary>
        private void setF2(House h) {
            _re2x.Text = h.Re_gen[1].x.ToString("0.00");
            _re2y.Text = h.Re_gen[1].y.ToString("0.00");
            _Ex2Copy.Text = h.E[1].x.ToString("0.00");
            _Ey2Copy.Text = h.E[1].y.ToString("0.00");
        }

        /// <summary>
        /// Index 2 is the top storey, drawn in the highest rows at y 65 and 100.
        /// </summary>
        private void setF3(House h) {
            _re3x.Text = h.Re_gen[2].x.ToString("0.00");
            _re3y.Text = h.Re_gen[2].y.ToString("0.00");
            _Ex3Copy.Text = h.E[2].x.ToString("0.00");
            _Ey3Copy.Text = h.E[2].y.ToString("0.00");
        }

        public void setValue(House h) {
            string Fmag = "不明";
            // Shows the second tab-separated field, e.g. "a\tb" shows "b"; with no tab it shows
            // "不明".
            if (h.SlabGradeString.Split('\t').Length > 1) Fmag = h.SlabGradeString.Split('\t')[1];
            // Only _floorMag1 is filled; it spans all three storey rows, while _floorMag2 and
            // _floorMag3 stay hidden.
            _floorMag1.Text = Fmag;
            // For hybrid houses the storey-1 labels are not written, so they keep their previous
            // text ("-" on a new control).
            if (!h.isHybrid) {
                setF1(h);
            }

            // Storeys 2 and 3 are always written, so Re_gen and E need at least three entries.
            setF2(h);
            setF3(h);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; the labels are
        /// children in Controls, so base.Dispose handles them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Columns sit at x 12, 44, 76, 164 and 252, and each storey's X row lies directly above
        /// its Y row, so a moved label must keep both its x column and its y row.
        /// </summary>
        private void InitializeComponent() {
            this._Ey1Copy = new System.Windows.Forms.Label();
            this._Ey2Copy = new System.Windows.Forms.Label();
            this._Ey3Copy = new System.Windows.Forms.Label();
            this._Ex2Copy = new System.Windows.Forms.Label();
            this._Ex1Copy = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this._Ex3Copy = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this._floorMag1 = new System.Windows.Forms.Label();
            this._floorMag2 = new System.Windows.Forms.Label();
            this._floorMag3 = new System.Windows.Forms.Label();
            this._re1y = new System.Windows.Forms.Label();
            this._re2y = new System.Windows.Forms.Label();
            this._re3y = new System.Windows.Forms.Label();
            this._re2x = new System.Windows.Forms.Label();
            this._re1x = new System.Windows.Forms.Label();
            this._re3x = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Ey1Copy
            // 
            this._Ey1Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey1Copy.Location = new System.Drawing.Point(252, 239);
            this._Ey1Copy.Name = "_Ey1Copy";
            this._Ey1Copy.Size = new System.Drawing.Size(88, 34);
            this._Ey1Copy.TabIndex = 481;
            this._Ey1Copy.Text = "-";
            this._Ey1Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ey2Copy
            // 
            this._Ey2Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey2Copy.Location = new System.Drawing.Point(252, 169);
            this._Ey2Copy.Name = "_Ey2Copy";
            this._Ey2Copy.Size = new System.Drawing.Size(88, 35);
            this._Ey2Copy.TabIndex = 480;
            this._Ey2Copy.Text = "-";
            this._Ey2Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ey3Copy
            // 
            this._Ey3Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey3Copy.Location = new System.Drawing.Point(252, 100);
            this._Ey3Copy.Name = "_Ey3Copy";
            this._Ey3Copy.Size = new System.Drawing.Size(88, 35);
            this._Ey3Copy.TabIndex = 479;
            this._Ey3Copy.Text = "-";
            this._Ey3Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex2Copy
            // 
            this._Ex2Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex2Copy.Location = new System.Drawing.Point(252, 135);
            this._Ex2Copy.Name = "_Ex2Copy";
            this._Ex2Copy.Size = new System.Drawing.Size(88, 34);
            this._Ex2Copy.TabIndex = 477;
            this._Ex2Copy.Text = "-";
            this._Ex2Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex1Copy
            // 
            this._Ex1Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex1Copy.Location = new System.Drawing.Point(252, 204);
            this._Ex1Copy.Name = "_Ex1Copy";
            this._Ex1Copy.Size = new System.Drawing.Size(88, 35);
            this._Ex1Copy.TabIndex = 478;
            this._Ex1Copy.Text = "-";
            this._Ex1Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label169
            // 
            this.label169.BackColor = System.Drawing.Color.Lavender;
            this.label169.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label169.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label169.Location = new System.Drawing.Point(252, 13);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(88, 52);
            this.label169.TabIndex = 476;
            this.label169.Text = "耐力要素の配置等による低減係数";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex3Copy
            // 
            this._Ex3Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex3Copy.Location = new System.Drawing.Point(252, 65);
            this._Ex3Copy.Name = "_Ex3Copy";
            this._Ex3Copy.Size = new System.Drawing.Size(88, 35);
            this._Ex3Copy.TabIndex = 475;
            this._Ex3Copy.Text = "-";
            this._Ex3Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label150
            // 
            this.label150.BackColor = System.Drawing.Color.Lavender;
            this.label150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label150.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label150.Location = new System.Drawing.Point(164, 13);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(88, 52);
            this.label150.TabIndex = 463;
            this.label150.Text = "床仕様";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label137
            // 
            this.label137.BackColor = System.Drawing.Color.Lavender;
            this.label137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label137.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label137.Location = new System.Drawing.Point(76, 13);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(88, 52);
            this.label137.TabIndex = 450;
            this.label137.Text = "偏心率";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(44, 239);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 34);
            this.label40.TabIndex = 445;
            this.label40.Text = "Y";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label59.Location = new System.Drawing.Point(44, 204);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(32, 35);
            this.label59.TabIndex = 440;
            this.label59.Text = "X";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label64.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label64.Location = new System.Drawing.Point(44, 169);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(32, 35);
            this.label64.TabIndex = 436;
            this.label64.Text = "Y";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label87
            // 
            this.label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label87.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label87.Location = new System.Drawing.Point(44, 135);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(32, 34);
            this.label87.TabIndex = 431;
            this.label87.Text = "X";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.Lavender;
            this.label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label105.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label105.Location = new System.Drawing.Point(44, 13);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(32, 52);
            this.label105.TabIndex = 426;
            this.label105.Text = "方向";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label106.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label106.Location = new System.Drawing.Point(44, 100);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(32, 35);
            this.label106.TabIndex = 425;
            this.label106.Text = "Y";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label111.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label111.Location = new System.Drawing.Point(44, 65);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(32, 35);
            this.label111.TabIndex = 420;
            this.label111.Text = "X";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label116
            // 
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label116.Location = new System.Drawing.Point(12, 204);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(32, 69);
            this.label116.TabIndex = 414;
            this.label116.Text = "1階";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.Lavender;
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label117.Location = new System.Drawing.Point(12, 13);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(32, 52);
            this.label117.TabIndex = 415;
            this.label117.Text = "階";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label118
            // 
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label118.Location = new System.Drawing.Point(12, 135);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(32, 69);
            this.label118.TabIndex = 413;
            this.label118.Text = "2階";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label119.Location = new System.Drawing.Point(12, 65);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(32, 70);
            this.label119.TabIndex = 412;
            this.label119.Text = "3階";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorMag1
            // 
            this._floorMag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorMag1.Location = new System.Drawing.Point(164, 65);
            this._floorMag1.Name = "_floorMag1";
            this._floorMag1.Size = new System.Drawing.Size(88, 208);
            this._floorMag1.TabIndex = 487;
            this._floorMag1.Text = "-";
            this._floorMag1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorMag2
            // 
            this._floorMag2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorMag2.Location = new System.Drawing.Point(164, 135);
            this._floorMag2.Name = "_floorMag2";
            this._floorMag2.Size = new System.Drawing.Size(88, 69);
            this._floorMag2.TabIndex = 486;
            this._floorMag2.Text = "-";
            this._floorMag2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._floorMag2.Visible = false;
            // 
            // _floorMag3
            // 
            this._floorMag3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorMag3.Location = new System.Drawing.Point(164, 65);
            this._floorMag3.Name = "_floorMag3";
            this._floorMag3.Size = new System.Drawing.Size(88, 70);
            this._floorMag3.TabIndex = 485;
            this._floorMag3.Text = "-";
            this._floorMag3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._floorMag3.Visible = false;
            // 
            // _re1y
            // 
            this._re1y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re1y.Location = new System.Drawing.Point(76, 239);
            this._re1y.Name = "_re1y";
            this._re1y.Size = new System.Drawing.Size(88, 34);
            this._re1y.TabIndex = 493;
            this._re1y.Text = "-";
            this._re1y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _re2y
            // 
            this._re2y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re2y.Location = new System.Drawing.Point(76, 169);
            this._re2y.Name = "_re2y";
            this._re2y.Size = new System.Drawing.Size(88, 35);
            this._re2y.TabIndex = 492;
            this._re2y.Text = "-";
            this._re2y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _re3y
            // 
            this._re3y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re3y.Location = new System.Drawing.Point(76, 100);
            this._re3y.Name = "_re3y";
            this._re3y.Size = new System.Drawing.Size(88, 35);
            this._re3y.TabIndex = 491;
            this._re3y.Text = "-";
            this._re3y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _re2x
            // 
            this._re2x.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re2x.Location = new System.Drawing.Point(76, 135);
            this._re2x.Name = "_re2x";
            this._re2x.Size = new System.Drawing.Size(88, 34);
            this._re2x.TabIndex = 489;
            this._re2x.Text = "-";
            this._re2x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _re1x
            // 
            this._re1x.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re1x.Location = new System.Drawing.Point(76, 204);
            this._re1x.Name = "_re1x";
            this._re1x.Size = new System.Drawing.Size(88, 35);
            this._re1x.TabIndex = 490;
            this._re1x.Text = "-";
            this._re1x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _re3x
            // 
            this._re3x.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._re3x.Location = new System.Drawing.Point(76, 65);
            this._re3x.Name = "_re3x";
            this._re3x.Size = new System.Drawing.Size(88, 35);
            this._re3x.TabIndex = 488;
            this._re3x.Text = "-";
            this._re3x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ENotSimpleGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._re1y);
            this.Controls.Add(this._re2y);
            this.Controls.Add(this._re3y);
            this.Controls.Add(this._re2x);
            this.Controls.Add(this._re1x);
            this.Controls.Add(this._re3x);
            this.Controls.Add(this._floorMag1);
            this.Controls.Add(this._floorMag2);
            this.Controls.Add(this._floorMag3);
            this.Controls.Add(this._Ey1Copy);
            this.Controls.Add(this._Ey2Copy);
            this.Controls.Add(this._Ey3Copy);
            this.Controls.Add(this._Ex2Copy);
            this.Controls.Add(this._Ex1Copy);
            this.Controls.Add(this.label169);
            this.Controls.Add(this._Ex3Copy);
            this.Controls.Add(this.label150);
            this.Controls.Add(this.label137);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label87);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.label106);
            this.Controls.Add(this.label111);
            this.Controls.Add(this.label116);
            this.Controls.Add(this.label117);
            this.Controls.Add(this.label118);
            this.Controls.Add(this.label119);
            this.Name = "ENotSimpleGeneral";
            this.Size = new System.Drawing.Size(360, 293);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
