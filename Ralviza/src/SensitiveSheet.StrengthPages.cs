/*
 * Lays out three tab pages as grids of bordered value labels, each showing "-" until set, arranged
 * by floor and X/Y direction.
 */
using System.Windows.Forms;

namespace Ralviza {
    public partial class SensitiveSheet : Form {
        #region Designer
        /// <summary>
        /// Value rows run top-down as X floors 3, 2, 1 then Y floors 3, 2, 1, at y = 56 to 176 in
        /// 24-pixel steps.
        /// </summary>
        private void InitializeComponentPart2() {
			this._Qry3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry3L.Location = new System.Drawing.Point(112, 128);
			this._Qry3L.Name = "_Qry3L";
			this._Qry3L.Size = new System.Drawing.Size(96, 23);
			this._Qry3L.TabIndex = 100;
			this._Qry3L.Text = "-";
			this._Qry3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx2L
			// 
			this._Qrx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx2L.Location = new System.Drawing.Point(112, 80);
			this._Qrx2L.Name = "_Qrx2L";
			this._Qrx2L.Size = new System.Drawing.Size(96, 23);
			this._Qrx2L.TabIndex = 101;
			this._Qrx2L.Text = "-";
			this._Qrx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx3L
			// 
			this._Qrx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx3L.Location = new System.Drawing.Point(112, 56);
			this._Qrx3L.Name = "_Qrx3L";
			this._Qrx3L.Size = new System.Drawing.Size(96, 23);
			this._Qrx3L.TabIndex = 102;
			this._Qrx3L.Text = "-";
			this._Qrx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label68
			// 
			this.label68.BackColor = System.Drawing.Color.PeachPuff;
			this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label68.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label68.Location = new System.Drawing.Point(64, 16);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(48, 40);
			this.label68.TabIndex = 94;
			this.label68.Text = "方向";
			this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label69
			// 
			this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label69.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label69.Location = new System.Drawing.Point(64, 128);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(48, 72);
			this.label69.TabIndex = 93;
			this.label69.Text = "Y";
			this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label72
			// 
			this.label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label72.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label72.Location = new System.Drawing.Point(64, 56);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(48, 72);
			this.label72.TabIndex = 98;
			this.label72.Text = "X";
			this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _precisePage
			// 
			this._precisePage.Controls.Add(this._Qdx1L);
			this._precisePage.Controls.Add(this._Qdy2L);
			this._precisePage.Controls.Add(this._Qdy1L);
			this._precisePage.Controls.Add(this.label57);
			this._precisePage.Controls.Add(this._Qdy3L);
			this._precisePage.Controls.Add(this._Qdx2L);
			this._precisePage.Controls.Add(this._Qdx3L);
			this._precisePage.Controls.Add(this._Fefx1CopyL);
			this._precisePage.Controls.Add(this._Fefy2CopyL);
			this._precisePage.Controls.Add(this._Fefy1CopyL);
			this._precisePage.Controls.Add(this.label34);
			this._precisePage.Controls.Add(this._Fefy3CopyL);
			this._precisePage.Controls.Add(this._Fefx2CopyL);
			this._precisePage.Controls.Add(this._Fefx3CopyL);
			this._precisePage.Controls.Add(this.label24);
			this._precisePage.Controls.Add(this.label1);
			this._precisePage.Controls.Add(this.label3);
			this._precisePage.Controls.Add(this.label4);
			this._precisePage.Controls.Add(this.label17);
			this._precisePage.Controls.Add(this.label18);
			this._precisePage.Controls.Add(this.label19);
			this._precisePage.Controls.Add(this.label21);
			this._precisePage.Controls.Add(this._Fsx1CopyL);
			this._precisePage.Controls.Add(this._Fsy2CopyL);
			this._precisePage.Controls.Add(this._Fsy1CopyL);
			this._precisePage.Controls.Add(this.label8);
			this._precisePage.Controls.Add(this._Fsy3CopyL);
			this._precisePage.Controls.Add(this._Fsx2CopyL);
			this._precisePage.Controls.Add(this._Fsx3CopyL);
			this._precisePage.Controls.Add(this.label53);
			this._precisePage.Controls.Add(this._Fepx1CopyL);
			this._precisePage.Controls.Add(this._Fepy2CopyL);
			this._precisePage.Controls.Add(this._Fepy1CopyL);
			this._precisePage.Controls.Add(this.label48);
			this._precisePage.Controls.Add(this._Fepy3CopyL);
			this._precisePage.Controls.Add(this._Fepx2CopyL);
			this._precisePage.Controls.Add(this._Fepx3CopyL);
			this._precisePage.Controls.Add(this._QdOldx1CopyL);
			this._precisePage.Controls.Add(this._QdOldy2CopyL);
			this._precisePage.Controls.Add(this._QdOldy1CopyL);
			this._precisePage.Controls.Add(this.label41);
			this._precisePage.Controls.Add(this._QdOldy3CopyL);
			this._precisePage.Controls.Add(this._QdOldx2CopyL);
			this._precisePage.Controls.Add(this._QdOldx3CopyL);
			this._precisePage.Controls.Add(this.label2);
			this._precisePage.Location = new System.Drawing.Point(4, 22);
			this._precisePage.Name = "_precisePage";
			this._precisePage.Size = new System.Drawing.Size(789, 385);
			this._precisePage.TabIndex = 1;
			this._precisePage.Text = "保有する耐力";
			this._precisePage.UseVisualStyleBackColor = true;
			// 
			// _Qdx1L
			// 
			this._Qdx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx1L.Location = new System.Drawing.Point(352, 104);
			this._Qdx1L.Name = "_Qdx1L";
			this._Qdx1L.Size = new System.Drawing.Size(80, 23);
			this._Qdx1L.TabIndex = 146;
			this._Qdx1L.Text = "-";
			this._Qdx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy2L
			// 
			this._Qdy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy2L.Location = new System.Drawing.Point(352, 152);
			this._Qdy2L.Name = "_Qdy2L";
			this._Qdy2L.Size = new System.Drawing.Size(80, 23);
			this._Qdy2L.TabIndex = 147;
			this._Qdy2L.Text = "-";
			this._Qdy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy1L
			// 
			this._Qdy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy1L.Location = new System.Drawing.Point(352, 176);
			this._Qdy1L.Name = "_Qdy1L";
			this._Qdy1L.Size = new System.Drawing.Size(80, 23);
			this._Qdy1L.TabIndex = 148;
			this._Qdy1L.Text = "-";
			this._Qdy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label57
			// 
			this.label57.BackColor = System.Drawing.Color.Crimson;
			this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label57.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label57.Location = new System.Drawing.Point(352, 16);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(80, 40);
			this.label57.TabIndex = 145;
			this.label57.Text = "保有する耐力\r\nedQu(kN)";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy3L
			// 
			this._Qdy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy3L.Location = new System.Drawing.Point(352, 128);
			this._Qdy3L.Name = "_Qdy3L";
			this._Qdy3L.Size = new System.Drawing.Size(80, 23);
			this._Qdy3L.TabIndex = 142;
			this._Qdy3L.Text = "-";
			this._Qdy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdx2L
			// 
			this._Qdx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx2L.Location = new System.Drawing.Point(352, 80);
			this._Qdx2L.Name = "_Qdx2L";
			this._Qdx2L.Size = new System.Drawing.Size(80, 23);
			this._Qdx2L.TabIndex = 143;
			this._Qdx2L.Text = "-";
			this._Qdx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdx3L
			// 
			this._Qdx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx3L.Location = new System.Drawing.Point(352, 56);
			this._Qdx3L.Name = "_Qdx3L";
			this._Qdx3L.Size = new System.Drawing.Size(80, 23);
			this._Qdx3L.TabIndex = 144;
			this._Qdx3L.Text = "-";
			this._Qdx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefx1CopyL
			// 
			this._Fefx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx1CopyL.Location = new System.Drawing.Point(272, 104);
			this._Fefx1CopyL.Name = "_Fefx1CopyL";
			this._Fefx1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefx1CopyL.TabIndex = 139;
			this._Fefx1CopyL.Text = "-";
			this._Fefx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy2CopyL
			// 
			this._Fefy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy2CopyL.Location = new System.Drawing.Point(272, 152);
			this._Fefy2CopyL.Name = "_Fefy2CopyL";
			this._Fefy2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefy2CopyL.TabIndex = 140;
			this._Fefy2CopyL.Text = "-";
			this._Fefy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy1CopyL
			// 
			this._Fefy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy1CopyL.Location = new System.Drawing.Point(272, 176);
			this._Fefy1CopyL.Name = "_Fefy1CopyL";
			this._Fefy1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefy1CopyL.TabIndex = 141;
			this._Fefy1CopyL.Text = "-";
			this._Fefy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label34
			// 
			this.label34.BackColor = System.Drawing.Color.PeachPuff;
			this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label34.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label34.Location = new System.Drawing.Point(272, 16);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(80, 40);
			this.label34.TabIndex = 138;
			this.label34.Text = "偏心率床仕様低減Fe";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy3CopyL
			// 
			this._Fefy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy3CopyL.Location = new System.Drawing.Point(272, 128);
			this._Fefy3CopyL.Name = "_Fefy3CopyL";
			this._Fefy3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefy3CopyL.TabIndex = 135;
			this._Fefy3CopyL.Text = "-";
			this._Fefy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefx2CopyL
			// 
			this._Fefx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx2CopyL.Location = new System.Drawing.Point(272, 80);
			this._Fefx2CopyL.Name = "_Fefx2CopyL";
			this._Fefx2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefx2CopyL.TabIndex = 136;
			this._Fefx2CopyL.Text = "-";
			this._Fefx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefx3CopyL
			// 
			this._Fefx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx3CopyL.Location = new System.Drawing.Point(272, 56);
			this._Fefx3CopyL.Name = "_Fefx3CopyL";
			this._Fefx3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fefx3CopyL.TabIndex = 137;
			this._Fefx3CopyL.Text = "-";
			this._Fefx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label24
			// 
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label24.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label24.Location = new System.Drawing.Point(16, 176);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(48, 24);
			this.label24.TabIndex = 134;
			this.label24.Text = "1階";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(16, 152);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 24);
			this.label1.TabIndex = 133;
			this.label1.Text = "2階";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(16, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 24);
			this.label3.TabIndex = 132;
			this.label3.Text = "3階";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(16, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 24);
			this.label4.TabIndex = 131;
			this.label4.Text = "1階";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(16, 80);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(48, 24);
			this.label17.TabIndex = 130;
			this.label17.Text = "2階";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.Location = new System.Drawing.Point(16, 56);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(48, 24);
			this.label18.TabIndex = 129;
			this.label18.Text = "3階";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label19.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label19.Location = new System.Drawing.Point(64, 128);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(48, 72);
			this.label19.TabIndex = 127;
			this.label19.Text = "Y";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label21.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label21.Location = new System.Drawing.Point(64, 56);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(48, 72);
			this.label21.TabIndex = 128;
			this.label21.Text = "X";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx1CopyL
			// 
			this._Fsx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx1CopyL.Location = new System.Drawing.Point(192, 104);
			this._Fsx1CopyL.Name = "_Fsx1CopyL";
			this._Fsx1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsx1CopyL.TabIndex = 90;
			this._Fsx1CopyL.Text = "-";
			this._Fsx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy2CopyL
			// 
			this._Fsy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy2CopyL.Location = new System.Drawing.Point(192, 152);
			this._Fsy2CopyL.Name = "_Fsy2CopyL";
			this._Fsy2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsy2CopyL.TabIndex = 91;
			this._Fsy2CopyL.Text = "-";
			this._Fsy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy1CopyL
			// 
			this._Fsy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy1CopyL.Location = new System.Drawing.Point(192, 176);
			this._Fsy1CopyL.Name = "_Fsy1CopyL";
			this._Fsy1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsy1CopyL.TabIndex = 92;
			this._Fsy1CopyL.Text = "-";
			this._Fsy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.PeachPuff;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label8.Location = new System.Drawing.Point(192, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 40);
			this.label8.TabIndex = 89;
			this.label8.Text = "剛性率低減Fs";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy3CopyL
			// 
			this._Fsy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy3CopyL.Location = new System.Drawing.Point(192, 128);
			this._Fsy3CopyL.Name = "_Fsy3CopyL";
			this._Fsy3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsy3CopyL.TabIndex = 86;
			this._Fsy3CopyL.Text = "-";
			this._Fsy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx2CopyL
			// 
			this._Fsx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx2CopyL.Location = new System.Drawing.Point(192, 80);
			this._Fsx2CopyL.Name = "_Fsx2CopyL";
			this._Fsx2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsx2CopyL.TabIndex = 87;
			this._Fsx2CopyL.Text = "-";
			this._Fsx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx3CopyL
			// 
			this._Fsx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx3CopyL.Location = new System.Drawing.Point(192, 56);
			this._Fsx3CopyL.Name = "_Fsx3CopyL";
			this._Fsx3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fsx3CopyL.TabIndex = 88;
			this._Fsx3CopyL.Text = "-";
			this._Fsx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label53
			// 
			this.label53.BackColor = System.Drawing.Color.PeachPuff;
			this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label53.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label53.Location = new System.Drawing.Point(16, 16);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(48, 40);
			this.label53.TabIndex = 85;
			this.label53.Text = "階";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepx1CopyL
			// 
			this._Fepx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx1CopyL.Location = new System.Drawing.Point(586, 104);
			this._Fepx1CopyL.Name = "_Fepx1CopyL";
			this._Fepx1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepx1CopyL.TabIndex = 79;
			this._Fepx1CopyL.Text = "-";
			this._Fepx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepx1CopyL.Visible = false;
			// 
			// _Fepy2CopyL
			// 
			this._Fepy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy2CopyL.Location = new System.Drawing.Point(586, 152);
			this._Fepy2CopyL.Name = "_Fepy2CopyL";
			this._Fepy2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepy2CopyL.TabIndex = 80;
			this._Fepy2CopyL.Text = "-";
			this._Fepy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepy2CopyL.Visible = false;
			// 
			// _Fepy1CopyL
			// 
			this._Fepy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy1CopyL.Location = new System.Drawing.Point(586, 176);
			this._Fepy1CopyL.Name = "_Fepy1CopyL";
			this._Fepy1CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepy1CopyL.TabIndex = 81;
			this._Fepy1CopyL.Text = "-";
			this._Fepy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepy1CopyL.Visible = false;
			// 
			// label48
			// 
			this.label48.BackColor = System.Drawing.Color.PeachPuff;
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label48.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label48.Location = new System.Drawing.Point(586, 16);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(80, 40);
			this.label48.TabIndex = 78;
			this.label48.Text = "偏心低減Fep";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label48.Visible = false;
			// 
			// _Fepy3CopyL
			// 
			this._Fepy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy3CopyL.Location = new System.Drawing.Point(586, 128);
			this._Fepy3CopyL.Name = "_Fepy3CopyL";
			this._Fepy3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepy3CopyL.TabIndex = 75;
			this._Fepy3CopyL.Text = "-";
			this._Fepy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepy3CopyL.Visible = false;
			// 
			// _Fepx2CopyL
			// 
			this._Fepx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx2CopyL.Location = new System.Drawing.Point(586, 80);
			this._Fepx2CopyL.Name = "_Fepx2CopyL";
			this._Fepx2CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepx2CopyL.TabIndex = 76;
			this._Fepx2CopyL.Text = "-";
			this._Fepx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepx2CopyL.Visible = false;
			// 
			// _Fepx3CopyL
			// 
			this._Fepx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx3CopyL.Location = new System.Drawing.Point(586, 56);
			this._Fepx3CopyL.Name = "_Fepx3CopyL";
			this._Fepx3CopyL.Size = new System.Drawing.Size(80, 23);
			this._Fepx3CopyL.TabIndex = 77;
			this._Fepx3CopyL.Text = "-";
			this._Fepx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._Fepx3CopyL.Visible = false;
			// 
			// _QdOldx1CopyL
			// 
			this._QdOldx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx1CopyL.Location = new System.Drawing.Point(112, 104);
			this._QdOldx1CopyL.Name = "_QdOldx1CopyL";
			this._QdOldx1CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldx1CopyL.TabIndex = 72;
			this._QdOldx1CopyL.Text = "-";
			this._QdOldx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy2CopyL
			// 
			this._QdOldy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy2CopyL.Location = new System.Drawing.Point(112, 152);
			this._QdOldy2CopyL.Name = "_QdOldy2CopyL";
			this._QdOldy2CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldy2CopyL.TabIndex = 73;
			this._QdOldy2CopyL.Text = "-";
			this._QdOldy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy1CopyL
			// 
			this._QdOldy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy1CopyL.Location = new System.Drawing.Point(112, 176);
			this._QdOldy1CopyL.Name = "_QdOldy1CopyL";
			this._QdOldy1CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldy1CopyL.TabIndex = 74;
			this._QdOldy1CopyL.Text = "-";
			this._QdOldy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label41
			// 
			this.label41.BackColor = System.Drawing.Color.PeachPuff;
			this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label41.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label41.Location = new System.Drawing.Point(112, 16);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(80, 40);
			this.label41.TabIndex = 71;
			this.label41.Text = "保有する耐力\r\nQw+dQc+wQc\r\n(kN)";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy3CopyL
			// 
			this._QdOldy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy3CopyL.Location = new System.Drawing.Point(112, 128);
			this._QdOldy3CopyL.Name = "_QdOldy3CopyL";
			this._QdOldy3CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldy3CopyL.TabIndex = 68;
			this._QdOldy3CopyL.Text = "-";
			this._QdOldy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldx2CopyL
			// 
			this._QdOldx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx2CopyL.Location = new System.Drawing.Point(112, 80);
			this._QdOldx2CopyL.Name = "_QdOldx2CopyL";
			this._QdOldx2CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldx2CopyL.TabIndex = 69;
			this._QdOldx2CopyL.Text = "-";
			this._QdOldx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldx3CopyL
			// 
			this._QdOldx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx3CopyL.Location = new System.Drawing.Point(112, 56);
			this._QdOldx3CopyL.Name = "_QdOldx3CopyL";
			this._QdOldx3CopyL.Size = new System.Drawing.Size(80, 23);
			this._QdOldx3CopyL.TabIndex = 70;
			this._QdOldx3CopyL.Text = "-";
			this._QdOldx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.PeachPuff;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(64, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 40);
			this.label2.TabIndex = 62;
			this.label2.Text = "方向";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _lawPage
			// 
			this._lawPage.Controls.Add(this._Sx1L);
			this._lawPage.Controls.Add(this._Sy2L);
			this._lawPage.Controls.Add(this._Sy1L);
			this._lawPage.Controls.Add(this.label91);
			this._lawPage.Controls.Add(this._Sy3L);
			this._lawPage.Controls.Add(this._Sx2L);
			this._lawPage.Controls.Add(this._Sx3L);
			this._lawPage.Controls.Add(this.label95);
			this._lawPage.Controls.Add(this._Spx1L);
			this._lawPage.Controls.Add(this._Spy2L);
			this._lawPage.Controls.Add(this._Spy1L);
			this._lawPage.Controls.Add(this.label99);
			this._lawPage.Controls.Add(this._Spy3L);
			this._lawPage.Controls.Add(this._Spx2L);
			this._lawPage.Controls.Add(this._Spx3L);
			this._lawPage.Controls.Add(this._Swx1L);
			this._lawPage.Controls.Add(this._Swy2L);
			this._lawPage.Controls.Add(this._Swy1L);
			this._lawPage.Controls.Add(this.label106);
			this._lawPage.Controls.Add(this._Swy3L);
			this._lawPage.Controls.Add(this._Swx2L);
			this._lawPage.Controls.Add(this._Swx3L);
			this._lawPage.Controls.Add(this._QdOldx1L);
			this._lawPage.Controls.Add(this._QdOldy2L);
			this._lawPage.Controls.Add(this._QdOldy1L);
			this._lawPage.Controls.Add(this.label84);
			this._lawPage.Controls.Add(this._QdOldy3L);
			this._lawPage.Controls.Add(this._QdOldx2L);
			this._lawPage.Controls.Add(this._QdOldx3L);
			this._lawPage.Controls.Add(this.label80);
			this._lawPage.Controls.Add(this.label5);
			this._lawPage.Controls.Add(this.label6);
			this._lawPage.Controls.Add(this.label7);
			this._lawPage.Controls.Add(this.label9);
			this._lawPage.Controls.Add(this.label10);
			this._lawPage.Controls.Add(this.label11);
			this._lawPage.Controls.Add(this.label12);
			this._lawPage.Controls.Add(this.label13);
			this._lawPage.Controls.Add(this._Qpx1L);
			this._lawPage.Controls.Add(this._Qpy2L);
			this._lawPage.Controls.Add(this._Qpy1L);
			this._lawPage.Controls.Add(this.label20);
			this._lawPage.Controls.Add(this._Qpy3L);
			this._lawPage.Controls.Add(this._Qpx2L);
			this._lawPage.Controls.Add(this._Qpx3L);
			this._lawPage.Controls.Add(this.label64);
			this._lawPage.Controls.Add(this._Qwx1L);
			this._lawPage.Controls.Add(this._Qwy2L);
			this._lawPage.Controls.Add(this._Qwy1L);
			this._lawPage.Controls.Add(this.label70);
			this._lawPage.Controls.Add(this._Qwy3L);
			this._lawPage.Controls.Add(this._Qwx2L);
			this._lawPage.Controls.Add(this._Qwx3L);
			this._lawPage.Controls.Add(this.label79);
			this._lawPage.Location = new System.Drawing.Point(4, 22);
			this._lawPage.Name = "_lawPage";
			this._lawPage.Size = new System.Drawing.Size(789, 385);
			this._lawPage.TabIndex = 2;
			this._lawPage.Text = "耐力と剛性";
			this._lawPage.UseVisualStyleBackColor = true;
			// 
			// _Sx1L
			// 
			this._Sx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx1L.Location = new System.Drawing.Point(472, 104);
			this._Sx1L.Name = "_Sx1L";
			this._Sx1L.Size = new System.Drawing.Size(72, 23);
			this._Sx1L.TabIndex = 186;
			this._Sx1L.Text = "-";
			this._Sx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy2L
			// 
			this._Sy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy2L.Location = new System.Drawing.Point(472, 152);
			this._Sy2L.Name = "_Sy2L";
			this._Sy2L.Size = new System.Drawing.Size(72, 23);
			this._Sy2L.TabIndex = 187;
			this._Sy2L.Text = "-";
			this._Sy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy1L
			// 
			this._Sy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy1L.Location = new System.Drawing.Point(472, 176);
			this._Sy1L.Name = "_Sy1L";
			this._Sy1L.Size = new System.Drawing.Size(72, 23);
			this._Sy1L.TabIndex = 188;
			this._Sy1L.Text = "-";
			this._Sy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label91
			// 
			this.label91.BackColor = System.Drawing.Color.Crimson;
			this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label91.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label91.Location = new System.Drawing.Point(472, 32);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(72, 24);
			this.label91.TabIndex = 185;
			this.label91.Text = "合計(kN/rad.)";
			this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy3L
			// 
			this._Sy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy3L.Location = new System.Drawing.Point(472, 128);
			this._Sy3L.Name = "_Sy3L";
			this._Sy3L.Size = new System.Drawing.Size(72, 23);
			this._Sy3L.TabIndex = 182;
			this._Sy3L.Text = "-";
			this._Sy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sx2L
			// 
			this._Sx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx2L.Location = new System.Drawing.Point(472, 80);
			this._Sx2L.Name = "_Sx2L";
			this._Sx2L.Size = new System.Drawing.Size(72, 23);
			this._Sx2L.TabIndex = 183;
			this._Sx2L.Text = "-";
			this._Sx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sx3L
			// 
			this._Sx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx3L.Location = new System.Drawing.Point(472, 56);
			this._Sx3L.Name = "_Sx3L";
			this._Sx3L.Size = new System.Drawing.Size(72, 23);
			this._Sx3L.TabIndex = 184;
			this._Sx3L.Text = "-";
			this._Sx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label95
			// 
			this.label95.BackColor = System.Drawing.Color.PeachPuff;
			this.label95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label95.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label95.Location = new System.Drawing.Point(328, 15);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(216, 17);
			this.label95.TabIndex = 181;
			this.label95.Text = "剛性";
			this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spx1L
			// 
			this._Spx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spx1L.Location = new System.Drawing.Point(400, 104);
			this._Spx1L.Name = "_Spx1L";
			this._Spx1L.Size = new System.Drawing.Size(72, 23);
			this._Spx1L.TabIndex = 178;
			this._Spx1L.Text = "-";
			this._Spx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spy2L
			// 
			this._Spy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spy2L.Location = new System.Drawing.Point(400, 152);
			this._Spy2L.Name = "_Spy2L";
			this._Spy2L.Size = new System.Drawing.Size(72, 23);
			this._Spy2L.TabIndex = 179;
			this._Spy2L.Text = "-";
			this._Spy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spy1L
			// 
			this._Spy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spy1L.Location = new System.Drawing.Point(400, 176);
			this._Spy1L.Name = "_Spy1L";
			this._Spy1L.Size = new System.Drawing.Size(72, 23);
			this._Spy1L.TabIndex = 180;
			this._Spy1L.Text = "-";
			this._Spy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label99
			// 
			this.label99.BackColor = System.Drawing.Color.PeachPuff;
			this.label99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label99.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label99.Location = new System.Drawing.Point(400, 32);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(72, 24);
			this.label99.TabIndex = 177;
			this.label99.Text = "柱Sc+Scw\r\n(kN/rad.)";
			this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spy3L
			// 
			this._Spy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spy3L.Location = new System.Drawing.Point(400, 128);
			this._Spy3L.Name = "_Spy3L";
			this._Spy3L.Size = new System.Drawing.Size(72, 23);
			this._Spy3L.TabIndex = 174;
			this._Spy3L.Text = "-";
			this._Spy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spx2L
			// 
			this._Spx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spx2L.Location = new System.Drawing.Point(400, 80);
			this._Spx2L.Name = "_Spx2L";
			this._Spx2L.Size = new System.Drawing.Size(72, 23);
			this._Spx2L.TabIndex = 175;
			this._Spx2L.Text = "-";
			this._Spx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Spx3L
			// 
			this._Spx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Spx3L.Location = new System.Drawing.Point(400, 56);
			this._Spx3L.Name = "_Spx3L";
			this._Spx3L.Size = new System.Drawing.Size(72, 23);
			this._Spx3L.TabIndex = 176;
			this._Spx3L.Text = "-";
			this._Spx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swx1L
			// 
			this._Swx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swx1L.Location = new System.Drawing.Point(328, 104);
			this._Swx1L.Name = "_Swx1L";
			this._Swx1L.Size = new System.Drawing.Size(72, 23);
			this._Swx1L.TabIndex = 171;
			this._Swx1L.Text = "-";
			this._Swx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swy2L
			// 
			this._Swy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swy2L.Location = new System.Drawing.Point(328, 152);
			this._Swy2L.Name = "_Swy2L";
			this._Swy2L.Size = new System.Drawing.Size(72, 23);
			this._Swy2L.TabIndex = 172;
			this._Swy2L.Text = "-";
			this._Swy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swy1L
			// 
			this._Swy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swy1L.Location = new System.Drawing.Point(328, 176);
			this._Swy1L.Name = "_Swy1L";
			this._Swy1L.Size = new System.Drawing.Size(72, 23);
			this._Swy1L.TabIndex = 173;
			this._Swy1L.Text = "-";
			this._Swy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label106
			// 
			this.label106.BackColor = System.Drawing.Color.PeachPuff;
			this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label106.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label106.Location = new System.Drawing.Point(328, 32);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(72, 24);
			this.label106.TabIndex = 170;
			this.label106.Text = "壁Sw(kN/rad.)";
			this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swy3L
			// 
			this._Swy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swy3L.Location = new System.Drawing.Point(328, 128);
			this._Swy3L.Name = "_Swy3L";
			this._Swy3L.Size = new System.Drawing.Size(72, 23);
			this._Swy3L.TabIndex = 167;
			this._Swy3L.Text = "-";
			this._Swy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swx2L
			// 
			this._Swx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swx2L.Location = new System.Drawing.Point(328, 80);
			this._Swx2L.Name = "_Swx2L";
			this._Swx2L.Size = new System.Drawing.Size(72, 23);
			this._Swx2L.TabIndex = 168;
			this._Swx2L.Text = "-";
			this._Swx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Swx3L
			// 
			this._Swx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Swx3L.Location = new System.Drawing.Point(328, 56);
			this._Swx3L.Name = "_Swx3L";
			this._Swx3L.Size = new System.Drawing.Size(72, 23);
			this._Swx3L.TabIndex = 169;
			this._Swx3L.Text = "-";
			this._Swx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldx1L
			// 
			this._QdOldx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx1L.Location = new System.Drawing.Point(256, 104);
			this._QdOldx1L.Name = "_QdOldx1L";
			this._QdOldx1L.Size = new System.Drawing.Size(72, 23);
			this._QdOldx1L.TabIndex = 164;
			this._QdOldx1L.Text = "-";
			this._QdOldx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy2L
			// 
			this._QdOldy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy2L.Location = new System.Drawing.Point(256, 152);
			this._QdOldy2L.Name = "_QdOldy2L";
			this._QdOldy2L.Size = new System.Drawing.Size(72, 23);
			this._QdOldy2L.TabIndex = 165;
			this._QdOldy2L.Text = "-";
			this._QdOldy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy1L
			// 
			this._QdOldy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy1L.Location = new System.Drawing.Point(256, 176);
			this._QdOldy1L.Name = "_QdOldy1L";
			this._QdOldy1L.Size = new System.Drawing.Size(72, 23);
			this._QdOldy1L.TabIndex = 166;
			this._QdOldy1L.Text = "-";
			this._QdOldy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label84
			// 
			this.label84.BackColor = System.Drawing.Color.Crimson;
			this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label84.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label84.Location = new System.Drawing.Point(256, 32);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(72, 24);
			this.label84.TabIndex = 163;
			this.label84.Text = "合計(kN)";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldy3L
			// 
			this._QdOldy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldy3L.Location = new System.Drawing.Point(256, 128);
			this._QdOldy3L.Name = "_QdOldy3L";
			this._QdOldy3L.Size = new System.Drawing.Size(72, 23);
			this._QdOldy3L.TabIndex = 160;
			this._QdOldy3L.Text = "-";
			this._QdOldy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldx2L
			// 
			this._QdOldx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx2L.Location = new System.Drawing.Point(256, 80);
			this._QdOldx2L.Name = "_QdOldx2L";
			this._QdOldx2L.Size = new System.Drawing.Size(72, 23);
			this._QdOldx2L.TabIndex = 161;
			this._QdOldx2L.Text = "-";
			this._QdOldx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdOldx3L
			// 
			this._QdOldx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdOldx3L.Location = new System.Drawing.Point(256, 56);
			this._QdOldx3L.Name = "_QdOldx3L";
			this._QdOldx3L.Size = new System.Drawing.Size(72, 23);
			this._QdOldx3L.TabIndex = 162;
			this._QdOldx3L.Text = "-";
			this._QdOldx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label80
			// 
			this.label80.BackColor = System.Drawing.Color.PeachPuff;
			this.label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label80.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label80.Location = new System.Drawing.Point(112, 15);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(216, 17);
			this.label80.TabIndex = 159;
			this.label80.Text = "耐力";
			this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(16, 175);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 24);
			this.label5.TabIndex = 158;
			this.label5.Text = "1階";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.Location = new System.Drawing.Point(16, 151);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 24);
			this.label6.TabIndex = 157;
			this.label6.Text = "2階";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.Location = new System.Drawing.Point(16, 127);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 24);
			this.label7.TabIndex = 156;
			this.label7.Text = "3階";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.Location = new System.Drawing.Point(16, 103);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 24);
			this.label9.TabIndex = 155;
			this.label9.Text = "1階";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.Location = new System.Drawing.Point(16, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 24);
			this.label10.TabIndex = 154;
			this.label10.Text = "2階";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(16, 55);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 24);
			this.label11.TabIndex = 153;
			this.label11.Text = "3階";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.Location = new System.Drawing.Point(64, 127);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 72);
			this.label12.TabIndex = 151;
			this.label12.Text = "Y";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label13.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label13.Location = new System.Drawing.Point(64, 55);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 72);
			this.label13.TabIndex = 152;
			this.label13.Text = "X";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpx1L
			// 
			this._Qpx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpx1L.Location = new System.Drawing.Point(184, 103);
			this._Qpx1L.Name = "_Qpx1L";
			this._Qpx1L.Size = new System.Drawing.Size(72, 23);
			this._Qpx1L.TabIndex = 148;
			this._Qpx1L.Text = "-";
			this._Qpx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpy2L
			// 
			this._Qpy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpy2L.Location = new System.Drawing.Point(184, 152);
			this._Qpy2L.Name = "_Qpy2L";
			this._Qpy2L.Size = new System.Drawing.Size(72, 23);
			this._Qpy2L.TabIndex = 149;
			this._Qpy2L.Text = "-";
			this._Qpy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpy1L
			// 
			this._Qpy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpy1L.Location = new System.Drawing.Point(184, 176);
			this._Qpy1L.Name = "_Qpy1L";
			this._Qpy1L.Size = new System.Drawing.Size(72, 23);
			this._Qpy1L.TabIndex = 150;
			this._Qpy1L.Text = "-";
			this._Qpy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.PeachPuff;
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label20.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label20.Location = new System.Drawing.Point(184, 32);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(72, 24);
			this.label20.TabIndex = 147;
			this.label20.Text = "柱dQc+wQc\r\n(kN)";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpy3L
			// 
			this._Qpy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpy3L.Location = new System.Drawing.Point(184, 128);
			this._Qpy3L.Name = "_Qpy3L";
			this._Qpy3L.Size = new System.Drawing.Size(72, 23);
			this._Qpy3L.TabIndex = 144;
			this._Qpy3L.Text = "-";
			this._Qpy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpx2L
			// 
			this._Qpx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpx2L.Location = new System.Drawing.Point(184, 80);
			this._Qpx2L.Name = "_Qpx2L";
			this._Qpx2L.Size = new System.Drawing.Size(72, 23);
			this._Qpx2L.TabIndex = 145;
			this._Qpx2L.Text = "-";
			this._Qpx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qpx3L
			// 
			this._Qpx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qpx3L.Location = new System.Drawing.Point(184, 56);
			this._Qpx3L.Name = "_Qpx3L";
			this._Qpx3L.Size = new System.Drawing.Size(72, 23);
			this._Qpx3L.TabIndex = 146;
			this._Qpx3L.Text = "-";
			this._Qpx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label64
			// 
			this.label64.BackColor = System.Drawing.Color.PeachPuff;
			this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label64.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label64.Location = new System.Drawing.Point(16, 15);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(48, 40);
			this.label64.TabIndex = 143;
			this.label64.Text = "階";
			this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwx1L
			// 
			this._Qwx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwx1L.Location = new System.Drawing.Point(112, 103);
			this._Qwx1L.Name = "_Qwx1L";
			this._Qwx1L.Size = new System.Drawing.Size(72, 23);
			this._Qwx1L.TabIndex = 140;
			this._Qwx1L.Text = "-";
			this._Qwx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwy2L
			// 
			this._Qwy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwy2L.Location = new System.Drawing.Point(112, 152);
			this._Qwy2L.Name = "_Qwy2L";
			this._Qwy2L.Size = new System.Drawing.Size(72, 23);
			this._Qwy2L.TabIndex = 141;
			this._Qwy2L.Text = "-";
			this._Qwy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwy1L
			// 
			this._Qwy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwy1L.Location = new System.Drawing.Point(112, 176);
			this._Qwy1L.Name = "_Qwy1L";
			this._Qwy1L.Size = new System.Drawing.Size(72, 23);
			this._Qwy1L.TabIndex = 142;
			this._Qwy1L.Text = "-";
			this._Qwy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label70
			// 
			this.label70.BackColor = System.Drawing.Color.PeachPuff;
			this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label70.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label70.Location = new System.Drawing.Point(112, 32);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(72, 24);
			this.label70.TabIndex = 139;
			this.label70.Text = "壁Qw(kN)";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwy3L
			// 
			this._Qwy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwy3L.Location = new System.Drawing.Point(112, 128);
			this._Qwy3L.Name = "_Qwy3L";
			this._Qwy3L.Size = new System.Drawing.Size(72, 23);
			this._Qwy3L.TabIndex = 136;
			this._Qwy3L.Text = "-";
			this._Qwy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwx2L
			// 
			this._Qwx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwx2L.Location = new System.Drawing.Point(112, 80);
			this._Qwx2L.Name = "_Qwx2L";
			this._Qwx2L.Size = new System.Drawing.Size(72, 23);
			this._Qwx2L.TabIndex = 137;
			this._Qwx2L.Text = "-";
			this._Qwx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qwx3L
			// 
			this._Qwx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qwx3L.Location = new System.Drawing.Point(112, 56);
			this._Qwx3L.Name = "_Qwx3L";
			this._Qwx3L.Size = new System.Drawing.Size(72, 23);
			this._Qwx3L.TabIndex = 138;
			this._Qwx3L.Text = "-";
			this._Qwx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label79
			// 
			this.label79.BackColor = System.Drawing.Color.PeachPuff;
			this.label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label79.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label79.Location = new System.Drawing.Point(64, 15);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(48, 40);
			this.label79.TabIndex = 135;
			this.label79.Text = "方向";
			this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 必要耐力
			// 
			this.必要耐力.Controls.Add(this.label165);
			this.必要耐力.Controls.Add(this.label164);
			this.必要耐力.Controls.Add(this._iDAyAveL);
			this.必要耐力.Controls.Add(this._iDAxAveL);
			this.必要耐力.Controls.Add(this._Fsx1L);
			this.必要耐力.Controls.Add(this._Fsy2L);
			this.必要耐力.Controls.Add(this._Fsy1L);
			this.必要耐力.Controls.Add(this.label113);
			this.必要耐力.Controls.Add(this._Fsy3L);
			this.必要耐力.Controls.Add(this._Fsx2L);
			this.必要耐力.Controls.Add(this._Fsx3L);
			this.必要耐力.Controls.Add(this._Srx1L);
			this.必要耐力.Controls.Add(this._Sry2L);
			this.必要耐力.Controls.Add(this._Sry1L);
			this.必要耐力.Controls.Add(this.label121);
			this.必要耐力.Controls.Add(this._Sry3L);
			this.必要耐力.Controls.Add(this._Srx2L);
			this.必要耐力.Controls.Add(this._Srx3L);
			this.必要耐力.Controls.Add(this._iDAx1L);
			this.必要耐力.Controls.Add(this._iDAy2L);
			this.必要耐力.Controls.Add(this._iDAy1L);
			this.必要耐力.Controls.Add(this.label128);
			this.必要耐力.Controls.Add(this._iDAy3L);
			this.必要耐力.Controls.Add(this._iDAx2L);
			this.必要耐力.Controls.Add(this._iDAx3L);
			this.必要耐力.Controls.Add(this._DAx1L);
			this.必要耐力.Controls.Add(this._DAy2L);
			this.必要耐力.Controls.Add(this._DAy1L);
			this.必要耐力.Controls.Add(this.label135);
			this.必要耐力.Controls.Add(this._DAy3L);
			this.必要耐力.Controls.Add(this._DAx2L);
			this.必要耐力.Controls.Add(this._DAx3L);
			this.必要耐力.Controls.Add(this.label140);
			this.必要耐力.Controls.Add(this.label141);
			this.必要耐力.Controls.Add(this.label142);
			this.必要耐力.Controls.Add(this.label143);
			this.必要耐力.Controls.Add(this.label144);
			this.必要耐力.Controls.Add(this.label145);
			this.必要耐力.Controls.Add(this.label146);
			this.必要耐力.Controls.Add(this.label147);
			this.必要耐力.Controls.Add(this._Sx1CopyL);
			this.必要耐力.Controls.Add(this._Sy2CopyL);
			this.必要耐力.Controls.Add(this._Sy1CopyL);
			this.必要耐力.Controls.Add(this.label151);
			this.必要耐力.Controls.Add(this._Sy3CopyL);
			this.必要耐力.Controls.Add(this._Sx2CopyL);
			this.必要耐力.Controls.Add(this._Sx3CopyL);
			this.必要耐力.Controls.Add(this.label155);
			this.必要耐力.Controls.Add(this._Qrx1CopyL);
			this.必要耐力.Controls.Add(this._Qry2CopyL);
			this.必要耐力.Controls.Add(this._Qry1CopyL);
			this.必要耐力.Controls.Add(this.label159);
			this.必要耐力.Controls.Add(this._Qry3CopyL);
			this.必要耐力.Controls.Add(this._Qrx2CopyL);
			this.必要耐力.Controls.Add(this._Qrx3CopyL);
			this.必要耐力.Controls.Add(this.label163);
			this.必要耐力.Location = new System.Drawing.Point(4, 22);
			this.必要耐力.Name = "必要耐力";
			this.必要耐力.Size = new System.Drawing.Size(789, 385);
			this.必要耐力.TabIndex = 3;
			this.必要耐力.Text = "剛性率";
			this.必要耐力.UseVisualStyleBackColor = true;
			// 
			// label165
			// 
			this.label165.Location = new System.Drawing.Point(256, 232);
			this.label165.Name = "label165";
			this.label165.Size = new System.Drawing.Size(72, 24);
			this.label165.TabIndex = 246;
			this.label165.Text = "（平均）";
			this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label164
			// 
			this.label164.Location = new System.Drawing.Point(256, 128);
			this.label164.Name = "label164";
			this.label164.Size = new System.Drawing.Size(72, 24);
			this.label164.TabIndex = 245;
			this.label164.Text = "（平均）";
			this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAyAveL
			// 
			this._iDAyAveL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAyAveL.Location = new System.Drawing.Point(328, 232);
			this._iDAyAveL.Name = "_iDAyAveL";
			this._iDAyAveL.Size = new System.Drawing.Size(72, 23);
			this._iDAyAveL.TabIndex = 244;
			this._iDAyAveL.Text = "-";
			this._iDAyAveL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}
        #endregion
    }
}
