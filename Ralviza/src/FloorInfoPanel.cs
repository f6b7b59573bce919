/*
 * Edits the floor glyph given to setGlyph. Choosing a spec in _specCB replaces the floor's
 * FloorSpec, and editing the room name writes RoomName; either change notifies the palette and
 * then redisplays. While setValue and ResetSpec rewrite the controls, _isSetting is raised so that
 * the handlers they trigger do not write back to the floor. Area and floor magnification are
 * read-only displays.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 床情報パネル
	/// 床の仕様と部屋の名称を変更すると、床に反映してパレットに知らせる。
	/// </summary>
	public class FloorInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox _specCB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _roomNameCB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _areaTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _magTB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		private FloorGlyph _floor;
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで床を変更しない
		/// </summary>
		private bool _isSetting;

		public FloorInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// No floor is set yet at construction, so the setValue at the end of ResetSpec returns
			// at once.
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

		public void setGlyph(FloorGlyph floor)
		{
			_floor = floor;
			setValue();
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		/// <summary>
		/// 仕様の選択肢を床仕様リストから作り直す
		/// </summary>
		public void ResetSpec()
		{
			_isSetting = true;
			_specCB.Items.Clear();
			// Items are added in FloorSpec list order, so an item's index is the same index the
			// spec handler passes to new FloorSpec.
			for(int i = 0; i < FloorSpec.ListNumber; i++)
			{
				_specCB.Items.Add(FloorSpec.SpecName(i));
			}
			_isSetting = false;
			setValue();
		}

		private void setValue()
		{
			if(_floor == null) return;
			_isSetting = true;
			// Clearing the selection first leaves it empty when the floor's spec name is not in
			// the list, because IndexOf then gives -1.
			_specCB.SelectedIndex = -1;
			if(_floor.Spec != null)
			{
				_specCB.SelectedIndex = _specCB.Items.IndexOf(_floor.Spec.SpecName());
				_magTB.Text = _floor.Spec.Mag.ToString("0.00");
			}
			else
			{
				_magTB.Text = "-";
			}
			_roomNameCB.Text = _floor.RoomName;
			_areaTB.Text = _floor.Area.ToString("0.00");
			_isSetting = false;
		}

		/// <summary>
		/// 変更を知らせ（ホストが再計算する）、表示し直す
		/// </summary>
		private void changed()
		{
			// The host is notified before setValue runs, so the panel reads the floor back after
			// the host has handled the change.
			if(_palette != null) _palette.notifyStatusChanged();
			setValue();
		}

		private void _specCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_isSetting || _floor == null || _specCB.SelectedIndex < 0) return;
			_floor.Spec = new FloorSpec(_specCB.SelectedIndex);
			changed();
		}

		/// <summary>
		/// 部屋の名称は一覧から選んだとき、または書き換えて入力欄を離れたときに反映する
		/// </summary>
		private void _roomNameCB_Changed(object sender, System.EventArgs e)
		{
			// Both SelectedIndexChanged and Validated call this handler. An unchanged name returns
			// early, so the second of the two calls does nothing, and a null RoomName counts as
			// empty text.
			if(_isSetting || _floor == null || _roomNameCB.Text == (_floor.RoomName ?? "")) return;
			_floor.RoomName = _roomNameCB.Text;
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
			this.label1 = new System.Windows.Forms.Label();
			this._roomNameCB = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this._areaTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._magTB = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this._specCB);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._roomNameCB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "床の仕様";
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "部屋の名称：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _roomNameCB
			// 
			this._roomNameCB.Items.AddRange(new object[] {
															 "屋根",
															 "下屋",
															 "バルコニー",
															 "ベランダ"});
			this._roomNameCB.Location = new System.Drawing.Point(80, 44);
			this._roomNameCB.Name = "_roomNameCB";
			this._roomNameCB.Size = new System.Drawing.Size(144, 19);
			this._roomNameCB.TabIndex = 2;
			this._roomNameCB.SelectedIndexChanged += new System.EventHandler(this._roomNameCB_Changed);
			this._roomNameCB.Validated += new System.EventHandler(this._roomNameCB_Changed);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this._areaTB);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this._magTB);
			this.groupBox2.Location = new System.Drawing.Point(8, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 60);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "性能";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "面積(㎡)";
			// 
			// _areaTB
			// 
			this._areaTB.Location = new System.Drawing.Point(104, 16);
			this._areaTB.Name = "_areaTB";
			this._areaTB.ReadOnly = true;
			this._areaTB.Size = new System.Drawing.Size(120, 18);
			this._areaTB.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "床倍率";
			// 
			// _magTB
			// 
			this._magTB.Location = new System.Drawing.Point(104, 36);
			this._magTB.Name = "_magTB";
			this._magTB.ReadOnly = true;
			this._magTB.Size = new System.Drawing.Size(120, 18);
			this._magTB.TabIndex = 3;
			// 
			// FloorInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "FloorInfoPanel";
			this.Size = new System.Drawing.Size(248, 156);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
