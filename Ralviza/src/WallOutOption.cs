/*
 * Option panel holding a drop-down of wall specs and a hanging-wall check box. Item 0 of the
 * drop-down is always a blank placeholder, so spec index i sits at list position i + 1. ResetSpec
 * fills the list from the single WallOutSpec list, and ResetSpec1 fills it from one of four lists
 * chosen by type. Spec turns the current choice back into a WallOutSpec.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 壁の仕様と垂れ壁の有無を選択するオプションパネル
	/// </summary>
	public class WallOutOption : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.Windows.Forms.ComboBox _specCB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox _tarekabeCB;
		private System.ComponentModel.Container components;

		public WallOutOption()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			// Index 1 selects the first real spec, skipping the blank placeholder.
			ResetSpec(1);
		}

		public void ResetSpec(int index)
		{
			this._specCB.Items.Clear();
			// The blank entry keeps position 0 empty, so a missing choice can be detected in Spec.
			this._specCB.Items.Add("");
			for(int i=0; i<WallOutSpec.ListNumber; i++)
			{
				this._specCB.Items.Add(WallOutSpec.SpecName(i));
			}
			this._specCB.SelectedIndex = index;
		}

		public void ResetSpec1(int type,int index)
		{
			this._specCB.Items.Clear();
			this._specCB.Items.Add("");
			// Types 1 to 4 pick the list; any other value leaves only the blank entry, so index
			// must then be 0.
			switch(type)
			{
				case 1 :
					for(int i=0; i<WallOutSpec._specListGeneral.Count; i++)
					{
						this._specCB.Items.Add(WallOutSpec.SpecNameGen(i));
					}
					break;
				case 2:
					for(int i=0; i<WallOutSpec._specListSensitive.Count; i++)
					{
						this._specCB.Items.Add(WallOutSpec.SpecNameSen(i));
					}
					break;
				case 3 :
					for(int i=0; i<WallOutSpec._specListGeneralReinformance.Count; i++)
					{
						this._specCB.Items.Add(WallOutSpec.SpecNameGenReinformance(i));
					}
					break;
				case 4:
					for(int i=0; i<WallOutSpec._specListSensitiveReinformance.Count; i++)
					{
						this._specCB.Items.Add(WallOutSpec.SpecNameSenReinformance(i));
					}
					break;
				default:
					break;
			}
			this._specCB.SelectedIndex = index;
		}

		public WallOutSpec Spec(int type)
		{
			// Removes the placeholder offset; for example, list position 3 becomes spec index 2. A
			// blank choice gives -1, shows a message and returns null, so callers must check for
			// null.
			int index = this._specCB.SelectedIndex - 1;
			if(index < 0)
			{
				MessageBox.Show("仕様を選択して下さい");
				return null;
			}
			return new WallOutSpec(index, type);
		}

		public bool IsTarekabe
		{
			get{return _tarekabeCB.Checked;}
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

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this._specCB = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this._tarekabeCB = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// _specCB
			// 
			this._specCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._specCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._specCB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._specCB.Location = new System.Drawing.Point(41, 7);
			this._specCB.Name = "_specCB";
			this._specCB.Size = new System.Drawing.Size(280, 19);
			this._specCB.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(9, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "仕様";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _tarekabeCB
			// 
			this._tarekabeCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._tarekabeCB.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._tarekabeCB.Location = new System.Drawing.Point(328, 8);
			this._tarekabeCB.Name = "_tarekabeCB";
			this._tarekabeCB.Size = new System.Drawing.Size(64, 16);
			this._tarekabeCB.TabIndex = 4;
			this._tarekabeCB.Text = "垂れ壁";
			// 
			// WallOutOption
			// 
			this.Controls.Add(this._tarekabeCB);
			this.Controls.Add(this._specCB);
			this.Controls.Add(this.label1);
			this.Name = "WallOutOption";
			this.Size = new System.Drawing.Size(408, 37);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
