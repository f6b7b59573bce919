/*
 * Shows a dialog listing the compound wall specs whose Mode matches the current house, and lets
 * the user add, edit and delete them. The constructor builds one CompoundWallController row for
 * each spec in the shared CompoundWallSpec list that passes the Mode filter, and stacks the rows
 * 69 pixels apart in the scrolling panel. Clicking a row raises Selecting, and handleController
 * then makes that row the only selected one. Edit and delete act on the first selected row, and
 * each add, edit or delete passes the affected spec as sender to ChangeSpec subscribers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza{
	/*
	 *複合壁仕様リストのアクセスのためのフォーム
	 * **/
	public class CompoundWallViewer : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel _listPanel;
		private System.Windows.Forms.Button _canselBtn;
		private System.Windows.Forms.Button _okBtn;
		private System.Windows.Forms.Button _deleteBtn;
		private System.Windows.Forms.Button _editBtn;
		private System.Windows.Forms.Button _newBtn;
		/*
		 *複合壁仕様リストが変更されたときのイベント処理
		 * **/
		public event EventHandler ChangeSpec{
			add{
				br+=value;
			}
			remove{
				br-=value;
			}
		}
        /// <summary>
        /// Backing delegate for ChangeSpec; the click handlers invoke it directly, so they check it
        /// for null because it has no subscribers until one is added.
        /// </summary>
        private EventHandler br;
		private House _house;
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this._listPanel = new System.Windows.Forms.Panel();
			this._canselBtn = new System.Windows.Forms.Button();
			this._okBtn = new System.Windows.Forms.Button();
			this._deleteBtn = new System.Windows.Forms.Button();
			this._editBtn = new System.Windows.Forms.Button();
			this._newBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.DarkOrange;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(244, 17);
			this.label5.TabIndex = 26;
			this.label5.Text = "名称";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DarkOrange;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(245, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(395, 17);
			this.label4.TabIndex = 25;
			this.label4.Text = "仕様";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _listPanel
			// 
			this._listPanel.AutoScroll = true;
			this._listPanel.BackColor = System.Drawing.Color.White;
			this._listPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._listPanel.Location = new System.Drawing.Point(4, 17);
			this._listPanel.Name = "_listPanel";
			this._listPanel.Size = new System.Drawing.Size(636, 392);
			this._listPanel.TabIndex = 16;
			// 
			// _canselBtn
			// 
			this._canselBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._canselBtn.Location = new System.Drawing.Point(521, 449);
			this._canselBtn.Name = "_canselBtn";
			this._canselBtn.Size = new System.Drawing.Size(112, 26);
			this._canselBtn.TabIndex = 31;
			this._canselBtn.Text = "Cancel";
			// 
			// _okBtn
			// 
			this._okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okBtn.Location = new System.Drawing.Point(401, 449);
			this._okBtn.Name = "_okBtn";
			this._okBtn.Size = new System.Drawing.Size(120, 26);
			this._okBtn.TabIndex = 30;
			this._okBtn.Text = "OK";
			this._okBtn.Click += new System.EventHandler(this._okBtn_Click);
			// 
			// _deleteBtn
			// 
			this._deleteBtn.Location = new System.Drawing.Point(401, 415);
			this._deleteBtn.Name = "_deleteBtn";
			this._deleteBtn.Size = new System.Drawing.Size(120, 26);
			this._deleteBtn.TabIndex = 29;
			this._deleteBtn.Text = "削除";
			this._deleteBtn.Click += new System.EventHandler(this._deleteBtn_Click);
			// 
			// _editBtn
			// 
			this._editBtn.Location = new System.Drawing.Point(273, 415);
			this._editBtn.Name = "_editBtn";
			this._editBtn.Size = new System.Drawing.Size(128, 26);
			this._editBtn.TabIndex = 28;
			this._editBtn.Text = "編集";
			this._editBtn.Click += new System.EventHandler(this._editBtn_Click);
			// 
			// _newBtn
			// 
			this._newBtn.Location = new System.Drawing.Point(521, 415);
			this._newBtn.Name = "_newBtn";
			this._newBtn.Size = new System.Drawing.Size(112, 26);
			this._newBtn.TabIndex = 27;
			this._newBtn.Text = "新規";
			this._newBtn.Click += new System.EventHandler(this._newBtn_Click);
			// 
			// CompoundWallViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(645, 487);
			this.Controls.Add(this._canselBtn);
			this.Controls.Add(this._okBtn);
			this.Controls.Add(this._deleteBtn);
			this.Controls.Add(this._editBtn);
			this.Controls.Add(this._newBtn);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this._listPanel);
			this.Name = "CompoundWallViewer";
			this.Text = "複合耐力壁仕様リスト";
			this.ResumeLayout(false);

		}
		#endregion
		/*
		 *複合壁仕様リストのアクセスのためのフォームのコンストラクタ
		 * **/
		public CompoundWallViewer(House h)
		{
			InitializeComponent();
			// _house must be set before initializeListPanel runs, because the Mode filter it uses
			// reads _house.
			_house=h;
			initializeListPanel();
		}

		/*
		 *引数で指定された家を設定する
		 * **/
		public void setHouse(House h){
			_house=h;
		}

		/*
		 *仕様リストパネルの初期化
		 * **/
		public void initializeListPanel(){
			for(int i=0;i<CompoundWallSpec.ListNumber;i++){
				CompoundWallController con=new CompoundWallController();
				con.Spec=(CompoundWallSpec)CompoundWallSpec._specList[i];
				// Every row gets the handler, but rows that fail the Mode filter below are never
				// added to the panel.
				con.Selecting+=new EventHandler(handleController);
				if(con.Spec.Mode==this.Mode){
					_listPanel.Controls.Add(con);
					// Count-1 is the new row's index, so the third row added gets Top 69*2 = 138.
					con.Top=69*(_listPanel.Controls.Count-1);
					con.Left=0;
				}
			}
		}
		/*
		 * 仕様リストパネルのロケーションセットする
		 * **/
		public void setListPanelLocations(){
			// Repacks rows by index after a removal so no gap remains; removing the second of
			// three rows moves the old third from 138 to 69.
			for(int i=0;i<_listPanel.Controls.Count;i++){
				Control con=_listPanel.Controls[i];
				con.Top=69*i;
				con.Left=0;
			}
		}

		/*
		 * 仕様リストのモードを取得する
		 * **/
		public int Mode{
			get{
				// Mode stays 0 when JudgeMode is neither GeneralMode nor SensitiveMode; otherwise
				// reinforcemance false with SensitiveMode gives 4.
				int mode=0;
				// Example: reinforcemance true with SensitiveMode gives 2.
				if(_house.reinforcemance){
					if(_house.JudgeMode==JudgeModes.GeneralMode){
						mode=1;
					}
					else if(_house.JudgeMode==JudgeModes.SensitiveMode){
						mode=2;
					}
				}
				else{
					if(_house.JudgeMode==JudgeModes.GeneralMode){
						mode=3;
					}
					else if(_house.JudgeMode==JudgeModes.SensitiveMode){
						mode=4;
					}
				}
				return mode;
			}
		}

		private void _newBtn_Click(object sender, System.EventArgs e)
		{
			CompoundWallEditor editor=new CompoundWallEditor(_house);
			editor.setHouse(_house);
			editor.ShowDialog();
			// A new row is created only when the editor reports isOK; otherwise nothing changes.
			if(editor.isOK){
				CompoundWallController con=new CompoundWallController();
				con.Spec=editor.Spec;
				con.Selecting+=new EventHandler(handleController);
				CompoundWallSpec.addSpec(con.Spec);
				_listPanel.Controls.Add(con);
				int rowCount=_listPanel.Controls.Count;
				int y=69*(rowCount-1);
				con.Top=y;
				con.Left=0;
				//2005/07/20 コメント 複合壁仕様が修正されたときに、反映させるイベント処理
				if(br!=null){
					br(con.Spec,new EventArgs());
				}
				this.Refresh();
			}
		}

		private void handleController(object sender, System.EventArgs e)
		{
			// Each panel child is cast to CompoundWallController, so the panel must hold only such
			// rows.
			for(int i=0;i<_listPanel.Controls.Count;i++){
				CompoundWallController con=(CompoundWallController)_listPanel.Controls[i];
				con.Selected=false;
			}
			((CompoundWallController)sender).Selected=true;
		}

		private void _okBtn_Click(object sender, System.EventArgs e)
		{
		}

		private void _deleteBtn_Click(object sender, System.EventArgs e)
		{
			CompoundWallController con=null;
			// 2005/07/20 コメント 複合壁が選択された状態の時、指定の壁を削除する
			for(int i=0;i<_listPanel.Controls.Count;i++){
				CompoundWallController c=(CompoundWallController)_listPanel.Controls[i];
				if(c.Selected){
					con=c;
					break;
				}
			}
			if(con!=null){
				// The row leaves the panel and the rows are repacked before the spec is taken out
				// of the shared list.
				_listPanel.Controls.Remove(con);
				setListPanelLocations();
				CompoundWallSpec.removeSpec(con.Spec);
				//2005/07/20 コメント 複合壁仕様が修正されたときに、反映させるイベント処理
				if(br!=null){
					br(con.Spec,new EventArgs());
				}
			}
			this.Refresh();
		}

		private void _editBtn_Click(object sender, System.EventArgs e)
		{
			//2005/07/20 コメント 指定の複合壁の仕様を修正する
			CompoundWallController con=null;
			for(int i=0;i<_listPanel.Controls.Count;i++){
				CompoundWallController c=(CompoundWallController)_listPanel.Controls[i];
				if(c.Selected){
					con=c;
					break;
				}
			}

			if(con!=null){
				CompoundWallEditor editor=new CompoundWallEditor(con.Spec,_house,true);
				editor.setHouse(_house);
				editor.ShowDialog();
				// setValue runs whatever the editor's outcome, refreshing the row from its spec;
				// the list is saved only after subscribers are notified.
				con.setValue();
				//2005/07/20 コメント 複合壁仕様が修正されたときに、反映させるイベント処理
				if(br!=null){
					br(con.Spec,new EventArgs());
				}
				CompoundWallSpec.saveList();
			}
		}
	}
}
