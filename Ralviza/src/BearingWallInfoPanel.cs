/*
 * Shared base for the bearing wall information panels. It shows one wall's spec, IsTarekabe flag,
 * deterioration grade and computed performance, and writes edits back to every wall in the current
 * selection. Derived panels supply the spec list and the way a spec and a grade are read and
 * written, through the abstract methods. setWall picks the displayed wall and restarts the
 * selection, and addWall extends it. Each edit applies to all selected walls, tells the palette,
 * then redisplays the first wall, while the _isSetting flag separates programmatic updates of the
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
	/// 耐力壁情報パネル（内壁・外壁・土塗り壁の情報パネルの共通部分）
	/// 仕様・垂れ壁・劣化程度を変更すると、選択中のすべての壁に反映してパレットに知らせる。
	/// 仕様の一覧・照合・作成と劣化程度の読み書きは、壁の種類ごとのパネルが受け持つ。
	/// </summary>
	public abstract class BearingWallInfoPanel : System.Windows.Forms.UserControl
	{
		// 値のコントロールは protected：壁の種類ごとのパネルの型からも名前で引ける
		private System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.ComboBox _specCB;
		protected System.Windows.Forms.CheckBox _tarekabeCB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.ComboBox _deteriorationCB;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		protected System.Windows.Forms.TextBox _lengthTB;
		private System.Windows.Forms.Label label3;
		protected System.Windows.Forms.TextBox _strengthTB;
		private System.Windows.Forms.Label label4;
		protected System.Windows.Forms.TextBox _rigidityTB;
		private System.Windows.Forms.Label label5;
		protected System.Windows.Forms.TextBox _magTB;
		private System.Windows.Forms.Label label6;
		protected System.Windows.Forms.TextBox _eMagTB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 表示している壁
		/// </summary>
		private BearingWall _wall;
		/// <summary>
		/// 変更を反映する壁（setGlyphの壁とaddGlyphで追加された壁）
		/// </summary>
		private ArrayList _walls = new ArrayList();
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで壁を変更しない
		/// </summary>
		private bool _isSetting;

		protected BearingWallInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// 仕様の一覧は仕様クラスの一覧（static）だけから作るので、派生パネルの初期化前に作れる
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

		/// <summary>
		/// 仕様一覧の数
		/// </summary>
		protected abstract int specListNumber();

		/// <summary>
		/// 仕様一覧のi番目の名称
		/// </summary>
		protected abstract string specName(int i);

		/// <summary>
		/// 仕様一覧のi番目が壁の仕様と同じか
		/// </summary>
		protected abstract bool matchSpec(int i, BearingWall wall);

		/// <summary>
		/// 壁の仕様を仕様一覧のi番目にする（壁ごとに新しい仕様を作る）
		/// </summary>
		protected abstract void setSpec(BearingWall wall, int i);

		protected abstract int deteriorationGrade(BearingWall wall);

		protected abstract void setDeteriorationGrade(BearingWall wall, int grade);

		protected void setWall(BearingWall wall)
		{
			_wall = wall;
			// Clearing first makes the selection just this wall; further walls come only through
			// addWall.
			_walls.Clear();
			_walls.Add(wall);
			setValue();
		}

		protected void addWall(BearingWall wall)
		{
			// Only widens the target list; the fields keep showing the wall from setWall.
			if(!_walls.Contains(wall)) _walls.Add(wall);
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		/// <summary>
		/// 仕様の選択肢を仕様リスト（全仕様）から作り直す
		/// </summary>
		public void ResetSpec()
		{
			// Items.Clear resets the selection, so the flag keeps handlers from writing to walls
			// while the list is rebuilt.
			_isSetting = true;
			_specCB.Items.Clear();
			for(int i = 0; i < specListNumber(); i++)
			{
				_specCB.Items.Add(specName(i));
			}
			_isSetting = false;
			setValue();
		}

		private void setValue()
		{
			if(_wall == null) return;
			_isSetting = true;
			// Blank first, so a wall whose spec matches no list entry shows an empty box instead
			// of the previous wall's spec.
			_specCB.SelectedIndex = -1;
			for(int i = 0; i < specListNumber(); i++)
			{
				if(matchSpec(i, _wall))
				{
					_specCB.SelectedIndex = i;
					break;
				}
			}
			_tarekabeCB.Checked = _wall.IsTarekabe;
			// A grade past the last item, for example 3 with three items, leaves the box blank.
			_deteriorationCB.SelectedIndex = (deteriorationGrade(_wall) < _deteriorationCB.Items.Count) ? deteriorationGrade(_wall) : -1;
			// Length is divided by 1000 for the metre field, so 1820 shows as 1.82.
			_lengthTB.Text = (_wall.Length / 1000.0).ToString("0.00");
			_strengthTB.Text = _wall.Strength().ToString("0.00");
			_rigidityTB.Text = _wall.Rigidity().ToString("0.00");
			_magTB.Text = _wall.Mag().ToString("0.00");
			_eMagTB.Text = _wall.EffectiveMag().ToString("0.00");
			_isSetting = false;
		}

		/// <summary>
		/// 変更を知らせ（ホストが再計算する）、計算後の値を表示し直す
		/// </summary>
		private void changed()
		{
			// With no palette set, setValue still runs and shows the walls as they now are.
			if(_palette != null) _palette.notifyStatusChanged();
			setValue();
		}

		private void _specCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skips programmatic changes and the blank index that setValue and ResetSpec set.
			if(_isSetting || _specCB.SelectedIndex < 0) return;
			foreach(BearingWall wall in _walls)
			{
				setSpec(wall, _specCB.SelectedIndex);
			}
			changed();
		}

		private void _tarekabeCB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(_isSetting) return;
			foreach(BearingWall wall in _walls)
			{
				// No blank check is needed here, since a check box is always either checked or
				// not.
				wall.IsTarekabe = _tarekabeCB.Checked;
			}
			changed();
		}

		private void _deteriorationCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _deteriorationCB.SelectedIndex < 0) return;
			foreach(BearingWall wall in _walls)
			{
				// The item index is the grade, 0 to 2 for the three listed items.
				setDeteriorationGrade(wall, _deteriorationCB.SelectedIndex);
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
			this._tarekabeCB = new System.Windows.Forms.CheckBox();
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
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this._specCB);
			this.groupBox1.Controls.Add(this._tarekabeCB);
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
			// _tarekabeCB
			// 
			this._tarekabeCB.Location = new System.Drawing.Point(8, 44);
			this._tarekabeCB.Name = "_tarekabeCB";
			this._tarekabeCB.Size = new System.Drawing.Size(88, 20);
			this._tarekabeCB.TabIndex = 1;
			this._tarekabeCB.Text = "垂れ壁";
			this._tarekabeCB.CheckedChanged += new System.EventHandler(this._tarekabeCB_CheckedChanged);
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
			this.groupBox3.Location = new System.Drawing.Point(8, 144);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 120);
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
			this.label6.Location = new System.Drawing.Point(8, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "相当壁倍率";
			// 
			// _eMagTB
			// 
			this._eMagTB.Location = new System.Drawing.Point(104, 96);
			this._eMagTB.Name = "_eMagTB";
			this._eMagTB.ReadOnly = true;
			this._eMagTB.Size = new System.Drawing.Size(120, 18);
			this._eMagTB.TabIndex = 9;
			// 
			// BearingWallInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "BearingWallInfoPanel";
			this.Size = new System.Drawing.Size(248, 272);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
