/*
 * The main window builds the layer list, the tools and the result views once, then works on one
 * House at a time. setHouse wires a house in, and nearly every event path ends in recalc, which
 * runs House.calc, fills the result panel and calls showStory to hand the current level to the
 * canvas. Three indexes must stay aligned: a layer's position in LayerNames is its House.GlyphType
 * value, and a tool's position in _makers is both its menu index and its entry in ToolLayers.
 * _story and _layer are the state these views share, and _layer -1 means no active layer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// メインウィンドウ。The canvas shows one level of the house; the tools add glyphs to the
	/// house, and every change recalculates the house and refreshes the results.
	/// Levels run 0 .. Stories: level i holds storey i+1's plan, and the floors and roofs that lie
	/// over storey i are drawn on level i+1 (House indexes them so).
	/// </summary>
	public class MainForm : System.Windows.Forms.Form, HouseListener
	{
		private System.ComponentModel.IContainer components = null;
		private Cad.CadPanel _cadPanel;
		private System.Windows.Forms.MainMenu _mainMenu;
		private System.Windows.Forms.MenuItem _fileMI;
		private System.Windows.Forms.MenuItem _newMI;
		private System.Windows.Forms.MenuItem _openMI;
		private System.Windows.Forms.MenuItem _saveMI;
		private System.Windows.Forms.MenuItem _printMI;
		private System.Windows.Forms.MenuItem _exitMI;
		private System.Windows.Forms.MenuItem _editMI;
		private System.Windows.Forms.MenuItem _selectMI;
		private System.Windows.Forms.MenuItem _deleteMI;
		private System.Windows.Forms.MenuItem _inputMI;
		private System.Windows.Forms.MenuItem _roofMI;
		private System.Windows.Forms.MenuItem _viewMI;
		private System.Windows.Forms.MenuItem _nullWallMI;
		private System.Windows.Forms.MenuItem _nullWallListMI;
		private System.Windows.Forms.MenuItem _storyMI;
		private System.Windows.Forms.MenuItem _storiesMI;
		private System.Windows.Forms.MenuItem _houseMI;
		private System.Windows.Forms.MenuItem _houseDataMI;
		private System.Windows.Forms.MenuItem _sensitiveMI;
		private System.Windows.Forms.MenuItem _specMI;
		private System.Windows.Forms.MenuItem _compoundSpecMI;
		private System.Windows.Forms.MenuItem _mudSpecMI;
		private System.Windows.Forms.MenuItem _floorSpecMI;
		private System.Windows.Forms.Panel _leftPanel;
		private System.Windows.Forms.Panel _layerPanel;
		private System.Windows.Forms.Panel _optionPanel;
		private InfoPalette _palette;
		private System.Windows.Forms.Panel _resultPanel;
		private System.Windows.Forms.Label _judgeL;

		private House _house;
		private int _story;
		private int _layer = -1;
		private LayerController[] _layers;
		private GlyphMakerBase[] _makers;
		private ESimpleGeneral _simpleResult;
		private ENotSimpleGeneral _notSimpleResult;
		private SensitiveSheet _sensitiveSheet;
		private HouseDataDialog _houseDataDialog;

		/// <summary>
		/// The order must match House.GlyphType and House.ViewMode, since a position here is cast
		/// to GlyphType and used as the ViewMode index.
		/// </summary>
		private static readonly string[] LayerNames = { "外形線", "付属架構", "床", "外壁", "内壁", "開口", "筋かい", "土塗り壁", "柱", "複合耐力壁", "屋根" };

		public MainForm()
		{
			InitializeComponent();
			_cadPanel.initToolBar();
			_cadPanel.GlyphCreated += new GlyphCreatedHandler(handleGlyphCreated);
			_cadPanel.GlyphChanged += new EventHandler(handleGlyphChanged);
			_cadPanel.Selecting += new EventHandler(handleSelecting);
			_palette.StatusChanged += new InfoPanelStatusChanged(handleInfoPanelChanged);

			_layers = new LayerController[LayerNames.Length];
			// Added from last to first: with Dock Top the control added last sits at the top, so
			// the panel reads in LayerNames order.
			for(int i = LayerNames.Length - 1; i >= 0; i--)
			{
				_layers[i] = new LayerController(LayerNames[i]);
				_layers[i].Dock = DockStyle.Top;
				_layers[i].StatusChanged += new LayerEventHandler(handleLayerChanged);
				_layerPanel.Controls.Add(_layers[i]);
			}
			// Positions match toolNames and ToolLayers; resetSpecs also expects a WallOutMaker at
			// 3 and a CompoundWallMaker at 4.
			_makers = new GlyphMakerBase[] {
				new OutlineMaker(), new AccessoryMaker(), new FloorMaker(), new WallOutMaker(), new CompoundWallMaker(),
				new WindowMaker(), new PillarMaker(), new StreetMaker(), new StreetMaker() };
			// The two StreetMakers differ only in _type, and index 8 gets 1.
			_makers[8]._type = 1;
			string[] toolNames = { "外形線", "付属架構", "床", "外壁", "複合耐力壁", "開口", "柱", "通り芯(X)", "通り芯(Y)" };
			for(int i = 0; i < _makers.Length; i++)
			{
				MenuItem item = new MenuItem(toolNames[i], new EventHandler(handleTool));
				// Inserting at i puts the tools before the roof item, so a tool's MenuItem.Index
				// equals its maker index, which handleTool uses; the roof item ends at index 9.
				_inputMI.MenuItems.Add(i, item);
			}
			_simpleResult = new ESimpleGeneral();
			_notSimpleResult = new ENotSimpleGeneral();
			_simpleResult.Dock = DockStyle.Top;
			_notSimpleResult.Dock = DockStyle.Top;
			// Called last, because setHouse needs the makers, layers and result views above.
			setHouse(newHouse());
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._cadPanel = new Cad.CadPanel();
			this._mainMenu = new System.Windows.Forms.MainMenu();
			this._fileMI = new System.Windows.Forms.MenuItem();
			this._newMI = new System.Windows.Forms.MenuItem();
			this._openMI = new System.Windows.Forms.MenuItem();
			this._saveMI = new System.Windows.Forms.MenuItem();
			this._printMI = new System.Windows.Forms.MenuItem();
			this._exitMI = new System.Windows.Forms.MenuItem();
			this._editMI = new System.Windows.Forms.MenuItem();
			this._selectMI = new System.Windows.Forms.MenuItem();
			this._deleteMI = new System.Windows.Forms.MenuItem();
			this._inputMI = new System.Windows.Forms.MenuItem();
			this._roofMI = new System.Windows.Forms.MenuItem();
			this._viewMI = new System.Windows.Forms.MenuItem();
			this._nullWallMI = new System.Windows.Forms.MenuItem();
			this._nullWallListMI = new System.Windows.Forms.MenuItem();
			this._storyMI = new System.Windows.Forms.MenuItem();
			this._storiesMI = new System.Windows.Forms.MenuItem();
			this._houseMI = new System.Windows.Forms.MenuItem();
			this._houseDataMI = new System.Windows.Forms.MenuItem();
			this._sensitiveMI = new System.Windows.Forms.MenuItem();
			this._specMI = new System.Windows.Forms.MenuItem();
			this._compoundSpecMI = new System.Windows.Forms.MenuItem();
			this._mudSpecMI = new System.Windows.Forms.MenuItem();
			this._floorSpecMI = new System.Windows.Forms.MenuItem();
			this._leftPanel = new System.Windows.Forms.Panel();
			this._layerPanel = new System.Windows.Forms.Panel();
			this._optionPanel = new System.Windows.Forms.Panel();
			this._palette = new Ralviza.InfoPalette();
			this._resultPanel = new System.Windows.Forms.Panel();
			this._judgeL = new System.Windows.Forms.Label();
			this._leftPanel.SuspendLayout();
			this._resultPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _mainMenu
			// 
			this._mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this._fileMI,
																					  this._editMI,
																					  this._inputMI,
																					  this._viewMI,
																					  this._storyMI,
																					  this._houseMI,
																					  this._specMI});
			// 
			// _fileMI
			// 
			this._fileMI.Index = 0;
			this._fileMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._newMI,
																					this._openMI,
																					this._saveMI,
																					this._printMI,
																					this._exitMI});
			this._fileMI.Text = "ファイル(&F)";
			this._newMI.Index = 0;
			this._newMI.Text = "新規(&N)";
			this._newMI.Click += new System.EventHandler(this._newMI_Click);
			this._openMI.Index = 1;
			this._openMI.Text = "開く(&O)...";
			this._openMI.Click += new System.EventHandler(this._openMI_Click);
			this._saveMI.Index = 2;
			this._saveMI.Text = "保存(&S)...";
			this._saveMI.Click += new System.EventHandler(this._saveMI_Click);
			this._printMI.Index = 3;
			this._printMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 new System.Windows.Forms.MenuItem("一般診断表(&G)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("精密診断表(&D)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("平面図(&P)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("耐力要素配置図(&B)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("柱配置図（一般）(&C)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("柱配置図（精密）(&R)...", new System.EventHandler(this._printMI_Click)),
																					 new System.Windows.Forms.MenuItem("画面(&S)...", new System.EventHandler(this._printMI_Click))});
			this._printMI.Text = "印刷(&P)";
			this._exitMI.Index = 4;
			this._exitMI.Text = "終了(&X)";
			this._exitMI.Click += new System.EventHandler(this._exitMI_Click);
			// 
			// _editMI
			// 
			this._editMI.Index = 1;
			this._editMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._selectMI,
																					this._deleteMI});
			this._editMI.Text = "編集(&E)";
			this._selectMI.Index = 0;
			this._selectMI.Text = "選択(&S)";
			this._selectMI.Click += new System.EventHandler(this._selectMI_Click);
			this._deleteMI.Index = 1;
			this._deleteMI.Shortcut = System.Windows.Forms.Shortcut.Del;
			this._deleteMI.Text = "削除(&D)";
			this._deleteMI.Click += new System.EventHandler(this._deleteMI_Click);
			// 
			// _inputMI
			// 
			this._inputMI.Index = 2;
			this._inputMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this._roofMI});
			this._inputMI.Text = "入力(&I)";
			this._roofMI.Index = 0;
			this._roofMI.Text = "屋根の自動生成(&R)";
			this._roofMI.Click += new System.EventHandler(this._roofMI_Click);
			// 
			// _viewMI
			// 
			this._viewMI.Index = 3;
			this._viewMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._nullWallMI,
																					this._nullWallListMI});
			this._viewMI.Text = "表示(&V)";
			this._nullWallMI.Index = 0;
			this._nullWallMI.Text = "必要壁の表示(&W)";
			this._nullWallMI.Click += new System.EventHandler(this._nullWallMI_Click);
			this._nullWallListMI.Index = 1;
			this._nullWallListMI.Text = "必要壁の一覧(&L)...";
			this._nullWallListMI.Click += new System.EventHandler(this._nullWallListMI_Click);
			// 
			// _storyMI
			// 
			this._storyMI.Index = 4;
			this._storyMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this._storiesMI});
			this._storyMI.Text = "階(&S)";
			this._storiesMI.Index = 0;
			this._storiesMI.Text = "階数";
			// 
			// _houseMI
			// 
			this._houseMI.Index = 5;
			this._houseMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this._houseDataMI,
																					 this._sensitiveMI});
			this._houseMI.Text = "建物・診断(&B)";
			this._houseDataMI.Index = 0;
			this._houseDataMI.Text = "建物データ(&B)...";
			this._houseDataMI.Click += new System.EventHandler(this._houseDataMI_Click);
			this._sensitiveMI.Index = 1;
			this._sensitiveMI.Text = "精密診断法(&D)...";
			this._sensitiveMI.Click += new System.EventHandler(this._sensitiveMI_Click);
			// 
			// _specMI
			// 
			this._specMI.Index = 6;
			this._specMI.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this._compoundSpecMI,
																					this._mudSpecMI,
																					this._floorSpecMI});
			this._specMI.Text = "仕様(&P)";
			this._compoundSpecMI.Index = 0;
			this._compoundSpecMI.Text = "複合耐力壁仕様リスト(&C)...";
			this._compoundSpecMI.Click += new System.EventHandler(this._compoundSpecMI_Click);
			this._mudSpecMI.Index = 1;
			this._mudSpecMI.Text = "土塗り壁仕様リスト(&M)...";
			this._mudSpecMI.Click += new System.EventHandler(this._mudSpecMI_Click);
			this._floorSpecMI.Index = 2;
			this._floorSpecMI.Text = "床仕様リスト(&F)...";
			this._floorSpecMI.Click += new System.EventHandler(this._floorSpecMI_Click);
			// 
			// _leftPanel
			// 
			this._leftPanel.Controls.Add(this._palette);
			this._leftPanel.Controls.Add(this._layerPanel);
			this._leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this._leftPanel.Location = new System.Drawing.Point(0, 0);
			this._leftPanel.Name = "_leftPanel";
			this._leftPanel.Size = new System.Drawing.Size(264, 900);
			this._leftPanel.TabIndex = 1;
			// 
			// _layerPanel
			// 
			this._layerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._layerPanel.Location = new System.Drawing.Point(0, 0);
			this._layerPanel.Name = "_layerPanel";
			this._layerPanel.Size = new System.Drawing.Size(264, 187);
			this._layerPanel.TabIndex = 0;
			// 
			// _optionPanel: a strip above the canvas, as wide as the canvas, for the tools' option panels
			// 
			this._optionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._optionPanel.Location = new System.Drawing.Point(264, 0);
			this._optionPanel.Name = "_optionPanel";
			this._optionPanel.Size = new System.Drawing.Size(856, 48);
			this._optionPanel.TabIndex = 1;
			// 
			// _palette
			// 
			this._palette.AutoScroll = true;
			this._palette.Dock = System.Windows.Forms.DockStyle.Fill;
			this._palette.Location = new System.Drawing.Point(0, 187);
			this._palette.Name = "_palette";
			this._palette.Size = new System.Drawing.Size(264, 713);
			this._palette.TabIndex = 2;
			// 
			// _resultPanel
			// 
			this._resultPanel.AutoScroll = true;
			this._resultPanel.Controls.Add(this._judgeL);
			this._resultPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this._resultPanel.Location = new System.Drawing.Point(1120, 0);
			this._resultPanel.Name = "_resultPanel";
			this._resultPanel.Size = new System.Drawing.Size(480, 900);
			this._resultPanel.TabIndex = 2;
			// 
			// _judgeL
			// 
			this._judgeL.Dock = System.Windows.Forms.DockStyle.Top;
			this._judgeL.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._judgeL.Location = new System.Drawing.Point(0, 0);
			this._judgeL.Name = "_judgeL";
			this._judgeL.Size = new System.Drawing.Size(480, 40);
			this._judgeL.TabIndex = 0;
			this._judgeL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _cadPanel
			// 
			this._cadPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._cadPanel.Location = new System.Drawing.Point(264, 48);
			this._cadPanel.Name = "_cadPanel";
			this._cadPanel.Size = new System.Drawing.Size(856, 852);
			this._cadPanel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1600, 900);
			this.Controls.Add(this._cadPanel);
			this.Controls.Add(this._optionPanel);
			this.Controls.Add(this._resultPanel);
			this.Controls.Add(this._leftPanel);
			this.Menu = this._mainMenu;
			this.Name = "MainForm";
			this.Text = "Ralviza";
			this._leftPanel.ResumeLayout(false);
			this._resultPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public Cad.CadPanel CadPanel
		{
			get{ return _cadPanel; }
		}

		public House House
		{
			get{ return _house; }
		}

		/// <summary>
		/// 64ビットOSかどうか（印刷ダイアログの UseEXDialog に使う）
		/// </summary>
		public static bool Is64BitOperatingSystem()
		{
			return Environment.Is64BitOperatingSystem;
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new MainForm());
		}

		/// <summary>
		/// プログラムのバージョン（アセンブリのバージョン）。診断表の表紙に印字する。
		/// </summary>
		public static readonly string VERSION = typeof(MainForm).Assembly.GetName().Version.ToString();

		/// <summary>
		/// シリアル番号。このプロジェクトはライセンス情報を持たないので空。
		/// </summary>
		public const string SERIALNUMBER = "";

		#region 家

		private static House newHouse()
		{
			// Module 910 and one storey; OnStoryChange follows the change of Stories, in the same
			// order as in handleStoriesItem.
			House h = new House();
			h.Module = 910;
			h.Stories = 1;
			h.OnStoryChange();
			return h;
		}

		/// <summary>
		/// Takes a new or opened house into the window: its listeners are registered again (they
		/// are not saved with it), the storey menu, layers and option panels follow it, and it is
		/// recalculated.
		/// </summary>
		private void setHouse(House h)
		{
			_house = h;
			_house.addListener(this);
			_house.setGlyphListener(_cadPanel);
			_cadPanel.Module = _house.Module;
			foreach(GlyphMakerBase maker in _makers)
				maker.House = _house;
			for(int i = 0; i < _layers.Length; i++)
				_layers[i].ViewMode = _house.ViewMode[i];
			_nullWallMI.Checked = _house.ShowNullWall;
			// The sheet and the dialog exist only once they have been opened from the menu, so
			// they are refreshed only then.
			if(_sensitiveSheet != null)
				_sensitiveSheet.setValue(_house);
			if(_houseDataDialog != null)
				_houseDataDialog.setHouse(_house);
			resetSpecs();
			setStoryMenu();
			// Comes last, since it recalculates and draws with everything above in place.
			setStory(0);
		}

		/// <summary>
		/// 仕様リストの種類（1～4）: the numbering CompoundWallViewer.Mode uses.
		/// </summary>
		private int SpecType
		{
			get
			{
				// Example: sensitive mode with reinforcemance gives 2, and general mode without it
				// gives 3.
				if(_house.JudgeMode == JudgeModes.SensitiveMode)
					return _house.reinforcemance ? 2 : 4;
				return _house.reinforcemance ? 1 : 3;
			}
		}

		private void resetSpecs()
		{
			int type = SpecType;
			((WallOutMaker)_makers[3])._type = type;
			((WallOutOption)_makers[3].OptionPanel).ResetSpec1(type, 1);
			((CompoundWallOption)_makers[4].OptionPanel).ResetSpec(type);
		}

		/// <summary>
		/// Recalculates the house and shows the general-method result; the braces' values follow
		/// the judge mode (House.isGeneral). An incomplete plan can stop the calculation; its
		/// message is shown in place of the result.
		/// </summary>
		private void recalc()
		{
			try
			{
				// House.isGeneral is static, so it is set before every calc to match this house's
				// mode.
				House.isGeneral = _house.JudgeMode != JudgeModes.SensitiveMode;
				_house.calc();
				Control result = _house.Qr_genOption == House.TypeOfQr_gen.Simple ? (Control)_simpleResult : _notSimpleResult;
				// Both views are kept; only the one matching Qr_genOption is filled and shown.
				if(result == _simpleResult) _simpleResult.setValue(_house);
				else _notSimpleResult.setValue(_house);
				// Swapped only when the other view is needed, so an unchanged view isn't removed
				// and added again on each recalculation.
				if(!_resultPanel.Controls.Contains(result))
				{
					_resultPanel.Controls.Remove(_simpleResult);
					_resultPanel.Controls.Remove(_notSimpleResult);
					_resultPanel.Controls.Add(result);
					result.BringToFront();
				}
				_judgeL.Text = "総合評価　" + _house.TotalJudgeValue_gen.ToString("0.00") + "　" + _house.TotalJudgeString_gen;
				if(_sensitiveSheet != null && _sensitiveSheet.Visible)
				{
					// putValue comes before setValue, as in saveFile, so what the sheet holds
					// reaches the house before the sheet is refilled from it.
					_sensitiveSheet.putValue(_house);
					_sensitiveSheet.setValue(_house);
				}
			}
			catch(Exception e)
			{
				_judgeL.Text = "計算できません: " + e.Message;
			}
			// Runs whether or not calc succeeded, so the canvas always shows the current level.
			showStory();
		}

		#endregion

		#region 階

		private void setStoryMenu()
		{
			_storyMI.MenuItems.Clear();
			// Items 0..Stories are the levels, the last being the roof level, so an item's Index
			// is its level. Example: two storeys give 1階, 2階 and R階 at 0..2, then the separator
			// and 階数.
			for(int i = 0; i <= _house.Stories; i++)
			{
				MenuItem item = new MenuItem(i < _house.Stories ? (i + 1) + "階" : "R階（屋根面）", new EventHandler(handleStoryItem));
				item.RadioCheck = true;
				_storyMI.MenuItems.Add(item);
			}
			_storyMI.MenuItems.Add("-");
			_storyMI.MenuItems.Add(_storiesMI);
			_storiesMI.MenuItems.Clear();
			string[] names = { "平屋建て", "2階建て", "3階建て" };
			for(int i = 0; i < 3; i++)
			{
				MenuItem item = new MenuItem(names[i], new EventHandler(handleStoriesItem));
				item.RadioCheck = true;
				item.Checked = i + 1 == _house.Stories;
				_storiesMI.MenuItems.Add(item);
			}
		}

		private void handleStoryItem(object sender, EventArgs e)
		{
			setStory(((MenuItem)sender).Index);
		}

		private void handleStoriesItem(object sender, EventArgs e)
		{
			// Item Index 0..2 gives 1..3 storeys.
			_house.Stories = ((MenuItem)sender).Index + 1;
			_house.OnStoryChange();
			setStoryMenu();
			// Math.Min keeps the level valid: on level 3 (roof) of a three-storey house, choosing
			// two storeys moves to level 2, the new roof level.
			setStory(Math.Min(_story, _house.Stories));
		}

		/// <summary>
		/// Shows level s; the storey below stays on the canvas in grey (House.Story).
		/// </summary>
		private void setStory(int s)
		{
			_story = s;
			// Needs the items that setStoryMenu built for levels 0..Stories.
			for(int i = 0; i <= _house.Stories; i++)
				_storyMI.MenuItems[i].Checked = i == s;
			foreach(GlyphMakerBase maker in _makers)
				maker.Story = s;
			recalc();
		}

		/// <summary>
		/// Hands the current level to the canvas: its layers, the centre marks and grid lines as
		/// signs, the grid lines as snap lines, and the active layer for selection and deletion.
		/// </summary>
		private void showStory()
		{
			_cadPanel.setVisibleGlyphs(_house.Story(_story));
			// A new list, so adding the grid lines doesn't change the house's own sign list.
			ArrayList signs = new ArrayList(_house.signs[_story]);
			signs.AddRange(_house.HStreets);
			signs.AddRange(_house.VStreets);
			_cadPanel.setSigns(signs);
			// Snap lines are cleared first so they match the current grid lines exactly.
			_cadPanel.clearSnapPoints();
			foreach(HStreet street in _house.HStreets)
				_cadPanel.addXSnapPoints(street);
			foreach(VStreet street in _house.VStreets)
				_cadPanel.addYSnapPoints(street);
			// With no active layer the canvas gets an empty list as its editable glyphs.
			_cadPanel.setGlyphs(_layer >= 0 ? _house.Entity(_story, (House.GlyphType)_layer) : new ArrayList());
			_cadPanel.drawAll();
		}

		public void handleModuleChange(int module)
		{
			_cadPanel.Module = module;
		}

		#endregion

		#region レイヤ・入力

		/// <summary>
		/// Mode 0: the eye button changed the layer's view mode (the sender is the button). Mode 1:
		/// the layer becomes the active one. Mode 2: no layer is active.
		/// </summary>
		private void handleLayerChanged(object sender, LayerEventArgs args)
		{
			if(args.Mode == 0)
			{
				// In mode 0 the sender is the eye button inside a LayerController, so its Parent
				// is looked up.
				int index = Array.IndexOf(_layers, ((Control)sender).Parent);
				_house.ViewMode[index] = _layers[index].ViewMode;
			}
			else
			{
				setLayer(args.Mode == 1 ? Array.IndexOf(_layers, sender) : -1);
				// Changing the active layer always returns the canvas to selection.
				_cadPanel.setMode(InputPanel.SELECT);
			}
			showStory();
		}

		private void setLayer(int layer)
		{
			_layer = layer;
			for(int i = 0; i < _layers.Length; i++)
				_layers[i].Selected = i == layer;
		}

		private static readonly int[] ToolLayers = {
			(int)House.GlyphType.OUTLINE, (int)House.GlyphType.ACCESSORY, (int)House.GlyphType.FLOOR, (int)House.GlyphType.WALLOUT, -1,
			(int)House.GlyphType.WINDOW, (int)House.GlyphType.PILLAR, -1, -1 };

		private void handleTool(object sender, EventArgs e)
		{
			GlyphMakerBase maker = _makers[((MenuItem)sender).Index];
			// Only the chosen tool's option panel stays in the strip.
			_optionPanel.Controls.Clear();
			if(maker.OptionPanel != null)
				_optionPanel.Controls.Add(maker.OptionPanel);
			// An entry of -1 in ToolLayers (compound wall and grid lines) clears the active layer.
			setLayer(ToolLayers[((MenuItem)sender).Index]);
			_cadPanel.setGlyphMaker(maker);
			_cadPanel.setMode(InputPanel.INPUT);
			showStory();
		}

		/// <summary>
		/// Puts each new glyph into the list of its kind on the current level (an outline replaces
		/// the level's outline; grid lines go to the house's grid lists) and recalculates.
		/// </summary>
		private void handleGlyphCreated(object sender, Glyph[] glyphs)
		{
			foreach(Glyph g in glyphs)
			{
				// The canvas becomes each new glyph's listener, as it does for the roofs in
				// _roofMI_Click.
				g.Listener = _cadPanel;
				if(g is HStreet) _house.HStreets.Add(g);
				else if(g is VStreet) _house.VStreets.Add(g);
				else
				{
					ArrayList list = _house.Entity(_story, kindOf(g));
					// A level keeps one outline, so a new one clears the previous one first.
					if(g is OutLineGlyph) list.Clear();
					list.Add(g);
				}
			}
			recalc();
		}

		private static House.GlyphType kindOf(Glyph g)
		{
			if(g is OutLineGlyph) return House.GlyphType.OUTLINE;
			if(g is AccessoryGlyph) return House.GlyphType.ACCESSORY;
			if(g is FloorGlyph) return House.GlyphType.FLOOR;
			if(g is WallOutGlyph) return House.GlyphType.WALLOUT;
			if(g is WallInGlyph) return House.GlyphType.WALLIN;
			if(g is WindowGlyph) return House.GlyphType.WINDOW;
			if(g is BraceGlyph) return House.GlyphType.BRACE;
			if(g is MudWall) return House.GlyphType.MUDWALL;
			if(g is PillarGlyph) return House.GlyphType.PILLAR;
			// Any glyph not matched above is taken as a roof.
			return House.GlyphType.ROOF;
		}

		private void handleGlyphChanged(object sender, EventArgs e)
		{
			recalc();
		}

		private void handleInfoPanelChanged()
		{
			recalc();
		}

		private void _roofMI_Click(object sender, EventArgs e)
		{
			_house.calc();
			_house.makeRoof();
			ArrayList roofs = _house.makeRoofGlyph();
			// Entries from index 1 each replace that level's roof list, and entry 0 is not used;
			// each roof gets the canvas as its listener.
			for(int i = 1; i < roofs.Count; i++)
			{
				_house._roofs[i].Clear();
				foreach(RoofGlyph roof in (System.Collections.Generic.List<RoofGlyph>)roofs[i])
				{
					roof.Listener = _cadPanel;
					_house._roofs[i].Add(roof);
				}
			}
			recalc();
		}

		#endregion

		#region 選択・削除

		private void _selectMI_Click(object sender, EventArgs e)
		{
			_cadPanel.setMode(InputPanel.SELECT);
		}

		/// <summary>
		/// Selects what the click or rectangle hits: in the active layer, or on the whole level
		/// when no layer is active (wall lines included when they are shown). The glyph drawn last
		/// (on top) fills the info palette and the others join it.
		/// </summary>
		private void handleSelecting(object sender, EventArgs e)
		{
			SelectionEventArgs args = (SelectionEventArgs)e;
			ArrayList candidates = new ArrayList();
			if(_layer >= 0)
				candidates.AddRange(_house.Entity(_story, (House.GlyphType)_layer));
			else
				foreach(ArrayList list in _house.Story(_story))
					candidates.AddRange(list);
			// Reversed so the glyph drawn last, on top, is tested first and becomes the one shown.
			candidates.Reverse();
			Glyph first = null;
			foreach(Glyph g in candidates)
			{
				// Every candidate's Selected is rewritten, so a miss clears an earlier selection.
				g.Selected = args.RectangleSelection ? g.intersects(args.Bounds) : g.intersects(args.Point);
				if(!g.Selected) continue;
				if(first == null)
				{
					first = g;
					g.setInfoPalette(_palette);
				}
				else
					g.addInfoPalette();
			}
			// Cleared even when nothing was hit, so the palette never keeps a deselected glyph's
			// panel.
			_palette.Controls.Clear();
			if(first != null && first.InfoPalette != null)
				_palette.Controls.Add(first.InfoPalette);
			_cadPanel.drawAll();
		}

		/// <summary>
		/// Deletes the selected glyphs of the active layer.
		/// </summary>
		private void _deleteMI_Click(object sender, EventArgs e)
		{
			if(_layer < 0) return;
			// The canvas deletes from the list it was given, so it gets the active layer's list;
			// the loop repeats until deleteGlyph returns null.
			_cadPanel.setGlyphs(_house.Entity(_story, (House.GlyphType)_layer));
			while(_cadPanel.deleteGlyph() != null) {}
			_palette.Controls.Clear();
			recalc();
		}

		#endregion

		#region 表示

		private void _nullWallMI_Click(object sender, EventArgs e)
		{
			_house.ShowNullWall = !_house.ShowNullWall;
			_nullWallMI.Checked = _house.ShowNullWall;
			recalc();
		}

		private void _nullWallListMI_Click(object sender, EventArgs e)
		{
			ArrayList rows = new ArrayList();
			foreach(NullWall wall in _house.NullWalls(_story))
			{
				NullWallDialogController row = new NullWallDialogController();
				row.NullWall = wall;
				rows.Add(row);
			}
			// With neither Delete nor Edited subscribed, the list opens without a delete button
			// and without the grid.
			new ListViewer("必要壁の一覧", rows).ShowDialog(this);
		}

		#endregion

		#region 建物・診断

		private void _houseDataMI_Click(object sender, EventArgs e)
		{
			if(_houseDataDialog == null)
			{
				// Made once and reused: its closing only hides it, and setHouse keeps it on the
				// current house.
				_houseDataDialog = new HouseDataDialog();
				_houseDataDialog.setHouse(_house);
				_houseDataDialog.OptionModified += new optionModifiedHandler(handleOptionModified);
			}
			_houseDataDialog.Show();
			_houseDataDialog.BringToFront();
		}

		private void handleOptionModified(object sender, PropertyValueChangedEventArgs e)
		{
			// reinforcemance, set in the dialog, changes SpecType; the storey menu and level are
			// rebuilt in case the grid changed Stories.
			resetSpecs();
			setStoryMenu();
			setStory(Math.Min(_story, _house.Stories));
		}

		/// <summary>
		/// The one precise-method sheet: closing only hides it, after writing its input pages
		/// into the house.
		/// </summary>
		private void _sensitiveMI_Click(object sender, EventArgs e)
		{
			if(_sensitiveSheet == null)
				_sensitiveSheet = new SensitiveSheet();
			// Recalculated before setValue so the sheet opens on current results.
			recalc();
			_sensitiveSheet.setValue(_house);
			_sensitiveSheet.Show();
			_sensitiveSheet.BringToFront();
		}

		#endregion

		#region 仕様

		private void _compoundSpecMI_Click(object sender, EventArgs e)
		{
			CompoundWallViewer viewer = new CompoundWallViewer(_house);
			viewer.ChangeSpec += new EventHandler(handleSpecChanged);
			viewer.ShowDialog(this);
		}

		private void _mudSpecMI_Click(object sender, EventArgs e)
		{
			ArrayList rows = new ArrayList();
			for(int i = 0; i < MudWallSpec._specList.Count; i++)
			{
				MudWallController row = new MudWallController();
				row.Spec = (MudWallSpec)MudWallSpec._specList[i];
				rows.Add(row);
			}
			ListViewer viewer = new ListViewer("土塗り壁仕様リスト", rows);
			// Subscribed before ShowDialog, so ListViewer's OnLoad shows its delete button.
			viewer.Delete += new EventHandler(handleMudWallDelete);
			viewer.ShowDialog(this);
		}

		private void handleMudWallDelete(object sender, EventArgs e)
		{
			// The spec leaves the shared list before the panels refill from it.
			MudWallSpec.removeSpec(((MudWallController)sender).Spec);
			handleSpecChanged(sender, e);
		}

		private void _floorSpecMI_Click(object sender, EventArgs e)
		{
			ArrayList rows = new ArrayList();
			for(int i = 0; i < FloorSpec._specList.Count; i++)
			{
				FloorController row = new FloorController();
				row.Spec = (FloorSpec)FloorSpec._specList[i];
				rows.Add(row);
			}
			ListViewer viewer = new ListViewer("床仕様リスト", rows);
			// Only Edited is subscribed, so the floor list has no delete button but edits specs in
			// its grid.
			viewer.Edited += new optionModifiedHandler(handleFloorEdited);
			viewer.ShowDialog(this);
		}

		private void handleFloorEdited(object sender, PropertyValueChangedEventArgs e)
		{
			// The edited list is saved before the panels refill from it.
			FloorSpec.saveList();
			handleSpecChanged(sender, e);
		}

		/// <summary>
		/// After a spec list changed: the option and info panels refill their lists and the house
		/// is recalculated.
		/// </summary>
		private void handleSpecChanged(object sender, EventArgs e)
		{
			resetSpecs();
			WallInGlyph.ResetInfo();
			WallOutGlyph.ResetInfo();
			BraceGlyph.ResetInfo();
			MudWall.ResetInfo();
			FloorGlyph.ResetInfo();
			PillarGlyph.ResetInfo();
			recalc();
		}

		#endregion

		#region ファイル

		private void _newMI_Click(object sender, EventArgs e)
		{
			setHouse(newHouse());
		}

		private void _openMI_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Ralviza (*.rlz)|*.rlz|すべてのファイル (*.*)|*.*";
			if(dialog.ShowDialog(this) != DialogResult.OK) return;
			openFile(dialog.FileName);
		}

		/// <summary>
		/// Opens a saved house; a file that holds none leaves the current house in the window.
		/// </summary>
		public void openFile(string fileName)
		{
			House h;
			// The stream is closed before setHouse; an exception from opening or reading is not
			// caught here.
			using(FileStream stream = File.OpenRead(fileName))
				h = House.FromFile(stream);
			if(h == null)
			{
				MessageBox.Show("家のファイルではありません");
				return;
			}
			setHouse(h);
		}

		private void _saveMI_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Ralviza (*.rlz)|*.rlz";
			if(dialog.ShowDialog(this) != DialogResult.OK) return;
			saveFile(dialog.FileName);
		}

		public void saveFile(string fileName)
		{
			// An open sheet's inputs are written into the house first, so the saved file holds
			// them.
			if(_sensitiveSheet != null)
				_sensitiveSheet.putValue(_house);
			using(FileStream stream = File.Create(fileName))
				_house.saveBinary(stream);
		}

		/// <summary>
		/// 印刷: each report sheet is printed from the recalculated house; 画面 prints the canvas.
		/// </summary>
		private void _printMI_Click(object sender, EventArgs e)
		{
			// Recalculated first so every sheet prints current results.
			recalc();
			SheetPrinter printer = new SheetPrinter(_house);
			// The order of the submenu items gives the case, and index 6 (画面) falls to default.
			switch(((MenuItem)sender).Index)
			{
				case 0: printer.print_gen(); break;
				case 1: printer.print_sen(); break;
				case 2: printer.print_plans(); break;
				case 3: printer.print_bearingElements(); break;
				case 4: printer.print_pillarPlans_gen(); break;
				case 5: printer.print_pillarPlans_sen(); break;
				default: _cadPanel.print(); break;
			}
		}

		private void _exitMI_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion
	}
}
