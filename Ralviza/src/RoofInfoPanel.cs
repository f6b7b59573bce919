/*
 * Shows one roof's slope, type, area, weight and current vertex, lets the user edit the slope, and
 * steps through the vertices. setGlyph sets the roof and fills the boxes, and setPalette supplies
 * the palette that is told about slope edits. Every action ends in setValue, which rewrites all
 * boxes from the roof while _isSetting is raised.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 屋根情報パネル
	/// 勾配を変更すると屋根に反映してパレットに知らせる。頂点ボタンで注目する頂点（黄色のマーカー）を送る。
	/// </summary>
	public class RoofInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox _slopeTB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _typeTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _areaTB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox _weightTB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button _beforeBtn;
		private System.Windows.Forms.TextBox _vertexTB;
		private System.Windows.Forms.Button _nextBtn;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		private RoofGlyph _roof;
		/// <summary>
		/// May stay null; slope edits then still apply to the roof but no notification is sent.
		/// </summary>
		private InfoPalette _palette;
		/// <summary>
		/// 表示の書き換え中はコントロールのイベントで屋根を変更しない
		/// </summary>
		private bool _isSetting;

		public RoofInfoPanel()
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

		public void setGlyph(RoofGlyph roof)
		{
			_roof = roof;
			setValue();
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		private void setValue()
		{
			if(_roof == null) return;
			_isSetting = true;
			_slopeTB.Text = _roof.Slope.ToString();
			// Cleared so that the Validated handler ignores text written here.
			_slopeTB.Modified = false;
			_typeTB.Text = _roof.ElementType.ToString();
			// The weight is computed from the current corners, so the current area is shown.
			_areaTB.Text = _roof.CurrentArea().ToString("0.00");
			_weightTB.Text = _roof.Weight.ToString("0.00");
			// Shown 1-based: current vertex 0 of 4 appears as "1/4" followed by its x and y.
			_vertexTB.Text = (_roof.CurrentVertexNumber + 1) + "/" + _roof.VertexCount
				+ " (" + _roof.CurrentVertex.x + ", " + _roof.CurrentVertex.y + ")";
			_isSetting = false;
		}

		/// <summary>
		/// 勾配（寸）は書き換えて入力欄を離れたときに反映する。数でなければ元の値に戻す。
		/// </summary>
		private void _slopeTB_Validated(object sender, System.EventArgs e)
		{
			if(_isSetting || _roof == null || !_slopeTB.Modified) return;
			float slope;
			// Any text that parses as a float is accepted, including zero or a negative value;
			// only unparsable text restores the shown slope.
			if(!float.TryParse(_slopeTB.Text, out slope))
			{
				setValue();
				return;
			}
			_roof.Slope = slope;
			// The palette is told before setValue runs, so the boxes show the roof after both the
			// slope change and the notification.
			if(_palette != null) _palette.notifyStatusChanged();
			setValue();
		}

		private void _beforeBtn_Click(object sender, System.EventArgs e)
		{
			if(_roof == null) return;
			// Only the current vertex moves, and the palette is not notified; setValue then shows
			// the new vertex number and coordinates.
			_roof.beforeVertex();
			setValue();
		}

		private void _nextBtn_Click(object sender, System.EventArgs e)
		{
			if(_roof == null) return;
			_roof.nextVertex();
			setValue();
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
			this._slopeTB = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this._typeTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._areaTB = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this._weightTB = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._beforeBtn = new System.Windows.Forms.Button();
			this._vertexTB = new System.Windows.Forms.TextBox();
			this._nextBtn = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this._slopeTB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this._typeTB);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this._areaTB);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this._weightTB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 100);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "屋根";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "勾配(寸)";
			// 
			// _slopeTB
			// 
			this._slopeTB.Location = new System.Drawing.Point(104, 16);
			this._slopeTB.Name = "_slopeTB";
			this._slopeTB.Size = new System.Drawing.Size(120, 18);
			this._slopeTB.TabIndex = 1;
			this._slopeTB.Validated += new System.EventHandler(this._slopeTB_Validated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "種別";
			// 
			// _typeTB
			// 
			this._typeTB.Location = new System.Drawing.Point(104, 36);
			this._typeTB.Name = "_typeTB";
			this._typeTB.ReadOnly = true;
			this._typeTB.Size = new System.Drawing.Size(120, 18);
			this._typeTB.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "面積(㎡)";
			// 
			// _areaTB
			// 
			this._areaTB.Location = new System.Drawing.Point(104, 56);
			this._areaTB.Name = "_areaTB";
			this._areaTB.ReadOnly = true;
			this._areaTB.Size = new System.Drawing.Size(120, 18);
			this._areaTB.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "重量(kN)";
			// 
			// _weightTB
			// 
			this._weightTB.Location = new System.Drawing.Point(104, 76);
			this._weightTB.Name = "_weightTB";
			this._weightTB.ReadOnly = true;
			this._weightTB.Size = new System.Drawing.Size(120, 18);
			this._weightTB.TabIndex = 7;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this._beforeBtn);
			this.groupBox2.Controls.Add(this._vertexTB);
			this.groupBox2.Controls.Add(this._nextBtn);
			this.groupBox2.Location = new System.Drawing.Point(8, 116);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 44);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "頂点";
			// 
			// _beforeBtn
			// 
			this._beforeBtn.Location = new System.Drawing.Point(8, 16);
			this._beforeBtn.Name = "_beforeBtn";
			this._beforeBtn.Size = new System.Drawing.Size(32, 20);
			this._beforeBtn.TabIndex = 0;
			this._beforeBtn.Text = "前";
			this._beforeBtn.Click += new System.EventHandler(this._beforeBtn_Click);
			// 
			// _vertexTB
			// 
			this._vertexTB.Location = new System.Drawing.Point(44, 17);
			this._vertexTB.Name = "_vertexTB";
			this._vertexTB.ReadOnly = true;
			this._vertexTB.Size = new System.Drawing.Size(144, 18);
			this._vertexTB.TabIndex = 1;
			// 
			// _nextBtn
			// 
			this._nextBtn.Location = new System.Drawing.Point(192, 16);
			this._nextBtn.Name = "_nextBtn";
			this._nextBtn.Size = new System.Drawing.Size(32, 20);
			this._nextBtn.TabIndex = 2;
			this._nextBtn.Text = "次";
			this._nextBtn.Click += new System.EventHandler(this._nextBtn_Click);
			// 
			// RoofInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "RoofInfoPanel";
			this.Size = new System.Drawing.Size(248, 168);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
