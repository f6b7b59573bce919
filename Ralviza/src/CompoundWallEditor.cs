/*
 * A modal dialog for defining or editing a compound load-bearing wall spec made of three layers:
 * the first board layer, the frame layer (brace or mud wall) and the second board layer. Each
 * layer has a kind combo whose SelectedIndexChanged handler refills the paired method list from
 * static spec lists on WallOutSpec, WallInSpec, BraceSpec or MudWallSpec, chosen by the house's
 * reinforcemance flag and JudgeMode. The constructors set the kind combos, which fires those
 * handlers, and then select the list item that matches the given spec's layer. On OK the chosen
 * items are parsed back into a three-entry layer list that creates or updates the
 * CompoundWallSpec, and isOK is set. Callers read isOK and Spec after the dialog closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// CompoundWallEditor の概要の説明です。
	/// </summary>
	public class CompoundWallEditor : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtCompoundWallName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// The kind combos hold two fixed items each, so SelectedIndex 0 or 1 picks which spec
		/// class fills the paired list combo and which class OK builds.
		/// </summary>
		private System.Windows.Forms.ComboBox cboIntOutWall1;
		private System.Windows.Forms.ComboBox cboBraceMudWall;
		private System.Windows.Forms.ComboBox cboIntOutWall2;
		/// <summary>
		/// The list combos always start with an empty item at index 0, meaning no spec for that
		/// layer; the other items come from the static spec name lists.
		/// </summary>
		private System.Windows.Forms.ComboBox cboIntOutWallList1;
		private System.Windows.Forms.ComboBox cboBraceMudWallList;
		private System.Windows.Forms.ComboBox cboIntOutWallList2;
		private System.Windows.Forms.Button _calButt;
		private System.Windows.Forms.Button _okButt;
		/// <summary>
		/// Null when the dialog was opened with only a House; OK then creates the spec, otherwise
		/// it changes this object in place.
		/// </summary>
		private CompoundWallSpec _spec;
		private House _house;
		/// <summary>
		/// True only after OK passes validation; Cancel sets it false, and closing the window any
		/// other way leaves its previous value (false on a new form).
		/// </summary>
		public bool isOK;
		/// <summary>
		/// When false, OK rejects a name already used by a spec of the same Mode. Only the
		/// three-argument constructor sets it, so the other constructors always run that check.
		/// </summary>
		private bool isEdit;
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container; the base form is disposed in
			// every case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成コード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtCompoundWallName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cboIntOutWall1 = new System.Windows.Forms.ComboBox();
			this.cboBraceMudWall = new System.Windows.Forms.ComboBox();
			this.cboIntOutWall2 = new System.Windows.Forms.ComboBox();
			this.cboIntOutWallList1 = new System.Windows.Forms.ComboBox();
			this.cboBraceMudWallList = new System.Windows.Forms.ComboBox();
			this.cboIntOutWallList2 = new System.Windows.Forms.ComboBox();
			this._calButt = new System.Windows.Forms.Button();
			this._okButt = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(41, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "名称";
			// 
			// txtCompoundWallName
			// 
			this.txtCompoundWallName.Location = new System.Drawing.Point(20, 25);
			this.txtCompoundWallName.Name = "txtCompoundWallName";
			this.txtCompoundWallName.Size = new System.Drawing.Size(234, 20);
			this.txtCompoundWallName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "面材1";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "軸組";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 118);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "面材2";
			// 
			// cboIntOutWall1
			// 
			this.cboIntOutWall1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIntOutWall1.FormattingEnabled = true;
			this.cboIntOutWall1.Items.AddRange(new object[] {
																"外壁",
																"内壁"});
			this.cboIntOutWall1.Location = new System.Drawing.Point(58, 59);
			this.cboIntOutWall1.Name = "cboIntOutWall1";
			this.cboIntOutWall1.Size = new System.Drawing.Size(121, 21);
			this.cboIntOutWall1.TabIndex = 5;
			this.cboIntOutWall1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// cboBraceMudWall
			// 
			this.cboBraceMudWall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBraceMudWall.FormattingEnabled = true;
			this.cboBraceMudWall.Items.AddRange(new object[] {
																 "節かい",
																 "土塗り壁"});
			this.cboBraceMudWall.Location = new System.Drawing.Point(58, 90);
			this.cboBraceMudWall.Name = "cboBraceMudWall";
			this.cboBraceMudWall.Size = new System.Drawing.Size(121, 21);
			this.cboBraceMudWall.TabIndex = 6;
			this.cboBraceMudWall.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// cboIntOutWall2
			// 
			this.cboIntOutWall2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIntOutWall2.FormattingEnabled = true;
			this.cboIntOutWall2.Items.AddRange(new object[] {
																"外壁",
																"内壁"});
			this.cboIntOutWall2.Location = new System.Drawing.Point(58, 118);
			this.cboIntOutWall2.Name = "cboIntOutWall2";
			this.cboIntOutWall2.Size = new System.Drawing.Size(121, 21);
			this.cboIntOutWall2.TabIndex = 7;
			this.cboIntOutWall2.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// cboIntOutWallList1
			// 
			this.cboIntOutWallList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIntOutWallList1.FormattingEnabled = true;
			this.cboIntOutWallList1.Location = new System.Drawing.Point(206, 59);
			this.cboIntOutWallList1.Name = "cboIntOutWallList1";
			this.cboIntOutWallList1.Size = new System.Drawing.Size(201, 21);
			this.cboIntOutWallList1.TabIndex = 8;
			// 
			// cboBraceMudWallList
			// 
			this.cboBraceMudWallList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBraceMudWallList.FormattingEnabled = true;
			this.cboBraceMudWallList.Location = new System.Drawing.Point(206, 90);
			this.cboBraceMudWallList.Name = "cboBraceMudWallList";
			this.cboBraceMudWallList.Size = new System.Drawing.Size(201, 21);
			this.cboBraceMudWallList.TabIndex = 9;
			// 
			// cboIntOutWallList2
			// 
			this.cboIntOutWallList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIntOutWallList2.FormattingEnabled = true;
			this.cboIntOutWallList2.Location = new System.Drawing.Point(206, 118);
			this.cboIntOutWallList2.Name = "cboIntOutWallList2";
			this.cboIntOutWallList2.Size = new System.Drawing.Size(201, 21);
			this.cboIntOutWallList2.TabIndex = 10;
			// 
			// _calButt
			// 
			this._calButt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._calButt.Location = new System.Drawing.Point(320, 159);
			this._calButt.Name = "_calButt";
			this._calButt.Size = new System.Drawing.Size(78, 23);
			this._calButt.TabIndex = 11;
			this._calButt.Text = "Cancel";
			this._calButt.UseVisualStyleBackColor = true;
			this._calButt.Click += new System.EventHandler(this._calButt_Click);
			// 
			// _okButt
			// 
			this._okButt.Location = new System.Drawing.Point(222, 159);
			this._okButt.Name = "_okButt";
			this._okButt.Size = new System.Drawing.Size(78, 23);
			this._okButt.TabIndex = 12;
			this._okButt.Text = "OK";
			this._okButt.UseVisualStyleBackColor = true;
			this._okButt.Click += new System.EventHandler(this.button2_Click);
			// 
			// CompoundWallEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 191);
			this.Controls.Add(this._okButt);
			this.Controls.Add(this._calButt);
			this.Controls.Add(this.cboIntOutWallList2);
			this.Controls.Add(this.cboBraceMudWallList);
			this.Controls.Add(this.cboIntOutWallList1);
			this.Controls.Add(this.cboIntOutWall2);
			this.Controls.Add(this.cboBraceMudWall);
			this.Controls.Add(this.cboIntOutWall1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCompoundWallName);
			this.Controls.Add(this.label1);
			this.Name = "CompoundWallEditor";
			this.Text = "複合耐力壁仕様";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Changes the house used by Mode and by later list refills, but does not repopulate lists
		/// that are already filled.
		/// </summary>
		public void setHouse(House h)
		{
			_house = h;
		}
		/// <summary>
		/// _house must be assigned before any SelectedIndex is set, because that fires the handlers
		/// that read _house.reinforcemance and JudgeMode.
		/// </summary>
		public CompoundWallEditor(CompoundWallSpec spec,House h)
		{
			//
			// Windowsフォーム デザイナに必要です。
			//
			InitializeComponent();

			_spec = spec;
			_house = h;
			
			txtCompoundWallName.Text = spec.Name;
			// Assigning the kind index fires comboBox1_SelectedIndexChanged (the index starts at
			// -1), which fills cboIntOutWallList1 and selects its blank item; the loop below then
			// looks for a better match.
			if(spec._wallList[0] is WallOutSpec)
			{
				cboIntOutWall1.SelectedIndex = 0;		//外壁
				for(int i=0;i<cboIntOutWallList1.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList1.Items[i].ToString();
					// Each item is split on spaces: the last token is the spec name and, in the
					// other constructor and in OK, the first token is a second argument. For
					// example, "A B" gives name "B" and ss[0] "A"; a one-token item "X" gives both
					// "X".
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					// Skips the blank item at index 0, whose split gives a single empty token.
					if(name!="")
					{
						// The first item whose rebuilt spec matches this layer is selected; if
						// none matches, the blank item chosen by the handler stays selected.
						if(((WallOutSpec)spec._wallList[0]).match(new WallOutSpec(name)))
						{
							cboIntOutWallList1.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[0] is WallInSpec)
			{
				cboIntOutWall1.SelectedIndex = 1;		//内壁
				for(int i=0;i<cboIntOutWallList1.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList1.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallInSpec)spec._wallList[0]).match(new WallInSpec(name)))
						{
							cboIntOutWallList1.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				// A layer that is neither class (for example null) is shown as outer wall with the
				// blank item.
				cboIntOutWall1.SelectedIndex = 0;		//外壁
				cboIntOutWallList1.SelectedIndex = 0;   //なし
			}

			// The frame layer uses the same pattern with brace (index 0) or mud wall (index 1),
			// and its change handler is comboBox2_SelectedIndexChanged.
			if(spec._wallList[1] is BraceSpec)
			{
				cboBraceMudWall.SelectedIndex = 0;		//節かい
				for(int i=0;i<cboBraceMudWallList.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboBraceMudWallList.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((BraceSpec)spec._wallList[1]).match(new BraceSpec(name)))
						{
							cboBraceMudWallList.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[1] is MudWallSpec)
			{
				cboBraceMudWall.SelectedIndex = 1;		//土塗り壁
				for(int i=0;i<cboBraceMudWallList.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboBraceMudWallList.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((MudWallSpec)spec._wallList[1]).match(new MudWallSpec(name)))
						{
							cboBraceMudWallList.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				cboBraceMudWall.SelectedIndex = 0;		//節かい、土塗り壁
				cboBraceMudWallList.SelectedIndex = 0; 	//なし
			}
			
			// The second board layer mirrors the first, using cboIntOutWall2 and its handler
			// comboBox3_SelectedIndexChanged.
			if(spec._wallList[2] is WallOutSpec)
			{
				cboIntOutWall2.SelectedIndex = 0;		//外壁
				for(int i=0;i<cboIntOutWallList2.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList2.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallOutSpec)spec._wallList[2]).match(new WallOutSpec(name)))
						{
							cboIntOutWallList2.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[2] is WallInSpec)
			{
				cboIntOutWall2.SelectedIndex = 1;		//内壁
				for(int i=0;i<cboIntOutWallList2.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList2.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallInSpec)spec._wallList[2]).match(new WallInSpec(name)))
						{
							cboIntOutWallList2.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				cboIntOutWall2.SelectedIndex = 0;		//外壁
				cboIntOutWallList2.SelectedIndex = 0;   //なし
			}
		}

		/// <summary>
		/// Same selection logic as the two-argument constructor, but the board and mud wall
		/// candidates are rebuilt with the item's first token as well, as OK builds them; braces
		/// still use the name alone.
		/// </summary>
		public CompoundWallEditor(CompoundWallSpec spec,House h,bool isEdit)
		{
			//
			// Windowsフォーム デザイナに必要です。
			//
			InitializeComponent();

			_spec = spec;
			_house = h;
			this.isEdit = isEdit;
			txtCompoundWallName.Text = spec.Name;
			if(spec._wallList[0] is WallOutSpec)
			{
				cboIntOutWall1.SelectedIndex = 0;		//外壁
				for(int i=0;i<cboIntOutWallList1.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList1.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						// Matching with (name, ss[0]) means two items with the same last token but
						// different first tokens can be told apart.
						if(((WallOutSpec)spec._wallList[0]).match(new WallOutSpec(name,ss[0])))
						{
							cboIntOutWallList1.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[0] is WallInSpec)
			{
				cboIntOutWall1.SelectedIndex = 1;		//内壁
				for(int i=0;i<cboIntOutWallList1.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList1.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallInSpec)spec._wallList[0]).match(new WallInSpec(name,ss[0])))
						{
							cboIntOutWallList1.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				cboIntOutWall1.SelectedIndex = 0;		//外壁
				cboIntOutWallList1.SelectedIndex = 0;   //なし
			}

			if(spec._wallList[1] is BraceSpec)
			{
				cboBraceMudWall.SelectedIndex = 0;		//節かい
				for(int i=0;i<cboBraceMudWallList.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboBraceMudWallList.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						// BraceSpec is rebuilt from the name alone, both here and in OK.
						if(((BraceSpec)spec._wallList[1]).match(new BraceSpec(name)))
						{
							cboBraceMudWallList.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[1] is MudWallSpec)
			{
				cboBraceMudWall.SelectedIndex = 1;		//土塗り壁
				for(int i=0;i<cboBraceMudWallList.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboBraceMudWallList.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((MudWallSpec)spec._wallList[1]).match(new MudWallSpec(name,ss[0])))
						{
							cboBraceMudWallList.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				cboBraceMudWall.SelectedIndex = 0;		//節かい、土塗り壁
				cboBraceMudWallList.SelectedIndex = 0; 	//なし
			}
			
			if(spec._wallList[2] is WallOutSpec)
			{
				cboIntOutWall2.SelectedIndex = 0;		//外壁
				for(int i=0;i<cboIntOutWallList2.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList2.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallOutSpec)spec._wallList[2]).match(new WallOutSpec(name,ss[0])))
						{
							cboIntOutWallList2.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else if(spec._wallList[2] is WallInSpec)
			{
				cboIntOutWall2.SelectedIndex = 1;		//内壁
				for(int i=0;i<cboIntOutWallList2.Items.Count;i++)
				{
					//コンボボックスのリストから工法を抜き出す
					string str = cboIntOutWallList2.Items[i].ToString();
					string[] ss = str.Split(' ');
					string name = ss[ss.Length-1];
					if(name!="")
					{
						if(((WallInSpec)spec._wallList[2]).match(new WallInSpec(name,ss[0])))
						{
							cboIntOutWallList2.SelectedIndex = i;
							break;
						}
					}
				}
			}
			else
			{
				cboIntOutWall2.SelectedIndex = 0;		//外壁
				cboIntOutWallList2.SelectedIndex = 0;   //なし
			}
		}
		/// <summary>
		/// Starts a new spec: _spec stays null until OK. Setting each kind index to 0 fires its
		/// handler, so all three lists are filled with the blank item selected.
		/// </summary>
		public CompoundWallEditor(House h)
		{
			//
			// Windowsフォーム デザイナに必要です。
			//
			InitializeComponent();

			_house = h;
			cboIntOutWall1.SelectedIndex = 0;		//外壁
			cboBraceMudWall.SelectedIndex = 0;		//節かい
			cboIntOutWall2.SelectedIndex = 0;		//外壁
		}

		/// <summary>
		/// Null after OK was never accepted on a dialog opened with only a House.
		/// </summary>
		public CompoundWallSpec Spec
		{
			get{return _spec;}
		}

		/// <summary>
		/// Rebuilds the first board list whenever its kind changes, which drops the previous
		/// selection and resets it to the blank item.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cboIntOutWall1.SelectedIndex==0)
			{
				// The list is cleared before refilling, so switching kinds never mixes outer and
				// inner entries.
				cboIntOutWallList1.Items.Clear();
				cboIntOutWallList1.Items.Add("");
				// When reinforcemance is true the plain General/Sensitive lists are used, and when
				// it is false the *Reinformance lists are used. A JudgeMode matched by neither
				// case leaves only the blank item.
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallOutSpec._specListGeneral.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallOutSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallOutSpec._specListSensitive.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallOutSpec.SpecNameSen(i));
							}
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallOutSpec._specListGeneralReinformance.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallOutSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallOutSpec._specListSensitiveReinformance.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallOutSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				// Index 0 is always the blank item added above, so this never goes out of range.
				cboIntOutWallList1.SelectedIndex = 0;
			}
			else if(cboIntOutWall1.SelectedIndex==1)
			{
				cboIntOutWallList1.Items.Clear();
				cboIntOutWallList1.Items.Add("");
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallInSpec._specListGeneral.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallInSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallInSpec._specListSensitive.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallInSpec.SpecNameSen(i));
							}
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallInSpec._specListGeneralReinformance.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallInSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallInSpec._specListSensitiveReinformance.Count; i++)
							{
								cboIntOutWallList1.Items.Add(WallInSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				cboIntOutWallList1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same refill logic as comboBox1_SelectedIndexChanged, applied to the second board layer's
		/// list.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cboIntOutWall2.SelectedIndex==0)
			{
				cboIntOutWallList2.Items.Clear();
				cboIntOutWallList2.Items.Add("");
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallOutSpec._specListGeneral.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallOutSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallOutSpec._specListSensitive.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallOutSpec.SpecNameSen(i));
							}
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallOutSpec._specListGeneralReinformance.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallOutSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallOutSpec._specListSensitiveReinformance.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallOutSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				cboIntOutWallList2.SelectedIndex = 0;
			}
			else if(cboIntOutWall2.SelectedIndex==1)
			{
				cboIntOutWallList2.Items.Clear();
				cboIntOutWallList2.Items.Add("");
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallInSpec._specListGeneral.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallInSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallInSpec._specListSensitive.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallInSpec.SpecNameSen(i));
							}
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < WallInSpec._specListGeneralReinformance.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallInSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < WallInSpec._specListSensitiveReinformance.Count; i++)
							{
								cboIntOutWallList2.Items.Add(WallInSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				cboIntOutWallList2.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same refill logic for the frame layer, taking brace names for index 0 and mud wall names
		/// for index 1.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cboBraceMudWall.SelectedIndex==0)
			{
				cboBraceMudWallList.Items.Clear();
				cboBraceMudWallList.Items.Add("");
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case  JudgeModes.GeneralMode:
							for(int i = 0; i < BraceSpec._specListGeneral.Count; i++)
							{
								cboBraceMudWallList.Items.Add(BraceSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < BraceSpec._specListSensitive.Count; i++)
							{
								cboBraceMudWallList.Items.Add(BraceSpec.SpecNameSen(i));
							}
							break;
						}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < BraceSpec._specListGeneralReinformance.Count; i++)
							{
								cboBraceMudWallList.Items.Add(BraceSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < BraceSpec._specListSensitiveReinformance.Count; i++)
							{
								cboBraceMudWallList.Items.Add(BraceSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				cboBraceMudWallList.SelectedIndex = 0;
			}
			else if(cboBraceMudWall.SelectedIndex==1)
			{
				cboBraceMudWallList.Items.Clear();
				cboBraceMudWallList.Items.Add("");
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < MudWallSpec._specListGeneral.Count; i++)
							{
								cboBraceMudWallList.Items.Add(MudWallSpec.SpecNameGen(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < MudWallSpec._specListSensitive.Count; i++)
							{
								cboBraceMudWallList.Items.Add(MudWallSpec.SpecNameSen(i));
							}
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							for(int i = 0; i < MudWallSpec._specListGeneralReinformance.Count; i++)
							{
								cboBraceMudWallList.Items.Add(MudWallSpec.SpecNameGenReinformance(i));
							}
							break;

						case JudgeModes.SensitiveMode:
							for(int i = 0; i < MudWallSpec._specListSensitiveReinformance.Count; i++)
							{
								cboBraceMudWallList.Items.Add(MudWallSpec.SpecNameSenReinformance(i));
							}
							break;
					}
				}
				cboBraceMudWallList.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// OK handler: validates the name, turns the three selections into the layer list, stores
		/// it on the spec, then closes the dialog.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if(txtCompoundWallName.Text=="")
			{
				MessageBox.Show("名称を入力して下さい");
				return;
			}
			// The duplicate check compares both the name and the Mode, so the same name may exist
			// under another Mode.
			if(!isEdit)
			{
				for(int i=0;i<CompoundWallSpec._specList.Count;i++)
				{
					if(txtCompoundWallName.Text==CompoundWallSpec.SpecName(i)&&Mode==((CompoundWallSpec)CompoundWallSpec._specList[i]).Mode)
					{
						MessageBox.Show("同じ名称が既に存在しています。その他の名称を入力して下さい。");
						return;
					}
				}
			}
			// Entries are added in layer order (first board, frame, second board), the same order
			// the constructors read as _wallList[0], [1] and [2].
			ArrayList list = new ArrayList();
			string str;
			string[] ss;
			string name;
			//面材耐力壁
			switch(cboIntOutWall1.SelectedIndex)
			{
				case 0:
					str = cboIntOutWallList1.Items[cboIntOutWallList1.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					// A blank item gives an empty last token, so that layer is stored as null
					// rather than as a spec.
					if(name!="")
					{
						WallOutSpec s = new WallOutSpec(name,ss[0]);
						list.Add(s);
					}
					else
					{
						list.Add(null);
					}
					break;
				case 1:
					str = cboIntOutWallList1.Items[cboIntOutWallList1.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					if(name!="")
					{
						WallInSpec s1 = new WallInSpec(name,ss[0]);
						list.Add(s1);
					}
					else
					{
						list.Add(null);
					}
					break;
			}

			switch(cboBraceMudWall.SelectedIndex)
			{
				case 0:
					str = cboBraceMudWallList.Items[cboBraceMudWallList.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					if(name!="")
					{
						// The frame brace is built from the name only, while mud walls also
						// receive the first token.
						BraceSpec s = new BraceSpec(name);
						list.Add(s);
					}
					else
					{
						list.Add(null);
					}
					break;
				case 1:
					str = cboBraceMudWallList.Items[cboBraceMudWallList.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					if(name!="")
					{
						MudWallSpec s1 = new MudWallSpec(name,ss[0]);
						list.Add(s1);
					}
					else
					{
						list.Add(null);
					}
					break;
			}
			switch(cboIntOutWall2.SelectedIndex)
			{
				case 0:
					str = cboIntOutWallList2.Items[cboIntOutWallList2.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					if(name!="")
					{
						WallOutSpec s = new WallOutSpec(name,ss[0]);
						list.Add(s);
					}
					else
					{
						list.Add(null);
					};
					break;
				case 1:
					str = cboIntOutWallList2.Items[cboIntOutWallList2.SelectedIndex].ToString();
					ss = str.Split(' ');
					name = ss[ss.Length-1];
					if(name!="")
					{
						WallInSpec s1 = new WallInSpec(name,ss[0]);
						list.Add(s1);
					}
					else
					{
						list.Add(null);
					};
					break;
			}
			// A new spec takes the current Mode; an existing spec keeps its own Mode and only its
			// name and layers are replaced.
			if(_spec==null)
			{
				_spec = new CompoundWallSpec(txtCompoundWallName.Text,Mode,list);
			}
			else
			{
				_spec.Name = txtCompoundWallName.Text;
				_spec._wallList = list;
			}
			// isOK is set before Close so the caller can tell acceptance from Cancel after the
			// dialog returns.
			isOK = true;
			this.Close();
		}
		/// <summary>
		/// Maps the house settings to a number: reinforcemance true gives 1 (General) or 2
		/// (Sensitive), false gives 3 or 4; any other JudgeMode gives 0. It is used for new specs
		/// and for the duplicate name check.
		/// </summary>
		public int Mode
		{
			get
			{
				// Stays 0 when neither switch case matches.
				int mode = 0;
				if(_house.reinforcemance)
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							mode = 1;//通考法　標準
							break;
						case JudgeModes.SensitiveMode:
							mode = 2;//通考法　準厳密
							break;
					}
				}
				else
				{
					switch(_house.JudgeMode)
					{
						case JudgeModes.GeneralMode:
							mode = 3;//通考法　標準
							break;
						case JudgeModes.SensitiveMode:
							mode = 4;//通考法　準厳密
							break;
					}
				}
				return mode;
			}
		}

		/// <summary>
		/// Cancel leaves _spec untouched; edits exist only in the controls and are applied only by
		/// OK.
		/// </summary>
		private void _calButt_Click(object sender, System.EventArgs e)
		{
			isOK = false;
			this.Close();
		}
	}
}
