using System.Windows.Forms;

namespace Ralviza {
    public partial class SensitiveSheet : Form {
        #region Designer
        /// <summary>
        /// Lays out the rest of the 剛性率 page, the 偏心率 page and the 必要耐力 page with its
        /// nested tabControl2, and the verge columns of 支持重量の計算1; the next method continues with _vergeL4L.
        /// </summary>
        private void InitializeComponentPart3() {
			// 
			// _iDAxAveL
			// 
			this._iDAxAveL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAxAveL.Location = new System.Drawing.Point(328, 128);
			this._iDAxAveL.Name = "_iDAxAveL";
			this._iDAxAveL.Size = new System.Drawing.Size(72, 23);
			this._iDAxAveL.TabIndex = 243;
			this._iDAxAveL.Text = "-";
			this._iDAxAveL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx1L
			// 
			this._Fsx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx1L.Location = new System.Drawing.Point(472, 104);
			this._Fsx1L.Name = "_Fsx1L";
			this._Fsx1L.Size = new System.Drawing.Size(72, 23);
			this._Fsx1L.TabIndex = 240;
			this._Fsx1L.Text = "-";
			this._Fsx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy2L
			// 
			this._Fsy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy2L.Location = new System.Drawing.Point(472, 184);
			this._Fsy2L.Name = "_Fsy2L";
			this._Fsy2L.Size = new System.Drawing.Size(72, 23);
			this._Fsy2L.TabIndex = 241;
			this._Fsy2L.Text = "-";
			this._Fsy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy1L
			// 
			this._Fsy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy1L.Location = new System.Drawing.Point(472, 208);
			this._Fsy1L.Name = "_Fsy1L";
			this._Fsy1L.Size = new System.Drawing.Size(72, 23);
			this._Fsy1L.TabIndex = 242;
			this._Fsy1L.Text = "-";
			this._Fsy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label113
			// 
			this.label113.BackColor = System.Drawing.Color.PeachPuff;
			this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label113.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label113.Location = new System.Drawing.Point(472, 16);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(72, 40);
			this.label113.TabIndex = 239;
			this.label113.Text = "剛性率低減Fs";
			this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsy3L
			// 
			this._Fsy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsy3L.Location = new System.Drawing.Point(472, 160);
			this._Fsy3L.Name = "_Fsy3L";
			this._Fsy3L.Size = new System.Drawing.Size(72, 23);
			this._Fsy3L.TabIndex = 236;
			this._Fsy3L.Text = "-";
			this._Fsy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx2L
			// 
			this._Fsx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx2L.Location = new System.Drawing.Point(472, 80);
			this._Fsx2L.Name = "_Fsx2L";
			this._Fsx2L.Size = new System.Drawing.Size(72, 23);
			this._Fsx2L.TabIndex = 237;
			this._Fsx2L.Text = "-";
			this._Fsx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fsx3L
			// 
			this._Fsx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fsx3L.Location = new System.Drawing.Point(472, 56);
			this._Fsx3L.Name = "_Fsx3L";
			this._Fsx3L.Size = new System.Drawing.Size(72, 23);
			this._Fsx3L.TabIndex = 238;
			this._Fsx3L.Text = "-";
			this._Fsx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Srx1L
			// 
			this._Srx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Srx1L.Location = new System.Drawing.Point(400, 104);
			this._Srx1L.Name = "_Srx1L";
			this._Srx1L.Size = new System.Drawing.Size(72, 23);
			this._Srx1L.TabIndex = 233;
			this._Srx1L.Text = "-";
			this._Srx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sry2L
			// 
			this._Sry2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sry2L.Location = new System.Drawing.Point(400, 184);
			this._Sry2L.Name = "_Sry2L";
			this._Sry2L.Size = new System.Drawing.Size(72, 23);
			this._Sry2L.TabIndex = 234;
			this._Sry2L.Text = "-";
			this._Sry2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sry1L
			// 
			this._Sry1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sry1L.Location = new System.Drawing.Point(400, 208);
			this._Sry1L.Name = "_Sry1L";
			this._Sry1L.Size = new System.Drawing.Size(72, 23);
			this._Sry1L.TabIndex = 235;
			this._Sry1L.Text = "-";
			this._Sry1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label121
			// 
			this.label121.BackColor = System.Drawing.Color.PeachPuff;
			this.label121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label121.Location = new System.Drawing.Point(400, 16);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(72, 40);
			this.label121.TabIndex = 232;
			this.label121.Text = "剛性率Rs";
			this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sry3L
			// 
			this._Sry3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sry3L.Location = new System.Drawing.Point(400, 160);
			this._Sry3L.Name = "_Sry3L";
			this._Sry3L.Size = new System.Drawing.Size(72, 23);
			this._Sry3L.TabIndex = 229;
			this._Sry3L.Text = "-";
			this._Sry3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Srx2L
			// 
			this._Srx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Srx2L.Location = new System.Drawing.Point(400, 80);
			this._Srx2L.Name = "_Srx2L";
			this._Srx2L.Size = new System.Drawing.Size(72, 23);
			this._Srx2L.TabIndex = 230;
			this._Srx2L.Text = "-";
			this._Srx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Srx3L
			// 
			this._Srx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Srx3L.Location = new System.Drawing.Point(400, 56);
			this._Srx3L.Name = "_Srx3L";
			this._Srx3L.Size = new System.Drawing.Size(72, 23);
			this._Srx3L.TabIndex = 231;
			this._Srx3L.Text = "-";
			this._Srx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAx1L
			// 
			this._iDAx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAx1L.Location = new System.Drawing.Point(328, 104);
			this._iDAx1L.Name = "_iDAx1L";
			this._iDAx1L.Size = new System.Drawing.Size(72, 23);
			this._iDAx1L.TabIndex = 226;
			this._iDAx1L.Text = "-";
			this._iDAx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAy2L
			// 
			this._iDAy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAy2L.Location = new System.Drawing.Point(328, 184);
			this._iDAy2L.Name = "_iDAy2L";
			this._iDAy2L.Size = new System.Drawing.Size(72, 23);
			this._iDAy2L.TabIndex = 227;
			this._iDAy2L.Text = "-";
			this._iDAy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAy1L
			// 
			this._iDAy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAy1L.Location = new System.Drawing.Point(328, 208);
			this._iDAy1L.Name = "_iDAy1L";
			this._iDAy1L.Size = new System.Drawing.Size(72, 23);
			this._iDAy1L.TabIndex = 228;
			this._iDAy1L.Text = "-";
			this._iDAy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label128
			// 
			this.label128.BackColor = System.Drawing.Color.PeachPuff;
			this.label128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label128.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label128.Location = new System.Drawing.Point(328, 16);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(72, 40);
			this.label128.TabIndex = 225;
			this.label128.Text = "層間変形角\r\nの逆数";
			this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAy3L
			// 
			this._iDAy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAy3L.Location = new System.Drawing.Point(328, 160);
			this._iDAy3L.Name = "_iDAy3L";
			this._iDAy3L.Size = new System.Drawing.Size(72, 23);
			this._iDAy3L.TabIndex = 222;
			this._iDAy3L.Text = "-";
			this._iDAy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAx2L
			// 
			this._iDAx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAx2L.Location = new System.Drawing.Point(328, 80);
			this._iDAx2L.Name = "_iDAx2L";
			this._iDAx2L.Size = new System.Drawing.Size(72, 23);
			this._iDAx2L.TabIndex = 223;
			this._iDAx2L.Text = "-";
			this._iDAx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _iDAx3L
			// 
			this._iDAx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._iDAx3L.Location = new System.Drawing.Point(328, 56);
			this._iDAx3L.Name = "_iDAx3L";
			this._iDAx3L.Size = new System.Drawing.Size(72, 23);
			this._iDAx3L.TabIndex = 224;
			this._iDAx3L.Text = "-";
			this._iDAx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAx1L
			// 
			this._DAx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAx1L.Location = new System.Drawing.Point(256, 104);
			this._DAx1L.Name = "_DAx1L";
			this._DAx1L.Size = new System.Drawing.Size(72, 23);
			this._DAx1L.TabIndex = 219;
			this._DAx1L.Text = "-";
			this._DAx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAy2L
			// 
			this._DAy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAy2L.Location = new System.Drawing.Point(256, 184);
			this._DAy2L.Name = "_DAy2L";
			this._DAy2L.Size = new System.Drawing.Size(72, 23);
			this._DAy2L.TabIndex = 220;
			this._DAy2L.Text = "-";
			this._DAy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAy1L
			// 
			this._DAy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAy1L.Location = new System.Drawing.Point(256, 208);
			this._DAy1L.Name = "_DAy1L";
			this._DAy1L.Size = new System.Drawing.Size(72, 23);
			this._DAy1L.TabIndex = 221;
			this._DAy1L.Text = "-";
			this._DAy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label135
			// 
			this.label135.BackColor = System.Drawing.Color.PeachPuff;
			this.label135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label135.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label135.Location = new System.Drawing.Point(256, 16);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(72, 40);
			this.label135.TabIndex = 218;
			this.label135.Text = "層間変形角\r\n(rad.)";
			this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAy3L
			// 
			this._DAy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAy3L.Location = new System.Drawing.Point(256, 160);
			this._DAy3L.Name = "_DAy3L";
			this._DAy3L.Size = new System.Drawing.Size(72, 23);
			this._DAy3L.TabIndex = 215;
			this._DAy3L.Text = "-";
			this._DAy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAx2L
			// 
			this._DAx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAx2L.Location = new System.Drawing.Point(256, 80);
			this._DAx2L.Name = "_DAx2L";
			this._DAx2L.Size = new System.Drawing.Size(72, 23);
			this._DAx2L.TabIndex = 216;
			this._DAx2L.Text = "-";
			this._DAx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _DAx3L
			// 
			this._DAx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._DAx3L.Location = new System.Drawing.Point(256, 56);
			this._DAx3L.Name = "_DAx3L";
			this._DAx3L.Size = new System.Drawing.Size(72, 23);
			this._DAx3L.TabIndex = 217;
			this._DAx3L.Text = "-";
			this._DAx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label140
			// 
			this.label140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label140.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label140.Location = new System.Drawing.Point(16, 208);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(48, 24);
			this.label140.TabIndex = 214;
			this.label140.Text = "1階";
			this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label141
			// 
			this.label141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label141.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label141.Location = new System.Drawing.Point(16, 184);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(48, 24);
			this.label141.TabIndex = 213;
			this.label141.Text = "2階";
			this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label142
			// 
			this.label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label142.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label142.Location = new System.Drawing.Point(16, 160);
			this.label142.Name = "label142";
			this.label142.Size = new System.Drawing.Size(48, 24);
			this.label142.TabIndex = 212;
			this.label142.Text = "3階";
			this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label143
			// 
			this.label143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label143.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label143.Location = new System.Drawing.Point(16, 104);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(48, 24);
			this.label143.TabIndex = 211;
			this.label143.Text = "1階";
			this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label144
			// 
			this.label144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label144.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label144.Location = new System.Drawing.Point(16, 80);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(48, 24);
			this.label144.TabIndex = 210;
			this.label144.Text = "2階";
			this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label145
			// 
			this.label145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label145.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label145.Location = new System.Drawing.Point(16, 56);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(48, 24);
			this.label145.TabIndex = 209;
			this.label145.Text = "3階";
			this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label146
			// 
			this.label146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label146.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label146.Location = new System.Drawing.Point(64, 160);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(48, 72);
			this.label146.TabIndex = 207;
			this.label146.Text = "Y";
			this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label147
			// 
			this.label147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label147.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label147.Location = new System.Drawing.Point(64, 56);
			this.label147.Name = "label147";
			this.label147.Size = new System.Drawing.Size(48, 72);
			this.label147.TabIndex = 208;
			this.label147.Text = "X";
			this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sx1CopyL
			// 
			this._Sx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx1CopyL.Location = new System.Drawing.Point(184, 104);
			this._Sx1CopyL.Name = "_Sx1CopyL";
			this._Sx1CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sx1CopyL.TabIndex = 204;
			this._Sx1CopyL.Text = "-";
			this._Sx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy2CopyL
			// 
			this._Sy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy2CopyL.Location = new System.Drawing.Point(184, 184);
			this._Sy2CopyL.Name = "_Sy2CopyL";
			this._Sy2CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sy2CopyL.TabIndex = 205;
			this._Sy2CopyL.Text = "-";
			this._Sy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy1CopyL
			// 
			this._Sy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy1CopyL.Location = new System.Drawing.Point(184, 208);
			this._Sy1CopyL.Name = "_Sy1CopyL";
			this._Sy1CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sy1CopyL.TabIndex = 206;
			this._Sy1CopyL.Text = "-";
			this._Sy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label151
			// 
			this.label151.BackColor = System.Drawing.Color.PeachPuff;
			this.label151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label151.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label151.Location = new System.Drawing.Point(184, 16);
			this.label151.Name = "label151";
			this.label151.Size = new System.Drawing.Size(72, 40);
			this.label151.TabIndex = 203;
			this.label151.Text = "剛性S\r\n(kN/rad.)";
			this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sy3CopyL
			// 
			this._Sy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sy3CopyL.Location = new System.Drawing.Point(184, 160);
			this._Sy3CopyL.Name = "_Sy3CopyL";
			this._Sy3CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sy3CopyL.TabIndex = 200;
			this._Sy3CopyL.Text = "-";
			this._Sy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sx2CopyL
			// 
			this._Sx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx2CopyL.Location = new System.Drawing.Point(184, 80);
			this._Sx2CopyL.Name = "_Sx2CopyL";
			this._Sx2CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sx2CopyL.TabIndex = 201;
			this._Sx2CopyL.Text = "-";
			this._Sx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Sx3CopyL
			// 
			this._Sx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Sx3CopyL.Location = new System.Drawing.Point(184, 56);
			this._Sx3CopyL.Name = "_Sx3CopyL";
			this._Sx3CopyL.Size = new System.Drawing.Size(72, 23);
			this._Sx3CopyL.TabIndex = 202;
			this._Sx3CopyL.Text = "-";
			this._Sx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label155
			// 
			this.label155.BackColor = System.Drawing.Color.PeachPuff;
			this.label155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label155.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label155.Location = new System.Drawing.Point(16, 16);
			this.label155.Name = "label155";
			this.label155.Size = new System.Drawing.Size(48, 40);
			this.label155.TabIndex = 199;
			this.label155.Text = "階";
			this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx1CopyL
			// 
			this._Qrx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx1CopyL.Location = new System.Drawing.Point(112, 104);
			this._Qrx1CopyL.Name = "_Qrx1CopyL";
			this._Qrx1CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qrx1CopyL.TabIndex = 196;
			this._Qrx1CopyL.Text = "-";
			this._Qrx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qry2CopyL
			// 
			this._Qry2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry2CopyL.Location = new System.Drawing.Point(112, 184);
			this._Qry2CopyL.Name = "_Qry2CopyL";
			this._Qry2CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qry2CopyL.TabIndex = 197;
			this._Qry2CopyL.Text = "-";
			this._Qry2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qry1CopyL
			// 
			this._Qry1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry1CopyL.Location = new System.Drawing.Point(112, 208);
			this._Qry1CopyL.Name = "_Qry1CopyL";
			this._Qry1CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qry1CopyL.TabIndex = 198;
			this._Qry1CopyL.Text = "-";
			this._Qry1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label159
			// 
			this.label159.BackColor = System.Drawing.Color.PeachPuff;
			this.label159.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label159.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label159.Location = new System.Drawing.Point(112, 16);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(72, 40);
			this.label159.TabIndex = 195;
			this.label159.Text = "必要耐力Qr\r\n(kN)";
			this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qry3CopyL
			// 
			this._Qry3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry3CopyL.Location = new System.Drawing.Point(112, 160);
			this._Qry3CopyL.Name = "_Qry3CopyL";
			this._Qry3CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qry3CopyL.TabIndex = 192;
			this._Qry3CopyL.Text = "-";
			this._Qry3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx2CopyL
			// 
			this._Qrx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx2CopyL.Location = new System.Drawing.Point(112, 80);
			this._Qrx2CopyL.Name = "_Qrx2CopyL";
			this._Qrx2CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qrx2CopyL.TabIndex = 193;
			this._Qrx2CopyL.Text = "-";
			this._Qrx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx3CopyL
			// 
			this._Qrx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx3CopyL.Location = new System.Drawing.Point(112, 56);
			this._Qrx3CopyL.Name = "_Qrx3CopyL";
			this._Qrx3CopyL.Size = new System.Drawing.Size(72, 23);
			this._Qrx3CopyL.TabIndex = 194;
			this._Qrx3CopyL.Text = "-";
			this._Qrx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label163
			// 
			this.label163.BackColor = System.Drawing.Color.PeachPuff;
			this.label163.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label163.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label163.Location = new System.Drawing.Point(64, 16);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(48, 40);
			this.label163.TabIndex = 191;
			this.label163.Text = "方向";
			this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this._Fefx1L);
			this.tabPage2.Controls.Add(this._Fefy2L);
			this.tabPage2.Controls.Add(this._Fefy1L);
			this.tabPage2.Controls.Add(this.label173);
			this.tabPage2.Controls.Add(this._Fefy3L);
			this.tabPage2.Controls.Add(this._Fefx2L);
			this.tabPage2.Controls.Add(this._Fefx3L);
			this.tabPage2.Controls.Add(this._floorMagx1L);
			this.tabPage2.Controls.Add(this._floorMagy2L);
			this.tabPage2.Controls.Add(this._floorMagy1L);
			this.tabPage2.Controls.Add(this.label180);
			this.tabPage2.Controls.Add(this._floorMagy3L);
			this.tabPage2.Controls.Add(this._floorMagx2L);
			this.tabPage2.Controls.Add(this._floorMagx3L);
			this.tabPage2.Controls.Add(this.label184);
			this.tabPage2.Controls.Add(this.label185);
			this.tabPage2.Controls.Add(this.label186);
			this.tabPage2.Controls.Add(this.label187);
			this.tabPage2.Controls.Add(this.label188);
			this.tabPage2.Controls.Add(this.label189);
			this.tabPage2.Controls.Add(this.label190);
			this.tabPage2.Controls.Add(this.label191);
			this.tabPage2.Controls.Add(this._Fepx1L);
			this.tabPage2.Controls.Add(this._Fepy2L);
			this.tabPage2.Controls.Add(this._Fepy1L);
			this.tabPage2.Controls.Add(this.label195);
			this.tabPage2.Controls.Add(this._Fepy3L);
			this.tabPage2.Controls.Add(this._Fepx2L);
			this.tabPage2.Controls.Add(this._Fepx3L);
			this.tabPage2.Controls.Add(this.label199);
			this.tabPage2.Controls.Add(this._Rex1L);
			this.tabPage2.Controls.Add(this._Rey2L);
			this.tabPage2.Controls.Add(this._Rey1L);
			this.tabPage2.Controls.Add(this.label203);
			this.tabPage2.Controls.Add(this._Rey3L);
			this.tabPage2.Controls.Add(this._Rex2L);
			this.tabPage2.Controls.Add(this._Rex3L);
			this.tabPage2.Controls.Add(this.label207);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(789, 385);
			this.tabPage2.TabIndex = 4;
			this.tabPage2.Text = "偏心率";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// _Fefx1L
			// 
			this._Fefx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx1L.Location = new System.Drawing.Point(328, 104);
			this._Fefx1L.Name = "_Fefx1L";
			this._Fefx1L.Size = new System.Drawing.Size(72, 23);
			this._Fefx1L.TabIndex = 282;
			this._Fefx1L.Text = "-";
			this._Fefx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy2L
			// 
			this._Fefy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy2L.Location = new System.Drawing.Point(328, 152);
			this._Fefy2L.Name = "_Fefy2L";
			this._Fefy2L.Size = new System.Drawing.Size(72, 23);
			this._Fefy2L.TabIndex = 283;
			this._Fefy2L.Text = "-";
			this._Fefy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy1L
			// 
			this._Fefy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy1L.Location = new System.Drawing.Point(328, 176);
			this._Fefy1L.Name = "_Fefy1L";
			this._Fefy1L.Size = new System.Drawing.Size(72, 23);
			this._Fefy1L.TabIndex = 284;
			this._Fefy1L.Text = "-";
			this._Fefy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label173
			// 
			this.label173.BackColor = System.Drawing.Color.PeachPuff;
			this.label173.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label173.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label173.Location = new System.Drawing.Point(328, 16);
			this.label173.Name = "label173";
			this.label173.Size = new System.Drawing.Size(72, 40);
			this.label173.TabIndex = 281;
			this.label173.Text = "偏心率床仕様低減Fe";
			this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefy3L
			// 
			this._Fefy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefy3L.Location = new System.Drawing.Point(328, 128);
			this._Fefy3L.Name = "_Fefy3L";
			this._Fefy3L.Size = new System.Drawing.Size(72, 23);
			this._Fefy3L.TabIndex = 278;
			this._Fefy3L.Text = "-";
			this._Fefy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefx2L
			// 
			this._Fefx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx2L.Location = new System.Drawing.Point(328, 80);
			this._Fefx2L.Name = "_Fefx2L";
			this._Fefx2L.Size = new System.Drawing.Size(72, 23);
			this._Fefx2L.TabIndex = 279;
			this._Fefx2L.Text = "-";
			this._Fefx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fefx3L
			// 
			this._Fefx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fefx3L.Location = new System.Drawing.Point(328, 56);
			this._Fefx3L.Name = "_Fefx3L";
			this._Fefx3L.Size = new System.Drawing.Size(72, 23);
			this._Fefx3L.TabIndex = 280;
			this._Fefx3L.Text = "-";
			this._Fefx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagx1L
			// 
			this._floorMagx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagx1L.Location = new System.Drawing.Point(256, 104);
			this._floorMagx1L.Name = "_floorMagx1L";
			this._floorMagx1L.Size = new System.Drawing.Size(72, 23);
			this._floorMagx1L.TabIndex = 275;
			this._floorMagx1L.Text = "-";
			this._floorMagx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagy2L
			// 
			this._floorMagy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagy2L.Location = new System.Drawing.Point(256, 152);
			this._floorMagy2L.Name = "_floorMagy2L";
			this._floorMagy2L.Size = new System.Drawing.Size(72, 23);
			this._floorMagy2L.TabIndex = 276;
			this._floorMagy2L.Text = "-";
			this._floorMagy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagy1L
			// 
			this._floorMagy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagy1L.Location = new System.Drawing.Point(256, 176);
			this._floorMagy1L.Name = "_floorMagy1L";
			this._floorMagy1L.Size = new System.Drawing.Size(72, 23);
			this._floorMagy1L.TabIndex = 277;
			this._floorMagy1L.Text = "-";
			this._floorMagy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label180
			// 
			this.label180.BackColor = System.Drawing.Color.PeachPuff;
			this.label180.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label180.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label180.Location = new System.Drawing.Point(256, 16);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(72, 40);
			this.label180.TabIndex = 274;
			this.label180.Text = "平均床倍率";
			this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagy3L
			// 
			this._floorMagy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagy3L.Location = new System.Drawing.Point(256, 128);
			this._floorMagy3L.Name = "_floorMagy3L";
			this._floorMagy3L.Size = new System.Drawing.Size(72, 23);
			this._floorMagy3L.TabIndex = 271;
			this._floorMagy3L.Text = "-";
			this._floorMagy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagx2L
			// 
			this._floorMagx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagx2L.Location = new System.Drawing.Point(256, 80);
			this._floorMagx2L.Name = "_floorMagx2L";
			this._floorMagx2L.Size = new System.Drawing.Size(72, 23);
			this._floorMagx2L.TabIndex = 272;
			this._floorMagx2L.Text = "-";
			this._floorMagx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _floorMagx3L
			// 
			this._floorMagx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorMagx3L.Location = new System.Drawing.Point(256, 56);
			this._floorMagx3L.Name = "_floorMagx3L";
			this._floorMagx3L.Size = new System.Drawing.Size(72, 23);
			this._floorMagx3L.TabIndex = 273;
			this._floorMagx3L.Text = "-";
			this._floorMagx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label184
			// 
			this.label184.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label184.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label184.Location = new System.Drawing.Point(16, 176);
			this.label184.Name = "label184";
			this.label184.Size = new System.Drawing.Size(48, 24);
			this.label184.TabIndex = 270;
			this.label184.Text = "1階";
			this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label185
			// 
			this.label185.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label185.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label185.Location = new System.Drawing.Point(16, 152);
			this.label185.Name = "label185";
			this.label185.Size = new System.Drawing.Size(48, 24);
			this.label185.TabIndex = 269;
			this.label185.Text = "2階";
			this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label186
			// 
			this.label186.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label186.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label186.Location = new System.Drawing.Point(16, 128);
			this.label186.Name = "label186";
			this.label186.Size = new System.Drawing.Size(48, 24);
			this.label186.TabIndex = 268;
			this.label186.Text = "3階";
			this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label187
			// 
			this.label187.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label187.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label187.Location = new System.Drawing.Point(16, 104);
			this.label187.Name = "label187";
			this.label187.Size = new System.Drawing.Size(48, 24);
			this.label187.TabIndex = 267;
			this.label187.Text = "1階";
			this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label188
			// 
			this.label188.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label188.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label188.Location = new System.Drawing.Point(16, 80);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(48, 24);
			this.label188.TabIndex = 266;
			this.label188.Text = "2階";
			this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label189
			// 
			this.label189.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label189.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label189.Location = new System.Drawing.Point(16, 56);
			this.label189.Name = "label189";
			this.label189.Size = new System.Drawing.Size(48, 24);
			this.label189.TabIndex = 265;
			this.label189.Text = "3階";
			this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label190
			// 
			this.label190.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label190.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label190.Location = new System.Drawing.Point(64, 128);
			this.label190.Name = "label190";
			this.label190.Size = new System.Drawing.Size(48, 72);
			this.label190.TabIndex = 263;
			this.label190.Text = "Y";
			this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label191
			// 
			this.label191.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label191.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label191.Location = new System.Drawing.Point(64, 56);
			this.label191.Name = "label191";
			this.label191.Size = new System.Drawing.Size(48, 72);
			this.label191.TabIndex = 264;
			this.label191.Text = "X";
			this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepx1L
			// 
			this._Fepx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx1L.Location = new System.Drawing.Point(184, 104);
			this._Fepx1L.Name = "_Fepx1L";
			this._Fepx1L.Size = new System.Drawing.Size(72, 23);
			this._Fepx1L.TabIndex = 260;
			this._Fepx1L.Text = "-";
			this._Fepx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepy2L
			// 
			this._Fepy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy2L.Location = new System.Drawing.Point(184, 152);
			this._Fepy2L.Name = "_Fepy2L";
			this._Fepy2L.Size = new System.Drawing.Size(72, 23);
			this._Fepy2L.TabIndex = 261;
			this._Fepy2L.Text = "-";
			this._Fepy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepy1L
			// 
			this._Fepy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy1L.Location = new System.Drawing.Point(184, 176);
			this._Fepy1L.Name = "_Fepy1L";
			this._Fepy1L.Size = new System.Drawing.Size(72, 23);
			this._Fepy1L.TabIndex = 262;
			this._Fepy1L.Text = "-";
			this._Fepy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label195
			// 
			this.label195.BackColor = System.Drawing.Color.PeachPuff;
			this.label195.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label195.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label195.Location = new System.Drawing.Point(184, 16);
			this.label195.Name = "label195";
			this.label195.Size = new System.Drawing.Size(72, 40);
			this.label195.TabIndex = 259;
			this.label195.Text = "偏心低減Fep";
			this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepy3L
			// 
			this._Fepy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepy3L.Location = new System.Drawing.Point(184, 128);
			this._Fepy3L.Name = "_Fepy3L";
			this._Fepy3L.Size = new System.Drawing.Size(72, 23);
			this._Fepy3L.TabIndex = 256;
			this._Fepy3L.Text = "-";
			this._Fepy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepx2L
			// 
			this._Fepx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx2L.Location = new System.Drawing.Point(184, 80);
			this._Fepx2L.Name = "_Fepx2L";
			this._Fepx2L.Size = new System.Drawing.Size(72, 23);
			this._Fepx2L.TabIndex = 257;
			this._Fepx2L.Text = "-";
			this._Fepx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Fepx3L
			// 
			this._Fepx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Fepx3L.Location = new System.Drawing.Point(184, 56);
			this._Fepx3L.Name = "_Fepx3L";
			this._Fepx3L.Size = new System.Drawing.Size(72, 23);
			this._Fepx3L.TabIndex = 258;
			this._Fepx3L.Text = "-";
			this._Fepx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label199
			// 
			this.label199.BackColor = System.Drawing.Color.PeachPuff;
			this.label199.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label199.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label199.Location = new System.Drawing.Point(16, 16);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(48, 40);
			this.label199.TabIndex = 255;
			this.label199.Text = "階";
			this.label199.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rex1L
			// 
			this._Rex1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rex1L.Location = new System.Drawing.Point(112, 104);
			this._Rex1L.Name = "_Rex1L";
			this._Rex1L.Size = new System.Drawing.Size(72, 23);
			this._Rex1L.TabIndex = 252;
			this._Rex1L.Text = "-";
			this._Rex1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rey2L
			// 
			this._Rey2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rey2L.Location = new System.Drawing.Point(112, 152);
			this._Rey2L.Name = "_Rey2L";
			this._Rey2L.Size = new System.Drawing.Size(72, 23);
			this._Rey2L.TabIndex = 253;
			this._Rey2L.Text = "-";
			this._Rey2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rey1L
			// 
			this._Rey1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rey1L.Location = new System.Drawing.Point(112, 176);
			this._Rey1L.Name = "_Rey1L";
			this._Rey1L.Size = new System.Drawing.Size(72, 23);
			this._Rey1L.TabIndex = 254;
			this._Rey1L.Text = "-";
			this._Rey1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label203
			// 
			this.label203.BackColor = System.Drawing.Color.PeachPuff;
			this.label203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label203.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label203.Location = new System.Drawing.Point(112, 16);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(72, 40);
			this.label203.TabIndex = 251;
			this.label203.Text = "偏心率Re";
			this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rey3L
			// 
			this._Rey3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rey3L.Location = new System.Drawing.Point(112, 128);
			this._Rey3L.Name = "_Rey3L";
			this._Rey3L.Size = new System.Drawing.Size(72, 23);
			this._Rey3L.TabIndex = 248;
			this._Rey3L.Text = "-";
			this._Rey3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rex2L
			// 
			this._Rex2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rex2L.Location = new System.Drawing.Point(112, 80);
			this._Rex2L.Name = "_Rex2L";
			this._Rex2L.Size = new System.Drawing.Size(72, 23);
			this._Rex2L.TabIndex = 249;
			this._Rex2L.Text = "-";
			this._Rex2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Rex3L
			// 
			this._Rex3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Rex3L.Location = new System.Drawing.Point(112, 56);
			this._Rex3L.Name = "_Rex3L";
			this._Rex3L.Size = new System.Drawing.Size(72, 23);
			this._Rex3L.TabIndex = 250;
			this._Rex3L.Text = "-";
			this._Rex3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label207
			// 
			this.label207.BackColor = System.Drawing.Color.PeachPuff;
			this.label207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label207.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label207.Location = new System.Drawing.Point(64, 16);
			this.label207.Name = "label207";
			this.label207.Size = new System.Drawing.Size(48, 40);
			this.label207.TabIndex = 247;
			this.label207.Text = "方向";
			this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.tabControl2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(789, 385);
			this.tabPage4.TabIndex = 5;
			this.tabPage4.Text = "必要耐力";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage11);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Controls.Add(this.tabPage9);
			this.tabControl2.Controls.Add(this.tabPage10);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(789, 385);
			this.tabControl2.TabIndex = 0;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this._aveSlope4L);
			this.tabPage7.Controls.Add(this._vergeW1L);
			this.tabPage7.Controls.Add(this._vergeW2L);
			this.tabPage7.Controls.Add(this._vergeW3L);
			this.tabPage7.Controls.Add(this._vergeW4L);
			this.tabPage7.Controls.Add(this.label209);
			this.tabPage7.Controls.Add(this._empty31L);
			this.tabPage7.Controls.Add(this._empty32L);
			this.tabPage7.Controls.Add(this._empty33L);
			this.tabPage7.Controls.Add(this._empty34L);
			this.tabPage7.Controls.Add(this.label105);
			this.tabPage7.Controls.Add(this._vergeL4L);
			this.tabPage7.Controls.Add(this._vergeL1L);
			this.tabPage7.Controls.Add(this.label109);
			this.tabPage7.Controls.Add(this._vergeL2L);
			this.tabPage7.Controls.Add(this._vergeL3L);
			this.tabPage7.Controls.Add(this._outOfVerge4L);
			this.tabPage7.Controls.Add(this._outOfVerge1L);
			this.tabPage7.Controls.Add(this.label115);
			this.tabPage7.Controls.Add(this._outOfVerge2L);
			this.tabPage7.Controls.Add(this._outOfVerge3L);
			this.tabPage7.Controls.Add(this._eaveW4L);
			this.tabPage7.Controls.Add(this._eaveW1L);
			this.tabPage7.Controls.Add(this.label120);
			this.tabPage7.Controls.Add(this._eaveW2L);
			this.tabPage7.Controls.Add(this._eaveW3L);
			this.tabPage7.Controls.Add(this._aveSlopecopy4L);
			this.tabPage7.Controls.Add(this._aveSlopecopy1L);
			this.tabPage7.Controls.Add(this.label126);
			this.tabPage7.Controls.Add(this._aveSlopecopy2L);
			this.tabPage7.Controls.Add(this._aveSlopecopy3L);
			this.tabPage7.Controls.Add(this._eaveL4L);
			this.tabPage7.Controls.Add(this._eaveL1L);
			this.tabPage7.Controls.Add(this.label132);
			this.tabPage7.Controls.Add(this._eaveL2L);
			this.tabPage7.Controls.Add(this._eaveL3L);
			this.tabPage7.Controls.Add(this._outOfEave4L);
			this.tabPage7.Controls.Add(this._outOfEave1L);
			this.tabPage7.Controls.Add(this.label138);
			this.tabPage7.Controls.Add(this._outOfEave2L);
			this.tabPage7.Controls.Add(this._outOfEave3L);
			this.tabPage7.Controls.Add(this._roofWeight4L);
			this.tabPage7.Controls.Add(this._roofWeight1L);
			this.tabPage7.Controls.Add(this.label152);
			this.tabPage7.Controls.Add(this._roofWeight2L);
			this.tabPage7.Controls.Add(this._roofWeight3L);
			this.tabPage7.Controls.Add(this._SnowDepth4L);
			this.tabPage7.Controls.Add(this._SnowDepth1L);
			this.tabPage7.Controls.Add(this.label158);
			this.tabPage7.Controls.Add(this._SnowDepth2L);
			this.tabPage7.Controls.Add(this._SnowDepth3L);
			this.tabPage7.Controls.Add(this._calaveSlope4L);
			this.tabPage7.Controls.Add(this._calaveSlope1L);
			this.tabPage7.Controls.Add(this.label167);
			this.tabPage7.Controls.Add(this._calaveSlope2L);
			this.tabPage7.Controls.Add(this._calaveSlope3L);
			this.tabPage7.Controls.Add(this._aveSlope1L);
			this.tabPage7.Controls.Add(this.label172);
			this.tabPage7.Controls.Add(this._aveSlope2L);
			this.tabPage7.Controls.Add(this._aveSlope3L);
			this.tabPage7.Controls.Add(this._roofWeightPerArea4L);
			this.tabPage7.Controls.Add(this._roofWeightPerArea1L);
			this.tabPage7.Controls.Add(this.label178);
			this.tabPage7.Controls.Add(this._roofWeightPerArea2L);
			this.tabPage7.Controls.Add(this._roofWeightPerArea3L);
			this.tabPage7.Controls.Add(this.label182);
			this.tabPage7.Controls.Add(this._roofAreaPerStory4L);
			this.tabPage7.Controls.Add(this.label192);
			this.tabPage7.Controls.Add(this.label193);
			this.tabPage7.Controls.Add(this.label194);
			this.tabPage7.Controls.Add(this.label196);
			this.tabPage7.Controls.Add(this._roofAreaPerStory1L);
			this.tabPage7.Controls.Add(this.label198);
			this.tabPage7.Controls.Add(this._roofAreaPerStory2L);
			this.tabPage7.Controls.Add(this._roofAreaPerStory3L);
			this.tabPage7.Controls.Add(this._intWallWeight1L);
			this.tabPage7.Controls.Add(this._intWallWeight2L);
			this.tabPage7.Controls.Add(this._intWallWeight3L);
			this.tabPage7.Controls.Add(this._intWallWeight4L);
			this.tabPage7.Controls.Add(this.label83);
			this.tabPage7.Controls.Add(this._belowintWallWeightPerArea4L);
			this.tabPage7.Controls.Add(this._belowintWallWeightPerArea1L);
			this.tabPage7.Controls.Add(this.label78);
			this.tabPage7.Controls.Add(this._belowintWallWeightPerArea2L);
			this.tabPage7.Controls.Add(this._belowintWallWeightPerArea3L);
			this.tabPage7.Controls.Add(this._upperintWallWeightPerArea4L);
			this.tabPage7.Controls.Add(this._upperintWallWeightPerArea1L);
			this.tabPage7.Controls.Add(this.label283);
			this.tabPage7.Controls.Add(this._upperintWallWeightPerArea2L);
			this.tabPage7.Controls.Add(this._upperintWallWeightPerArea3L);
			this.tabPage7.Controls.Add(this._roofWallWeight4L);
			this.tabPage7.Controls.Add(this._roofWallWeight1L);
			this.tabPage7.Controls.Add(this.label288);
			this.tabPage7.Controls.Add(this._roofWallWeight2L);
			this.tabPage7.Controls.Add(this._roofWallWeight3L);
			this.tabPage7.Controls.Add(this._floorLeght4L);
			this.tabPage7.Controls.Add(this._floorLeght1L);
			this.tabPage7.Controls.Add(this.label293);
			this.tabPage7.Controls.Add(this._floorLeght2L);
			this.tabPage7.Controls.Add(this._floorLeght3L);
			this.tabPage7.Controls.Add(this._extWallWeight4L);
			this.tabPage7.Controls.Add(this._extWallWeight1L);
			this.tabPage7.Controls.Add(this.label256);
			this.tabPage7.Controls.Add(this._extWallWeight2L);
			this.tabPage7.Controls.Add(this._extWallWeight3L);
			this.tabPage7.Controls.Add(this._belowWallWeightArea4L);
			this.tabPage7.Controls.Add(this._belowWallWeightArea1L);
			this.tabPage7.Controls.Add(this.label263);
			this.tabPage7.Controls.Add(this._belowWallWeightArea2L);
			this.tabPage7.Controls.Add(this._belowWallWeightArea3L);
			this.tabPage7.Controls.Add(this._upWallWeightArea4L);
			this.tabPage7.Controls.Add(this._upWallWeightArea1L);
			this.tabPage7.Controls.Add(this.label268);
			this.tabPage7.Controls.Add(this._upWallWeightArea2L);
			this.tabPage7.Controls.Add(this._upWallWeightArea3L);
			this.tabPage7.Controls.Add(this._Height4L);
			this.tabPage7.Controls.Add(this._Height1L);
			this.tabPage7.Controls.Add(this.label273);
			this.tabPage7.Controls.Add(this._Height2L);
			this.tabPage7.Controls.Add(this._Height3L);
			this.tabPage7.Controls.Add(this._outlinelenght4L);
			this.tabPage7.Controls.Add(this._outlinelenght1L);
			this.tabPage7.Controls.Add(this.label238);
			this.tabPage7.Controls.Add(this._outlinelenght2L);
			this.tabPage7.Controls.Add(this._outlinelenght3L);
			this.tabPage7.Controls.Add(this._floorWeight4L);
			this.tabPage7.Controls.Add(this._floorWeight1L);
			this.tabPage7.Controls.Add(this.label246);
			this.tabPage7.Controls.Add(this._floorWeight2L);
			this.tabPage7.Controls.Add(this._floorWeight3L);
			this.tabPage7.Controls.Add(this._roofArea4L);
			this.tabPage7.Controls.Add(this._roofArea1L);
			this.tabPage7.Controls.Add(this.label233);
			this.tabPage7.Controls.Add(this._roofArea2L);
			this.tabPage7.Controls.Add(this._roofArea3L);
			this.tabPage7.Controls.Add(this.label258);
			this.tabPage7.Controls.Add(this._area4L);
			this.tabPage7.Controls.Add(this.label243);
			this.tabPage7.Controls.Add(this.label244);
			this.tabPage7.Controls.Add(this.label245);
			this.tabPage7.Controls.Add(this.label250);
			this.tabPage7.Controls.Add(this._area1L);
			this.tabPage7.Controls.Add(this.label252);
			this.tabPage7.Controls.Add(this._area2L);
			this.tabPage7.Controls.Add(this._area3L);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(781, 361);
			this.tabPage7.TabIndex = 2;
			this.tabPage7.Text = "支持重量の計算1";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// _aveSlope4L
			// 
			this._aveSlope4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._aveSlope4L.Location = new System.Drawing.Point(152, 247);
			this._aveSlope4L.Name = "_aveSlope4L";
			this._aveSlope4L.Size = new System.Drawing.Size(48, 23);
			this._aveSlope4L.TabIndex = 555;
			this._aveSlope4L.Text = "-";
			this._aveSlope4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _vergeW1L
			// 
			this._vergeW1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._vergeW1L.Location = new System.Drawing.Point(712, 319);
			this._vergeW1L.Name = "_vergeW1L";
			this._vergeW1L.Size = new System.Drawing.Size(56, 23);
			this._vergeW1L.TabIndex = 554;
			this._vergeW1L.Text = "-";
			this._vergeW1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _vergeW2L
			// 
			this._vergeW2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._vergeW2L.Location = new System.Drawing.Point(712, 295);
			this._vergeW2L.Name = "_vergeW2L";
			this._vergeW2L.Size = new System.Drawing.Size(56, 23);
			this._vergeW2L.TabIndex = 553;
			this._vergeW2L.Text = "-";
			this._vergeW2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _vergeW3L
			// 
			this._vergeW3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._vergeW3L.Location = new System.Drawing.Point(712, 271);
			this._vergeW3L.Name = "_vergeW3L";
			this._vergeW3L.Size = new System.Drawing.Size(56, 23);
			this._vergeW3L.TabIndex = 552;
			this._vergeW3L.Text = "-";
			this._vergeW3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _vergeW4L
			// 
			this._vergeW4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._vergeW4L.Location = new System.Drawing.Point(712, 247);
			this._vergeW4L.Name = "_vergeW4L";
			this._vergeW4L.Size = new System.Drawing.Size(56, 23);
			this._vergeW4L.TabIndex = 551;
			this._vergeW4L.Text = "-";
			this._vergeW4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label209
			// 
			this.label209.BackColor = System.Drawing.Color.PeachPuff;
			this.label209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label209.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label209.Location = new System.Drawing.Point(712, 191);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(56, 56);
			this.label209.TabIndex = 550;
			this.label209.Text = "ケラバ重量(kN)";
			this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _empty31L
			// 
			this._empty31L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._empty31L.Location = new System.Drawing.Point(656, 319);
			this._empty31L.Name = "_empty31L";
			this._empty31L.Size = new System.Drawing.Size(56, 23);
			this._empty31L.TabIndex = 549;
			this._empty31L.Text = "-";
			this._empty31L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _empty32L
			// 
			this._empty32L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._empty32L.Location = new System.Drawing.Point(656, 295);
			this._empty32L.Name = "_empty32L";
			this._empty32L.Size = new System.Drawing.Size(56, 23);
			this._empty32L.TabIndex = 548;
			this._empty32L.Text = "-";
			this._empty32L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _empty33L
			// 
			this._empty33L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._empty33L.Location = new System.Drawing.Point(656, 271);
			this._empty33L.Name = "_empty33L";
			this._empty33L.Size = new System.Drawing.Size(56, 23);
			this._empty33L.TabIndex = 547;
			this._empty33L.Text = "-";
			this._empty33L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _empty34L
			// 
			this._empty34L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._empty34L.Location = new System.Drawing.Point(656, 247);
			this._empty34L.Name = "_empty34L";
			this._empty34L.Size = new System.Drawing.Size(56, 23);
			this._empty34L.TabIndex = 546;
			this._empty34L.Text = "-";
			this._empty34L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label105
			// 
			this.label105.BackColor = System.Drawing.Color.PeachPuff;
			this.label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label105.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label105.Location = new System.Drawing.Point(656, 191);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(56, 56);
			this.label105.TabIndex = 545;
			this.label105.Text = "ケラバ重量用勾配補正値";
			this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _vergeL4L
			// 
			this._vergeL4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._vergeL4L.Location = new System.Drawing.Point(600, 247);
			this._vergeL4L.Name = "_vergeL4L";
		}
        #endregion
    }
}
