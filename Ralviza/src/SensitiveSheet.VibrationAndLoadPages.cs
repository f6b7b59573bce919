/*
 * Lays out the header and value cells of the per-story weight, vibration-factor and load tables;
 * the value cells start as "-".
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Ralviza
{
	public partial class SensitiveSheet : System.Windows.Forms.Form
	{
		private void InitializeComponentPart6()
		{
			// @label56
			this.label56.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label56.Location = new System.Drawing.Point(422, 141);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(48, 24);
			this.label56.TabIndex = 487;
			this.label56.Text = "１層床";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label61
			this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label61.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label61.Location = new System.Drawing.Point(422, 117);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(48, 24);
			this.label61.TabIndex = 486;
			this.label61.Text = "2層床";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label62
			this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label62.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label62.Location = new System.Drawing.Point(422, 93);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(48, 24);
			this.label62.TabIndex = 485;
			this.label62.Text = "3層床";
			this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label65
			this.label65.BackColor = System.Drawing.Color.PeachPuff;
			this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label65.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label65.Location = new System.Drawing.Point(422, 13);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(48, 56);
			this.label65.TabIndex = 484;
			this.label65.Text = "階";
			this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label301
			this.label301.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label301.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label301.Location = new System.Drawing.Point(554, 53);
			this.label301.Name = "label301";
			this.label301.Size = new System.Drawing.Size(56, 24);
			this.label301.TabIndex = 483;
			this.label301.Text = "3階";
			this.label301.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label303
			this.label303.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label303.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label303.Location = new System.Drawing.Point(554, 101);
			this.label303.Name = "label303";
			this.label303.Size = new System.Drawing.Size(56, 24);
			this.label303.TabIndex = 482;
			this.label303.Text = "1階";
			this.label303.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label304
			this.label304.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label304.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label304.Location = new System.Drawing.Point(554, 77);
			this.label304.Name = "label304";
			this.label304.Size = new System.Drawing.Size(56, 24);
			this.label304.TabIndex = 481;
			this.label304.Text = "2階";
			this.label304.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label305
			this.label305.BackColor = System.Drawing.Color.Crimson;
			this.label305.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label305.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label305.Location = new System.Drawing.Point(554, 13);
			this.label305.Name = "label305";
			this.label305.Size = new System.Drawing.Size(56, 40);
			this.label305.TabIndex = 480;
			this.label305.Text = "階";
			this.label305.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_Wi_sen3L
			this._Wi_sen3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Wi_sen3L.Location = new System.Drawing.Point(610, 53);
			this._Wi_sen3L.Name = "_Wi_sen3L";
			this._Wi_sen3L.Size = new System.Drawing.Size(56, 23);
			this._Wi_sen3L.TabIndex = 479;
			this._Wi_sen3L.Text = "-";
			this._Wi_sen3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label298
			this.label298.BackColor = System.Drawing.Color.Crimson;
			this.label298.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label298.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label298.Location = new System.Drawing.Point(610, 13);
			this.label298.Name = "label298";
			this.label298.Size = new System.Drawing.Size(56, 40);
			this.label298.TabIndex = 478;
			this.label298.Text = "支持重量(kN)";
			this.label298.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_Wi_sen1L
			this._Wi_sen1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Wi_sen1L.Location = new System.Drawing.Point(610, 101);
			this._Wi_sen1L.Name = "_Wi_sen1L";
			this._Wi_sen1L.Size = new System.Drawing.Size(56, 23);
			this._Wi_sen1L.TabIndex = 476;
			this._Wi_sen1L.Text = "-";
			this._Wi_sen1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_Wi_sen2L
			this._Wi_sen2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Wi_sen2L.Location = new System.Drawing.Point(610, 77);
			this._Wi_sen2L.Name = "_Wi_sen2L";
			this._Wi_sen2L.Size = new System.Drawing.Size(56, 23);
			this._Wi_sen2L.TabIndex = 477;
			this._Wi_sen2L.Text = "-";
			this._Wi_sen2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_layerWeight4L
			this._layerWeight4L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._layerWeight4L.Location = new System.Drawing.Point(470, 69);
			this._layerWeight4L.Name = "_layerWeight4L";
			this._layerWeight4L.Size = new System.Drawing.Size(56, 23);
			this._layerWeight4L.TabIndex = 475;
			this._layerWeight4L.Text = "-";
			this._layerWeight4L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_layerWeight1L
			this._layerWeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._layerWeight1L.Location = new System.Drawing.Point(470, 141);
			this._layerWeight1L.Name = "_layerWeight1L";
			this._layerWeight1L.Size = new System.Drawing.Size(56, 23);
			this._layerWeight1L.TabIndex = 474;
			this._layerWeight1L.Text = "-";
			this._layerWeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label278
			this.label278.BackColor = System.Drawing.Color.PeachPuff;
			this.label278.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label278.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label278.Location = new System.Drawing.Point(470, 13);
			this.label278.Name = "label278";
			this.label278.Size = new System.Drawing.Size(56, 56);
			this.label278.TabIndex = 473;
			this.label278.Text = "各層重量(kN)";
			this.label278.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_layerWeight2L
			this._layerWeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._layerWeight2L.Location = new System.Drawing.Point(470, 117);
			this._layerWeight2L.Name = "_layerWeight2L";
			this._layerWeight2L.Size = new System.Drawing.Size(56, 23);
			this._layerWeight2L.TabIndex = 471;
			this._layerWeight2L.Text = "-";
			this._layerWeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_layerWeight3L
			this._layerWeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._layerWeight3L.Location = new System.Drawing.Point(470, 93);
			this._layerWeight3L.Name = "_layerWeight3L";
			this._layerWeight3L.Size = new System.Drawing.Size(56, 23);
			this._layerWeight3L.TabIndex = 472;
			this._layerWeight3L.Text = "-";
			this._layerWeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @tabPage8
			this.tabPage8.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.panel3,
																				   this.panel2,
																				   this.panel1,
																				   this._RtL,
																				   this._classOfSoilL,
																				   this._firstPeriodL,
																				   this.label316,
																				   this.label321,
																				   this.label326,
																				   this.label331,
																				   this._maxHeightL,
																				   this.label334,
																				   this._storyHeight3L,
																				   this.label337,
																				   this.label338,
																				   this.label339,
																				   this.label341,
																				   this._storyHeight1L,
																				   this._storyHeight2L});
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(781, 361);
			this.tabPage8.TabIndex = 3;
			this.tabPage8.Text = "振動特性係数";
			this.tabPage8.UseVisualStyleBackColor = true;
			// @panel3
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.label38,
																				 this.label40,
																				 this.label46,
																				 this.label42});
			this.panel3.Location = new System.Drawing.Point(8, 160);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(232, 80);
			this.panel3.TabIndex = 507;
			// @label38
			this.label38.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label38.ForeColor = System.Drawing.Color.Black;
			this.label38.Location = new System.Drawing.Point(8, 24);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(160, 16);
			this.label38.TabIndex = 499;
			this.label38.Text = "T = 0.03×h \u3000\u3000(一般木造住宅）";
			// @label40
			this.label40.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label40.ForeColor = System.Drawing.Color.Black;
			this.label40.Location = new System.Drawing.Point(8, 8);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(120, 16);
			this.label40.TabIndex = 498;
			this.label40.Text = "(参考）T";
			// @label46
			this.label46.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label46.ForeColor = System.Drawing.Color.Black;
			this.label46.Location = new System.Drawing.Point(8, 40);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(216, 16);
			this.label46.TabIndex = 500;
			this.label46.Text = "T = （0.02+0.01α)×h \u3000\u3000(混構造木造住宅）";
			// @label42
			this.label42.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label42.ForeColor = System.Drawing.Color.Black;
			this.label42.Location = new System.Drawing.Point(8, 56);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(208, 16);
			this.label42.TabIndex = 501;
			this.label42.Text = "α：木造部分の高さの、合計高さに対する比";
			// @panel2
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.label15,
																				 this.label14,
																				 this.label22,
																				 this.label16});
			this.panel2.Location = new System.Drawing.Point(248, 160);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(136, 80);
			this.panel2.TabIndex = 506;
			// @label15
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(8, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(120, 16);
			this.label15.TabIndex = 499;
			this.label15.Text = "Tc = 0.4 (第１種地盤）";
			// @label14
			this.label14.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label14.ForeColor = System.Drawing.Color.Black;
			this.label14.Location = new System.Drawing.Point(8, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 16);
			this.label14.TabIndex = 498;
			this.label14.Text = "(参考）Tc";
			// @label22
			this.label22.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(8, 56);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(120, 16);
			this.label22.TabIndex = 501;
			this.label22.Text = "Tc = 0.8 (第３種地盤）";
			// @label16
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label16.ForeColor = System.Drawing.Color.Black;
			this.label16.Location = new System.Drawing.Point(8, 40);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 16);
			this.label16.TabIndex = 500;
			this.label16.Text = "Tc = 0.6 (第２種地盤）";
			// @panel1
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.label26,
																				 this.label37,
																				 this.label28,
																				 this.label36,
																				 this.label31,
																				 this.label25,
																				 this.label35});
			this.panel1.Location = new System.Drawing.Point(392, 160);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 80);
			this.panel1.TabIndex = 505;
			// @label26
			this.label26.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label26.ForeColor = System.Drawing.Color.Black;
			this.label26.Location = new System.Drawing.Point(16, 40);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(96, 16);
			this.label26.TabIndex = 496;
			this.label26.Text = "Tc<= T <2Tcのとき";
			// @label37
			this.label37.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(112, 56);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(120, 16);
			this.label37.TabIndex = 504;
			this.label37.Text = "Rt = 1.6Tc/T";
			// @label28
			this.label28.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label28.ForeColor = System.Drawing.Color.Black;
			this.label28.Location = new System.Drawing.Point(16, 24);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 16);
			this.label28.TabIndex = 495;
			this.label28.Text = "T<Tcのとき";
			// @label36
			this.label36.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(112, 40);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(120, 16);
			this.label36.TabIndex = 503;
			this.label36.Text = "Rt = 1-0.2×(T/Tc-1)^2";
			// @label31
			this.label31.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label31.ForeColor = System.Drawing.Color.Black;
			this.label31.Location = new System.Drawing.Point(16, 8);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(80, 16);
			this.label31.TabIndex = 494;
			this.label31.Text = "(参考）Rt";
			// @label25
			this.label25.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label25.ForeColor = System.Drawing.Color.Black;
			this.label25.Location = new System.Drawing.Point(16, 56);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(88, 16);
			this.label25.TabIndex = 497;
			this.label25.Text = "2Tc < Tのとき";
			// @label35
			this.label35.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label35.ForeColor = System.Drawing.Color.Black;
			this.label35.Location = new System.Drawing.Point(112, 24);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(120, 16);
			this.label35.TabIndex = 502;
			this.label35.Text = "Rt = 1";
			// @_RtL
			this._RtL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._RtL.Location = new System.Drawing.Point(288, 72);
			this._RtL.Name = "_RtL";
			this._RtL.Size = new System.Drawing.Size(64, 72);
			this._RtL.TabIndex = 461;
			this._RtL.Text = "-";
			this._RtL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_classOfSoilL
			this._classOfSoilL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._classOfSoilL.Location = new System.Drawing.Point(232, 72);
			this._classOfSoilL.Name = "_classOfSoilL";
			this._classOfSoilL.Size = new System.Drawing.Size(56, 72);
			this._classOfSoilL.TabIndex = 460;
			this._classOfSoilL.Text = "-";
			this._classOfSoilL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_firstPeriodL
			this._firstPeriodL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._firstPeriodL.Location = new System.Drawing.Point(176, 72);
			this._firstPeriodL.Name = "_firstPeriodL";
			this._firstPeriodL.Size = new System.Drawing.Size(56, 72);
			this._firstPeriodL.TabIndex = 459;
			this._firstPeriodL.Text = "-";
			this._firstPeriodL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label316
			this.label316.BackColor = System.Drawing.Color.Crimson;
			this.label316.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label316.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label316.Location = new System.Drawing.Point(288, 16);
			this.label316.Name = "label316";
			this.label316.Size = new System.Drawing.Size(64, 56);
			this.label316.TabIndex = 458;
			this.label316.Text = "振動特性係数Rt";
			this.label316.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label321
			this.label321.BackColor = System.Drawing.Color.PeachPuff;
			this.label321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label321.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label321.Location = new System.Drawing.Point(232, 16);
			this.label321.Name = "label321";
			this.label321.Size = new System.Drawing.Size(56, 56);
			this.label321.TabIndex = 453;
			this.label321.Text = "地盤種別";
			this.label321.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label326
			this.label326.BackColor = System.Drawing.Color.PeachPuff;
			this.label326.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label326.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label326.Location = new System.Drawing.Point(176, 16);
			this.label326.Name = "label326";
			this.label326.Size = new System.Drawing.Size(56, 56);
			this.label326.TabIndex = 448;
			this.label326.Text = "一次周期T（秒）";
			this.label326.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label331
			this.label331.BackColor = System.Drawing.Color.PeachPuff;
			this.label331.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label331.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label331.Location = new System.Drawing.Point(120, 16);
			this.label331.Name = "label331";
			this.label331.Size = new System.Drawing.Size(56, 56);
			this.label331.TabIndex = 443;
			this.label331.Text = "最高高さ(m)";
			this.label331.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_maxHeightL
			this._maxHeightL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._maxHeightL.Location = new System.Drawing.Point(120, 72);
			this._maxHeightL.Name = "_maxHeightL";
			this._maxHeightL.Size = new System.Drawing.Size(56, 72);
			this._maxHeightL.TabIndex = 441;
			this._maxHeightL.Text = "-";
			this._maxHeightL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label334
			this.label334.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label334.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label334.Location = new System.Drawing.Point(16, 72);
			this.label334.Name = "label334";
			this.label334.Size = new System.Drawing.Size(48, 24);
			this.label334.TabIndex = 440;
			this.label334.Text = "3階";
			this.label334.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storyHeight3L
			this._storyHeight3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storyHeight3L.Location = new System.Drawing.Point(64, 72);
			this._storyHeight3L.Name = "_storyHeight3L";
			this._storyHeight3L.Size = new System.Drawing.Size(56, 23);
			this._storyHeight3L.TabIndex = 439;
			this._storyHeight3L.Text = "-";
			this._storyHeight3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label337
			this.label337.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label337.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label337.Location = new System.Drawing.Point(16, 120);
			this.label337.Name = "label337";
			this.label337.Size = new System.Drawing.Size(48, 24);
			this.label337.TabIndex = 437;
			this.label337.Text = "1階";
			this.label337.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label338
			this.label338.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label338.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label338.Location = new System.Drawing.Point(16, 96);
			this.label338.Name = "label338";
			this.label338.Size = new System.Drawing.Size(48, 24);
			this.label338.TabIndex = 436;
			this.label338.Text = "2階";
			this.label338.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label339
			this.label339.BackColor = System.Drawing.Color.PeachPuff;
			this.label339.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label339.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label339.Location = new System.Drawing.Point(16, 16);
			this.label339.Name = "label339";
			this.label339.Size = new System.Drawing.Size(48, 56);
			this.label339.TabIndex = 435;
			this.label339.Text = "階";
			this.label339.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label341
			this.label341.BackColor = System.Drawing.Color.PeachPuff;
			this.label341.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label341.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label341.Location = new System.Drawing.Point(64, 16);
			this.label341.Name = "label341";
			this.label341.Size = new System.Drawing.Size(56, 56);
			this.label341.TabIndex = 433;
			this.label341.Text = "階高(m)";
			this.label341.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storyHeight1L
			this._storyHeight1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storyHeight1L.Location = new System.Drawing.Point(64, 120);
			this._storyHeight1L.Name = "_storyHeight1L";
			this._storyHeight1L.Size = new System.Drawing.Size(56, 23);
			this._storyHeight1L.TabIndex = 431;
			this._storyHeight1L.Text = "-";
			this._storyHeight1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storyHeight2L
			this._storyHeight2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storyHeight2L.Location = new System.Drawing.Point(64, 96);
			this._storyHeight2L.Name = "_storyHeight2L";
			this._storyHeight2L.Size = new System.Drawing.Size(56, 23);
			this._storyHeight2L.TabIndex = 432;
			this._storyHeight2L.Text = "-";
			this._storyHeight2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @tabPage6
			this.tabPage6.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this._porchLoad,
																				   this.label85,
																				   this.label86,
																				   this.label87,
																				   this.label88,
																				   this.label89,
																				   this.label90,
																				   this._storageLoad1L,
																				   this.label93,
																				   this._storageLoad2L,
																				   this._storageLoad3L,
																				   this.label97,
																				   this._balconyLoad1L,
																				   this.label100,
																				   this._balconyLoad2L,
																				   this._balconyLoad3L,
																				   this._floorLiveLoad1L,
																				   this.label215,
																				   this._floorLiveLoad2L,
																				   this._floorLiveLoad3L,
																				   this.label218,
																				   this.label219,
																				   this.label220,
																				   this._wallLoad1L,
																				   this.label222,
																				   this._wallLoad2L,
																				   this._wallLoad3L,
																				   this.label225,
																				   this._roofLoadCopy1L,
																				   this.label227,
																				   this._roofLoadCopy2L,
																				   this._roofLoadCopy3L,
																				   this._liveLoad1L,
																				   this.label211,
																				   this._liveLoad2L,
																				   this._liveLoad3L,
																				   this._floorLoad1L,
																				   this.label30,
																				   this._floorLoad2L,
																				   this._floorLoad3L,
																				   this._intWallLoad1L,
																				   this.label39,
																				   this._intWallLoad2L,
																				   this._intWallLoad3L,
																				   this.label43,
																				   this.label44,
																				   this.label45,
																				   this._extWallLoad1L,
																				   this.label54,
																				   this._extWallLoad2L,
																				   this._extWallLoad3L,
																				   this.label168,
																				   this._roofLoad1L,
																				   this.label208,
																				   this._roofLoad2L,
																				   this._roofLoad3L});
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(781, 361);
			this.tabPage6.TabIndex = 1;
			this.tabPage6.Text = "荷重表";
			this.tabPage6.UseVisualStyleBackColor = true;
			// @_porchLoad
			this._porchLoad.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._porchLoad.Location = new System.Drawing.Point(192, 241);
			this._porchLoad.Name = "_porchLoad";
			this._porchLoad.Size = new System.Drawing.Size(64, 23);
			this._porchLoad.TabIndex = 381;
			this._porchLoad.Text = "-";
			this._porchLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label85
			this.label85.BackColor = System.Drawing.Color.PeachPuff;
			this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label85.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label85.Location = new System.Drawing.Point(192, 152);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(64, 41);
			this.label85.TabIndex = 380;
			this.label85.Text = "玄関ポーチ荷重(kN/m2)";
			this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label86
			this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label86.Location = new System.Drawing.Point(192, 218);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(64, 23);
			this.label86.TabIndex = 378;
			this.label86.Text = "-";
			this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label87
			this.label87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label87.Location = new System.Drawing.Point(192, 193);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(64, 23);
			this.label87.TabIndex = 379;
			this.label87.Text = "-";
			this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label88
			this.label88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label88.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label88.Location = new System.Drawing.Point(16, 241);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(48, 24);
			this.label88.TabIndex = 377;
			this.label88.Text = "1階";
			this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label89
			this.label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label89.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label89.Location = new System.Drawing.Point(16, 217);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(48, 24);
			this.label89.TabIndex = 376;
			this.label89.Text = "2階";
			this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label90
			this.label90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label90.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label90.Location = new System.Drawing.Point(16, 193);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(48, 24);
			this.label90.TabIndex = 375;
			this.label90.Text = "3階";
			this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storageLoad1L
			this._storageLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storageLoad1L.Location = new System.Drawing.Point(128, 241);
			this._storageLoad1L.Name = "_storageLoad1L";
			this._storageLoad1L.Size = new System.Drawing.Size(64, 23);
			this._storageLoad1L.TabIndex = 374;
			this._storageLoad1L.Text = "-";
			this._storageLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label93
			this.label93.BackColor = System.Drawing.Color.PeachPuff;
			this.label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label93.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label93.Location = new System.Drawing.Point(128, 152);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(64, 41);
			this.label93.TabIndex = 373;
			this.label93.Text = "小屋裏収納荷重(kN/m2)";
			this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storageLoad2L
			this._storageLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storageLoad2L.Location = new System.Drawing.Point(128, 217);
			this._storageLoad2L.Name = "_storageLoad2L";
			this._storageLoad2L.Size = new System.Drawing.Size(64, 23);
			this._storageLoad2L.TabIndex = 371;
			this._storageLoad2L.Text = "-";
			this._storageLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_storageLoad3L
			this._storageLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._storageLoad3L.Location = new System.Drawing.Point(128, 193);
			this._storageLoad3L.Name = "_storageLoad3L";
			this._storageLoad3L.Size = new System.Drawing.Size(64, 23);
			this._storageLoad3L.TabIndex = 372;
			this._storageLoad3L.Text = "-";
			this._storageLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label97
			this.label97.BackColor = System.Drawing.Color.PeachPuff;
			this.label97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label97.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label97.Location = new System.Drawing.Point(16, 152);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(48, 41);
			this.label97.TabIndex = 370;
			this.label97.Text = "階";
			this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_balconyLoad1L
			this._balconyLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._balconyLoad1L.Location = new System.Drawing.Point(64, 241);
			this._balconyLoad1L.Name = "_balconyLoad1L";
			this._balconyLoad1L.Size = new System.Drawing.Size(64, 23);
			this._balconyLoad1L.TabIndex = 369;
			this._balconyLoad1L.Text = "-";
			this._balconyLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label100
			this.label100.BackColor = System.Drawing.Color.PeachPuff;
			this.label100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label100.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label100.Location = new System.Drawing.Point(64, 152);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(64, 41);
			this.label100.TabIndex = 368;
			this.label100.Text = "バルコニー荷重(kN/m2)";
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_balconyLoad2L
			this._balconyLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._balconyLoad2L.Location = new System.Drawing.Point(64, 217);
			this._balconyLoad2L.Name = "_balconyLoad2L";
			this._balconyLoad2L.Size = new System.Drawing.Size(64, 23);
			this._balconyLoad2L.TabIndex = 366;
			this._balconyLoad2L.Text = "-";
			this._balconyLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_balconyLoad3L
			this._balconyLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._balconyLoad3L.Location = new System.Drawing.Point(64, 193);
			this._balconyLoad3L.Name = "_balconyLoad3L";
			this._balconyLoad3L.Size = new System.Drawing.Size(64, 23);
			this._balconyLoad3L.TabIndex = 367;
			this._balconyLoad3L.Text = "-";
			this._balconyLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLiveLoad1L
			this._floorLiveLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLiveLoad1L.Location = new System.Drawing.Point(568, 104);
			this._floorLiveLoad1L.Name = "_floorLiveLoad1L";
			this._floorLiveLoad1L.Size = new System.Drawing.Size(64, 23);
			this._floorLiveLoad1L.TabIndex = 365;
			this._floorLiveLoad1L.Text = "-";
			this._floorLiveLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label215
			this.label215.BackColor = System.Drawing.Color.Crimson;
			this.label215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label215.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label215.Location = new System.Drawing.Point(568, 16);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(64, 40);
			this.label215.TabIndex = 364;
			this.label215.Text = "床・積載荷重(kN/m2)";
			this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLiveLoad2L
			this._floorLiveLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLiveLoad2L.Location = new System.Drawing.Point(568, 80);
			this._floorLiveLoad2L.Name = "_floorLiveLoad2L";
			this._floorLiveLoad2L.Size = new System.Drawing.Size(64, 23);
			this._floorLiveLoad2L.TabIndex = 362;
			this._floorLiveLoad2L.Text = "-";
			this._floorLiveLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLiveLoad3L
			this._floorLiveLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLiveLoad3L.Location = new System.Drawing.Point(568, 56);
			this._floorLiveLoad3L.Name = "_floorLiveLoad3L";
			this._floorLiveLoad3L.Size = new System.Drawing.Size(64, 23);
			this._floorLiveLoad3L.TabIndex = 363;
			this._floorLiveLoad3L.Text = "-";
			this._floorLiveLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label218
			this.label218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label218.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label218.Location = new System.Drawing.Point(392, 104);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(48, 24);
			this.label218.TabIndex = 361;
			this.label218.Text = "1階";
			this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label219
			this.label219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label219.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label219.Location = new System.Drawing.Point(392, 80);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(48, 24);
			this.label219.TabIndex = 360;
			this.label219.Text = "2階";
			this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label220
			this.label220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label220.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label220.Location = new System.Drawing.Point(392, 56);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(48, 24);
			this.label220.TabIndex = 359;
			this.label220.Text = "3階";
			this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_wallLoad1L
			this._wallLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._wallLoad1L.Location = new System.Drawing.Point(504, 104);
			this._wallLoad1L.Name = "_wallLoad1L";
			this._wallLoad1L.Size = new System.Drawing.Size(64, 23);
			this._wallLoad1L.TabIndex = 358;
			this._wallLoad1L.Text = "-";
			this._wallLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label222
			this.label222.BackColor = System.Drawing.Color.Crimson;
			this.label222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label222.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label222.Location = new System.Drawing.Point(504, 16);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(64, 40);
			this.label222.TabIndex = 357;
			this.label222.Text = "内外壁荷重(kN/m2)";
			this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_wallLoad2L
			this._wallLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._wallLoad2L.Location = new System.Drawing.Point(504, 80);
			this._wallLoad2L.Name = "_wallLoad2L";
			this._wallLoad2L.Size = new System.Drawing.Size(64, 23);
			this._wallLoad2L.TabIndex = 355;
			this._wallLoad2L.Text = "-";
			this._wallLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_wallLoad3L
			this._wallLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._wallLoad3L.Location = new System.Drawing.Point(504, 56);
			this._wallLoad3L.Name = "_wallLoad3L";
			this._wallLoad3L.Size = new System.Drawing.Size(64, 23);
			this._wallLoad3L.TabIndex = 356;
			this._wallLoad3L.Text = "-";
			this._wallLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label225
			this.label225.BackColor = System.Drawing.Color.Crimson;
			this.label225.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label225.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label225.Location = new System.Drawing.Point(392, 16);
			this.label225.Name = "label225";
			this.label225.Size = new System.Drawing.Size(48, 40);
			this.label225.TabIndex = 354;
			this.label225.Text = "階";
			this.label225.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoadCopy1L
			this._roofLoadCopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoadCopy1L.Location = new System.Drawing.Point(440, 104);
			this._roofLoadCopy1L.Name = "_roofLoadCopy1L";
			this._roofLoadCopy1L.Size = new System.Drawing.Size(64, 23);
			this._roofLoadCopy1L.TabIndex = 353;
			this._roofLoadCopy1L.Text = "-";
			this._roofLoadCopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label227
			this.label227.BackColor = System.Drawing.Color.Crimson;
			this.label227.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label227.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label227.Location = new System.Drawing.Point(440, 16);
			this.label227.Name = "label227";
			this.label227.Size = new System.Drawing.Size(64, 40);
			this.label227.TabIndex = 352;
			this.label227.Text = "屋根荷重(kN/m2)";
			this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoadCopy2L
			this._roofLoadCopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoadCopy2L.Location = new System.Drawing.Point(440, 80);
			this._roofLoadCopy2L.Name = "_roofLoadCopy2L";
			this._roofLoadCopy2L.Size = new System.Drawing.Size(64, 23);
			this._roofLoadCopy2L.TabIndex = 350;
			this._roofLoadCopy2L.Text = "-";
			this._roofLoadCopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoadCopy3L
			this._roofLoadCopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoadCopy3L.Location = new System.Drawing.Point(440, 56);
			this._roofLoadCopy3L.Name = "_roofLoadCopy3L";
			this._roofLoadCopy3L.Size = new System.Drawing.Size(64, 23);
			this._roofLoadCopy3L.TabIndex = 351;
			this._roofLoadCopy3L.Text = "-";
			this._roofLoadCopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_liveLoad1L
			this._liveLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._liveLoad1L.Location = new System.Drawing.Point(320, 104);
			this._liveLoad1L.Name = "_liveLoad1L";
			this._liveLoad1L.Size = new System.Drawing.Size(64, 23);
			this._liveLoad1L.TabIndex = 349;
			this._liveLoad1L.Text = "-";
			this._liveLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label211
			this.label211.BackColor = System.Drawing.Color.PeachPuff;
			this.label211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label211.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label211.Location = new System.Drawing.Point(320, 16);
			this.label211.Name = "label211";
			this.label211.Size = new System.Drawing.Size(64, 40);
			this.label211.TabIndex = 348;
			this.label211.Text = "積載荷重(kN/m2)";
			this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_liveLoad2L
			this._liveLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._liveLoad2L.Location = new System.Drawing.Point(320, 80);
			this._liveLoad2L.Name = "_liveLoad2L";
			this._liveLoad2L.Size = new System.Drawing.Size(64, 23);
			this._liveLoad2L.TabIndex = 346;
			this._liveLoad2L.Text = "-";
			this._liveLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_liveLoad3L
			this._liveLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._liveLoad3L.Location = new System.Drawing.Point(320, 56);
			this._liveLoad3L.Name = "_liveLoad3L";
			this._liveLoad3L.Size = new System.Drawing.Size(64, 23);
			this._liveLoad3L.TabIndex = 347;
			this._liveLoad3L.Text = "-";
			this._liveLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLoad1L
			this._floorLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLoad1L.Location = new System.Drawing.Point(256, 104);
			this._floorLoad1L.Name = "_floorLoad1L";
			this._floorLoad1L.Size = new System.Drawing.Size(64, 23);
			this._floorLoad1L.TabIndex = 345;
			this._floorLoad1L.Text = "-";
			this._floorLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label30
			this.label30.BackColor = System.Drawing.Color.PeachPuff;
			this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label30.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label30.Location = new System.Drawing.Point(256, 16);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(64, 40);
			this.label30.TabIndex = 344;
			this.label30.Text = "床荷重(kN/m2)";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLoad2L
			this._floorLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLoad2L.Location = new System.Drawing.Point(256, 80);
			this._floorLoad2L.Name = "_floorLoad2L";
			this._floorLoad2L.Size = new System.Drawing.Size(64, 23);
			this._floorLoad2L.TabIndex = 342;
			this._floorLoad2L.Text = "-";
			this._floorLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_floorLoad3L
			this._floorLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._floorLoad3L.Location = new System.Drawing.Point(256, 56);
			this._floorLoad3L.Name = "_floorLoad3L";
			this._floorLoad3L.Size = new System.Drawing.Size(64, 23);
			this._floorLoad3L.TabIndex = 343;
			this._floorLoad3L.Text = "-";
			this._floorLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_intWallLoad1L
			this._intWallLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._intWallLoad1L.Location = new System.Drawing.Point(192, 104);
			this._intWallLoad1L.Name = "_intWallLoad1L";
			this._intWallLoad1L.Size = new System.Drawing.Size(64, 23);
			this._intWallLoad1L.TabIndex = 341;
			this._intWallLoad1L.Text = "-";
			this._intWallLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label39
			this.label39.BackColor = System.Drawing.Color.PeachPuff;
			this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label39.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label39.Location = new System.Drawing.Point(192, 16);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(64, 40);
			this.label39.TabIndex = 340;
			this.label39.Text = "内壁荷重(kN/m2)";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_intWallLoad2L
			this._intWallLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._intWallLoad2L.Location = new System.Drawing.Point(192, 80);
			this._intWallLoad2L.Name = "_intWallLoad2L";
			this._intWallLoad2L.Size = new System.Drawing.Size(64, 23);
			this._intWallLoad2L.TabIndex = 338;
			this._intWallLoad2L.Text = "-";
			this._intWallLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_intWallLoad3L
			this._intWallLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._intWallLoad3L.Location = new System.Drawing.Point(192, 56);
			this._intWallLoad3L.Name = "_intWallLoad3L";
			this._intWallLoad3L.Size = new System.Drawing.Size(64, 23);
			this._intWallLoad3L.TabIndex = 339;
			this._intWallLoad3L.Text = "-";
			this._intWallLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label43
			this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label43.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label43.Location = new System.Drawing.Point(16, 104);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(48, 24);
			this.label43.TabIndex = 337;
			this.label43.Text = "1階";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label44
			this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label44.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label44.Location = new System.Drawing.Point(16, 80);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(48, 24);
			this.label44.TabIndex = 336;
			this.label44.Text = "2階";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label45
			this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label45.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label45.Location = new System.Drawing.Point(16, 56);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(48, 24);
			this.label45.TabIndex = 335;
			this.label45.Text = "3階";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_extWallLoad1L
			this._extWallLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._extWallLoad1L.Location = new System.Drawing.Point(128, 104);
			this._extWallLoad1L.Name = "_extWallLoad1L";
			this._extWallLoad1L.Size = new System.Drawing.Size(64, 23);
			this._extWallLoad1L.TabIndex = 334;
			this._extWallLoad1L.Text = "-";
			this._extWallLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label54
			this.label54.BackColor = System.Drawing.Color.PeachPuff;
			this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label54.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label54.Location = new System.Drawing.Point(128, 16);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(64, 40);
			this.label54.TabIndex = 333;
			this.label54.Text = "外壁荷重(kN/m2)";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_extWallLoad2L
			this._extWallLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._extWallLoad2L.Location = new System.Drawing.Point(128, 80);
			this._extWallLoad2L.Name = "_extWallLoad2L";
			this._extWallLoad2L.Size = new System.Drawing.Size(64, 23);
			this._extWallLoad2L.TabIndex = 331;
			this._extWallLoad2L.Text = "-";
			this._extWallLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_extWallLoad3L
			this._extWallLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._extWallLoad3L.Location = new System.Drawing.Point(128, 56);
			this._extWallLoad3L.Name = "_extWallLoad3L";
			this._extWallLoad3L.Size = new System.Drawing.Size(64, 23);
			this._extWallLoad3L.TabIndex = 332;
			this._extWallLoad3L.Text = "-";
			this._extWallLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label168
			this.label168.BackColor = System.Drawing.Color.PeachPuff;
			this.label168.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label168.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label168.Location = new System.Drawing.Point(16, 16);
			this.label168.Name = "label168";
			this.label168.Size = new System.Drawing.Size(48, 40);
			this.label168.TabIndex = 330;
			this.label168.Text = "階";
			this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoad1L
			this._roofLoad1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoad1L.Location = new System.Drawing.Point(64, 104);
			this._roofLoad1L.Name = "_roofLoad1L";
			this._roofLoad1L.Size = new System.Drawing.Size(64, 23);
			this._roofLoad1L.TabIndex = 329;
			this._roofLoad1L.Text = "-";
			this._roofLoad1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @label208
			this.label208.BackColor = System.Drawing.Color.PeachPuff;
			this.label208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label208.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label208.Location = new System.Drawing.Point(64, 16);
			this.label208.Name = "label208";
			this.label208.Size = new System.Drawing.Size(64, 40);
			this.label208.TabIndex = 328;
			this.label208.Text = "屋根荷重(kN/m2)";
			this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoad2L
			this._roofLoad2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoad2L.Location = new System.Drawing.Point(64, 80);
			this._roofLoad2L.Name = "_roofLoad2L";
			this._roofLoad2L.Size = new System.Drawing.Size(64, 23);
			this._roofLoad2L.TabIndex = 326;
			this._roofLoad2L.Text = "-";
			this._roofLoad2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @_roofLoad3L
			this._roofLoad3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._roofLoad3L.Location = new System.Drawing.Point(64, 56);
			this._roofLoad3L.Name = "_roofLoad3L";
			this._roofLoad3L.Size = new System.Drawing.Size(64, 23);
			this._roofLoad3L.TabIndex = 327;
			this._roofLoad3L.Text = "-";
			this._roofLoad3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// @tabPage9
			this.tabPage9.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.panel4,
																				   this._Ai3L,
																				   this._Ai1L,
																				   this._Ai2L,
																				   this._alpha3L,
																				   this._alpha1L,
																				   this._alpha2L,
																				   this.label325,
																				   this.label312,
																				   this.label313,
																				   this.label315,
																				   this._storyWeightCopy3L,
																				   this.label318,
																				   this.label319,
																				   this.label320,
																				   this.label322,
																				   this._storyWeightCopy1L,
																				   this._storyWeightCopy2L});
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(781, 361);
			this.tabPage9.TabIndex = 4;
			this.tabPage9.Text = "Ai分布の算定";
		}

	}
}
