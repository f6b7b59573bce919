/*
 * Shows the type, width and bottom/top heights of one window glyph, and writes edits back to a set
 * of glyphs. setGlyph resets that set to one glyph and fills the controls, while addGlyph widens
 * the set without changing what is shown. Each handler applies the new value to every glyph in the
 * set, then changed tells the palette and refills the controls from the shown glyph. The
 * _isSetting flag keeps that refill from being taken as user input.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 開口情報パネル
	/// 開口のタイプ・下端と上端の高さを変更すると、選択中のすべての開口に反映してパレットに知らせる。
	/// </summary>
	public class WindowInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _typeCB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _widthTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _bottomTB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox _topTB;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 表示している開口
		/// </summary>
		private WindowGlyph _window;
		/// <summary>
		/// 変更を反映する開口（setGlyphの開口とaddGlyphで追加された開口）
		/// </summary>
		private ArrayList _windows = new ArrayList();
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで開口を変更しない
		/// </summary>
		private bool _isSetting;

		public WindowInfoPanel()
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

		public void setGlyph(WindowGlyph window)
		{
			_window = window;
			_windows.Clear();
			_windows.Add(window);
			setValue();
		}

		public void addGlyph(WindowGlyph window)
		{
			// Duplicates are skipped so one glyph is never written twice per edit; the display
			// still shows only the glyph from setGlyph.
			if(!_windows.Contains(window)) _windows.Add(window);
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		private void setValue()
		{
			if(_window == null) return;
			// Setting SelectedIndex below raises SelectedIndexChanged, and this flag makes that
			// handler return instead of writing the type back to every glyph.
			_isSetting = true;
			// The item order in _typeCB follows the WindowTypes enum, as in WindowOption.
			_typeCB.SelectedIndex = (int)_window.WindowType;
			// Width is shown divided by 1000 in a read-only box; for example, 1820 becomes "1.82".
			_widthTB.Text = (_window.Width / 1000.0).ToString("0.00");
			_bottomTB.Text = _window.Bottom.ToString();
			// Clearing Modified after each programmatic fill means the Validated handlers act only
			// when the user has typed.
			_bottomTB.Modified = false;
			_topTB.Text = _window.Top.ToString();
			_topTB.Modified = false;
			_isSetting = false;
		}

		/// <summary>
		/// 変更を知らせ（ホストが再計算する）、表示し直す
		/// </summary>
		private void changed()
		{
			if(_palette != null) _palette.notifyStatusChanged();
			// Refilling from _window after the notice makes the boxes show what the shown glyph
			// holds now.
			setValue();
		}

		private void _typeCB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// An index of -1 means nothing is selected and is ignored.
			if(_isSetting || _typeCB.SelectedIndex < 0) return;
			foreach(WindowGlyph window in _windows)
			{
				window.WindowType = (WindowGlyph.WindowTypes)_typeCB.SelectedIndex;
			}
			changed();
		}

		/// <summary>
		/// 高さ(mm)は書き換えて入力欄を離れたときに反映する。数でなければ元の値に戻す。
		/// </summary>
		private void _bottomTB_Validated(object sender, System.EventArgs e)
		{
			if(_isSetting || _window == null || !_bottomTB.Modified) return;
			double h;
			// Text that does not parse as a number, in the current culture, restores the shown
			// glyph's value and changes no glyph. The top height below follows the same rule.
			if(!double.TryParse(_bottomTB.Text, out h))
			{
				setValue();
				return;
			}
			foreach(WindowGlyph window in _windows)
			{
				window.Bottom = h;
			}
			changed();
		}

		private void _topTB_Validated(object sender, System.EventArgs e)
		{
			if(_isSetting || _window == null || !_topTB.Modified) return;
			double h;
			if(!double.TryParse(_topTB.Text, out h))
			{
				setValue();
				return;
			}
			foreach(WindowGlyph window in _windows)
			{
				window.Top = h;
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
			this._typeCB = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this._widthTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._bottomTB = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this._topTB = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._typeCB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this._widthTB);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this._bottomTB);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this._topTB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 100);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "開口";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "開口のタイプ";
			// 
			// _typeCB
			// 
			this._typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._typeCB.Items.AddRange(new object[] {
														 "窓型",
														 "掃出型",
														 "全面型"});
			this._typeCB.Location = new System.Drawing.Point(104, 16);
			this._typeCB.Name = "_typeCB";
			this._typeCB.Size = new System.Drawing.Size(120, 19);
			this._typeCB.TabIndex = 1;
			this._typeCB.SelectedIndexChanged += new System.EventHandler(this._typeCB_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "幅(m)";
			// 
			// _widthTB
			// 
			this._widthTB.Location = new System.Drawing.Point(104, 38);
			this._widthTB.Name = "_widthTB";
			this._widthTB.ReadOnly = true;
			this._widthTB.Size = new System.Drawing.Size(120, 18);
			this._widthTB.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "下端の高さ(mm)";
			// 
			// _bottomTB
			// 
			this._bottomTB.Location = new System.Drawing.Point(104, 58);
			this._bottomTB.Name = "_bottomTB";
			this._bottomTB.Size = new System.Drawing.Size(120, 18);
			this._bottomTB.TabIndex = 5;
			this._bottomTB.Validated += new System.EventHandler(this._bottomTB_Validated);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "上端の高さ(mm)";
			// 
			// _topTB
			// 
			this._topTB.Location = new System.Drawing.Point(104, 78);
			this._topTB.Name = "_topTB";
			this._topTB.Size = new System.Drawing.Size(120, 18);
			this._topTB.TabIndex = 7;
			this._topTB.Validated += new System.EventHandler(this._topTB_Validated);
			// 
			// WindowInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "WindowInfoPanel";
			this.Size = new System.Drawing.Size(248, 116);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
