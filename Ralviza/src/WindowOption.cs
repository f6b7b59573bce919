/*
 * A panel for picking an opening type from a fixed three-item drop-down and exposing the selection
 * as a WindowGlyph.WindowTypes value.
 */
using System;
using Geometry;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Ralviza
{
	/// <summary>
	/// 開口のタイプを選択するオプションパネル
	/// </summary>
	public class WindowOption : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
	
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// DropDownList style limits the choice to the three listed items, so the user cannot type
		/// other text.
		/// </summary>
		private System.Windows.Forms.ComboBox _typeCB;
		private System.ComponentModel.Container components;

		public WindowOption()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			// Selecting the first entry means WindowType never reads index -1.
			_typeCB.SelectedIndex = 0;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose; base.Dispose runs on
			// both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public WindowGlyph.WindowTypes WindowType
		{
			// The item order in _typeCB must match the WindowTypes enum order, because the index
			// is cast directly.
			get{return (WindowGlyph.WindowTypes)_typeCB.SelectedIndex;}
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this._typeCB = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "開口のタイプ：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _typeCB
			// 
			this._typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._typeCB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._typeCB.Items.AddRange(new object[] {
														 "窓型",
														 "掃出型",
														 "全面型"});
			this._typeCB.Location = new System.Drawing.Point(80, 8);
			this._typeCB.Name = "_typeCB";
			this._typeCB.Size = new System.Drawing.Size(112, 19);
			this._typeCB.TabIndex = 1;
			// 
			// WindowOption
			// 
			this.Controls.Add(this._typeCB);
			this.Controls.Add(this.label1);
			this.Name = "WindowOption";
			this.Size = new System.Drawing.Size(360, 37);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
