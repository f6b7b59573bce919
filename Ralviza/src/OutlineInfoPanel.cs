/*
 * A user control that shows one outline glyph's name, area, perimeter length and currently
 * selected vertex. The values are read from the glyph given to setGlyph. The previous and next
 * buttons ask that glyph to move its current vertex, then reread every value. Until a glyph is
 * set, the fields stay empty and the buttons do nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 外形線情報パネル
	/// 外形線の値を表示する。頂点ボタンで注目する頂点（黄色のマーカー）を送る。
	/// </summary>
	public class OutlineInfoPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox _nameTB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _areaTB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _lengthTB;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button _beforeBtn;
		private System.Windows.Forms.TextBox _vertexTB;
		private System.Windows.Forms.Button _nextBtn;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The glyph being displayed; it is null until setGlyph is called, and every handler
		/// returns early while it is null.
		/// </summary>
		private OutLineGlyph _outline;
		private InfoPalette _palette;

		public OutlineInfoPanel()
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

		/// <summary>
		/// The new glyph is shown at once; passing null leaves the text boxes holding the previous
		/// glyph's values.
		/// </summary>
		public void setGlyph(OutLineGlyph outline)
		{
			_outline = outline;
			setValue();
		}

		public void setPalette(InfoPalette p)
		{
			_palette = p;
		}

		private void setValue()
		{
			if(_outline == null) return;
			_nameTB.Text = _outline.Name;
			// Area is in mm², outlineLength in mm.
			_areaTB.Text = (_outline.Area / 1000000.0).ToString("0.00");
			// For example, Area 2,500,000 shows "2.50" and outlineLength 12,340 shows "12.34".
			_lengthTB.Text = (_outline.outlineLength / 1000.0).ToString("0.00");
			// The vertex index is zero-based and shown plus one, so index 0 of 4 vertices reads
			// "1/4 (x, y)".
			_vertexTB.Text = (_outline.CurrentVertexNumber + 1) + "/" + _outline.VertexCount
				+ " (" + _outline.CurrentVertex.x + ", " + _outline.CurrentVertex.y + ")";
		}

		/// <summary>
		/// The glyph moves its own current vertex, and setValue then refreshes the vertex box to
		/// match.
		/// </summary>
		private void _beforeBtn_Click(object sender, System.EventArgs e)
		{
			if(_outline == null) return;
			_outline.beforeVertex();
			setValue();
		}

		private void _nextBtn_Click(object sender, System.EventArgs e)
		{
			if(_outline == null) return;
			_outline.nextVertex();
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
			this._nameTB = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this._areaTB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._lengthTB = new System.Windows.Forms.TextBox();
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
			this.groupBox1.Controls.Add(this._nameTB);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this._areaTB);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this._lengthTB);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 80);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "外形線";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "名称";
			// 
			// _nameTB
			// 
			this._nameTB.Location = new System.Drawing.Point(104, 16);
			this._nameTB.Name = "_nameTB";
			this._nameTB.ReadOnly = true;
			this._nameTB.Size = new System.Drawing.Size(120, 18);
			this._nameTB.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "面積(㎡)";
			// 
			// _areaTB
			// 
			this._areaTB.Location = new System.Drawing.Point(104, 36);
			this._areaTB.Name = "_areaTB";
			this._areaTB.ReadOnly = true;
			this._areaTB.Size = new System.Drawing.Size(120, 18);
			this._areaTB.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "外周長さ(m)";
			// 
			// _lengthTB
			// 
			this._lengthTB.Location = new System.Drawing.Point(104, 56);
			this._lengthTB.Name = "_lengthTB";
			this._lengthTB.ReadOnly = true;
			this._lengthTB.Size = new System.Drawing.Size(120, 18);
			this._lengthTB.TabIndex = 5;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this._beforeBtn);
			this.groupBox2.Controls.Add(this._vertexTB);
			this.groupBox2.Controls.Add(this._nextBtn);
			this.groupBox2.Location = new System.Drawing.Point(8, 96);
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
			// OutlineInfoPanel
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "OutlineInfoPanel";
			this.Size = new System.Drawing.Size(248, 148);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
