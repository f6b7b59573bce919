namespace Ralviza {
    partial class SensitiveSheet {
        private void InitializeComponentPart4() {
            this._vergeL4L.Size = new System.Drawing.Size(56, 23);
            this._vergeL4L.TabIndex = 544;
            this._vergeL4L.Text = "-";
            this._vergeL4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _vergeL1L
            // 
            this._vergeL1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._vergeL1L.Location = new System.Drawing.Point(600, 319);
            this._vergeL1L.Name = "_vergeL1L";
            this._vergeL1L.Size = new System.Drawing.Size(56, 23);
            this._vergeL1L.TabIndex = 543;
            this._vergeL1L.Text = "-";
            this._vergeL1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.BackColor = System.Drawing.Color.PeachPuff;
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label109.Location = new System.Drawing.Point(600, 191);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(56, 56);
            this.label109.TabIndex = 542;
            this.label109.Text = "ケラバ面積(m2)";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _vergeL2L
            // 
            this._vergeL2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._vergeL2L.Location = new System.Drawing.Point(600, 295);
            this._vergeL2L.Name = "_vergeL2L";
            this._vergeL2L.Size = new System.Drawing.Size(56, 23);
            this._vergeL2L.TabIndex = 540;
            this._vergeL2L.Text = "-";
            this._vergeL2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _vergeL3L
            // 
            this._vergeL3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._vergeL3L.Location = new System.Drawing.Point(600, 271);
            this._vergeL3L.Name = "_vergeL3L";
            this._vergeL3L.Size = new System.Drawing.Size(56, 23);
            this._vergeL3L.TabIndex = 541;
            this._vergeL3L.Text = "-";
            this._vergeL3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfVerge4L
            // 
            this._outOfVerge4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfVerge4L.Location = new System.Drawing.Point(544, 247);
            this._outOfVerge4L.Name = "_outOfVerge4L";
            this._outOfVerge4L.Size = new System.Drawing.Size(56, 23);
            this._outOfVerge4L.TabIndex = 539;
            this._outOfVerge4L.Text = "-";
            this._outOfVerge4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfVerge1L
            // 
            this._outOfVerge1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfVerge1L.Location = new System.Drawing.Point(544, 319);
            this._outOfVerge1L.Name = "_outOfVerge1L";
            this._outOfVerge1L.Size = new System.Drawing.Size(56, 23);
            this._outOfVerge1L.TabIndex = 538;
            this._outOfVerge1L.Text = "-";
            this._outOfVerge1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label115
            // 
            this.label115.BackColor = System.Drawing.Color.PeachPuff;
            this.label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label115.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label115.Location = new System.Drawing.Point(544, 191);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(56, 56);
            this.label115.TabIndex = 537;
            this.label115.Text = "ケラバの出(m)";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfVerge2L
            // 
            this._outOfVerge2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfVerge2L.Location = new System.Drawing.Point(544, 295);
            this._outOfVerge2L.Name = "_outOfVerge2L";
            this._outOfVerge2L.Size = new System.Drawing.Size(56, 23);
            this._outOfVerge2L.TabIndex = 535;
            this._outOfVerge2L.Text = "-";
            this._outOfVerge2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfVerge3L
            // 
            this._outOfVerge3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfVerge3L.Location = new System.Drawing.Point(544, 271);
            this._outOfVerge3L.Name = "_outOfVerge3L";
            this._outOfVerge3L.Size = new System.Drawing.Size(56, 23);
            this._outOfVerge3L.TabIndex = 536;
            this._outOfVerge3L.Text = "-";
            this._outOfVerge3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._outOfVerge3L.Click += new System.EventHandler(this._empty13L_Click);
            // 
            // _eaveW4L
            // 
            this._eaveW4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveW4L.Location = new System.Drawing.Point(488, 247);
            this._eaveW4L.Name = "_eaveW4L";
            this._eaveW4L.Size = new System.Drawing.Size(56, 23);
            this._eaveW4L.TabIndex = 534;
            this._eaveW4L.Text = "-";
            this._eaveW4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveW1L
            // 
            this._eaveW1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveW1L.Location = new System.Drawing.Point(488, 319);
            this._eaveW1L.Name = "_eaveW1L";
            this._eaveW1L.Size = new System.Drawing.Size(56, 23);
            this._eaveW1L.TabIndex = 533;
            this._eaveW1L.Text = "-";
            this._eaveW1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.BackColor = System.Drawing.Color.PeachPuff;
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label120.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label120.Location = new System.Drawing.Point(488, 191);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(56, 56);
            this.label120.TabIndex = 532;
            this.label120.Text = "軒重量(kN)";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveW2L
            // 
            this._eaveW2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveW2L.Location = new System.Drawing.Point(488, 295);
            this._eaveW2L.Name = "_eaveW2L";
            this._eaveW2L.Size = new System.Drawing.Size(56, 23);
            this._eaveW2L.TabIndex = 530;
            this._eaveW2L.Text = "-";
            this._eaveW2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveW3L
            // 
            this._eaveW3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveW3L.Location = new System.Drawing.Point(488, 271);
            this._eaveW3L.Name = "_eaveW3L";
            this._eaveW3L.Size = new System.Drawing.Size(56, 23);
            this._eaveW3L.TabIndex = 531;
            this._eaveW3L.Text = "-";
            this._eaveW3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlopecopy4L
            // 
            this._aveSlopecopy4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlopecopy4L.Location = new System.Drawing.Point(440, 247);
            this._aveSlopecopy4L.Name = "_aveSlopecopy4L";
            this._aveSlopecopy4L.Size = new System.Drawing.Size(48, 23);
            this._aveSlopecopy4L.TabIndex = 529;
            this._aveSlopecopy4L.Text = "-";
            this._aveSlopecopy4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlopecopy1L
            // 
            this._aveSlopecopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlopecopy1L.Location = new System.Drawing.Point(440, 319);
            this._aveSlopecopy1L.Name = "_aveSlopecopy1L";
            this._aveSlopecopy1L.Size = new System.Drawing.Size(48, 23);
            this._aveSlopecopy1L.TabIndex = 528;
            this._aveSlopecopy1L.Text = "-";
            this._aveSlopecopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.Color.PeachPuff;
            this.label126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label126.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label126.Location = new System.Drawing.Point(440, 191);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(48, 56);
            this.label126.TabIndex = 527;
            this.label126.Text = "軒重量用勾配補正値";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlopecopy2L
            // 
            this._aveSlopecopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlopecopy2L.Location = new System.Drawing.Point(440, 295);
            this._aveSlopecopy2L.Name = "_aveSlopecopy2L";
            this._aveSlopecopy2L.Size = new System.Drawing.Size(48, 23);
            this._aveSlopecopy2L.TabIndex = 525;
            this._aveSlopecopy2L.Text = "-";
            this._aveSlopecopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlopecopy3L
            // 
            this._aveSlopecopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlopecopy3L.Location = new System.Drawing.Point(440, 271);
            this._aveSlopecopy3L.Name = "_aveSlopecopy3L";
            this._aveSlopecopy3L.Size = new System.Drawing.Size(48, 23);
            this._aveSlopecopy3L.TabIndex = 526;
            this._aveSlopecopy3L.Text = "-";
            this._aveSlopecopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveL4L
            // 
            this._eaveL4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveL4L.Location = new System.Drawing.Point(392, 247);
            this._eaveL4L.Name = "_eaveL4L";
            this._eaveL4L.Size = new System.Drawing.Size(48, 23);
            this._eaveL4L.TabIndex = 524;
            this._eaveL4L.Text = "-";
            this._eaveL4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveL1L
            // 
            this._eaveL1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveL1L.Location = new System.Drawing.Point(392, 319);
            this._eaveL1L.Name = "_eaveL1L";
            this._eaveL1L.Size = new System.Drawing.Size(48, 23);
            this._eaveL1L.TabIndex = 523;
            this._eaveL1L.Text = "-";
            this._eaveL1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label132
            // 
            this.label132.BackColor = System.Drawing.Color.PeachPuff;
            this.label132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label132.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label132.Location = new System.Drawing.Point(392, 191);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(48, 56);
            this.label132.TabIndex = 522;
            this.label132.Text = "軒面積(m2)";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveL2L
            // 
            this._eaveL2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveL2L.Location = new System.Drawing.Point(392, 295);
            this._eaveL2L.Name = "_eaveL2L";
            this._eaveL2L.Size = new System.Drawing.Size(48, 23);
            this._eaveL2L.TabIndex = 520;
            this._eaveL2L.Text = "-";
            this._eaveL2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _eaveL3L
            // 
            this._eaveL3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._eaveL3L.Location = new System.Drawing.Point(392, 271);
            this._eaveL3L.Name = "_eaveL3L";
            this._eaveL3L.Size = new System.Drawing.Size(48, 23);
            this._eaveL3L.TabIndex = 521;
            this._eaveL3L.Text = "-";
            this._eaveL3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave4L
            // 
            this._outOfEave4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave4L.Location = new System.Drawing.Point(344, 247);
            this._outOfEave4L.Name = "_outOfEave4L";
            this._outOfEave4L.Size = new System.Drawing.Size(48, 23);
            this._outOfEave4L.TabIndex = 519;
            this._outOfEave4L.Text = "-";
            this._outOfEave4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave1L
            // 
            this._outOfEave1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave1L.Location = new System.Drawing.Point(344, 319);
            this._outOfEave1L.Name = "_outOfEave1L";
            this._outOfEave1L.Size = new System.Drawing.Size(48, 23);
            this._outOfEave1L.TabIndex = 518;
            this._outOfEave1L.Text = "-";
            this._outOfEave1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label138
            // 
            this.label138.BackColor = System.Drawing.Color.PeachPuff;
            this.label138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label138.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label138.Location = new System.Drawing.Point(344, 191);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(48, 56);
            this.label138.TabIndex = 517;
            this.label138.Text = "軒の出(m)";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave2L
            // 
            this._outOfEave2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave2L.Location = new System.Drawing.Point(344, 295);
            this._outOfEave2L.Name = "_outOfEave2L";
            this._outOfEave2L.Size = new System.Drawing.Size(48, 23);
            this._outOfEave2L.TabIndex = 515;
            this._outOfEave2L.Text = "-";
            this._outOfEave2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave3L
            // 
            this._outOfEave3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave3L.Location = new System.Drawing.Point(344, 271);
            this._outOfEave3L.Name = "_outOfEave3L";
            this._outOfEave3L.Size = new System.Drawing.Size(48, 23);
            this._outOfEave3L.TabIndex = 516;
            this._outOfEave3L.Text = "-";
            this._outOfEave3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeight4L
            // 
            this._roofWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeight4L.Location = new System.Drawing.Point(296, 247);
            this._roofWeight4L.Name = "_roofWeight4L";
            this._roofWeight4L.Size = new System.Drawing.Size(48, 23);
            this._roofWeight4L.TabIndex = 514;
            this._roofWeight4L.Text = "-";
            this._roofWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeight1L
            // 
            this._roofWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeight1L.Location = new System.Drawing.Point(296, 319);
            this._roofWeight1L.Name = "_roofWeight1L";
            this._roofWeight1L.Size = new System.Drawing.Size(48, 23);
            this._roofWeight1L.TabIndex = 513;
            this._roofWeight1L.Text = "-";
            this._roofWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label152
            // 
            this.label152.BackColor = System.Drawing.Color.PeachPuff;
            this.label152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label152.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label152.Location = new System.Drawing.Point(296, 191);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(48, 56);
            this.label152.TabIndex = 512;
            this.label152.Text = "屋根部分重量(kN)";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeight2L
            // 
            this._roofWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeight2L.Location = new System.Drawing.Point(296, 295);
            this._roofWeight2L.Name = "_roofWeight2L";
            this._roofWeight2L.Size = new System.Drawing.Size(48, 23);
            this._roofWeight2L.TabIndex = 510;
            this._roofWeight2L.Text = "-";
            this._roofWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeight3L
            // 
            this._roofWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeight3L.Location = new System.Drawing.Point(296, 271);
            this._roofWeight3L.Name = "_roofWeight3L";
            this._roofWeight3L.Size = new System.Drawing.Size(48, 23);
            this._roofWeight3L.TabIndex = 511;
            this._roofWeight3L.Text = "-";
            this._roofWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _SnowDepth4L
            // 
            this._SnowDepth4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._SnowDepth4L.Location = new System.Drawing.Point(248, 247);
            this._SnowDepth4L.Name = "_SnowDepth4L";
            this._SnowDepth4L.Size = new System.Drawing.Size(48, 23);
            this._SnowDepth4L.TabIndex = 509;
            this._SnowDepth4L.Text = "-";
            this._SnowDepth4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _SnowDepth1L
            // 
            this._SnowDepth1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._SnowDepth1L.Location = new System.Drawing.Point(248, 319);
            this._SnowDepth1L.Name = "_SnowDepth1L";
            this._SnowDepth1L.Size = new System.Drawing.Size(48, 23);
            this._SnowDepth1L.TabIndex = 508;
            this._SnowDepth1L.Text = "-";
            this._SnowDepth1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label158
            // 
            this.label158.BackColor = System.Drawing.Color.PeachPuff;
            this.label158.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label158.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label158.Location = new System.Drawing.Point(248, 191);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(48, 56);
            this.label158.TabIndex = 507;
            this.label158.Text = "積雪割増荷重(kN/m2)";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _SnowDepth2L
            // 
            this._SnowDepth2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._SnowDepth2L.Location = new System.Drawing.Point(248, 295);
            this._SnowDepth2L.Name = "_SnowDepth2L";
            this._SnowDepth2L.Size = new System.Drawing.Size(48, 23);
            this._SnowDepth2L.TabIndex = 505;
            this._SnowDepth2L.Text = "-";
            this._SnowDepth2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _SnowDepth3L
            // 
            this._SnowDepth3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._SnowDepth3L.Location = new System.Drawing.Point(248, 271);
            this._SnowDepth3L.Name = "_SnowDepth3L";
            this._SnowDepth3L.Size = new System.Drawing.Size(48, 23);
            this._SnowDepth3L.TabIndex = 506;
            this._SnowDepth3L.Text = "-";
            this._SnowDepth3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calaveSlope4L
            // 
            this._calaveSlope4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calaveSlope4L.Location = new System.Drawing.Point(200, 247);
            this._calaveSlope4L.Name = "_calaveSlope4L";
            this._calaveSlope4L.Size = new System.Drawing.Size(48, 23);
            this._calaveSlope4L.TabIndex = 504;
            this._calaveSlope4L.Text = "-";
            this._calaveSlope4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calaveSlope1L
            // 
            this._calaveSlope1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calaveSlope1L.Location = new System.Drawing.Point(200, 319);
            this._calaveSlope1L.Name = "_calaveSlope1L";
            this._calaveSlope1L.Size = new System.Drawing.Size(48, 23);
            this._calaveSlope1L.TabIndex = 503;
            this._calaveSlope1L.Text = "-";
            this._calaveSlope1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label167
            // 
            this.label167.BackColor = System.Drawing.Color.PeachPuff;
            this.label167.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label167.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label167.Location = new System.Drawing.Point(200, 191);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(48, 56);
            this.label167.TabIndex = 502;
            this.label167.Text = "勾配補正値";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calaveSlope2L
            // 
            this._calaveSlope2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calaveSlope2L.Location = new System.Drawing.Point(200, 295);
            this._calaveSlope2L.Name = "_calaveSlope2L";
            this._calaveSlope2L.Size = new System.Drawing.Size(48, 23);
            this._calaveSlope2L.TabIndex = 500;
            this._calaveSlope2L.Text = "-";
            this._calaveSlope2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calaveSlope3L
            // 
            this._calaveSlope3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calaveSlope3L.Location = new System.Drawing.Point(200, 271);
            this._calaveSlope3L.Name = "_calaveSlope3L";
            this._calaveSlope3L.Size = new System.Drawing.Size(48, 23);
            this._calaveSlope3L.TabIndex = 501;
            this._calaveSlope3L.Text = "-";
            this._calaveSlope3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope1L
            // 
            this._aveSlope1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope1L.Location = new System.Drawing.Point(152, 319);
            this._aveSlope1L.Name = "_aveSlope1L";
            this._aveSlope1L.Size = new System.Drawing.Size(48, 23);
            this._aveSlope1L.TabIndex = 499;
            this._aveSlope1L.Text = "-";
            this._aveSlope1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label172
            // 
            this.label172.BackColor = System.Drawing.Color.PeachPuff;
            this.label172.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label172.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label172.Location = new System.Drawing.Point(152, 191);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(48, 56);
            this.label172.TabIndex = 498;
            this.label172.Text = "勾配";
            this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope2L
            // 
            this._aveSlope2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope2L.Location = new System.Drawing.Point(152, 295);
            this._aveSlope2L.Name = "_aveSlope2L";
            this._aveSlope2L.Size = new System.Drawing.Size(48, 23);
            this._aveSlope2L.TabIndex = 496;
            this._aveSlope2L.Text = "-";
            this._aveSlope2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope3L
            // 
            this._aveSlope3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope3L.Location = new System.Drawing.Point(152, 271);
            this._aveSlope3L.Name = "_aveSlope3L";
            this._aveSlope3L.Size = new System.Drawing.Size(48, 23);
            this._aveSlope3L.TabIndex = 497;
            this._aveSlope3L.Text = "-";
            this._aveSlope3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeightPerArea4L
            // 
            this._roofWeightPerArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeightPerArea4L.Location = new System.Drawing.Point(104, 247);
            this._roofWeightPerArea4L.Name = "_roofWeightPerArea4L";
            this._roofWeightPerArea4L.Size = new System.Drawing.Size(48, 23);
            this._roofWeightPerArea4L.TabIndex = 495;
            this._roofWeightPerArea4L.Text = "-";
            this._roofWeightPerArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeightPerArea1L
            // 
            this._roofWeightPerArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeightPerArea1L.Location = new System.Drawing.Point(104, 319);
            this._roofWeightPerArea1L.Name = "_roofWeightPerArea1L";
            this._roofWeightPerArea1L.Size = new System.Drawing.Size(48, 23);
            this._roofWeightPerArea1L.TabIndex = 494;
            this._roofWeightPerArea1L.Text = "-";
            this._roofWeightPerArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label178
            // 
            this.label178.BackColor = System.Drawing.Color.PeachPuff;
            this.label178.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label178.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label178.Location = new System.Drawing.Point(104, 191);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(48, 56);
            this.label178.TabIndex = 493;
            this.label178.Text = "屋根単位荷重(kN/m2)";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeightPerArea2L
            // 
            this._roofWeightPerArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeightPerArea2L.Location = new System.Drawing.Point(104, 295);
            this._roofWeightPerArea2L.Name = "_roofWeightPerArea2L";
            this._roofWeightPerArea2L.Size = new System.Drawing.Size(48, 23);
            this._roofWeightPerArea2L.TabIndex = 491;
            this._roofWeightPerArea2L.Text = "-";
            this._roofWeightPerArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWeightPerArea3L
            // 
            this._roofWeightPerArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWeightPerArea3L.Location = new System.Drawing.Point(104, 271);
            this._roofWeightPerArea3L.Name = "_roofWeightPerArea3L";
            this._roofWeightPerArea3L.Size = new System.Drawing.Size(48, 23);
            this._roofWeightPerArea3L.TabIndex = 492;
            this._roofWeightPerArea3L.Text = "-";
            this._roofWeightPerArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label182
            // 
            this.label182.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label182.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label182.Location = new System.Drawing.Point(8, 247);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(48, 24);
            this.label182.TabIndex = 490;
            this.label182.Text = "4層床";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofAreaPerStory4L
            // 
            this._roofAreaPerStory4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofAreaPerStory4L.Location = new System.Drawing.Point(56, 247);
            this._roofAreaPerStory4L.Name = "_roofAreaPerStory4L";
            this._roofAreaPerStory4L.Size = new System.Drawing.Size(48, 23);
            this._roofAreaPerStory4L.TabIndex = 489;
            this._roofAreaPerStory4L.Text = "-";
            this._roofAreaPerStory4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label192
            // 
            this.label192.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label192.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label192.Location = new System.Drawing.Point(8, 319);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(48, 24);
            this.label192.TabIndex = 488;
            this.label192.Text = "１層床";
            this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label193
            // 
            this.label193.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label193.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label193.Location = new System.Drawing.Point(8, 295);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(48, 24);
            this.label193.TabIndex = 487;
            this.label193.Text = "2層床";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label194
            // 
            this.label194.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label194.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label194.Location = new System.Drawing.Point(8, 271);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(48, 24);
            this.label194.TabIndex = 486;
            this.label194.Text = "3層床";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label196
            // 
            this.label196.BackColor = System.Drawing.Color.PeachPuff;
            this.label196.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label196.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label196.Location = new System.Drawing.Point(8, 191);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(48, 56);
            this.label196.TabIndex = 485;
            this.label196.Text = "階";
            this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofAreaPerStory1L
            // 
            this._roofAreaPerStory1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofAreaPerStory1L.Location = new System.Drawing.Point(56, 319);
            this._roofAreaPerStory1L.Name = "_roofAreaPerStory1L";
            this._roofAreaPerStory1L.Size = new System.Drawing.Size(48, 23);
            this._roofAreaPerStory1L.TabIndex = 484;
            this._roofAreaPerStory1L.Text = "-";
            this._roofAreaPerStory1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label198
            // 
            this.label198.BackColor = System.Drawing.Color.PeachPuff;
            this.label198.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label198.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label198.Location = new System.Drawing.Point(56, 191);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(48, 56);
            this.label198.TabIndex = 483;
            this.label198.Text = "屋根部分面積(m2)";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofAreaPerStory2L
            // 
            this._roofAreaPerStory2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofAreaPerStory2L.Location = new System.Drawing.Point(56, 295);
            this._roofAreaPerStory2L.Name = "_roofAreaPerStory2L";
            this._roofAreaPerStory2L.Size = new System.Drawing.Size(48, 23);
            this._roofAreaPerStory2L.TabIndex = 481;
            this._roofAreaPerStory2L.Text = "-";
            this._roofAreaPerStory2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofAreaPerStory3L
            // 
            this._roofAreaPerStory3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofAreaPerStory3L.Location = new System.Drawing.Point(56, 271);
            this._roofAreaPerStory3L.Name = "_roofAreaPerStory3L";
            this._roofAreaPerStory3L.Size = new System.Drawing.Size(48, 23);
            this._roofAreaPerStory3L.TabIndex = 482;
            this._roofAreaPerStory3L.Text = "-";
            this._roofAreaPerStory3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _intWallWeight1L
            // 
            this._intWallWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._intWallWeight1L.Location = new System.Drawing.Point(656, 145);
            this._intWallWeight1L.Name = "_intWallWeight1L";
            this._intWallWeight1L.Size = new System.Drawing.Size(56, 23);
            this._intWallWeight1L.TabIndex = 480;
            this._intWallWeight1L.Text = "-";
            this._intWallWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _intWallWeight2L
            // 
            this._intWallWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._intWallWeight2L.Location = new System.Drawing.Point(656, 121);
            this._intWallWeight2L.Name = "_intWallWeight2L";
            this._intWallWeight2L.Size = new System.Drawing.Size(56, 23);
            this._intWallWeight2L.TabIndex = 479;
            this._intWallWeight2L.Text = "-";
            this._intWallWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _intWallWeight3L
            // 
            this._intWallWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._intWallWeight3L.Location = new System.Drawing.Point(656, 97);
            this._intWallWeight3L.Name = "_intWallWeight3L";
            this._intWallWeight3L.Size = new System.Drawing.Size(56, 23);
            this._intWallWeight3L.TabIndex = 478;
            this._intWallWeight3L.Text = "-";
            this._intWallWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _intWallWeight4L
            // 
            this._intWallWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._intWallWeight4L.Location = new System.Drawing.Point(656, 73);
            this._intWallWeight4L.Name = "_intWallWeight4L";
            this._intWallWeight4L.Size = new System.Drawing.Size(56, 23);
            this._intWallWeight4L.TabIndex = 477;
            this._intWallWeight4L.Text = "-";
            this._intWallWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.PeachPuff;
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label83.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label83.Location = new System.Drawing.Point(656, 16);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(56, 56);
            this.label83.TabIndex = 476;
            this.label83.Text = "内壁重量(kN)";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowintWallWeightPerArea4L
            // 
            this._belowintWallWeightPerArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowintWallWeightPerArea4L.Location = new System.Drawing.Point(600, 72);
            this._belowintWallWeightPerArea4L.Name = "_belowintWallWeightPerArea4L";
            this._belowintWallWeightPerArea4L.Size = new System.Drawing.Size(56, 23);
            this._belowintWallWeightPerArea4L.TabIndex = 475;
            this._belowintWallWeightPerArea4L.Text = "-";
            this._belowintWallWeightPerArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowintWallWeightPerArea1L
            // 
            this._belowintWallWeightPerArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowintWallWeightPerArea1L.Location = new System.Drawing.Point(600, 144);
            this._belowintWallWeightPerArea1L.Name = "_belowintWallWeightPerArea1L";
            this._belowintWallWeightPerArea1L.Size = new System.Drawing.Size(56, 23);
            this._belowintWallWeightPerArea1L.TabIndex = 474;
            this._belowintWallWeightPerArea1L.Text = "-";
            this._belowintWallWeightPerArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.PeachPuff;
            this.label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label78.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label78.Location = new System.Drawing.Point(600, 16);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(56, 56);
            this.label78.TabIndex = 473;
            this.label78.Text = "下階内壁荷重(kN/m2)";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowintWallWeightPerArea2L
            // 
            this._belowintWallWeightPerArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowintWallWeightPerArea2L.Location = new System.Drawing.Point(600, 120);
            this._belowintWallWeightPerArea2L.Name = "_belowintWallWeightPerArea2L";
            this._belowintWallWeightPerArea2L.Size = new System.Drawing.Size(56, 23);
            this._belowintWallWeightPerArea2L.TabIndex = 471;
            this._belowintWallWeightPerArea2L.Text = "-";
            this._belowintWallWeightPerArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowintWallWeightPerArea3L
            // 
            this._belowintWallWeightPerArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowintWallWeightPerArea3L.Location = new System.Drawing.Point(600, 96);
            this._belowintWallWeightPerArea3L.Name = "_belowintWallWeightPerArea3L";
            this._belowintWallWeightPerArea3L.Size = new System.Drawing.Size(56, 23);
            this._belowintWallWeightPerArea3L.TabIndex = 472;
            this._belowintWallWeightPerArea3L.Text = "-";
            this._belowintWallWeightPerArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upperintWallWeightPerArea4L
            // 
            this._upperintWallWeightPerArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upperintWallWeightPerArea4L.Location = new System.Drawing.Point(544, 72);
            this._upperintWallWeightPerArea4L.Name = "_upperintWallWeightPerArea4L";
            this._upperintWallWeightPerArea4L.Size = new System.Drawing.Size(56, 23);
            this._upperintWallWeightPerArea4L.TabIndex = 450;
            this._upperintWallWeightPerArea4L.Text = "-";
            this._upperintWallWeightPerArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upperintWallWeightPerArea1L
            // 
            this._upperintWallWeightPerArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upperintWallWeightPerArea1L.Location = new System.Drawing.Point(544, 144);
            this._upperintWallWeightPerArea1L.Name = "_upperintWallWeightPerArea1L";
            this._upperintWallWeightPerArea1L.Size = new System.Drawing.Size(56, 23);
            this._upperintWallWeightPerArea1L.TabIndex = 449;
            this._upperintWallWeightPerArea1L.Text = "-";
            this._upperintWallWeightPerArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label283
            // 
            this.label283.BackColor = System.Drawing.Color.PeachPuff;
            this.label283.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label283.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label283.Location = new System.Drawing.Point(544, 16);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(56, 56);
            this.label283.TabIndex = 448;
            this.label283.Text = "上階内壁荷重(kN/m2)";
            this.label283.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upperintWallWeightPerArea2L
            // 
            this._upperintWallWeightPerArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upperintWallWeightPerArea2L.Location = new System.Drawing.Point(544, 120);
            this._upperintWallWeightPerArea2L.Name = "_upperintWallWeightPerArea2L";
            this._upperintWallWeightPerArea2L.Size = new System.Drawing.Size(56, 23);
            this._upperintWallWeightPerArea2L.TabIndex = 446;
            this._upperintWallWeightPerArea2L.Text = "-";
            this._upperintWallWeightPerArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upperintWallWeightPerArea3L
            // 
            this._upperintWallWeightPerArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upperintWallWeightPerArea3L.Location = new System.Drawing.Point(544, 96);
            this._upperintWallWeightPerArea3L.Name = "_upperintWallWeightPerArea3L";
            this._upperintWallWeightPerArea3L.Size = new System.Drawing.Size(56, 23);
            this._upperintWallWeightPerArea3L.TabIndex = 447;
            this._upperintWallWeightPerArea3L.Text = "-";
            this._upperintWallWeightPerArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWallWeight4L
            // 
            this._roofWallWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWallWeight4L.Location = new System.Drawing.Point(488, 72);
            this._roofWallWeight4L.Name = "_roofWallWeight4L";
            this._roofWallWeight4L.Size = new System.Drawing.Size(56, 23);
            this._roofWallWeight4L.TabIndex = 445;
            this._roofWallWeight4L.Text = "-";
            this._roofWallWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWallWeight1L
            // 
            this._roofWallWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWallWeight1L.Location = new System.Drawing.Point(488, 144);
            this._roofWallWeight1L.Name = "_roofWallWeight1L";
            this._roofWallWeight1L.Size = new System.Drawing.Size(56, 23);
            this._roofWallWeight1L.TabIndex = 444;
            this._roofWallWeight1L.Text = "-";
            this._roofWallWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label288
            // 
            this.label288.BackColor = System.Drawing.Color.PeachPuff;
            this.label288.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label288.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label288.Location = new System.Drawing.Point(488, 16);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(56, 56);
            this.label288.TabIndex = 443;
            this.label288.Text = "階高(m)";
            this.label288.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWallWeight2L
            // 
            this._roofWallWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWallWeight2L.Location = new System.Drawing.Point(488, 120);
            this._roofWallWeight2L.Name = "_roofWallWeight2L";
            this._roofWallWeight2L.Size = new System.Drawing.Size(56, 23);
            this._roofWallWeight2L.TabIndex = 441;
            this._roofWallWeight2L.Text = "-";
            this._roofWallWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofWallWeight3L
            // 
            this._roofWallWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofWallWeight3L.Location = new System.Drawing.Point(488, 96);
            this._roofWallWeight3L.Name = "_roofWallWeight3L";
            this._roofWallWeight3L.Size = new System.Drawing.Size(56, 23);
            this._roofWallWeight3L.TabIndex = 442;
            this._roofWallWeight3L.Text = "-";
            this._roofWallWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorLeght4L
            // 
            this._floorLeght4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorLeght4L.Location = new System.Drawing.Point(440, 72);
            this._floorLeght4L.Name = "_floorLeght4L";
            this._floorLeght4L.Size = new System.Drawing.Size(48, 23);
            this._floorLeght4L.TabIndex = 440;
            this._floorLeght4L.Text = "-";
            this._floorLeght4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorLeght1L
            // 
            this._floorLeght1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorLeght1L.Location = new System.Drawing.Point(440, 144);
            this._floorLeght1L.Name = "_floorLeght1L";
            this._floorLeght1L.Size = new System.Drawing.Size(48, 23);
            this._floorLeght1L.TabIndex = 439;
            this._floorLeght1L.Text = "-";
            this._floorLeght1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label293
            // 
            this.label293.BackColor = System.Drawing.Color.PeachPuff;
            this.label293.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label293.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label293.Location = new System.Drawing.Point(440, 16);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(48, 56);
            this.label293.TabIndex = 438;
            this.label293.Text = "内壁長さ(m)";
            this.label293.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorLeght2L
            // 
            this._floorLeght2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorLeght2L.Location = new System.Drawing.Point(440, 120);
            this._floorLeght2L.Name = "_floorLeght2L";
            this._floorLeght2L.Size = new System.Drawing.Size(48, 23);
            this._floorLeght2L.TabIndex = 436;
            this._floorLeght2L.Text = "-";
            this._floorLeght2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorLeght3L
            // 
            this._floorLeght3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorLeght3L.Location = new System.Drawing.Point(440, 96);
            this._floorLeght3L.Name = "_floorLeght3L";
            this._floorLeght3L.Size = new System.Drawing.Size(48, 23);
            this._floorLeght3L.TabIndex = 437;
            this._floorLeght3L.Text = "-";
            this._floorLeght3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _extWallWeight4L
            // 
            this._extWallWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._extWallWeight4L.Location = new System.Drawing.Point(392, 72);
            this._extWallWeight4L.Name = "_extWallWeight4L";
            this._extWallWeight4L.Size = new System.Drawing.Size(48, 23);
            this._extWallWeight4L.TabIndex = 435;
            this._extWallWeight4L.Text = "-";
            this._extWallWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _extWallWeight1L
            // 
            this._extWallWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._extWallWeight1L.Location = new System.Drawing.Point(392, 144);
            this._extWallWeight1L.Name = "_extWallWeight1L";
            this._extWallWeight1L.Size = new System.Drawing.Size(48, 23);
            this._extWallWeight1L.TabIndex = 434;
            this._extWallWeight1L.Text = "-";
            this._extWallWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label256
            // 
            this.label256.BackColor = System.Drawing.Color.PeachPuff;
            this.label256.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label256.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label256.Location = new System.Drawing.Point(392, 16);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(48, 56);
            this.label256.TabIndex = 433;
            this.label256.Text = "外壁重量(kN)";
            this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _extWallWeight2L
            // 
            this._extWallWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._extWallWeight2L.Location = new System.Drawing.Point(392, 120);
            this._extWallWeight2L.Name = "_extWallWeight2L";
            this._extWallWeight2L.Size = new System.Drawing.Size(48, 23);
            this._extWallWeight2L.TabIndex = 431;
            this._extWallWeight2L.Text = "-";
            this._extWallWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _extWallWeight3L
            // 
            this._extWallWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._extWallWeight3L.Location = new System.Drawing.Point(392, 96);
            this._extWallWeight3L.Name = "_extWallWeight3L";
            this._extWallWeight3L.Size = new System.Drawing.Size(48, 23);
            this._extWallWeight3L.TabIndex = 432;
            this._extWallWeight3L.Text = "-";
            this._extWallWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowWallWeightArea4L
            // 
            this._belowWallWeightArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowWallWeightArea4L.Location = new System.Drawing.Point(344, 72);
            this._belowWallWeightArea4L.Name = "_belowWallWeightArea4L";
            this._belowWallWeightArea4L.Size = new System.Drawing.Size(48, 23);
            this._belowWallWeightArea4L.TabIndex = 430;
            this._belowWallWeightArea4L.Text = "-";
            this._belowWallWeightArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowWallWeightArea1L
            // 
            this._belowWallWeightArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowWallWeightArea1L.Location = new System.Drawing.Point(344, 144);
            this._belowWallWeightArea1L.Name = "_belowWallWeightArea1L";
            this._belowWallWeightArea1L.Size = new System.Drawing.Size(48, 23);
            this._belowWallWeightArea1L.TabIndex = 429;
            this._belowWallWeightArea1L.Text = "-";
            this._belowWallWeightArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label263
            // 
            this.label263.BackColor = System.Drawing.Color.PeachPuff;
            this.label263.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label263.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label263.Location = new System.Drawing.Point(344, 16);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(48, 56);
            this.label263.TabIndex = 428;
            this.label263.Text = "下階外壁荷重(kN/m2)";
            this.label263.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowWallWeightArea2L
            // 
            this._belowWallWeightArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowWallWeightArea2L.Location = new System.Drawing.Point(344, 120);
            this._belowWallWeightArea2L.Name = "_belowWallWeightArea2L";
            this._belowWallWeightArea2L.Size = new System.Drawing.Size(48, 23);
            this._belowWallWeightArea2L.TabIndex = 426;
            this._belowWallWeightArea2L.Text = "-";
            this._belowWallWeightArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _belowWallWeightArea3L
            // 
            this._belowWallWeightArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._belowWallWeightArea3L.Location = new System.Drawing.Point(344, 96);
            this._belowWallWeightArea3L.Name = "_belowWallWeightArea3L";
            this._belowWallWeightArea3L.Size = new System.Drawing.Size(48, 23);
            this._belowWallWeightArea3L.TabIndex = 427;
            this._belowWallWeightArea3L.Text = "-";
            this._belowWallWeightArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upWallWeightArea4L
            // 
            this._upWallWeightArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upWallWeightArea4L.Location = new System.Drawing.Point(296, 72);
            this._upWallWeightArea4L.Name = "_upWallWeightArea4L";
            this._upWallWeightArea4L.Size = new System.Drawing.Size(48, 23);
            this._upWallWeightArea4L.TabIndex = 425;
            this._upWallWeightArea4L.Text = "-";
            this._upWallWeightArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upWallWeightArea1L
            // 
            this._upWallWeightArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upWallWeightArea1L.Location = new System.Drawing.Point(296, 144);
            this._upWallWeightArea1L.Name = "_upWallWeightArea1L";
            this._upWallWeightArea1L.Size = new System.Drawing.Size(48, 23);
            this._upWallWeightArea1L.TabIndex = 424;
            this._upWallWeightArea1L.Text = "-";
            this._upWallWeightArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label268
            // 
            this.label268.BackColor = System.Drawing.Color.PeachPuff;
            this.label268.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label268.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label268.Location = new System.Drawing.Point(296, 16);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(48, 56);
            this.label268.TabIndex = 423;
            this.label268.Text = "上階外壁荷重(kN/m2)";
            this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upWallWeightArea2L
            // 
            this._upWallWeightArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upWallWeightArea2L.Location = new System.Drawing.Point(296, 120);
            this._upWallWeightArea2L.Name = "_upWallWeightArea2L";
            this._upWallWeightArea2L.Size = new System.Drawing.Size(48, 23);
            this._upWallWeightArea2L.TabIndex = 421;
            this._upWallWeightArea2L.Text = "-";
            this._upWallWeightArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _upWallWeightArea3L
            // 
            this._upWallWeightArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._upWallWeightArea3L.Location = new System.Drawing.Point(296, 96);
            this._upWallWeightArea3L.Name = "_upWallWeightArea3L";
            this._upWallWeightArea3L.Size = new System.Drawing.Size(48, 23);
            this._upWallWeightArea3L.TabIndex = 422;
            this._upWallWeightArea3L.Text = "-";
            this._upWallWeightArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Height4L
            // 
            this._Height4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Height4L.Location = new System.Drawing.Point(248, 72);
            this._Height4L.Name = "_Height4L";
            this._Height4L.Size = new System.Drawing.Size(48, 23);
            this._Height4L.TabIndex = 420;
            this._Height4L.Text = "-";
            this._Height4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Height1L
            // 
            this._Height1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Height1L.Location = new System.Drawing.Point(248, 144);
            this._Height1L.Name = "_Height1L";
            this._Height1L.Size = new System.Drawing.Size(48, 23);
            this._Height1L.TabIndex = 419;
            this._Height1L.Text = "-";
            this._Height1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label273
            // 
            this.label273.BackColor = System.Drawing.Color.PeachPuff;
            this.label273.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label273.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label273.Location = new System.Drawing.Point(248, 16);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(48, 56);
            this.label273.TabIndex = 418;
            this.label273.Text = "階高(m)";
            this.label273.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Height2L
            // 
            this._Height2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Height2L.Location = new System.Drawing.Point(248, 120);
            this._Height2L.Name = "_Height2L";
            this._Height2L.Size = new System.Drawing.Size(48, 23);
            this._Height2L.TabIndex = 416;
            this._Height2L.Text = "-";
            this._Height2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Height3L
            // 
            this._Height3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Height3L.Location = new System.Drawing.Point(248, 96);
            this._Height3L.Name = "_Height3L";
            this._Height3L.Size = new System.Drawing.Size(48, 23);
            this._Height3L.TabIndex = 417;
            this._Height3L.Text = "-";
            this._Height3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outlinelenght4L
            // 
            this._outlinelenght4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outlinelenght4L.Location = new System.Drawing.Point(200, 72);
            this._outlinelenght4L.Name = "_outlinelenght4L";
            this._outlinelenght4L.Size = new System.Drawing.Size(48, 23);
            this._outlinelenght4L.TabIndex = 415;
            this._outlinelenght4L.Text = "-";
            this._outlinelenght4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outlinelenght1L
            // 
            this._outlinelenght1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outlinelenght1L.Location = new System.Drawing.Point(200, 144);
            this._outlinelenght1L.Name = "_outlinelenght1L";
            this._outlinelenght1L.Size = new System.Drawing.Size(48, 23);
            this._outlinelenght1L.TabIndex = 414;
            this._outlinelenght1L.Text = "-";
            this._outlinelenght1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label238
            // 
            this.label238.BackColor = System.Drawing.Color.PeachPuff;
            this.label238.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label238.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label238.Location = new System.Drawing.Point(200, 16);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(48, 56);
            this.label238.TabIndex = 413;
            this.label238.Text = "外壁長さ(m)";
            this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outlinelenght2L
            // 
            this._outlinelenght2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outlinelenght2L.Location = new System.Drawing.Point(200, 120);
            this._outlinelenght2L.Name = "_outlinelenght2L";
            this._outlinelenght2L.Size = new System.Drawing.Size(48, 23);
            this._outlinelenght2L.TabIndex = 411;
            this._outlinelenght2L.Text = "-";
            this._outlinelenght2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outlinelenght3L
            // 
            this._outlinelenght3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outlinelenght3L.Location = new System.Drawing.Point(200, 96);
            this._outlinelenght3L.Name = "_outlinelenght3L";
            this._outlinelenght3L.Size = new System.Drawing.Size(48, 23);
            this._outlinelenght3L.TabIndex = 412;
            this._outlinelenght3L.Text = "-";
            this._outlinelenght3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorWeight4L
            // 
            this._floorWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorWeight4L.Location = new System.Drawing.Point(152, 72);
            this._floorWeight4L.Name = "_floorWeight4L";
            this._floorWeight4L.Size = new System.Drawing.Size(48, 23);
            this._floorWeight4L.TabIndex = 410;
            this._floorWeight4L.Text = "-";
            this._floorWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorWeight1L
            // 
            this._floorWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorWeight1L.Location = new System.Drawing.Point(152, 144);
            this._floorWeight1L.Name = "_floorWeight1L";
            this._floorWeight1L.Size = new System.Drawing.Size(48, 23);
            this._floorWeight1L.TabIndex = 409;
            this._floorWeight1L.Text = "-";
            this._floorWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label246
            // 
            this.label246.BackColor = System.Drawing.Color.PeachPuff;
            this.label246.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label246.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label246.Location = new System.Drawing.Point(152, 16);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(48, 56);
            this.label246.TabIndex = 408;
            this.label246.Text = "床重量(kN)";
            this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorWeight2L
            // 
            this._floorWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorWeight2L.Location = new System.Drawing.Point(152, 120);
            this._floorWeight2L.Name = "_floorWeight2L";
            this._floorWeight2L.Size = new System.Drawing.Size(48, 23);
            this._floorWeight2L.TabIndex = 406;
            this._floorWeight2L.Text = "-";
            this._floorWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _floorWeight3L
            // 
            this._floorWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._floorWeight3L.Location = new System.Drawing.Point(152, 96);
            this._floorWeight3L.Name = "_floorWeight3L";
            this._floorWeight3L.Size = new System.Drawing.Size(48, 23);
            this._floorWeight3L.TabIndex = 407;
            this._floorWeight3L.Text = "-";
            this._floorWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofArea4L
            // 
            this._roofArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofArea4L.Location = new System.Drawing.Point(104, 72);
            this._roofArea4L.Name = "_roofArea4L";
            this._roofArea4L.Size = new System.Drawing.Size(48, 23);
            this._roofArea4L.TabIndex = 405;
            this._roofArea4L.Text = "-";
            this._roofArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofArea1L
            // 
            this._roofArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofArea1L.Location = new System.Drawing.Point(104, 144);
            this._roofArea1L.Name = "_roofArea1L";
            this._roofArea1L.Size = new System.Drawing.Size(48, 23);
            this._roofArea1L.TabIndex = 404;
            this._roofArea1L.Text = "-";
            this._roofArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label233
            // 
            this.label233.BackColor = System.Drawing.Color.PeachPuff;
            this.label233.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label233.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label233.Location = new System.Drawing.Point(104, 16);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(48, 56);
            this.label233.TabIndex = 403;
            this.label233.Text = "床・積載単位荷重(kN/m2)";
            this.label233.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofArea2L
            // 
            this._roofArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofArea2L.Location = new System.Drawing.Point(104, 120);
            this._roofArea2L.Name = "_roofArea2L";
            this._roofArea2L.Size = new System.Drawing.Size(48, 23);
            this._roofArea2L.TabIndex = 401;
            this._roofArea2L.Text = "-";
            this._roofArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofArea3L
            // 
            this._roofArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._roofArea3L.Location = new System.Drawing.Point(104, 96);
            this._roofArea3L.Name = "_roofArea3L";
            this._roofArea3L.Size = new System.Drawing.Size(48, 23);
            this._roofArea3L.TabIndex = 402;
            this._roofArea3L.Text = "-";
            this._roofArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label258
            // 
            this.label258.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label258.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label258.Location = new System.Drawing.Point(8, 72);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(48, 24);
            this.label258.TabIndex = 400;
            this.label258.Text = "4階床";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _area4L
            // 
            this._area4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._area4L.Location = new System.Drawing.Point(56, 72);
            this._area4L.Name = "_area4L";
            this._area4L.Size = new System.Drawing.Size(48, 23);
            this._area4L.TabIndex = 399;
            this._area4L.Text = "-";
            this._area4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label243
            // 
            this.label243.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
