/*
 * Shows one brace's spec, joint, deterioration grade and computed performance, including the joint
 * and height reduction factors. Edits are written back to every brace in the current selection.
 * The spec and joint lists come from the static BraceSpec and BraceJoint lists, and a list index
 * doubles as the value written back. setGlyph picks the displayed brace and restarts the
 * selection, and addGlyph extends it. Each edit applies to all selected braces, tells the palette,
 * then redisplays the first brace, while the _isSetting flag separates programmatic updates of the
 * controls from user edits.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 筋かい情報パネル
	/// 仕様・接合部・劣化程度を変更すると、選択中のすべての筋かいに反映してパレットに知らせる。
	/// </summary>
	public class BraceInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox _specCB;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox _jointCB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _deteriorationCB;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _lengthTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _strengthTB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox _rigidityTB;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox _magTB;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox _eMagTB;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox _jointDeteriorTB;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox _heightDeteriorTB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 表示している筋かい
		/// </summary>
		private BraceGlyph _brace;
		/// <summary>
		/// 変更を反映する筋かい（setGlyphの筋かいとaddGlyphで追加された筋かい）
		/// </summary>
		private ArrayList _braces = new ArrayList();
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで筋かいを変更しない
		/// </summary>
		private bool _isSetting;

		public BraceInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Builds both lists now; setValue returns early because no brace is set yet.
			ResetSpec();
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

		public void setGlyph(BraceGlyph brace)
		{
			_brace = brace;
			// Clearing first makes the selection just this brace; further braces come only through
			// addGlyph.
			_braces.Clear();
			_braces.Add(brace);
			setValue();
		}

		public void addGlyph(BraceGlyph brace)
		{
			// Only widens the target list; the fields keep showing the brace from setGlyph.
			if(!_braces.Contains(brace)) _braces.Add(brace);
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		/// <summary>
		/// 仕様と接合部の選択肢を仕様リスト（全仕様）から作り直す
		/// </summary>
		public void ResetSpec()
		{
			// Items.Clear resets the selection, so the flag keeps handlers from writing to braces
			// while both lists are rebuilt.
			_isSetting = true;
			_specCB.Items.Clear();
			for(int i = 0; i < BraceSpec.ListNumber; i++)
			{
				_specCB.Items.Add(BraceSpec.SpecName(i));
			}
			_jointCB.Items.Clear();
			for(int i = 0; i < BraceJoint.ListNumber; i++)
			{
				_jointCB.Items.Add(((BraceJoint)BraceJoint._specList[i]).Name);
			}
			_isSetting = false;
			setValue();
		}

		private void setValue()
		{
			if(_brace == null) return;
			_isSetting = true;
			// Blank first, so a spec that matches no list entry shows an empty box instead of the
			// previous value.
			_specCB.SelectedIndex = -1;
			for(int i = 0; i < BraceSpec.ListNumber; i++)
			{
				if(((BraceSpec)BraceSpec._specList[i]).match(_brace.Spec))
				{
					_specCB.SelectedIndex = i;
					break;
				}
			}
			_jointCB.SelectedIndex = -1;
			for(int i = 0; i < BraceJoint.ListNumber; i++)
			{
				// A brace with no joint leaves the joint box blank.
				if(_brace.Joint != null && ((BraceJoint)BraceJoint._specList[i]).match(_brace.Joint))
				{
					_jointCB.SelectedIndex = i;
					break;
				}
			}
			// A grade past the last item, for example 3 with three items, leaves the box blank.
			_deteriorationCB.SelectedIndex = (_brace.DeteriorationGrade < _deteriorationCB.Items.Count) ? _brace.DeteriorationGrade : -1;
			// Length is divided by 1000 for the metre field, so 1820 shows as 1.82.
			_lengthTB.Text = (_brace.Length / 1000.0).ToString("0.00");
			_strengthTB.Text = _brace.Strength().ToString("0.00");
			_rigidityTB.Text = _brace.Rigidity().ToString("0.00");
			_magTB.Text = _brace.Mag().ToString("0.00");
			_jointDeteriorTB.Text = _brace.jointDeterior().ToString("0.00");
			_heightDeteriorTB.Text = _brace.heightDeterior().ToString("0.00");
			_eMagTB.Text = _brace.EffectiveMag().ToString("0.00");
			_isSetting = false;
		}

		/// <summary>
		/// 変更を知らせ（ホストが再計算する）、計算後の値を表示し直す
		/// </summary>
		private void changed()
		{
			if(_palette != null) _palette.notifyStatusChanged();
			setValue();
		}

		private void _specCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _specCB.SelectedIndex < 0) return;
			foreach(BraceGlyph brace in _braces)
			{
				// Each brace gets its own new BraceSpec built from the index, so the selected
				// braces share no spec object.
				brace.Spec = new BraceSpec(_specCB.SelectedIndex);
			}
			changed();
		}

		private void _jointCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _jointCB.SelectedIndex < 0) return;
			foreach(BraceGlyph brace in _braces)
			{
				// The joint is built the same way for each brace, from the joint list index.
				brace.Joint = new BraceJoint(_jointCB.SelectedIndex);
			}
			changed();
		}

		private void _deteriorationCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _deteriorationCB.SelectedIndex < 0) return;
			foreach(BraceGlyph brace in _braces)
			{
				// The item index is the grade, 0 to 2 for the three listed items.
				brace.DeteriorationGrade = _deteriorationCB.SelectedIndex;
			}
			changed();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._specCB = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this._jointCB = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this._deteriorationCB = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this._lengthTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._strengthTB = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this._rigidityTB = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this._magTB = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this._eMagTB = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this._jointDeteriorTB = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this._heightDeteriorTB = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this._specCB);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this._jointCB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "仕様";
			// 
			// _specCB
			// 
			this._specCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._specCB.Location = new System.Drawing.Point(8, 16);
			this._specCB.Name = "_specCB";
			this._specCB.Size = new System.Drawing.Size(216, 19);
			this._specCB.TabIndex = 0;
			this._specCB.SelectedIndexChanged += new System.EventHandler(this._specCB_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 1;
			this.label9.Text = "接合部：";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _jointCB
			// 
			this._jointCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._jointCB.Location = new System.Drawing.Point(72, 44);
			this._jointCB.Name = "_jointCB";
			this._jointCB.Size = new System.Drawing.Size(152, 19);
			this._jointCB.TabIndex = 2;
			this._jointCB.SelectedIndexChanged += new System.EventHandler(this._jointCB_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this._deteriorationCB);
			this.groupBox2.Location = new System.Drawing.Point(8, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 48);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "劣化";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "劣化程度：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _deteriorationCB
			// 
			this._deteriorationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._deteriorationCB.Items.AddRange(new object[] {
																  "①劣化が認められない",
																  "②部材に部分的な劣化",
																  "③部材に著しい劣化"});
			this._deteriorationCB.Location = new System.Drawing.Point(72, 16);
			this._deteriorationCB.Name = "_deteriorationCB";
			this._deteriorationCB.Size = new System.Drawing.Size(152, 19);
			this._deteriorationCB.TabIndex = 1;
			this._deteriorationCB.SelectedIndexChanged += new System.EventHandler(this._deteriorationCB_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this._lengthTB);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this._strengthTB);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this._rigidityTB);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this._magTB);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this._eMagTB);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this._jointDeteriorTB);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this._heightDeteriorTB);
			this.groupBox3.Location = new System.Drawing.Point(8, 144);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 160);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "性能";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "長さ(m)";
			// 
			// _lengthTB
			// 
			this._lengthTB.Location = new System.Drawing.Point(104, 16);
			this._lengthTB.Name = "_lengthTB";
			this._lengthTB.ReadOnly = true;
			this._lengthTB.Size = new System.Drawing.Size(120, 18);
			this._lengthTB.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "耐力(kN/m)";
			// 
			// _strengthTB
			// 
			this._strengthTB.Location = new System.Drawing.Point(104, 36);
			this._strengthTB.Name = "_strengthTB";
			this._strengthTB.ReadOnly = true;
			this._strengthTB.Size = new System.Drawing.Size(120, 18);
			this._strengthTB.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "剛性(kN/rad./m)";
			// 
			// _rigidityTB
			// 
			this._rigidityTB.Location = new System.Drawing.Point(104, 56);
			this._rigidityTB.Name = "_rigidityTB";
			this._rigidityTB.ReadOnly = true;
			this._rigidityTB.Size = new System.Drawing.Size(120, 18);
			this._rigidityTB.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 16);
			this.label5.TabIndex = 6;
			this.label5.Text = "倍率";
			// 
			// _magTB
			// 
			this._magTB.Location = new System.Drawing.Point(104, 76);
			this._magTB.Name = "_magTB";
			this._magTB.ReadOnly = true;
			this._magTB.Size = new System.Drawing.Size(120, 18);
			this._magTB.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 138);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "相当壁倍率";
			// 
			// _eMagTB
			// 
			this._eMagTB.Location = new System.Drawing.Point(104, 136);
			this._eMagTB.Name = "_eMagTB";
			this._eMagTB.ReadOnly = true;
			this._eMagTB.Size = new System.Drawing.Size(120, 18);
			this._eMagTB.TabIndex = 9;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 98);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 10;
			this.label7.Text = "接合部低減係数";
			// 
			// _jointDeteriorTB
			// 
			this._jointDeteriorTB.Location = new System.Drawing.Point(104, 96);
			this._jointDeteriorTB.Name = "_jointDeteriorTB";
			this._jointDeteriorTB.ReadOnly = true;
			this._jointDeteriorTB.Size = new System.Drawing.Size(120, 18);
			this._jointDeteriorTB.TabIndex = 11;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 118);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 12;
			this.label8.Text = "高さ低減係数";
			// 
			// _heightDeteriorTB
			// 
			this._heightDeteriorTB.Location = new System.Drawing.Point(104, 116);
			this._heightDeteriorTB.Name = "_heightDeteriorTB";
			this._heightDeteriorTB.ReadOnly = true;
			this._heightDeteriorTB.Size = new System.Drawing.Size(120, 18);
			this._heightDeteriorTB.TabIndex = 13;
			// 
			// BraceInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "BraceInfoPanel";
			this.Size = new System.Drawing.Size(248, 312);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
