/*
 * Shows one NullPillar's computed values in read-only text boxes: its sign, species name, diameter
 * and deterioration factor, the general-method strength and break flag, and the precise-method
 * strength, rigidity and break flag. setGlyph stores the pillar and refills every box at once;
 * setPalette only keeps the palette reference. Nothing typed here flows back to the pillar, and
 * every box is made read-only in InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 垂れ壁付柱情報パネル
	/// 柱と、計算済みの耐力・剛性・折損を表示するだけで、値は変更しない。
	/// </summary>
	public class NullPillarInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox _signTB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _specTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _diameterTB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox _cdcTB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox _xStrength_genTB;
		private System.Windows.Forms.TextBox _yStrength_genTB;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox _break_genTB;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox _xStrength_senTB;
		private System.Windows.Forms.TextBox _yStrength_senTB;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox _xRigidity_senTB;
		private System.Windows.Forms.TextBox _yRigidity_senTB;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox _break_senTB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The pillar last passed to setGlyph; null until then, and setValue does nothing while it
		/// is null.
		/// </summary>
		private NullPillar _pillar;
		private InfoPalette _palette;

		public NullPillarInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void setGlyph(NullPillar pillar)
		{
			// Boxes are refreshed only here, so if the pillar's values change later, setGlyph has
			// to be called again to show them.
			_pillar = pillar;
			setValue();
		}

		/// <summary>
		/// Only stores the palette; nothing in this panel is edited.
		/// </summary>
		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		/// <summary>
		/// 計算前でまだ値が無いものは"-"
		/// </summary>
		private static void setPoint(TextBox x, TextBox y, Point2D p)
		{
			// Both boxes show two decimals, e.g. a point (3.456, 0) shows 3.46 and 0.00.
			x.Text = (p == null) ? "-" : p.x.ToString("0.00");
			y.Text = (p == null) ? "-" : p.y.ToString("0.00");
		}

		private void setValue()
		{
			if(_pillar == null) return;
			// Sign and species are read through the wrapped Pillar; diameter and Cdc come from the
			// NullPillar itself.
			_signTB.Text = _pillar.Pillar.sign;
			_specTB.Text = _pillar.Pillar.Spec.Name;
			// Default ToString with no format, unlike the two-decimal Cdc below.
			_diameterTB.Text = _pillar.Diameter.ToString();
			_cdcTB.Text = _pillar.Cdc.ToString("0.00");
			setPoint(_xStrength_genTB, _yStrength_genTB, _pillar.Strength_gen);
			// Break flags show あり when true and なし when false.
			_break_genTB.Text = _pillar.break_gen ? "あり" : "なし";
			setPoint(_xStrength_senTB, _yStrength_senTB, _pillar.ModifiedStrength_sen);
			setPoint(_xRigidity_senTB, _yRigidity_senTB, _pillar.ModifiedRigidity_sen);
			_break_senTB.Text = _pillar.break_sen ? "あり" : "なし";
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this._signTB = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this._specTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._diameterTB = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this._cdcTB = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this._xStrength_genTB = new System.Windows.Forms.TextBox();
			this._yStrength_genTB = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this._break_genTB = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this._xStrength_senTB = new System.Windows.Forms.TextBox();
			this._yStrength_senTB = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this._xRigidity_senTB = new System.Windows.Forms.TextBox();
			this._yRigidity_senTB = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this._break_senTB = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._signTB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this._specTB);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this._diameterTB);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this._cdcTB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 100);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "柱";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "記号";
			// 
			// _signTB
			// 
			this._signTB.Location = new System.Drawing.Point(120, 16);
			this._signTB.Name = "_signTB";
			this._signTB.ReadOnly = true;
			this._signTB.Size = new System.Drawing.Size(104, 18);
			this._signTB.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "樹種";
			// 
			// _specTB
			// 
			this._specTB.Location = new System.Drawing.Point(120, 36);
			this._specTB.Name = "_specTB";
			this._specTB.ReadOnly = true;
			this._specTB.Size = new System.Drawing.Size(104, 18);
			this._specTB.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "小径(mm)";
			// 
			// _diameterTB
			// 
			this._diameterTB.Location = new System.Drawing.Point(120, 56);
			this._diameterTB.Name = "_diameterTB";
			this._diameterTB.ReadOnly = true;
			this._diameterTB.Size = new System.Drawing.Size(104, 18);
			this._diameterTB.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "劣化による低減係数";
			// 
			// _cdcTB
			// 
			this._cdcTB.Location = new System.Drawing.Point(120, 76);
			this._cdcTB.Name = "_cdcTB";
			this._cdcTB.ReadOnly = true;
			this._cdcTB.Size = new System.Drawing.Size(104, 18);
			this._cdcTB.TabIndex = 7;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this._xStrength_genTB);
			this.groupBox2.Controls.Add(this._yStrength_genTB);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this._break_genTB);
			this.groupBox2.Location = new System.Drawing.Point(8, 116);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 60);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "一般診断";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 18);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "耐力X/Y(kN)";
			// 
			// _xStrength_genTB
			// 
			this._xStrength_genTB.Location = new System.Drawing.Point(96, 16);
			this._xStrength_genTB.Name = "_xStrength_genTB";
			this._xStrength_genTB.ReadOnly = true;
			this._xStrength_genTB.Size = new System.Drawing.Size(62, 18);
			this._xStrength_genTB.TabIndex = 1;
			// 
			// _yStrength_genTB
			// 
			this._yStrength_genTB.Location = new System.Drawing.Point(162, 16);
			this._yStrength_genTB.Name = "_yStrength_genTB";
			this._yStrength_genTB.ReadOnly = true;
			this._yStrength_genTB.Size = new System.Drawing.Size(62, 18);
			this._yStrength_genTB.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 38);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 3;
			this.label6.Text = "折損";
			// 
			// _break_genTB
			// 
			this._break_genTB.Location = new System.Drawing.Point(96, 36);
			this._break_genTB.Name = "_break_genTB";
			this._break_genTB.ReadOnly = true;
			this._break_genTB.Size = new System.Drawing.Size(62, 18);
			this._break_genTB.TabIndex = 4;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this._xStrength_senTB);
			this.groupBox3.Controls.Add(this._yStrength_senTB);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this._xRigidity_senTB);
			this.groupBox3.Controls.Add(this._yRigidity_senTB);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this._break_senTB);
			this.groupBox3.Location = new System.Drawing.Point(8, 184);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 80);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "精密診断";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "耐力X/Y(kN)";
			// 
			// _xStrength_senTB
			// 
			this._xStrength_senTB.Location = new System.Drawing.Point(96, 16);
			this._xStrength_senTB.Name = "_xStrength_senTB";
			this._xStrength_senTB.ReadOnly = true;
			this._xStrength_senTB.Size = new System.Drawing.Size(62, 18);
			this._xStrength_senTB.TabIndex = 1;
			// 
			// _yStrength_senTB
			// 
			this._yStrength_senTB.Location = new System.Drawing.Point(162, 16);
			this._yStrength_senTB.Name = "_yStrength_senTB";
			this._yStrength_senTB.ReadOnly = true;
			this._yStrength_senTB.Size = new System.Drawing.Size(62, 18);
			this._yStrength_senTB.TabIndex = 2;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 38);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 3;
			this.label8.Text = "剛性X/Y(kN/rad)";
			// 
			// _xRigidity_senTB
			// 
			this._xRigidity_senTB.Location = new System.Drawing.Point(96, 36);
			this._xRigidity_senTB.Name = "_xRigidity_senTB";
			this._xRigidity_senTB.ReadOnly = true;
			this._xRigidity_senTB.Size = new System.Drawing.Size(62, 18);
			this._xRigidity_senTB.TabIndex = 4;
			// 
			// _yRigidity_senTB
			// 
			this._yRigidity_senTB.Location = new System.Drawing.Point(162, 36);
			this._yRigidity_senTB.Name = "_yRigidity_senTB";
			this._yRigidity_senTB.ReadOnly = true;
			this._yRigidity_senTB.Size = new System.Drawing.Size(62, 18);
			this._yRigidity_senTB.TabIndex = 5;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 58);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 16);
			this.label9.TabIndex = 6;
			this.label9.Text = "折損";
			// 
			// _break_senTB
			// 
			this._break_senTB.Location = new System.Drawing.Point(96, 56);
			this._break_senTB.Name = "_break_senTB";
			this._break_senTB.ReadOnly = true;
			this._break_senTB.Size = new System.Drawing.Size(62, 18);
			this._break_senTB.TabIndex = 7;
			// 
			// NullPillarInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "NullPillarInfoPanel";
			this.Size = new System.Drawing.Size(248, 272);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
