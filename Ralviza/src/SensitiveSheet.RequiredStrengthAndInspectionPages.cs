/*
 * Lays out the form's remaining tab pages and controls, then resumes their layouts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Geometry;

namespace Ralviza
{
    public partial class SensitiveSheet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every checklist box here shares the sonota_CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label47);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Location = new System.Drawing.Point(32, 168);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 80);
            this.panel4.TabIndex = 506;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(8, 32);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(168, 16);
            this.label47.TabIndex = 503;
            this.label47.Text = "αi = Wi / W1";
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(8, 8);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 16);
            this.label55.TabIndex = 494;
            this.label55.Text = "(参考）";
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(8, 56);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(168, 16);
            this.label58.TabIndex = 502;
            this.label58.Text = "Ai=1+(1/√αi-αi)×2T/(1+3T)";
            // 
            // _Ai3L
            // 
            this._Ai3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ai3L.Location = new System.Drawing.Point(200, 80);
            this._Ai3L.Name = "_Ai3L";
            this._Ai3L.Size = new System.Drawing.Size(64, 23);
            this._Ai3L.TabIndex = 484;
            this._Ai3L.Text = "-";
            this._Ai3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ai1L
            // 
            this._Ai1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ai1L.Location = new System.Drawing.Point(200, 128);
            this._Ai1L.Name = "_Ai1L";
            this._Ai1L.Size = new System.Drawing.Size(64, 23);
            this._Ai1L.TabIndex = 482;
            this._Ai1L.Text = "-";
            this._Ai1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ai2L
            // 
            this._Ai2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ai2L.Location = new System.Drawing.Point(200, 104);
            this._Ai2L.Name = "_Ai2L";
            this._Ai2L.Size = new System.Drawing.Size(64, 23);
            this._Ai2L.TabIndex = 483;
            this._Ai2L.Text = "-";
            this._Ai2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _alpha3L
            // 
            this._alpha3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._alpha3L.Location = new System.Drawing.Point(136, 80);
            this._alpha3L.Name = "_alpha3L";
            this._alpha3L.Size = new System.Drawing.Size(64, 23);
            this._alpha3L.TabIndex = 481;
            this._alpha3L.Text = "-";
            this._alpha3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _alpha1L
            // 
            this._alpha1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._alpha1L.Location = new System.Drawing.Point(136, 128);
            this._alpha1L.Name = "_alpha1L";
            this._alpha1L.Size = new System.Drawing.Size(64, 23);
            this._alpha1L.TabIndex = 479;
            this._alpha1L.Text = "-";
            this._alpha1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _alpha2L
            // 
            this._alpha2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._alpha2L.Location = new System.Drawing.Point(136, 104);
            this._alpha2L.Name = "_alpha2L";
            this._alpha2L.Size = new System.Drawing.Size(64, 23);
            this._alpha2L.TabIndex = 480;
            this._alpha2L.Text = "-";
            this._alpha2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label325
            // 
            this.label325.BackColor = System.Drawing.Color.PeachPuff;
            this.label325.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label325.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label325.Location = new System.Drawing.Point(72, 16);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(192, 24);
            this.label325.TabIndex = 478;
            this.label325.Text = "Ai分布の算定";
            this.label325.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label312
            // 
            this.label312.BackColor = System.Drawing.Color.Crimson;
            this.label312.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label312.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label312.Location = new System.Drawing.Point(200, 40);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(64, 40);
            this.label312.TabIndex = 472;
            this.label312.Text = "Ai";
            this.label312.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label313
            // 
            this.label313.BackColor = System.Drawing.Color.PeachPuff;
            this.label313.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label313.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label313.Location = new System.Drawing.Point(136, 40);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(64, 40);
            this.label313.TabIndex = 471;
            this.label313.Text = "αi";
            this.label313.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label315
            // 
            this.label315.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label315.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label315.Location = new System.Drawing.Point(24, 80);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(48, 24);
            this.label315.TabIndex = 469;
            this.label315.Text = "3階";
            this.label315.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storyWeightCopy3L
            // 
            this._storyWeightCopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storyWeightCopy3L.Location = new System.Drawing.Point(72, 80);
            this._storyWeightCopy3L.Name = "_storyWeightCopy3L";
            this._storyWeightCopy3L.Size = new System.Drawing.Size(64, 23);
            this._storyWeightCopy3L.TabIndex = 468;
            this._storyWeightCopy3L.Text = "-";
            this._storyWeightCopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label318
            // 
            this.label318.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label318.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label318.Location = new System.Drawing.Point(24, 128);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(48, 24);
            this.label318.TabIndex = 467;
            this.label318.Text = "1階";
            this.label318.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label319
            // 
            this.label319.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label319.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label319.Location = new System.Drawing.Point(24, 104);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(48, 24);
            this.label319.TabIndex = 466;
            this.label319.Text = "2階";
            this.label319.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label320
            // 
            this.label320.BackColor = System.Drawing.Color.PeachPuff;
            this.label320.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label320.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label320.Location = new System.Drawing.Point(24, 16);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(48, 64);
            this.label320.TabIndex = 465;
            this.label320.Text = "階";
            this.label320.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label322
            // 
            this.label322.BackColor = System.Drawing.Color.PeachPuff;
            this.label322.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label322.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label322.Location = new System.Drawing.Point(72, 40);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(64, 40);
            this.label322.TabIndex = 464;
            this.label322.Text = "支持重量(kN)";
            this.label322.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storyWeightCopy1L
            // 
            this._storyWeightCopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storyWeightCopy1L.Location = new System.Drawing.Point(72, 128);
            this._storyWeightCopy1L.Name = "_storyWeightCopy1L";
            this._storyWeightCopy1L.Size = new System.Drawing.Size(64, 23);
            this._storyWeightCopy1L.TabIndex = 462;
            this._storyWeightCopy1L.Text = "-";
            this._storyWeightCopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _storyWeightCopy2L
            // 
            this._storyWeightCopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._storyWeightCopy2L.Location = new System.Drawing.Point(72, 104);
            this._storyWeightCopy2L.Name = "_storyWeightCopy2L";
            this._storyWeightCopy2L.Size = new System.Drawing.Size(64, 23);
            this._storyWeightCopy2L.TabIndex = 463;
            this._storyWeightCopy2L.Text = "-";
            this._storyWeightCopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this._hybridL1);
            this.tabPage10.Controls.Add(this.label60);
            this.tabPage10.Controls.Add(this.panel5);
            this.tabPage10.Controls.Add(this._QiL);
            this.tabPage10.Controls.Add(this._Qi3L);
            this.tabPage10.Controls.Add(this.label379);
            this.tabPage10.Controls.Add(this._Qi1L);
            this.tabPage10.Controls.Add(this._Qi2L);
            this.tabPage10.Controls.Add(this._PiL);
            this.tabPage10.Controls.Add(this._Pi3L);
            this.tabPage10.Controls.Add(this.label374);
            this.tabPage10.Controls.Add(this._Pi1L);
            this.tabPage10.Controls.Add(this._Pi2L);
            this.tabPage10.Controls.Add(this._softGroundL);
            this.tabPage10.Controls.Add(this._softGround3L);
            this.tabPage10.Controls.Add(this.label369);
            this.tabPage10.Controls.Add(this._softGround1L);
            this.tabPage10.Controls.Add(this._softGround2L);
            this.tabPage10.Controls.Add(this._C0L);
            this.tabPage10.Controls.Add(this._Ci3L);
            this.tabPage10.Controls.Add(this.label364);
            this.tabPage10.Controls.Add(this._Ci1L);
            this.tabPage10.Controls.Add(this._Ci2L);
            this.tabPage10.Controls.Add(this.label357);
            this.tabPage10.Controls.Add(this._Wi3L);
            this.tabPage10.Controls.Add(this.label359);
            this.tabPage10.Controls.Add(this._Wi1L);
            this.tabPage10.Controls.Add(this._Wi2L);
            this.tabPage10.Controls.Add(this.label352);
            this.tabPage10.Controls.Add(this._AiCopy3L);
            this.tabPage10.Controls.Add(this.label354);
            this.tabPage10.Controls.Add(this._AiCopy1L);
            this.tabPage10.Controls.Add(this._AiCopy2L);
            this.tabPage10.Controls.Add(this._RtCopyL);
            this.tabPage10.Controls.Add(this._RtCopy3L);
            this.tabPage10.Controls.Add(this.label349);
            this.tabPage10.Controls.Add(this._RtCopy1L);
            this.tabPage10.Controls.Add(this._RtCopy2L);
            this.tabPage10.Controls.Add(this.label345);
            this.tabPage10.Controls.Add(this._ZL);
            this.tabPage10.Controls.Add(this.label327);
            this.tabPage10.Controls.Add(this._Z3L);
            this.tabPage10.Controls.Add(this.label329);
            this.tabPage10.Controls.Add(this.label330);
            this.tabPage10.Controls.Add(this.label333);
            this.tabPage10.Controls.Add(this.label336);
            this.tabPage10.Controls.Add(this._Z1L);
            this.tabPage10.Controls.Add(this._Z2L);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(781, 361);
            this.tabPage10.TabIndex = 5;
            this.tabPage10.Text = "必要耐力の算定";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // _hybridL1
            // 
            this._hybridL1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._hybridL1.Location = new System.Drawing.Point(456, 95);
            this._hybridL1.Name = "_hybridL1";
            this._hybridL1.Size = new System.Drawing.Size(56, 49);
            this._hybridL1.TabIndex = 512;
            this._hybridL1.Text = "-";
            this._hybridL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.PeachPuff;
            this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label60.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label60.Location = new System.Drawing.Point(456, 16);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(56, 56);
            this.label60.TabIndex = 510;
            this.label60.Text = "混構造割増";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label50);
            this.panel5.Controls.Add(this.label59);
            this.panel5.Location = new System.Drawing.Point(16, 184);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(128, 56);
            this.panel5.TabIndex = 507;
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(8, 8);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(80, 16);
            this.label50.TabIndex = 494;
            this.label50.Text = "(参考）";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(8, 32);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(104, 16);
            this.label59.TabIndex = 504;
            this.label59.Text = "Ci=Z×Rt×Ai×C0";
            // 
            // _QiL
            // 
            this._QiL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._QiL.Location = new System.Drawing.Point(512, 72);
            this._QiL.Name = "_QiL";
            this._QiL.Size = new System.Drawing.Size(56, 23);
            this._QiL.TabIndex = 485;
            this._QiL.Text = "-";
            this._QiL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qi3L
            // 
            this._Qi3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qi3L.Location = new System.Drawing.Point(512, 96);
            this._Qi3L.Name = "_Qi3L";
            this._Qi3L.Size = new System.Drawing.Size(56, 23);
            this._Qi3L.TabIndex = 484;
            this._Qi3L.Text = "-";
            this._Qi3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label379
            // 
            this.label379.BackColor = System.Drawing.Color.Crimson;
            this.label379.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label379.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label379.Location = new System.Drawing.Point(512, 16);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(56, 56);
            this.label379.TabIndex = 483;
            this.label379.Text = "必要耐力Qi (kN)";
            this.label379.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qi1L
            // 
            this._Qi1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qi1L.Location = new System.Drawing.Point(512, 144);
            this._Qi1L.Name = "_Qi1L";
            this._Qi1L.Size = new System.Drawing.Size(56, 23);
            this._Qi1L.TabIndex = 481;
            this._Qi1L.Text = "-";
            this._Qi1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qi2L
            // 
            this._Qi2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qi2L.Location = new System.Drawing.Point(512, 120);
            this._Qi2L.Name = "_Qi2L";
            this._Qi2L.Size = new System.Drawing.Size(56, 23);
            this._Qi2L.TabIndex = 482;
            this._Qi2L.Text = "-";
            this._Qi2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PiL
            // 
            this._PiL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PiL.Location = new System.Drawing.Point(400, 72);
            this._PiL.Name = "_PiL";
            this._PiL.Size = new System.Drawing.Size(56, 23);
            this._PiL.TabIndex = 480;
            this._PiL.Text = "-";
            this._PiL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pi3L
            // 
            this._Pi3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Pi3L.Location = new System.Drawing.Point(400, 96);
            this._Pi3L.Name = "_Pi3L";
            this._Pi3L.Size = new System.Drawing.Size(56, 23);
            this._Pi3L.TabIndex = 479;
            this._Pi3L.Text = "-";
            this._Pi3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label374
            // 
            this.label374.BackColor = System.Drawing.Color.PeachPuff;
            this.label374.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label374.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label374.Location = new System.Drawing.Point(400, 16);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(56, 56);
            this.label374.TabIndex = 478;
            this.label374.Text = "地震力Pi (kN)";
            this.label374.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pi1L
            // 
            this._Pi1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Pi1L.Location = new System.Drawing.Point(400, 144);
            this._Pi1L.Name = "_Pi1L";
            this._Pi1L.Size = new System.Drawing.Size(56, 23);
            this._Pi1L.TabIndex = 476;
            this._Pi1L.Text = "-";
            this._Pi1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pi2L
            // 
            this._Pi2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Pi2L.Location = new System.Drawing.Point(400, 120);
            this._Pi2L.Name = "_Pi2L";
            this._Pi2L.Size = new System.Drawing.Size(56, 23);
            this._Pi2L.TabIndex = 477;
            this._Pi2L.Text = "-";
            this._Pi2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _softGroundL
            // 
            this._softGroundL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._softGroundL.Location = new System.Drawing.Point(344, 72);
            this._softGroundL.Name = "_softGroundL";
            this._softGroundL.Size = new System.Drawing.Size(56, 23);
            this._softGroundL.TabIndex = 475;
            this._softGroundL.Text = "-";
            this._softGroundL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _softGround3L
            // 
            this._softGround3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._softGround3L.Location = new System.Drawing.Point(344, 96);
            this._softGround3L.Name = "_softGround3L";
            this._softGround3L.Size = new System.Drawing.Size(56, 23);
            this._softGround3L.TabIndex = 474;
            this._softGround3L.Text = "-";
            this._softGround3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label369
            // 
            this.label369.BackColor = System.Drawing.Color.PeachPuff;
            this.label369.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label369.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label369.Location = new System.Drawing.Point(344, 16);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(56, 56);
            this.label369.TabIndex = 473;
            this.label369.Text = "軟弱地盤割り増し(1.0/1.5)";
            this.label369.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _softGround1L
            // 
            this._softGround1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._softGround1L.Location = new System.Drawing.Point(344, 144);
            this._softGround1L.Name = "_softGround1L";
            this._softGround1L.Size = new System.Drawing.Size(56, 23);
            this._softGround1L.TabIndex = 471;
            this._softGround1L.Text = "-";
            this._softGround1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _softGround2L
            // 
            this._softGround2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._softGround2L.Location = new System.Drawing.Point(344, 120);
            this._softGround2L.Name = "_softGround2L";
            this._softGround2L.Size = new System.Drawing.Size(56, 23);
            this._softGround2L.TabIndex = 472;
            this._softGround2L.Text = "-";
            this._softGround2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _C0L
            // 
            this._C0L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._C0L.Location = new System.Drawing.Point(288, 72);
            this._C0L.Name = "_C0L";
            this._C0L.Size = new System.Drawing.Size(56, 23);
            this._C0L.TabIndex = 470;
            this._C0L.Text = "-";
            this._C0L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ci3L
            // 
            this._Ci3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ci3L.Location = new System.Drawing.Point(288, 96);
            this._Ci3L.Name = "_Ci3L";
            this._Ci3L.Size = new System.Drawing.Size(56, 23);
            this._Ci3L.TabIndex = 469;
            this._Ci3L.Text = "-";
            this._Ci3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label364
            // 
            this.label364.BackColor = System.Drawing.Color.PeachPuff;
            this.label364.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label364.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label364.Location = new System.Drawing.Point(288, 16);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(56, 56);
            this.label364.TabIndex = 468;
            this.label364.Text = "層せん断力係数Ci";
            this.label364.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ci1L
            // 
            this._Ci1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ci1L.Location = new System.Drawing.Point(288, 144);
            this._Ci1L.Name = "_Ci1L";
            this._Ci1L.Size = new System.Drawing.Size(56, 23);
            this._Ci1L.TabIndex = 466;
            this._Ci1L.Text = "-";
            this._Ci1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ci2L
            // 
            this._Ci2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ci2L.Location = new System.Drawing.Point(288, 120);
            this._Ci2L.Name = "_Ci2L";
            this._Ci2L.Size = new System.Drawing.Size(56, 23);
            this._Ci2L.TabIndex = 467;
            this._Ci2L.Text = "-";
            this._Ci2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label357
            // 
            this.label357.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label357.Location = new System.Drawing.Point(232, 72);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(56, 23);
            this.label357.TabIndex = 465;
            this.label357.Text = "-";
            this.label357.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Wi3L
            // 
            this._Wi3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Wi3L.Location = new System.Drawing.Point(232, 96);
            this._Wi3L.Name = "_Wi3L";
            this._Wi3L.Size = new System.Drawing.Size(56, 23);
            this._Wi3L.TabIndex = 464;
            this._Wi3L.Text = "-";
            this._Wi3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label359
            // 
            this.label359.BackColor = System.Drawing.Color.PeachPuff;
            this.label359.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label359.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label359.Location = new System.Drawing.Point(232, 16);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(56, 56);
            this.label359.TabIndex = 463;
            this.label359.Text = "支持重量Wi(kN)";
            this.label359.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Wi1L
            // 
            this._Wi1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Wi1L.Location = new System.Drawing.Point(232, 144);
            this._Wi1L.Name = "_Wi1L";
            this._Wi1L.Size = new System.Drawing.Size(56, 23);
            this._Wi1L.TabIndex = 461;
            this._Wi1L.Text = "-";
            this._Wi1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Wi2L
            // 
            this._Wi2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Wi2L.Location = new System.Drawing.Point(232, 120);
            this._Wi2L.Name = "_Wi2L";
            this._Wi2L.Size = new System.Drawing.Size(56, 23);
            this._Wi2L.TabIndex = 462;
            this._Wi2L.Text = "-";
            this._Wi2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label352
            // 
            this.label352.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label352.Location = new System.Drawing.Point(176, 72);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(56, 23);
            this.label352.TabIndex = 460;
            this.label352.Text = "-";
            this.label352.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _AiCopy3L
            // 
            this._AiCopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._AiCopy3L.Location = new System.Drawing.Point(176, 96);
            this._AiCopy3L.Name = "_AiCopy3L";
            this._AiCopy3L.Size = new System.Drawing.Size(56, 23);
            this._AiCopy3L.TabIndex = 459;
            this._AiCopy3L.Text = "-";
            this._AiCopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label354
            // 
            this.label354.BackColor = System.Drawing.Color.PeachPuff;
            this.label354.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label354.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label354.Location = new System.Drawing.Point(176, 16);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(56, 56);
            this.label354.TabIndex = 458;
            this.label354.Text = "Ai";
            this.label354.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _AiCopy1L
            // 
            this._AiCopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._AiCopy1L.Location = new System.Drawing.Point(176, 144);
            this._AiCopy1L.Name = "_AiCopy1L";
            this._AiCopy1L.Size = new System.Drawing.Size(56, 23);
            this._AiCopy1L.TabIndex = 456;
            this._AiCopy1L.Text = "-";
            this._AiCopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _AiCopy2L
            // 
            this._AiCopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._AiCopy2L.Location = new System.Drawing.Point(176, 120);
            this._AiCopy2L.Name = "_AiCopy2L";
            this._AiCopy2L.Size = new System.Drawing.Size(56, 23);
            this._AiCopy2L.TabIndex = 457;
            this._AiCopy2L.Text = "-";
            this._AiCopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _RtCopyL
            // 
            this._RtCopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._RtCopyL.Location = new System.Drawing.Point(120, 72);
            this._RtCopyL.Name = "_RtCopyL";
            this._RtCopyL.Size = new System.Drawing.Size(56, 23);
            this._RtCopyL.TabIndex = 455;
            this._RtCopyL.Text = "-";
            this._RtCopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _RtCopy3L
            // 
            this._RtCopy3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._RtCopy3L.Location = new System.Drawing.Point(120, 96);
            this._RtCopy3L.Name = "_RtCopy3L";
            this._RtCopy3L.Size = new System.Drawing.Size(56, 23);
            this._RtCopy3L.TabIndex = 454;
            this._RtCopy3L.Text = "-";
            this._RtCopy3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label349
            // 
            this.label349.BackColor = System.Drawing.Color.PeachPuff;
            this.label349.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label349.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label349.Location = new System.Drawing.Point(120, 16);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(56, 56);
            this.label349.TabIndex = 453;
            this.label349.Text = "振動特性係数　Rt";
            this.label349.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _RtCopy1L
            // 
            this._RtCopy1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._RtCopy1L.Location = new System.Drawing.Point(120, 144);
            this._RtCopy1L.Name = "_RtCopy1L";
            this._RtCopy1L.Size = new System.Drawing.Size(56, 23);
            this._RtCopy1L.TabIndex = 451;
            this._RtCopy1L.Text = "-";
            this._RtCopy1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _RtCopy2L
            // 
            this._RtCopy2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._RtCopy2L.Location = new System.Drawing.Point(120, 120);
            this._RtCopy2L.Name = "_RtCopy2L";
            this._RtCopy2L.Size = new System.Drawing.Size(56, 23);
            this._RtCopy2L.TabIndex = 452;
            this._RtCopy2L.Text = "-";
            this._RtCopy2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label345
            // 
            this.label345.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label345.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label345.Location = new System.Drawing.Point(16, 72);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(48, 24);
            this.label345.TabIndex = 450;
            this.label345.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ZL
            // 
            this._ZL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ZL.Location = new System.Drawing.Point(64, 72);
            this._ZL.Name = "_ZL";
            this._ZL.Size = new System.Drawing.Size(56, 23);
            this._ZL.TabIndex = 449;
            this._ZL.Text = "-";
            this._ZL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label327
            // 
            this.label327.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label327.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label327.Location = new System.Drawing.Point(16, 96);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(48, 24);
            this.label327.TabIndex = 448;
            this.label327.Text = "3階";
            this.label327.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Z3L
            // 
            this._Z3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Z3L.Location = new System.Drawing.Point(64, 96);
            this._Z3L.Name = "_Z3L";
            this._Z3L.Size = new System.Drawing.Size(56, 23);
            this._Z3L.TabIndex = 447;
            this._Z3L.Text = "-";
            this._Z3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label329
            // 
            this.label329.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label329.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label329.Location = new System.Drawing.Point(16, 144);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(48, 24);
            this.label329.TabIndex = 446;
            this.label329.Text = "1階";
            this.label329.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label330
            // 
            this.label330.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label330.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label330.Location = new System.Drawing.Point(16, 120);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(48, 24);
            this.label330.TabIndex = 445;
            this.label330.Text = "2階";
            this.label330.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label333
            // 
            this.label333.BackColor = System.Drawing.Color.PeachPuff;
            this.label333.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label333.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label333.Location = new System.Drawing.Point(16, 16);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(48, 56);
            this.label333.TabIndex = 444;
            this.label333.Text = "階";
            this.label333.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label336
            // 
            this.label336.BackColor = System.Drawing.Color.PeachPuff;
            this.label336.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label336.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label336.Location = new System.Drawing.Point(64, 16);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(56, 56);
            this.label336.TabIndex = 443;
            this.label336.Text = "地域係数　Z";
            this.label336.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Z1L
            // 
            this._Z1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Z1L.Location = new System.Drawing.Point(64, 144);
            this._Z1L.Name = "_Z1L";
            this._Z1L.Size = new System.Drawing.Size(56, 23);
            this._Z1L.TabIndex = 441;
            this._Z1L.Text = "-";
            this._Z1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Z2L
            // 
            this._Z2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Z2L.Location = new System.Drawing.Point(64, 120);
            this._Z2L.Name = "_Z2L";
            this._Z2L.Size = new System.Drawing.Size(56, 23);
            this._Z2L.TabIndex = 442;
            this._Z2L.Text = "-";
            this._Z2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(789, 385);
            this.tabPage1.TabIndex = 8;
            this.tabPage1.Text = "その他の診断入力1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._beTB);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Controls.Add(this._be1CB);
            this.groupBox3.Controls.Add(this._be2CB);
            this.groupBox3.Controls.Add(this._be3CB);
            this.groupBox3.Location = new System.Drawing.Point(8, 262);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(658, 108);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "横架材接合部の外れ";
            // 
            // _beTB
            // 
            this._beTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._beTB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._beTB.Location = new System.Drawing.Point(379, 30);
            this._beTB.Multiline = true;
            this._beTB.Name = "_beTB";
            this._beTB.Size = new System.Drawing.Size(267, 70);
            this._beTB.TabIndex = 6;
            this._beTB.Text = "（その他の所見）";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(376, 15);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(70, 12);
            this.label82.TabIndex = 8;
            this.label82.Text = "その他の所見";
            // 
            // _be1CB
            // 
            this._be1CB.AutoSize = true;
            this._be1CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._be1CB.Location = new System.Drawing.Point(6, 18);
            this._be1CB.Name = "_be1CB";
            this._be1CB.Size = new System.Drawing.Size(161, 15);
            this._be1CB.TabIndex = 0;
            this._be1CB.Text = "12畳以上の大きな部屋がある。";
            this._be1CB.UseVisualStyleBackColor = true;
            this._be1CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _be2CB
            // 
            this._be2CB.AutoSize = true;
            this._be2CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._be2CB.Location = new System.Drawing.Point(6, 35);
            this._be2CB.Name = "_be2CB";
            this._be2CB.Size = new System.Drawing.Size(190, 15);
            this._be2CB.TabIndex = 5;
            this._be2CB.Text = "母屋部分より、下屋部分に壁が多い。";
            this._be2CB.UseVisualStyleBackColor = true;
            this._be2CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _be3CB
            // 
            this._be3CB.AutoSize = true;
            this._be3CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._be3CB.Location = new System.Drawing.Point(6, 52);
            this._be3CB.Name = "_be3CB";
            this._be3CB.Size = new System.Drawing.Size(251, 15);
            this._be3CB.TabIndex = 4;
            this._be3CB.Text = "横架材接合に羽子板ボルトなどの補強金物がない。";
            this._be3CB.UseVisualStyleBackColor = true;
            this._be3CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._flTB);
            this.groupBox2.Controls.Add(this.label81);
            this.groupBox2.Controls.Add(this._fl1CB);
            this.groupBox2.Controls.Add(this._fl2CB);
            this.groupBox2.Controls.Add(this._fl5CB);
            this.groupBox2.Controls.Add(this._fl3CB);
            this.groupBox2.Controls.Add(this._fl4CB);
            this.groupBox2.Location = new System.Drawing.Point(8, 143);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(658, 108);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "水平構面の損傷";
            // 
            // _flTB
            // 
            this._flTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._flTB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._flTB.Location = new System.Drawing.Point(379, 30);
            this._flTB.Multiline = true;
            this._flTB.Name = "_flTB";
            this._flTB.Size = new System.Drawing.Size(267, 70);
            this._flTB.TabIndex = 6;
            this._flTB.Text = "（その他の所見）";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(375, 15);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 12);
            this.label81.TabIndex = 8;
            this.label81.Text = "その他の所見";
            // 
            // _fl1CB
            // 
            this._fl1CB.AutoSize = true;
            this._fl1CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._fl1CB.Location = new System.Drawing.Point(6, 18);
            this._fl1CB.Name = "_fl1CB";
            this._fl1CB.Size = new System.Drawing.Size(124, 15);
            this._fl1CB.TabIndex = 0;
            this._fl1CB.Text = "平面形に凹凸が多い。";
            this._fl1CB.UseVisualStyleBackColor = true;
            this._fl1CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _fl2CB
            // 
            this._fl2CB.AutoSize = true;
            this._fl2CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._fl2CB.Location = new System.Drawing.Point(6, 35);
            this._fl2CB.Name = "_fl2CB";
            this._fl2CB.Size = new System.Drawing.Size(367, 15);
            this._fl2CB.TabIndex = 5;
            this._fl2CB.Text = "2階または3階が荒板などの床で、住宅幅の1/2以上の大きさの吹き抜けがある。";
            this._fl2CB.UseVisualStyleBackColor = true;
            this._fl2CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _fl5CB
            // 
            this._fl5CB.AutoSize = true;
            this._fl5CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._fl5CB.Location = new System.Drawing.Point(6, 87);
            this._fl5CB.Name = "_fl5CB";
            this._fl5CB.Size = new System.Drawing.Size(234, 15);
            this._fl5CB.TabIndex = 2;
            this._fl5CB.Text = "部分2階建てで、2階の直下部分に壁が少ない。";
            this._fl5CB.UseVisualStyleBackColor = true;
            this._fl5CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _fl3CB
            // 
            this._fl3CB.AutoSize = true;
            this._fl3CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._fl3CB.Location = new System.Drawing.Point(6, 52);
            this._fl3CB.Name = "_fl3CB";
            this._fl3CB.Size = new System.Drawing.Size(205, 15);
            this._fl3CB.TabIndex = 4;
            this._fl3CB.Text = "短辺が4mを超える大きな吹き抜けがある。";
            this._fl3CB.UseVisualStyleBackColor = true;
            this._fl3CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _fl4CB
            // 
            this._fl4CB.AutoSize = true;
            this._fl4CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._fl4CB.Location = new System.Drawing.Point(6, 69);
            this._fl4CB.Name = "_fl4CB";
            this._fl4CB.Size = new System.Drawing.Size(373, 15);
            this._fl4CB.TabIndex = 3;
            this._fl4CB.Text = "2階の直下に壁がない外壁面が2面以上ある。（ただし枠組壁工法の場合を除く）";
            this._fl4CB.UseVisualStyleBackColor = true;
            this._fl4CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._grTB);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this._gr1CB);
            this.groupBox1.Controls.Add(this._gr6CB);
            this.groupBox1.Controls.Add(this._gr2CB);
            this.groupBox1.Controls.Add(this._gr5CB);
            this.groupBox1.Controls.Add(this._gr3CB);
            this.groupBox1.Controls.Add(this._gr4CB);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 134);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地盤";
            // 
            // _grTB
            // 
            this._grTB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._grTB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._grTB.Location = new System.Drawing.Point(378, 30);
            this._grTB.Multiline = true;
            this._grTB.Name = "_grTB";
            this._grTB.Size = new System.Drawing.Size(267, 90);
            this._grTB.TabIndex = 6;
            this._grTB.Text = "（その他の所見）";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(376, 15);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 12);
            this.label77.TabIndex = 7;
            this.label77.Text = "その他の所見";
            // 
            // _gr1CB
            // 
            this._gr1CB.AutoSize = true;
            this._gr1CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr1CB.Location = new System.Drawing.Point(6, 18);
            this._gr1CB.Name = "_gr1CB";
            this._gr1CB.Size = new System.Drawing.Size(266, 15);
            this._gr1CB.TabIndex = 0;
            this._gr1CB.Text = "敷地が傾斜地で、敷地内に盛り土、切り土部分がある。";
            this._gr1CB.UseVisualStyleBackColor = true;
            this._gr1CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _gr6CB
            // 
            this._gr6CB.AutoSize = true;
            this._gr6CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr6CB.Location = new System.Drawing.Point(6, 105);
            this._gr6CB.Name = "_gr6CB";
            this._gr6CB.Size = new System.Drawing.Size(366, 15);
            this._gr6CB.TabIndex = 1;
            this._gr6CB.Text = "スウェーデンサウンディング試験等で、地耐力30kN/m2以下の層が3m以上ある。";
            this._gr6CB.UseVisualStyleBackColor = true;
            this._gr6CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _gr2CB
            // 
            this._gr2CB.AutoSize = true;
            this._gr2CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr2CB.Location = new System.Drawing.Point(6, 35);
            this._gr2CB.Name = "_gr2CB";
            this._gr2CB.Size = new System.Drawing.Size(192, 15);
            this._gr2CB.TabIndex = 5;
            this._gr2CB.Text = "建物周囲に、1.5m以上の擁壁がある。";
            this._gr2CB.UseVisualStyleBackColor = true;
            this._gr2CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _gr5CB
            // 
            this._gr5CB.AutoSize = true;
            this._gr5CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr5CB.Location = new System.Drawing.Point(6, 87);
            this._gr5CB.Name = "_gr5CB";
            this._gr5CB.Size = new System.Drawing.Size(183, 15);
            this._gr5CB.TabIndex = 2;
            this._gr5CB.Text = "河川・湖沼・池などの埋立地である。";
            this._gr5CB.UseVisualStyleBackColor = true;
            this._gr5CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _gr3CB
            // 
            this._gr3CB.AutoSize = true;
            this._gr3CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr3CB.Location = new System.Drawing.Point(6, 52);
            this._gr3CB.Name = "_gr3CB";
            this._gr3CB.Size = new System.Drawing.Size(281, 15);
            this._gr3CB.TabIndex = 4;
            this._gr3CB.Text = "付近は、液状化の可能性があると言われている地域である。";
            this._gr3CB.UseVisualStyleBackColor = true;
            this._gr3CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // _gr4CB
            // 
            this._gr4CB.AutoSize = true;
            this._gr4CB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._gr4CB.Location = new System.Drawing.Point(6, 69);
            this._gr4CB.Name = "_gr4CB";
            this._gr4CB.Size = new System.Drawing.Size(209, 15);
            this._gr4CB.TabIndex = 3;
            this._gr4CB.Text = "田畑の造成地で、造成後5年以内である。";
            this._gr4CB.UseVisualStyleBackColor = true;
            this._gr4CB.CheckedChanged += new System.EventHandler(sonota_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label67);
            this.tabPage3.Controls.Add(this.label66);
            this.tabPage3.Controls.Add(this._roofTB2);
            this.tabPage3.Controls.Add(this._beamTB2);
            this.tabPage3.Controls.Add(this._pillarTB2);
            this.tabPage3.Controls.Add(this._slabTB2);
            this.tabPage3.Controls.Add(this._foundationTB2);
            this.tabPage3.Controls.Add(this._groundTB2);
            this.tabPage3.Controls.Add(this._roofL2);
            this.tabPage3.Controls.Add(this._beamL2);
            this.tabPage3.Controls.Add(this._pillarL2);
            this.tabPage3.Controls.Add(this._slabL2);
            this.tabPage3.Controls.Add(this._foundationL2);
            this.tabPage3.Controls.Add(this._groundL2);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(789, 385);
            this.tabPage3.TabIndex = 9;
            this.tabPage3.Text = "その他の診断入力2";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.YellowGreen;
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(208, 41);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(420, 27);
            this.label67.TabIndex = 447;
            this.label67.Text = "箇所など";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.YellowGreen;
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label66.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(27, 41);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(180, 27);
            this.label66.TabIndex = 446;
            this.label66.Text = "部位";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _roofTB2
            // 
            this._roofTB2.Location = new System.Drawing.Point(208, 303);
            this._roofTB2.Multiline = true;
            this._roofTB2.Name = "_roofTB2";
            this._roofTB2.Size = new System.Drawing.Size(420, 47);
            this._roofTB2.TabIndex = 445;
            // 
            // _beamTB2
            // 
            this._beamTB2.Location = new System.Drawing.Point(208, 256);
            this._beamTB2.Multiline = true;
            this._beamTB2.Name = "_beamTB2";
            this._beamTB2.Size = new System.Drawing.Size(420, 47);
            this._beamTB2.TabIndex = 444;
            // 
            // _pillarTB2
            // 
            this._pillarTB2.Location = new System.Drawing.Point(208, 209);
            this._pillarTB2.Multiline = true;
            this._pillarTB2.Name = "_pillarTB2";
            this._pillarTB2.Size = new System.Drawing.Size(420, 47);
            this._pillarTB2.TabIndex = 443;
            // 
            // _slabTB2
            // 
            this._slabTB2.Location = new System.Drawing.Point(208, 162);
            this._slabTB2.Multiline = true;
            this._slabTB2.Name = "_slabTB2";
            this._slabTB2.Size = new System.Drawing.Size(420, 47);
            this._slabTB2.TabIndex = 442;
            // 
            // _foundationTB2
            // 
            this._foundationTB2.Location = new System.Drawing.Point(208, 115);
            this._foundationTB2.Multiline = true;
            this._foundationTB2.Name = "_foundationTB2";
            this._foundationTB2.Size = new System.Drawing.Size(420, 47);
            this._foundationTB2.TabIndex = 441;
            // 
            // _groundTB2
            // 
            this._groundTB2.Location = new System.Drawing.Point(208, 68);
            this._groundTB2.Multiline = true;
            this._groundTB2.Name = "_groundTB2";
            this._groundTB2.Size = new System.Drawing.Size(420, 47);
            this._groundTB2.TabIndex = 440;
            // 
            // _roofL2
            // 
            this._roofL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._roofL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._roofL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._roofL2.Location = new System.Drawing.Point(27, 303);
            this._roofL2.Name = "_roofL2";
            this._roofL2.Size = new System.Drawing.Size(180, 47);
            this._roofL2.TabIndex = 439;
            this._roofL2.Text = "⑥屋根葺き材の落下";
            this._roofL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _beamL2
            // 
            this._beamL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._beamL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._beamL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._beamL2.Location = new System.Drawing.Point(27, 256);
            this._beamL2.Name = "_beamL2";
            this._beamL2.Size = new System.Drawing.Size(180, 47);
            this._beamL2.TabIndex = 438;
            this._beamL2.Text = "⑤横架材接合部の外れ";
            this._beamL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _pillarL2
            // 
            this._pillarL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._pillarL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pillarL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._pillarL2.Location = new System.Drawing.Point(27, 209);
            this._pillarL2.Name = "_pillarL2";
            this._pillarL2.Size = new System.Drawing.Size(180, 47);
            this._pillarL2.TabIndex = 437;
            this._pillarL2.Text = "④柱の折損";
            this._pillarL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _slabL2
            // 
            this._slabL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._slabL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._slabL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._slabL2.Location = new System.Drawing.Point(27, 162);
            this._slabL2.Name = "_slabL2";
            this._slabL2.Size = new System.Drawing.Size(180, 47);
            this._slabL2.TabIndex = 436;
            this._slabL2.Text = "③水平構面（床や屋根）損傷";
            this._slabL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _foundationL2
            // 
            this._foundationL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._foundationL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._foundationL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._foundationL2.Location = new System.Drawing.Point(27, 115);
            this._foundationL2.Name = "_foundationL2";
            this._foundationL2.Size = new System.Drawing.Size(180, 47);
            this._foundationL2.TabIndex = 435;
            this._foundationL2.Text = "②基礎の破損・亀裂等";
            this._foundationL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _groundL2
            // 
            this._groundL2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this._groundL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._groundL2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this._groundL2.Location = new System.Drawing.Point(27, 68);
            this._groundL2.Name = "_groundL2";
            this._groundL2.Size = new System.Drawing.Size(180, 47);
            this._groundL2.TabIndex = 434;
            this._groundL2.Text = "①地盤の崩壊等";
            this._groundL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(26, 20);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(271, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "その他に、以下の部位が大きく壊れる可能性があります。";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label71);
            this.tabPage5.Controls.Add(this._otherComment);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(789, 385);
            this.tabPage5.TabIndex = 10;
            this.tabPage5.Text = "注意事項";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(6, 3);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(106, 12);
            this.label71.TabIndex = 17;
            this.label71.Text = "【その他の注意事項】";
            // 
            // _otherComment
            // 
            this._otherComment.BackColor = System.Drawing.Color.White;
            this._otherComment.ForeColor = System.Drawing.Color.Black;
            this._otherComment.Location = new System.Drawing.Point(8, 19);
            this._otherComment.Multiline = true;
            this._otherComment.Name = "_otherComment";
            this._otherComment.Size = new System.Drawing.Size(648, 239);
            this._otherComment.TabIndex = 16;
            // 
            // SensitiveSheet
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(797, 445);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SensitiveSheet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "精密診断法１";
            this.Closing += new System.ComponentModel.CancelEventHandler(handleClosing);
            this.tabControl1.ResumeLayout(false);
            this._generalPage.ResumeLayout(false);
            this._precisePage.ResumeLayout(false);
            this._lawPage.ResumeLayout(false);
            this.必要耐力.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
