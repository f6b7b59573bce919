/*
 * Lets the user pick an accessory frame type from a fixed drop-down and type a storage height.
 * Both are handed out as read-only properties: the selected index cast to
 * AccessoryGlyph.AccessoryType, and the parsed text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Ralviza
{
	/// <summary>
	/// 付属架構の種別と小屋裏収納の高さを選択するオプションパネル
	/// </summary>
	public class AccessoryOption : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _typeCB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _heightTB;
		private System.ComponentModel.Container components;

		public AccessoryOption()
		{
			InitializeComponent();

			// Starting on the first item means Type never casts a -1 index into the enum.
			_typeCB.SelectedIndex = 0;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The item order in _typeCB follows the AccessoryType enum order.
		/// </summary>
		public AccessoryGlyph.AccessoryType Type
		{
			get{return (AccessoryGlyph.AccessoryType)_typeCB.SelectedIndex;}
		}

		/// <summary>
		/// 小屋裏収納の高さ [m]; 0 when the text is not a number.
		/// </summary>
		public double StorageHeight
		{
			get
			{
				double h;
				// Parsing follows the current culture's number format.
				return double.TryParse(_heightTB.Text, out h) ? h : 0;
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this._typeCB = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this._heightTB = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "種別：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _typeCB
			// 
			this._typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._typeCB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._typeCB.Items.AddRange(new object[] {
														 "バルコニー",
														 "玄関ポーチ",
														 "小屋裏収納"});
			this._typeCB.Location = new System.Drawing.Point(80, 8);
			this._typeCB.Name = "_typeCB";
			this._typeCB.Size = new System.Drawing.Size(112, 19);
			this._typeCB.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label2.Location = new System.Drawing.Point(200, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "収納の高さ(m)：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _heightTB
			// 
			this._heightTB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._heightTB.Location = new System.Drawing.Point(296, 8);
			this._heightTB.Name = "_heightTB";
			this._heightTB.Size = new System.Drawing.Size(56, 19);
			this._heightTB.TabIndex = 3;
			this._heightTB.Text = "1.4";
			// 
			// AccessoryOption
			// 
			this.Controls.Add(this._heightTB);
			this.Controls.Add(this.label2);
			this.Controls.Add(this._typeCB);
			this.Controls.Add(this.label1);
			this.Name = "AccessoryOption";
			this.Size = new System.Drawing.Size(360, 37);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
