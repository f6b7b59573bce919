/*
 * Edits one or more pillars from combo boxes, a text box and a check box, and writes each edit to
 * every pillar in the selection. The host calls setGlyph to show a pillar, which also makes it the
 * only selected pillar. It calls addGlyph to add more pillars and setPalette to give the palette
 * that edits are announced to. setValue fills the controls from the shown pillar while _isSetting
 * is raised, so the change events it fires do nothing. Each handler writes to all selected
 * pillars, then changed() notifies the palette and redraws the controls from the shown pillar.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 柱情報パネル
	/// 樹種・小径・通し柱・柱頭柱脚の接合部・接合部仕様・基礎・劣化程度を変更すると、
	/// 選択中のすべての柱に反映してパレットに知らせる。
	/// </summary>
	public class PillarInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _specCB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _diameterTB;
		private System.Windows.Forms.CheckBox _runningHeadCB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox _capitalJointCB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox _baseJointCB;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox _joinGradeCB;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox _foundationCB;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox _deteriorationCB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 表示している柱
		/// </summary>
		private PillarGlyph _pillar;
		/// <summary>
		/// 変更を反映する柱（setGlyphの柱とaddGlyphで追加された柱）
		/// </summary>
		private ArrayList _pillars = new ArrayList();
		/// <summary>
		/// May stay null; changed() then skips the notification but still refreshes the controls.
		/// </summary>
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで柱を変更しない
		/// </summary>
		private bool _isSetting;

		public PillarInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent because it fills combo boxes created there; with no
			// pillar set yet, its setValue returns at once.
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

		public void setGlyph(PillarGlyph pillar)
		{
			_pillar = pillar;
			// The selection is rebuilt around the new pillar, so pillars added earlier with
			// addGlyph no longer receive edits.
			_pillars.Clear();
			_pillars.Add(pillar);
			setValue();
		}

		public void addGlyph(PillarGlyph pillar)
		{
			// Contains compares with Equals, so a pillar already in the list is not added twice
			// and each edit reaches it once.
			if(!_pillars.Contains(pillar)) _pillars.Add(pillar);
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		/// <summary>
		/// 樹種と接合部の選択肢を一覧から作り直す
		/// </summary>
		public void ResetSpec()
		{
			// Raised because clearing and refilling the items can change the selection, and the
			// handlers must not write to pillars meanwhile.
			_isSetting = true;
			_specCB.Items.Clear();
			for(int i = 0; i < PillarSpec._specList.Count; i++)
			{
				_specCB.Items.Add(((PillarSpec)PillarSpec._specList[i]).Name);
			}
			_capitalJointCB.Items.Clear();
			_baseJointCB.Items.Clear();
			// Both joint boxes are filled in list order, so combo index i is list position i; the
			// handlers rely on this when they build new PillarJoint(SelectedIndex).
			for(int i = 0; i < PillarJoint.ListNumber; i++)
			{
				string name = ((PillarJoint)PillarJoint._specList[i]).Name;
				_capitalJointCB.Items.Add(name);
				_baseJointCB.Items.Add(name);
			}
			_isSetting = false;
			// Reapplies the shown pillar's values, because clearing the items dropped the previous
			// selections.
			setValue();
		}

		/// <summary>
		/// 一覧で記号と名称が同じ接合部の番号（無ければ-1）
		/// </summary>
		private static int jointIndex(PillarJoint joint)
		{
			for(int i = 0; i < PillarJoint.ListNumber; i++)
			{
				PillarJoint j = (PillarJoint)PillarJoint._specList[i];
				// Matches on both Sign and Name, where PillarJoint.Number uses the name only. A
				// null joint never matches, so the result is -1 and the box is left blank.
				if(joint != null && j.Sign == joint.Sign && j.Name == joint.Name) return i;
			}
			return -1;
		}

		private void setValue()
		{
			if(_pillar == null) return;
			_isSetting = true;
			// Cleared first so that a species name missing from the list shows a blank box rather
			// than the previous pillar's species.
			_specCB.SelectedIndex = -1;
			for(int i = 0; i < PillarSpec._specList.Count; i++)
			{
				if(((PillarSpec)PillarSpec._specList[i]).Name == _pillar.Spec.Name)
				{
					_specCB.SelectedIndex = i;
					break;
				}
			}
			_diameterTB.Text = _pillar.Diameter.ToString();
			// Reset so that the Validated handler ignores this text and reacts only to typing.
			_diameterTB.Modified = false;
			_runningHeadCB.Checked = _pillar.IsRunningHead;
			_capitalJointCB.SelectedIndex = jointIndex(_pillar.CapitalJoint);
			_baseJointCB.SelectedIndex = jointIndex(_pillar.BaseJoint);
			// Stored values outside the item range show as blank instead of throwing. For example,
			// JoinGrade 4 with four items (0 to 3) gives -1.
			_joinGradeCB.SelectedIndex = (_pillar.JoinGrade >= 0 && _pillar.JoinGrade < _joinGradeCB.Items.Count) ? _pillar.JoinGrade : -1;
			_foundationCB.SelectedIndex = (_pillar.Foundation >= 0 && _pillar.Foundation < _foundationCB.Items.Count) ? _pillar.Foundation : -1;
			_deteriorationCB.SelectedIndex = (_pillar.DeteriorationGrade >= 0 && _pillar.DeteriorationGrade < _deteriorationCB.Items.Count) ? _pillar.DeteriorationGrade : -1;
			_isSetting = false;
		}

		/// <summary>
		/// 変更を知らせ（ホストが再計算する）、表示し直す
		/// </summary>
		private void changed()
		{
			if(_palette != null) _palette.notifyStatusChanged();
			// Redraws from _pillar, which is one of the edited pillars, so the controls show what
			// it now holds.
			setValue();
		}

		private void _specCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The negative-index check skips the -1 that setValue can set. Each pillar gets its
			// own new PillarSpec object.
			if(_isSetting || _specCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				pillar.Spec = new PillarSpec(_specCB.SelectedIndex);
			}
			changed();
		}

		/// <summary>
		/// 小径(mm)は書き換えて入力欄を離れたときに反映する。正の数でなければ元の値に戻す。
		/// </summary>
		private void _diameterTB_Validated(object sender, System.EventArgs e)
		{
			// Returns when the text was not edited since the last setValue, so tabbing through the
			// box writes nothing.
			if(_isSetting || _pillar == null || !_diameterTB.Modified) return;
			double d;
			// Example: "0" or "abc" fails here and setValue restores the shown pillar's diameter,
			// while "120" sets 120 on every selected pillar.
			if(!double.TryParse(_diameterTB.Text, out d) || d <= 0)
			{
				setValue();
				return;
			}
			foreach(PillarGlyph pillar in _pillars)
			{
				pillar.Diameter = d;
			}
			changed();
		}

		private void _runningHeadCB_CheckedChanged(object sender, System.EventArgs e)
		{
			if(_isSetting) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				// There is no index guard here; the user's check state is written to all selected
				// pillars, even those that already had it.
				pillar.IsRunningHead = _runningHeadCB.Checked;
			}
			changed();
		}

		private void _capitalJointCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _capitalJointCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				// Each pillar receives its own copy of list entry SelectedIndex, because the
				// PillarJoint(int) constructor copies the fields.
				pillar.CapitalJoint = new PillarJoint(_capitalJointCB.SelectedIndex);
			}
			changed();
		}

		private void _baseJointCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _baseJointCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				pillar.BaseJoint = new PillarJoint(_baseJointCB.SelectedIndex);
			}
			changed();
		}

		private void _joinGradeCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _joinGradeCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				// The combo index is stored as is: 0 to 3 for the four grades listed in
				// InitializeComponent.
				pillar.JoinGrade = _joinGradeCB.SelectedIndex;
			}
			changed();
		}

		private void _foundationCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _foundationCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				// Stored as the index into the seven foundation items, 0 to 6.
				pillar.Foundation = _foundationCB.SelectedIndex;
			}
			changed();
		}

		private void _deteriorationCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _deteriorationCB.SelectedIndex < 0) return;
			foreach(PillarGlyph pillar in _pillars)
			{
				// Stored as 0 to 2 for the three deterioration levels.
				pillar.DeteriorationGrade = _deteriorationCB.SelectedIndex;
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
			this.label1 = new System.Windows.Forms.Label();
			this._specCB = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this._diameterTB = new System.Windows.Forms.TextBox();
			this._runningHeadCB = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this._capitalJointCB = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this._baseJointCB = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this._joinGradeCB = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this._foundationCB = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this._deteriorationCB = new System.Windows.Forms.ComboBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._specCB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this._diameterTB);
			this.groupBox1.Controls.Add(this._runningHeadCB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 96);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "柱";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "樹種：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _specCB
			// 
			this._specCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._specCB.Location = new System.Drawing.Point(72, 16);
			this._specCB.Name = "_specCB";
			this._specCB.Size = new System.Drawing.Size(152, 19);
			this._specCB.TabIndex = 1;
			this._specCB.SelectedIndexChanged += new System.EventHandler(this._specCB_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "小径(mm)：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _diameterTB
			// 
			this._diameterTB.Location = new System.Drawing.Point(72, 42);
			this._diameterTB.Name = "_diameterTB";
			this._diameterTB.Size = new System.Drawing.Size(152, 18);
			this._diameterTB.TabIndex = 3;
			this._diameterTB.Validated += new System.EventHandler(this._diameterTB_Validated);
			// 
			// _runningHeadCB
			// 
			this._runningHeadCB.Location = new System.Drawing.Point(8, 68);
			this._runningHeadCB.Name = "_runningHeadCB";
			this._runningHeadCB.Size = new System.Drawing.Size(88, 20);
			this._runningHeadCB.TabIndex = 4;
			this._runningHeadCB.Text = "通し柱";
			this._runningHeadCB.CheckedChanged += new System.EventHandler(this._runningHeadCB_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this._capitalJointCB);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this._baseJointCB);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this._joinGradeCB);
			this.groupBox2.Location = new System.Drawing.Point(8, 112);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 96);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "接合部";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "柱頭：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _capitalJointCB
			// 
			this._capitalJointCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._capitalJointCB.Location = new System.Drawing.Point(72, 16);
			this._capitalJointCB.Name = "_capitalJointCB";
			this._capitalJointCB.Size = new System.Drawing.Size(152, 19);
			this._capitalJointCB.TabIndex = 1;
			this._capitalJointCB.SelectedIndexChanged += new System.EventHandler(this._capitalJointCB_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 44);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "柱脚：";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _baseJointCB
			// 
			this._baseJointCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._baseJointCB.Location = new System.Drawing.Point(72, 42);
			this._baseJointCB.Name = "_baseJointCB";
			this._baseJointCB.Size = new System.Drawing.Size(152, 19);
			this._baseJointCB.TabIndex = 3;
			this._baseJointCB.SelectedIndexChanged += new System.EventHandler(this._baseJointCB_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 70);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "仕様：";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _joinGradeCB
			// 
			this._joinGradeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._joinGradeCB.Items.AddRange(new object[] {
															   "接合部I",
															   "接合部II",
															   "接合部III",
															   "接合部IV"});
			this._joinGradeCB.Location = new System.Drawing.Point(72, 68);
			this._joinGradeCB.Name = "_joinGradeCB";
			this._joinGradeCB.Size = new System.Drawing.Size(152, 19);
			this._joinGradeCB.TabIndex = 5;
			this._joinGradeCB.SelectedIndexChanged += new System.EventHandler(this._joinGradeCB_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this._foundationCB);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this._deteriorationCB);
			this.groupBox3.Location = new System.Drawing.Point(8, 216);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 72);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "基礎・劣化";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "基礎：";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _foundationCB
			// 
			this._foundationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._foundationCB.Items.AddRange(new object[] {
															   "鉄筋コンクリート基礎(健全)",
															   "鉄筋コンクリート基礎(ひび割れが生じている)",
															   "無筋コンクリート基礎(健全)",
															   "無筋コンクリート基礎(ひび割れが生じている)",
															   "玉石基礎(足固めあり)",
															   "玉石基礎(足固めなし)",
															   "その他の基礎(ブロック基礎など)"});
			this._foundationCB.Location = new System.Drawing.Point(72, 16);
			this._foundationCB.Name = "_foundationCB";
			this._foundationCB.Size = new System.Drawing.Size(152, 19);
			this._foundationCB.TabIndex = 1;
			this._foundationCB.SelectedIndexChanged += new System.EventHandler(this._foundationCB_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 44);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "劣化程度：";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _deteriorationCB
			// 
			this._deteriorationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._deteriorationCB.Items.AddRange(new object[] {
																  "①劣化が認められない",
																  "②部材に部分的な劣化",
																  "③部材に著しい劣化"});
			this._deteriorationCB.Location = new System.Drawing.Point(72, 42);
			this._deteriorationCB.Name = "_deteriorationCB";
			this._deteriorationCB.Size = new System.Drawing.Size(152, 19);
			this._deteriorationCB.TabIndex = 3;
			this._deteriorationCB.SelectedIndexChanged += new System.EventHandler(this._deteriorationCB_SelectedIndexChanged);
			// 
			// PillarInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "PillarInfoPanel";
			this.Size = new System.Drawing.Size(248, 296);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
