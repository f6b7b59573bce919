using System.Windows.Forms;

namespace Ralviza
{
    public partial class SensitiveSheet : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            // 
            // label243
            // 
            this.label243.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label243.Location = new System.Drawing.Point(8, 144);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(48, 24);
            this.label243.TabIndex = 398;
            this.label243.Text = "１層床";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label244
            // 
            this.label244.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label244.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label244.Location = new System.Drawing.Point(8, 120);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(48, 24);
            this.label244.TabIndex = 397;
            this.label244.Text = "2層床";
            this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label245
            // 
            this.label245.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label245.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label245.Location = new System.Drawing.Point(8, 96);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(48, 24);
            this.label245.TabIndex = 396;
            this.label245.Text = "3層床";
            this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label250
            // 
            this.label250.BackColor = System.Drawing.Color.PeachPuff;
            this.label250.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label250.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label250.Location = new System.Drawing.Point(8, 16);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(48, 56);
            this.label250.TabIndex = 395;
            this.label250.Text = "階";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _area1L
            // 
            this._area1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._area1L.Location = new System.Drawing.Point(56, 144);
            this._area1L.Name = "_area1L";
            this._area1L.Size = new System.Drawing.Size(48, 23);
            this._area1L.TabIndex = 394;
            this._area1L.Text = "-";
            this._area1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label252
            // 
            this.label252.BackColor = System.Drawing.Color.PeachPuff;
            this.label252.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label252.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label252.Location = new System.Drawing.Point(56, 16);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(48, 56);
            this.label252.TabIndex = 393;
            this.label252.Text = "床面積(m2)";
            this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _area2L
            // 
            this._area2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._area2L.Location = new System.Drawing.Point(56, 120);
            this._area2L.Name = "_area2L";
            this._area2L.Size = new System.Drawing.Size(48, 23);
            this._area2L.TabIndex = 391;
            this._area2L.Text = "-";
            this._area2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _area3L
            // 
            this._area3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._area3L.Location = new System.Drawing.Point(56, 96);
            this._area3L.Name = "_area3L";
            this._area3L.Size = new System.Drawing.Size(48, 23);
            this._area3L.TabIndex = 392;
            this._area3L.Text = "-";
            this._area3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this._sum24L);
            this.tabPage11.Controls.Add(this._sum21L);
            this.tabPage11.Controls.Add(this.label274);
            this.tabPage11.Controls.Add(this._sum22L);
            this.tabPage11.Controls.Add(this._sum23L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea1copy4L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea1copy1L);
            this.tabPage11.Controls.Add(this.label280);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea1copy2L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea1copy3L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutlinecopy4L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutlinecopy1L);
            this.tabPage11.Controls.Add(this.label286);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutlinecopy2L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutlinecopy3L);
            this.tabPage11.Controls.Add(this._calbalcony4L);
            this.tabPage11.Controls.Add(this._calbalcony1L);
            this.tabPage11.Controls.Add(this.label292);
            this.tabPage11.Controls.Add(this._calbalcony2L);
            this.tabPage11.Controls.Add(this._calbalcony3L);
            this.tabPage11.Controls.Add(this._porchLoad4L);
            this.tabPage11.Controls.Add(this._porchLoad1L);
            this.tabPage11.Controls.Add(this.label299);
            this.tabPage11.Controls.Add(this._porchLoad2L);
            this.tabPage11.Controls.Add(this._porchLoad3L);
            this.tabPage11.Controls.Add(this._storageLoadcopy4L);
            this.tabPage11.Controls.Add(this._storageLoadcopy1L);
            this.tabPage11.Controls.Add(this.label308);
            this.tabPage11.Controls.Add(this._storageLoadcopy2L);
            this.tabPage11.Controls.Add(this._storageLoadcopy3L);
            this.tabPage11.Controls.Add(this._balconyLoadcopy4L);
            this.tabPage11.Controls.Add(this._balconyLoadcopy1L);
            this.tabPage11.Controls.Add(this.label317);
            this.tabPage11.Controls.Add(this._balconyLoadcopy2L);
            this.tabPage11.Controls.Add(this._balconyLoadcopy3L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea14L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea11L);
            this.tabPage11.Controls.Add(this.label335);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea12L);
            this.tabPage11.Controls.Add(this._porchOutOfOutlineArea13L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutline4L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutline1L);
            this.tabPage11.Controls.Add(this.label346);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutline2L);
            this.tabPage11.Controls.Add(this._storageAreaInsideOutline3L);
            this.tabPage11.Controls.Add(this.label350);
            this.tabPage11.Controls.Add(this._balconyBaseOnRoofArea4L);
            this.tabPage11.Controls.Add(this.label353);
            this.tabPage11.Controls.Add(this.label355);
            this.tabPage11.Controls.Add(this.label356);
            this.tabPage11.Controls.Add(this.label358);
            this.tabPage11.Controls.Add(this._balconyBaseOnRoofArea1L);
            this.tabPage11.Controls.Add(this.label361);
            this.tabPage11.Controls.Add(this._balconyBaseOnRoofArea2L);
            this.tabPage11.Controls.Add(this._balconyBaseOnRoofArea3L);
            this.tabPage11.Controls.Add(this._sum4L);
            this.tabPage11.Controls.Add(this._sum1L);
            this.tabPage11.Controls.Add(this.label214);
            this.tabPage11.Controls.Add(this._sum2L);
            this.tabPage11.Controls.Add(this._sum3L);
            this.tabPage11.Controls.Add(this._empty34L2);
            this.tabPage11.Controls.Add(this._empty31L2);
            this.tabPage11.Controls.Add(this.label224);
            this.tabPage11.Controls.Add(this._empty32L2);
            this.tabPage11.Controls.Add(this._empty33L2);
            this.tabPage11.Controls.Add(this._empty24L2);
            this.tabPage11.Controls.Add(this._empty21L2);
            this.tabPage11.Controls.Add(this.label231);
            this.tabPage11.Controls.Add(this._empty22L2);
            this.tabPage11.Controls.Add(this._empty23L2);
            this.tabPage11.Controls.Add(this._empty14L2);
            this.tabPage11.Controls.Add(this._empty11L2);
            this.tabPage11.Controls.Add(this.label237);
            this.tabPage11.Controls.Add(this._empty12L2);
            this.tabPage11.Controls.Add(this._empty13L2);
            this.tabPage11.Controls.Add(this._ceaveW4L);
            this.tabPage11.Controls.Add(this._ceaveW1L);
            this.tabPage11.Controls.Add(this.label247);
            this.tabPage11.Controls.Add(this._ceaveW2L);
            this.tabPage11.Controls.Add(this._ceaveW3L);
            this.tabPage11.Controls.Add(this._aveSlope4L2);
            this.tabPage11.Controls.Add(this._aveSlope1L2);
            this.tabPage11.Controls.Add(this.label254);
            this.tabPage11.Controls.Add(this._aveSlope2L2);
            this.tabPage11.Controls.Add(this._aveSlope3L2);
            this.tabPage11.Controls.Add(this.label259);
            this.tabPage11.Controls.Add(this._outOfEave4L2);
            this.tabPage11.Controls.Add(this.label261);
            this.tabPage11.Controls.Add(this.label262);
            this.tabPage11.Controls.Add(this.label264);
            this.tabPage11.Controls.Add(this.label265);
            this.tabPage11.Controls.Add(this._outOfEave1L2);
            this.tabPage11.Controls.Add(this.label267);
            this.tabPage11.Controls.Add(this._outOfEave2L2);
            this.tabPage11.Controls.Add(this._outOfEave3L2);
            this.tabPage11.Controls.Add(this.label52);
            this.tabPage11.Controls.Add(this.label56);
            this.tabPage11.Controls.Add(this.label61);
            this.tabPage11.Controls.Add(this.label62);
            this.tabPage11.Controls.Add(this.label65);
            this.tabPage11.Controls.Add(this.label301);
            this.tabPage11.Controls.Add(this.label303);
            this.tabPage11.Controls.Add(this.label304);
            this.tabPage11.Controls.Add(this.label305);
            this.tabPage11.Controls.Add(this._Wi_sen3L);
            this.tabPage11.Controls.Add(this.label298);
            this.tabPage11.Controls.Add(this._Wi_sen1L);
            this.tabPage11.Controls.Add(this._Wi_sen2L);
            this.tabPage11.Controls.Add(this._layerWeight4L);
            this.tabPage11.Controls.Add(this._layerWeight1L);
            this.tabPage11.Controls.Add(this.label278);
            this.tabPage11.Controls.Add(this._layerWeight2L);
            this.tabPage11.Controls.Add(this._layerWeight3L);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(781, 361);
            this.tabPage11.TabIndex = 6;
            this.tabPage11.Text = "支持重量の計算2";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // _sum24L
            // 
            this._sum24L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum24L.Location = new System.Drawing.Point(493, 235);
            this._sum24L.Name = "_sum24L";
            this._sum24L.Size = new System.Drawing.Size(56, 23);
            this._sum24L.TabIndex = 583;
            this._sum24L.Text = "-";
            this._sum24L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum21L
            // 
            this._sum21L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum21L.Location = new System.Drawing.Point(493, 307);
            this._sum21L.Name = "_sum21L";
            this._sum21L.Size = new System.Drawing.Size(56, 23);
            this._sum21L.TabIndex = 582;
            this._sum21L.Text = "-";
            this._sum21L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label274
            // 
            this.label274.BackColor = System.Drawing.Color.PeachPuff;
            this.label274.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label274.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label274.Location = new System.Drawing.Point(493, 179);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(56, 56);
            this.label274.TabIndex = 581;
            this.label274.Text = "付属架構重量(kN)";
            this.label274.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum22L
            // 
            this._sum22L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum22L.Location = new System.Drawing.Point(493, 283);
            this._sum22L.Name = "_sum22L";
            this._sum22L.Size = new System.Drawing.Size(56, 23);
            this._sum22L.TabIndex = 579;
            this._sum22L.Text = "-";
            this._sum22L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum23L
            // 
            this._sum23L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum23L.Location = new System.Drawing.Point(493, 259);
            this._sum23L.Name = "_sum23L";
            this._sum23L.Size = new System.Drawing.Size(56, 23);
            this._sum23L.TabIndex = 580;
            this._sum23L.Text = "-";
            this._sum23L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea1copy4L
            // 
            this._porchOutOfOutlineArea1copy4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea1copy4L.Location = new System.Drawing.Point(445, 235);
            this._porchOutOfOutlineArea1copy4L.Name = "_porchOutOfOutlineArea1copy4L";
            this._porchOutOfOutlineArea1copy4L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea1copy4L.TabIndex = 578;
            this._porchOutOfOutlineArea1copy4L.Text = "-";
            this._porchOutOfOutlineArea1copy4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea1copy1L
            // 
            this._porchOutOfOutlineArea1copy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea1copy1L.Location = new System.Drawing.Point(445, 307);
            this._porchOutOfOutlineArea1copy1L.Name = "_porchOutOfOutlineArea1copy1L";
            this._porchOutOfOutlineArea1copy1L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea1copy1L.TabIndex = 577;
            this._porchOutOfOutlineArea1copy1L.Text = "-";
            this._porchOutOfOutlineArea1copy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label280
            // 
            this.label280.BackColor = System.Drawing.Color.PeachPuff;
            this.label280.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label280.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label280.Location = new System.Drawing.Point(445, 179);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(48, 56);
            this.label280.TabIndex = 576;
            this.label280.Text = "玄関ポーチ重量(kN)";
            this.label280.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea1copy2L
            // 
            this._porchOutOfOutlineArea1copy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea1copy2L.Location = new System.Drawing.Point(445, 283);
            this._porchOutOfOutlineArea1copy2L.Name = "_porchOutOfOutlineArea1copy2L";
            this._porchOutOfOutlineArea1copy2L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea1copy2L.TabIndex = 574;
            this._porchOutOfOutlineArea1copy2L.Text = "-";
            this._porchOutOfOutlineArea1copy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea1copy3L
            // 
            this._porchOutOfOutlineArea1copy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea1copy3L.Location = new System.Drawing.Point(445, 259);
            this._porchOutOfOutlineArea1copy3L.Name = "_porchOutOfOutlineArea1copy3L";
            this._porchOutOfOutlineArea1copy3L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea1copy3L.TabIndex = 575;
            this._porchOutOfOutlineArea1copy3L.Text = "-";
            this._porchOutOfOutlineArea1copy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutlinecopy4L
            // 
            this._storageAreaInsideOutlinecopy4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutlinecopy4L.Location = new System.Drawing.Point(397, 235);
            this._storageAreaInsideOutlinecopy4L.Name = "_storageAreaInsideOutlinecopy4L";
            this._storageAreaInsideOutlinecopy4L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutlinecopy4L.TabIndex = 573;
            this._storageAreaInsideOutlinecopy4L.Text = "-";
            this._storageAreaInsideOutlinecopy4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutlinecopy1L
            // 
            this._storageAreaInsideOutlinecopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutlinecopy1L.Location = new System.Drawing.Point(397, 307);
            this._storageAreaInsideOutlinecopy1L.Name = "_storageAreaInsideOutlinecopy1L";
            this._storageAreaInsideOutlinecopy1L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutlinecopy1L.TabIndex = 572;
            this._storageAreaInsideOutlinecopy1L.Text = "-";
            this._storageAreaInsideOutlinecopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label286
            // 
            this.label286.BackColor = System.Drawing.Color.PeachPuff;
            this.label286.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label286.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label286.Location = new System.Drawing.Point(397, 179);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(48, 56);
            this.label286.TabIndex = 571;
            this.label286.Text = "小屋裏収納重量(kN)";
            this.label286.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutlinecopy2L
            // 
            this._storageAreaInsideOutlinecopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutlinecopy2L.Location = new System.Drawing.Point(397, 283);
            this._storageAreaInsideOutlinecopy2L.Name = "_storageAreaInsideOutlinecopy2L";
            this._storageAreaInsideOutlinecopy2L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutlinecopy2L.TabIndex = 569;
            this._storageAreaInsideOutlinecopy2L.Text = "-";
            this._storageAreaInsideOutlinecopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutlinecopy3L
            // 
            this._storageAreaInsideOutlinecopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutlinecopy3L.Location = new System.Drawing.Point(397, 259);
            this._storageAreaInsideOutlinecopy3L.Name = "_storageAreaInsideOutlinecopy3L";
            this._storageAreaInsideOutlinecopy3L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutlinecopy3L.TabIndex = 570;
            this._storageAreaInsideOutlinecopy3L.Text = "-";
            this._storageAreaInsideOutlinecopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calbalcony4L
            // 
            this._calbalcony4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calbalcony4L.Location = new System.Drawing.Point(349, 235);
            this._calbalcony4L.Name = "_calbalcony4L";
            this._calbalcony4L.Size = new System.Drawing.Size(48, 23);
            this._calbalcony4L.TabIndex = 568;
            this._calbalcony4L.Text = "-";
            this._calbalcony4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calbalcony1L
            // 
            this._calbalcony1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calbalcony1L.Location = new System.Drawing.Point(349, 307);
            this._calbalcony1L.Name = "_calbalcony1L";
            this._calbalcony1L.Size = new System.Drawing.Size(48, 23);
            this._calbalcony1L.TabIndex = 567;
            this._calbalcony1L.Text = "-";
            this._calbalcony1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label292
            // 
            this.label292.BackColor = System.Drawing.Color.PeachPuff;
            this.label292.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label292.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label292.Location = new System.Drawing.Point(349, 179);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(48, 56);
            this.label292.TabIndex = 566;
            this.label292.Text = "バルコニー重量(kN)";
            this.label292.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calbalcony2L
            // 
            this._calbalcony2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calbalcony2L.Location = new System.Drawing.Point(349, 283);
            this._calbalcony2L.Name = "_calbalcony2L";
            this._calbalcony2L.Size = new System.Drawing.Size(48, 23);
            this._calbalcony2L.TabIndex = 564;
            this._calbalcony2L.Text = "-";
            this._calbalcony2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _calbalcony3L
            // 
            this._calbalcony3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._calbalcony3L.Location = new System.Drawing.Point(349, 259);
            this._calbalcony3L.Name = "_calbalcony3L";
            this._calbalcony3L.Size = new System.Drawing.Size(48, 23);
            this._calbalcony3L.TabIndex = 565;
            this._calbalcony3L.Text = "-";
            this._calbalcony3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchLoad4L
            // 
            this._porchLoad4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchLoad4L.Location = new System.Drawing.Point(301, 235);
            this._porchLoad4L.Name = "_porchLoad4L";
            this._porchLoad4L.Size = new System.Drawing.Size(48, 23);
            this._porchLoad4L.TabIndex = 563;
            this._porchLoad4L.Text = "-";
            this._porchLoad4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchLoad1L
            // 
            this._porchLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchLoad1L.Location = new System.Drawing.Point(301, 307);
            this._porchLoad1L.Name = "_porchLoad1L";
            this._porchLoad1L.Size = new System.Drawing.Size(48, 23);
            this._porchLoad1L.TabIndex = 562;
            this._porchLoad1L.Text = "-";
            this._porchLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label299
            // 
            this.label299.BackColor = System.Drawing.Color.PeachPuff;
            this.label299.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label299.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label299.Location = new System.Drawing.Point(301, 179);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(48, 56);
            this.label299.TabIndex = 561;
            this.label299.Text = "玄関ポーチ荷重(kN/m2)";
            this.label299.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchLoad2L
            // 
            this._porchLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchLoad2L.Location = new System.Drawing.Point(301, 283);
            this._porchLoad2L.Name = "_porchLoad2L";
            this._porchLoad2L.Size = new System.Drawing.Size(48, 23);
            this._porchLoad2L.TabIndex = 559;
            this._porchLoad2L.Text = "-";
            this._porchLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchLoad3L
            // 
            this._porchLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchLoad3L.Location = new System.Drawing.Point(301, 259);
            this._porchLoad3L.Name = "_porchLoad3L";
            this._porchLoad3L.Size = new System.Drawing.Size(48, 23);
            this._porchLoad3L.TabIndex = 560;
            this._porchLoad3L.Text = "-";
            this._porchLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageLoadcopy4L
            // 
            this._storageLoadcopy4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageLoadcopy4L.Location = new System.Drawing.Point(253, 235);
            this._storageLoadcopy4L.Name = "_storageLoadcopy4L";
            this._storageLoadcopy4L.Size = new System.Drawing.Size(48, 23);
            this._storageLoadcopy4L.TabIndex = 558;
            this._storageLoadcopy4L.Text = "-";
            this._storageLoadcopy4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageLoadcopy1L
            // 
            this._storageLoadcopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageLoadcopy1L.Location = new System.Drawing.Point(253, 307);
            this._storageLoadcopy1L.Name = "_storageLoadcopy1L";
            this._storageLoadcopy1L.Size = new System.Drawing.Size(48, 23);
            this._storageLoadcopy1L.TabIndex = 557;
            this._storageLoadcopy1L.Text = "-";
            this._storageLoadcopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label308
            // 
            this.label308.BackColor = System.Drawing.Color.PeachPuff;
            this.label308.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label308.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label308.Location = new System.Drawing.Point(253, 179);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(48, 56);
            this.label308.TabIndex = 556;
            this.label308.Text = "小屋裏収納荷重(kN/m2)";
            this.label308.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageLoadcopy2L
            // 
            this._storageLoadcopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageLoadcopy2L.Location = new System.Drawing.Point(253, 283);
            this._storageLoadcopy2L.Name = "_storageLoadcopy2L";
            this._storageLoadcopy2L.Size = new System.Drawing.Size(48, 23);
            this._storageLoadcopy2L.TabIndex = 554;
            this._storageLoadcopy2L.Text = "-";
            this._storageLoadcopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageLoadcopy3L
            // 
            this._storageLoadcopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageLoadcopy3L.Location = new System.Drawing.Point(253, 259);
            this._storageLoadcopy3L.Name = "_storageLoadcopy3L";
            this._storageLoadcopy3L.Size = new System.Drawing.Size(48, 23);
            this._storageLoadcopy3L.TabIndex = 555;
            this._storageLoadcopy3L.Text = "-";
            this._storageLoadcopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyLoadcopy4L
            // 
            this._balconyLoadcopy4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyLoadcopy4L.Location = new System.Drawing.Point(205, 235);
            this._balconyLoadcopy4L.Name = "_balconyLoadcopy4L";
            this._balconyLoadcopy4L.Size = new System.Drawing.Size(48, 23);
            this._balconyLoadcopy4L.TabIndex = 553;
            this._balconyLoadcopy4L.Text = "-";
            this._balconyLoadcopy4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyLoadcopy1L
            // 
            this._balconyLoadcopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyLoadcopy1L.Location = new System.Drawing.Point(205, 307);
            this._balconyLoadcopy1L.Name = "_balconyLoadcopy1L";
            this._balconyLoadcopy1L.Size = new System.Drawing.Size(48, 23);
            this._balconyLoadcopy1L.TabIndex = 552;
            this._balconyLoadcopy1L.Text = "-";
            this._balconyLoadcopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label317
            // 
            this.label317.BackColor = System.Drawing.Color.PeachPuff;
            this.label317.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label317.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label317.Location = new System.Drawing.Point(205, 179);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(48, 56);
            this.label317.TabIndex = 551;
            this.label317.Text = "バルコニー荷重(kN/m2)";
            this.label317.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyLoadcopy2L
            // 
            this._balconyLoadcopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyLoadcopy2L.Location = new System.Drawing.Point(205, 283);
            this._balconyLoadcopy2L.Name = "_balconyLoadcopy2L";
            this._balconyLoadcopy2L.Size = new System.Drawing.Size(48, 23);
            this._balconyLoadcopy2L.TabIndex = 549;
            this._balconyLoadcopy2L.Text = "-";
            this._balconyLoadcopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyLoadcopy3L
            // 
            this._balconyLoadcopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyLoadcopy3L.Location = new System.Drawing.Point(205, 259);
            this._balconyLoadcopy3L.Name = "_balconyLoadcopy3L";
            this._balconyLoadcopy3L.Size = new System.Drawing.Size(48, 23);
            this._balconyLoadcopy3L.TabIndex = 550;
            this._balconyLoadcopy3L.Text = "-";
            this._balconyLoadcopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea14L
            // 
            this._porchOutOfOutlineArea14L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea14L.Location = new System.Drawing.Point(157, 235);
            this._porchOutOfOutlineArea14L.Name = "_porchOutOfOutlineArea14L";
            this._porchOutOfOutlineArea14L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea14L.TabIndex = 548;
            this._porchOutOfOutlineArea14L.Text = "-";
            this._porchOutOfOutlineArea14L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea11L
            // 
            this._porchOutOfOutlineArea11L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea11L.Location = new System.Drawing.Point(157, 307);
            this._porchOutOfOutlineArea11L.Name = "_porchOutOfOutlineArea11L";
            this._porchOutOfOutlineArea11L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea11L.TabIndex = 547;
            this._porchOutOfOutlineArea11L.Text = "-";
            this._porchOutOfOutlineArea11L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label335
            // 
            this.label335.BackColor = System.Drawing.Color.PeachPuff;
            this.label335.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label335.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label335.Location = new System.Drawing.Point(157, 179);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(48, 56);
            this.label335.TabIndex = 546;
            this.label335.Text = "玄関ポーチ面積(m2)";
            this.label335.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea12L
            // 
            this._porchOutOfOutlineArea12L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea12L.Location = new System.Drawing.Point(157, 283);
            this._porchOutOfOutlineArea12L.Name = "_porchOutOfOutlineArea12L";
            this._porchOutOfOutlineArea12L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea12L.TabIndex = 544;
            this._porchOutOfOutlineArea12L.Text = "-";
            this._porchOutOfOutlineArea12L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _porchOutOfOutlineArea13L
            // 
            this._porchOutOfOutlineArea13L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._porchOutOfOutlineArea13L.Location = new System.Drawing.Point(157, 259);
            this._porchOutOfOutlineArea13L.Name = "_porchOutOfOutlineArea13L";
            this._porchOutOfOutlineArea13L.Size = new System.Drawing.Size(48, 23);
            this._porchOutOfOutlineArea13L.TabIndex = 545;
            this._porchOutOfOutlineArea13L.Text = "-";
            this._porchOutOfOutlineArea13L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutline4L
            // 
            this._storageAreaInsideOutline4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutline4L.Location = new System.Drawing.Point(109, 235);
            this._storageAreaInsideOutline4L.Name = "_storageAreaInsideOutline4L";
            this._storageAreaInsideOutline4L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutline4L.TabIndex = 543;
            this._storageAreaInsideOutline4L.Text = "-";
            this._storageAreaInsideOutline4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutline1L
            // 
            this._storageAreaInsideOutline1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutline1L.Location = new System.Drawing.Point(109, 307);
            this._storageAreaInsideOutline1L.Name = "_storageAreaInsideOutline1L";
            this._storageAreaInsideOutline1L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutline1L.TabIndex = 542;
            this._storageAreaInsideOutline1L.Text = "-";
            this._storageAreaInsideOutline1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label346
            // 
            this.label346.BackColor = System.Drawing.Color.PeachPuff;
            this.label346.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label346.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label346.Location = new System.Drawing.Point(109, 179);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(48, 56);
            this.label346.TabIndex = 541;
            this.label346.Text = "小屋裏収納面積(m2)";
            this.label346.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutline2L
            // 
            this._storageAreaInsideOutline2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutline2L.Location = new System.Drawing.Point(109, 283);
            this._storageAreaInsideOutline2L.Name = "_storageAreaInsideOutline2L";
            this._storageAreaInsideOutline2L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutline2L.TabIndex = 539;
            this._storageAreaInsideOutline2L.Text = "-";
            this._storageAreaInsideOutline2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storageAreaInsideOutline3L
            // 
            this._storageAreaInsideOutline3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storageAreaInsideOutline3L.Location = new System.Drawing.Point(109, 259);
            this._storageAreaInsideOutline3L.Name = "_storageAreaInsideOutline3L";
            this._storageAreaInsideOutline3L.Size = new System.Drawing.Size(48, 23);
            this._storageAreaInsideOutline3L.TabIndex = 540;
            this._storageAreaInsideOutline3L.Text = "-";
            this._storageAreaInsideOutline3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label350
            // 
            this.label350.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label350.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label350.Location = new System.Drawing.Point(13, 235);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(48, 24);
            this.label350.TabIndex = 538;
            this.label350.Text = "4階床";
            this.label350.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyBaseOnRoofArea4L
            // 
            this._balconyBaseOnRoofArea4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyBaseOnRoofArea4L.Location = new System.Drawing.Point(61, 235);
            this._balconyBaseOnRoofArea4L.Name = "_balconyBaseOnRoofArea4L";
            this._balconyBaseOnRoofArea4L.Size = new System.Drawing.Size(48, 23);
            this._balconyBaseOnRoofArea4L.TabIndex = 537;
            this._balconyBaseOnRoofArea4L.Text = "-";
            this._balconyBaseOnRoofArea4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label353
            // 
            this.label353.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label353.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label353.Location = new System.Drawing.Point(13, 307);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(48, 24);
            this.label353.TabIndex = 536;
            this.label353.Text = "１層床";
            this.label353.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label355
            // 
            this.label355.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label355.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label355.Location = new System.Drawing.Point(13, 283);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(48, 24);
            this.label355.TabIndex = 535;
            this.label355.Text = "2層床";
            this.label355.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label356
            // 
            this.label356.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label356.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label356.Location = new System.Drawing.Point(13, 259);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(48, 24);
            this.label356.TabIndex = 534;
            this.label356.Text = "3層床";
            this.label356.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label358
            // 
            this.label358.BackColor = System.Drawing.Color.PeachPuff;
            this.label358.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label358.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label358.Location = new System.Drawing.Point(13, 179);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(48, 56);
            this.label358.TabIndex = 533;
            this.label358.Text = "階";
            this.label358.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyBaseOnRoofArea1L
            // 
            this._balconyBaseOnRoofArea1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyBaseOnRoofArea1L.Location = new System.Drawing.Point(61, 307);
            this._balconyBaseOnRoofArea1L.Name = "_balconyBaseOnRoofArea1L";
            this._balconyBaseOnRoofArea1L.Size = new System.Drawing.Size(48, 23);
            this._balconyBaseOnRoofArea1L.TabIndex = 532;
            this._balconyBaseOnRoofArea1L.Text = "-";
            this._balconyBaseOnRoofArea1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label361
            // 
            this.label361.BackColor = System.Drawing.Color.PeachPuff;
            this.label361.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label361.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label361.Location = new System.Drawing.Point(61, 179);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(48, 56);
            this.label361.TabIndex = 531;
            this.label361.Text = "バルコニー面積(m2)";
            this.label361.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyBaseOnRoofArea2L
            // 
            this._balconyBaseOnRoofArea2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyBaseOnRoofArea2L.Location = new System.Drawing.Point(61, 283);
            this._balconyBaseOnRoofArea2L.Name = "_balconyBaseOnRoofArea2L";
            this._balconyBaseOnRoofArea2L.Size = new System.Drawing.Size(48, 23);
            this._balconyBaseOnRoofArea2L.TabIndex = 529;
            this._balconyBaseOnRoofArea2L.Text = "-";
            this._balconyBaseOnRoofArea2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _balconyBaseOnRoofArea3L
            // 
            this._balconyBaseOnRoofArea3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._balconyBaseOnRoofArea3L.Location = new System.Drawing.Point(61, 259);
            this._balconyBaseOnRoofArea3L.Name = "_balconyBaseOnRoofArea3L";
            this._balconyBaseOnRoofArea3L.Size = new System.Drawing.Size(48, 23);
            this._balconyBaseOnRoofArea3L.TabIndex = 530;
            this._balconyBaseOnRoofArea3L.Text = "-";
            this._balconyBaseOnRoofArea3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum4L
            // 
            this._sum4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum4L.Location = new System.Drawing.Point(349, 69);
            this._sum4L.Name = "_sum4L";
            this._sum4L.Size = new System.Drawing.Size(48, 23);
            this._sum4L.TabIndex = 528;
            this._sum4L.Text = "-";
            this._sum4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum1L
            // 
            this._sum1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum1L.Location = new System.Drawing.Point(349, 141);
            this._sum1L.Name = "_sum1L";
            this._sum1L.Size = new System.Drawing.Size(48, 23);
            this._sum1L.TabIndex = 527;
            this._sum1L.Text = "-";
            this._sum1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label214
            // 
            this.label214.BackColor = System.Drawing.Color.PeachPuff;
            this.label214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label214.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label214.Location = new System.Drawing.Point(349, 13);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(48, 56);
            this.label214.TabIndex = 526;
            this.label214.Text = "屋根重量合計(kN)";
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum2L
            // 
            this._sum2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum2L.Location = new System.Drawing.Point(349, 117);
            this._sum2L.Name = "_sum2L";
            this._sum2L.Size = new System.Drawing.Size(48, 23);
            this._sum2L.TabIndex = 524;
            this._sum2L.Text = "-";
            this._sum2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _sum3L
            // 
            this._sum3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._sum3L.Location = new System.Drawing.Point(349, 93);
            this._sum3L.Name = "_sum3L";
            this._sum3L.Size = new System.Drawing.Size(48, 23);
            this._sum3L.TabIndex = 525;
            this._sum3L.Text = "-";
            this._sum3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty34L2
            // 
            this._empty34L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty34L2.Location = new System.Drawing.Point(301, 69);
            this._empty34L2.Name = "_empty34L2";
            this._empty34L2.Size = new System.Drawing.Size(48, 23);
            this._empty34L2.TabIndex = 523;
            this._empty34L2.Text = "-";
            this._empty34L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty31L2
            // 
            this._empty31L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty31L2.Location = new System.Drawing.Point(301, 141);
            this._empty31L2.Name = "_empty31L2";
            this._empty31L2.Size = new System.Drawing.Size(48, 23);
            this._empty31L2.TabIndex = 522;
            this._empty31L2.Text = "-";
            this._empty31L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label224
            // 
            this.label224.BackColor = System.Drawing.Color.PeachPuff;
            this.label224.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label224.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label224.Location = new System.Drawing.Point(301, 13);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(48, 56);
            this.label224.TabIndex = 521;
            this.label224.Text = "妻壁重量(kN)";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty32L2
            // 
            this._empty32L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty32L2.Location = new System.Drawing.Point(301, 117);
            this._empty32L2.Name = "_empty32L2";
            this._empty32L2.Size = new System.Drawing.Size(48, 23);
            this._empty32L2.TabIndex = 519;
            this._empty32L2.Text = "-";
            this._empty32L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty33L2
            // 
            this._empty33L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty33L2.Location = new System.Drawing.Point(301, 93);
            this._empty33L2.Name = "_empty33L2";
            this._empty33L2.Size = new System.Drawing.Size(48, 23);
            this._empty33L2.TabIndex = 520;
            this._empty33L2.Text = "-";
            this._empty33L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty24L2
            // 
            this._empty24L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty24L2.Location = new System.Drawing.Point(253, 69);
            this._empty24L2.Name = "_empty24L2";
            this._empty24L2.Size = new System.Drawing.Size(48, 23);
            this._empty24L2.TabIndex = 518;
            this._empty24L2.Text = "-";
            this._empty24L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty21L2
            // 
            this._empty21L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty21L2.Location = new System.Drawing.Point(253, 141);
            this._empty21L2.Name = "_empty21L2";
            this._empty21L2.Size = new System.Drawing.Size(48, 23);
            this._empty21L2.TabIndex = 517;
            this._empty21L2.Text = "-";
            this._empty21L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label231
            // 
            this.label231.BackColor = System.Drawing.Color.PeachPuff;
            this.label231.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label231.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label231.Location = new System.Drawing.Point(253, 13);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(48, 56);
            this.label231.TabIndex = 516;
            this.label231.Text = "上階外壁荷重(kN/m2)";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty22L2
            // 
            this._empty22L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty22L2.Location = new System.Drawing.Point(253, 117);
            this._empty22L2.Name = "_empty22L2";
            this._empty22L2.Size = new System.Drawing.Size(48, 23);
            this._empty22L2.TabIndex = 514;
            this._empty22L2.Text = "-";
            this._empty22L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty23L2
            // 
            this._empty23L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty23L2.Location = new System.Drawing.Point(253, 93);
            this._empty23L2.Name = "_empty23L2";
            this._empty23L2.Size = new System.Drawing.Size(48, 23);
            this._empty23L2.TabIndex = 515;
            this._empty23L2.Text = "-";
            this._empty23L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty14L2
            // 
            this._empty14L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty14L2.Location = new System.Drawing.Point(205, 69);
            this._empty14L2.Name = "_empty14L2";
            this._empty14L2.Size = new System.Drawing.Size(48, 23);
            this._empty14L2.TabIndex = 513;
            this._empty14L2.Text = "-";
            this._empty14L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty11L2
            // 
            this._empty11L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty11L2.Location = new System.Drawing.Point(205, 141);
            this._empty11L2.Name = "_empty11L2";
            this._empty11L2.Size = new System.Drawing.Size(48, 23);
            this._empty11L2.TabIndex = 512;
            this._empty11L2.Text = "-";
            this._empty11L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label237
            // 
            this.label237.BackColor = System.Drawing.Color.PeachPuff;
            this.label237.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label237.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label237.Location = new System.Drawing.Point(205, 13);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(48, 56);
            this.label237.TabIndex = 511;
            this.label237.Text = "妻壁面積(m2)";
            this.label237.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty12L2
            // 
            this._empty12L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty12L2.Location = new System.Drawing.Point(205, 117);
            this._empty12L2.Name = "_empty12L2";
            this._empty12L2.Size = new System.Drawing.Size(48, 23);
            this._empty12L2.TabIndex = 509;
            this._empty12L2.Text = "-";
            this._empty12L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _empty13L2
            // 
            this._empty13L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._empty13L2.Location = new System.Drawing.Point(205, 93);
            this._empty13L2.Name = "_empty13L2";
            this._empty13L2.Size = new System.Drawing.Size(48, 23);
            this._empty13L2.TabIndex = 510;
            this._empty13L2.Text = "-";
            this._empty13L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ceaveW4L
            // 
            this._ceaveW4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ceaveW4L.Location = new System.Drawing.Point(157, 69);
            this._ceaveW4L.Name = "_ceaveW4L";
            this._ceaveW4L.Size = new System.Drawing.Size(48, 23);
            this._ceaveW4L.TabIndex = 508;
            this._ceaveW4L.Text = "-";
            this._ceaveW4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ceaveW1L
            // 
            this._ceaveW1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ceaveW1L.Location = new System.Drawing.Point(157, 141);
            this._ceaveW1L.Name = "_ceaveW1L";
            this._ceaveW1L.Size = new System.Drawing.Size(48, 23);
            this._ceaveW1L.TabIndex = 507;
            this._ceaveW1L.Text = "-";
            this._ceaveW1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label247
            // 
            this.label247.BackColor = System.Drawing.Color.PeachPuff;
            this.label247.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label247.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label247.Location = new System.Drawing.Point(157, 13);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(48, 56);
            this.label247.TabIndex = 506;
            this.label247.Text = "出隅軒重量(kN)";
            this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ceaveW2L
            // 
            this._ceaveW2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ceaveW2L.Location = new System.Drawing.Point(157, 117);
            this._ceaveW2L.Name = "_ceaveW2L";
            this._ceaveW2L.Size = new System.Drawing.Size(48, 23);
            this._ceaveW2L.TabIndex = 504;
            this._ceaveW2L.Text = "-";
            this._ceaveW2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ceaveW3L
            // 
            this._ceaveW3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ceaveW3L.Location = new System.Drawing.Point(157, 93);
            this._ceaveW3L.Name = "_ceaveW3L";
            this._ceaveW3L.Size = new System.Drawing.Size(48, 23);
            this._ceaveW3L.TabIndex = 505;
            this._ceaveW3L.Text = "-";
            this._ceaveW3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope4L2
            // 
            this._aveSlope4L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope4L2.Location = new System.Drawing.Point(109, 69);
            this._aveSlope4L2.Name = "_aveSlope4L2";
            this._aveSlope4L2.Size = new System.Drawing.Size(48, 23);
            this._aveSlope4L2.TabIndex = 503;
            this._aveSlope4L2.Text = "-";
            this._aveSlope4L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope1L2
            // 
            this._aveSlope1L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope1L2.Location = new System.Drawing.Point(109, 141);
            this._aveSlope1L2.Name = "_aveSlope1L2";
            this._aveSlope1L2.Size = new System.Drawing.Size(48, 23);
            this._aveSlope1L2.TabIndex = 502;
            this._aveSlope1L2.Text = "-";
            this._aveSlope1L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label254
            // 
            this.label254.BackColor = System.Drawing.Color.PeachPuff;
            this.label254.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label254.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label254.Location = new System.Drawing.Point(109, 13);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(48, 56);
            this.label254.TabIndex = 501;
            this.label254.Text = "出隅軒用勾配補正値";
            this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope2L2
            // 
            this._aveSlope2L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope2L2.Location = new System.Drawing.Point(109, 117);
            this._aveSlope2L2.Name = "_aveSlope2L2";
            this._aveSlope2L2.Size = new System.Drawing.Size(48, 23);
            this._aveSlope2L2.TabIndex = 499;
            this._aveSlope2L2.Text = "-";
            this._aveSlope2L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _aveSlope3L2
            // 
            this._aveSlope3L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._aveSlope3L2.Location = new System.Drawing.Point(109, 93);
            this._aveSlope3L2.Name = "_aveSlope3L2";
            this._aveSlope3L2.Size = new System.Drawing.Size(48, 23);
            this._aveSlope3L2.TabIndex = 500;
            this._aveSlope3L2.Text = "-";
            this._aveSlope3L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label259
            // 
            this.label259.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label259.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label259.Location = new System.Drawing.Point(13, 69);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(48, 24);
            this.label259.TabIndex = 498;
            this.label259.Text = "4階床";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave4L2
            // 
            this._outOfEave4L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave4L2.Location = new System.Drawing.Point(61, 69);
            this._outOfEave4L2.Name = "_outOfEave4L2";
            this._outOfEave4L2.Size = new System.Drawing.Size(48, 23);
            this._outOfEave4L2.TabIndex = 497;
            this._outOfEave4L2.Text = "-";
            this._outOfEave4L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label261
            // 
            this.label261.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label261.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label261.Location = new System.Drawing.Point(13, 141);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(48, 24);
            this.label261.TabIndex = 496;
            this.label261.Text = "１層床";
            this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label262
            // 
            this.label262.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label262.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label262.Location = new System.Drawing.Point(13, 117);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(48, 24);
            this.label262.TabIndex = 495;
            this.label262.Text = "2層床";
            this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label264
            // 
            this.label264.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label264.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label264.Location = new System.Drawing.Point(13, 93);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(48, 24);
            this.label264.TabIndex = 494;
            this.label264.Text = "3層床";
            this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label265
            // 
            this.label265.BackColor = System.Drawing.Color.PeachPuff;
            this.label265.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label265.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label265.Location = new System.Drawing.Point(13, 13);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(48, 56);
            this.label265.TabIndex = 493;
            this.label265.Text = "階";
            this.label265.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave1L2
            // 
            this._outOfEave1L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave1L2.Location = new System.Drawing.Point(61, 141);
            this._outOfEave1L2.Name = "_outOfEave1L2";
            this._outOfEave1L2.Size = new System.Drawing.Size(48, 23);
            this._outOfEave1L2.TabIndex = 492;
            this._outOfEave1L2.Text = "-";
            this._outOfEave1L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label267
            // 
            this.label267.BackColor = System.Drawing.Color.PeachPuff;
            this.label267.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label267.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label267.Location = new System.Drawing.Point(61, 13);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(48, 56);
            this.label267.TabIndex = 491;
            this.label267.Text = "出隅軒面積(m2)";
            this.label267.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave2L2
            // 
            this._outOfEave2L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave2L2.Location = new System.Drawing.Point(61, 117);
            this._outOfEave2L2.Name = "_outOfEave2L2";
            this._outOfEave2L2.Size = new System.Drawing.Size(48, 23);
            this._outOfEave2L2.TabIndex = 489;
            this._outOfEave2L2.Text = "-";
            this._outOfEave2L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _outOfEave3L2
            // 
            this._outOfEave3L2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._outOfEave3L2.Location = new System.Drawing.Point(61, 93);
            this._outOfEave3L2.Name = "_outOfEave3L2";
            this._outOfEave3L2.Size = new System.Drawing.Size(48, 23);
            this._outOfEave3L2.TabIndex = 490;
            this._outOfEave3L2.Text = "-";
            this._outOfEave3L2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label52.Location = new System.Drawing.Point(422, 69);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(48, 24);
            this.label52.TabIndex = 488;
            this.label52.Text = "4層床";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
