/*
 * A Windows Forms user control that surrounds an InputPanel drawing canvas with horizontal and
 * vertical rulers, two scroll bars, a zoom toolbar and two status bars. The constructor builds the
 * child controls, sets the canvas scale and scroll ranges, and then subscribes to the canvas's
 * events; created-glyph and selecting notifications are re-raised through this control's own
 * events. Scroll bar values are combined into one world offset and passed to the canvas, followed
 * by a redraw and a ruler refresh. Mode changes go through setMode, which updates the status text
 * and grid snapping and raises modeChanged. Most other public members pass straight through to the
 * canvas.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Geometry;

namespace Cad
{
	/// <summary>
	/// Drawing mode handed to the canvas through the write-only DrawMode property; the values 0 and
	/// 1 are given explicitly.
	/// </summary>
	public enum DrawModes
	{
		NormalMode = 0,
		HighLightMode = 1
	}

	/// <summary>
	/// Describes a selection, holding a flag for rectangle versus point selection plus both the
	/// rectangle and the point exactly as passed in, whichever one the flag names.
	/// </summary>
	public class SelectionEventArgs : EventArgs
	{
		private bool _rectangleSelection;
		private Rectangle2D _bounds;
		private Point2D _point;

		public SelectionEventArgs( bool rs, Rectangle2D rect, Point2D p)
		{
			_rectangleSelection = rs;
			_bounds = rect;
			_point = p;
		}

		public bool RectangleSelection
		{
			get { return _rectangleSelection; }
		}

		public Rectangle2D Bounds
		{
			get { return _bounds; }
		}

		public Point2D Point
		{
			get { return _point; }
		}
	}
	/// <summary>
	/// Carries the input mode held before a setMode call and the mode it set, both as the integer
	/// constants used by InputPanel.
	/// </summary>
	public class ModeChangedEventArgs : EventArgs
	{
		private int mModeBefore;
		private int mModeCurrent;
		public ModeChangedEventArgs(int mode1, int mode2)
		{
			mModeBefore = mode1;
			mModeCurrent = mode2;
		}
		public int ModeBefore
		{
			get{ return mModeBefore; }
		}
		public int ModeNow
		{
			get{ return mModeCurrent; }
		}

	}
	/// <summary>
	/// Holds no drawing state of its own: geometry, glyphs, snapping and view settings all live in
	/// _inputPanel, and this class wires the surrounding controls to it.
	/// </summary>
	public class CadPanel : System.Windows.Forms.UserControl, GlyphListener
	{
		
		/// <summary>
		/// Raised at the end of setMode, after the canvas and mInputMode already hold the new mode.
		/// </summary>
		public event InputModeChangedHandler modeChanged;
		/// <summary>
		/// Re-raised from the canvas's GlyphCreated event by handleGlyphCreated, with the canvas as
		/// the sender.
		/// </summary>
		public event GlyphCreatedHandler GlyphCreated;
		/// <summary>
		/// Raised only when handleGlyphChanged is called; the constructor does not subscribe that
		/// method to any canvas event.
		/// </summary>
		public event System.EventHandler GlyphChanged;
		/// <summary>
		/// Re-raised from the canvas's Selecting event by handleSelecting.
		/// </summary>
		public event System.EventHandler Selecting;

		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.StatusBarPanel statusBarPanel3;
		private System.Windows.Forms.StatusBarPanel statusBarPanel4;
		private InputPanel _inputPanel;
		private Panel scrollPanel;
		private Panel spcPanel1;
		private ToolBar toolBar1;
		private ToolBarButton buttonSelect;
		private ToolBarButton buttonEnlarge;
		private ToolBarButton buttonReduce;
		private ImageList toolImage;
		private Splitter splitter1;
		private Panel panel1;
		/// <summary>
		/// Last mode passed to setMode, and 0 until the first call; _inputPanel_MouseMove checks it
		/// before showing the Δ distance.
		/// </summary>
		private int mInputMode;
		private Panel _rulerPanel;
		private Panel _rulerSpacer;
		private HRuler _hRuler;
		private VRuler _vRuler;
		private StatusBar statusBar2;
		private StatusBarPanel _leftPanel;
		private StatusBarPanel _topPanel;
		private StatusBarPanel _rightPanel;
		private StatusBarPanel _bottomPanel;
		private VScrollBar _vScrollBar;
		private HScrollBar _hScrollBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanel5;

		/// <summary>
		/// The child controls must exist before InitializeControls sets the scale and scroll
		/// ranges. The canvas's SiteChanged, ScrollChanged, GlyphCreated and Selecting handlers are
		/// attached only after both steps, so anything those events raise during setup is not
		/// forwarded.
		/// </summary>
		public CadPanel()
		{
			InitializeComponent();
			InitializeControls();
			_inputPanel.SiteChanged  += new System.EventHandler( _inputPanel_SiteChanged);
			_inputPanel.ScrollChanged  += new System.EventHandler( _inputPanel_ScrollChanged);
			//新パネルのイベントとリスナ―登録
			_inputPanel.GlyphCreated += new GlyphCreatedHandler(handleGlyphCreated);
			_inputPanel.Selecting    += new System.EventHandler( handleSelecting);
		}

		/// <summary>
		/// Write-only, and stores the flag directly on the canvas.
		/// </summary>
		public bool IsDiagonal
		{
			set{ _inputPanel.isDiagonal = value; }
		}

		/// <summary>
		/// Loads three icon files from paths relative to the process's working directory, and the
		/// Bitmap constructor throws if one is missing. The order images are added in must match
		/// the indices set below: 0 for select, 1 for enlarge, 2 for reduce. The constructor does
		/// not call this, so the buttons have no images until a caller does.
		/// </summary>
		public void initToolBar()
		{
			toolImage = new ImageList();
			toolImage.Images.Add(
				new Bitmap("Images/selecting16.ico"));
			toolImage.Images.Add(
				new Bitmap("Images/scaleUp16.ico"));
			toolImage.Images.Add(
				new Bitmap("Images/scaleDown16.ico"));
			toolBar1.ImageList = toolImage;
			buttonSelect.ImageIndex  = 0;
			buttonEnlarge.ImageIndex = 1;
			buttonReduce.ImageIndex  = 2;
		}

		/// <summary>
		/// Returns whatever the canvas's removeGlyph returns; the choice of glyph to remove is made
		/// there.
		/// </summary>
		public Glyph deleteGlyph()
		{
			return(_inputPanel.removeGlyph());
		}


		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}

		private void InitializeComponent () 
		{
			// Supplies the serialized COP and VRP points read into the canvas below.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadPanel));
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel5 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
			this._vScrollBar = new System.Windows.Forms.VScrollBar();
			this.scrollPanel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this._hScrollBar = new System.Windows.Forms.HScrollBar();
			this.spcPanel1 = new System.Windows.Forms.Panel();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.buttonSelect = new System.Windows.Forms.ToolBarButton();
			this.buttonEnlarge = new System.Windows.Forms.ToolBarButton();
			this.buttonReduce = new System.Windows.Forms.ToolBarButton();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this._rulerPanel = new System.Windows.Forms.Panel();
			this._hRuler = new Cad.HRuler();
			this._inputPanel = new Cad.InputPanel();
			this._rulerSpacer = new System.Windows.Forms.Panel();
			this.statusBar2 = new System.Windows.Forms.StatusBar();
			this._leftPanel = new System.Windows.Forms.StatusBarPanel();
			this._topPanel = new System.Windows.Forms.StatusBarPanel();
			this._rightPanel = new System.Windows.Forms.StatusBarPanel();
			this._bottomPanel = new System.Windows.Forms.StatusBarPanel();
			this._vRuler = new Cad.VRuler();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).BeginInit();
			this.scrollPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this._rulerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._leftPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._topPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._rightPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 480);
			this.statusBar1.Name = "statusBar1";
			// PanelClick tells panels apart only by their text, so statusBarPanel4 is the only
			// panel whose text can match a case in statusBar1_PanelClick.
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.statusBarPanel1,
																						   this.statusBarPanel2,
																						   this.statusBarPanel3,
																						   this.statusBarPanel5,
																						   this.statusBarPanel4});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(616, 24);
			this.statusBar1.TabIndex = 0;
			this.statusBar1.Text = "statusBar1";
			this.statusBar1.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.statusBar1_PanelClick);
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Text = "作業";
			this.statusBarPanel1.Width = 39;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel2.Name = "statusBarPanel2";
			this.statusBarPanel2.Text = "現在位置(###, ###)";
			this.statusBarPanel2.Width = 116;
			// 
			// statusBarPanel3
			// 
			this.statusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel3.Name = "statusBarPanel3";
			this.statusBarPanel3.Text = "Δ(###, ###)";
			this.statusBarPanel3.Width = 73;
			// 
			// statusBarPanel5
			// 
			this.statusBarPanel5.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel5.Name = "statusBarPanel5";
			// Initial label only; the Module setter rewrites it with the value it assigns.
			this.statusBarPanel5.Text = "グリッド(モジュール):[910]";
			this.statusBarPanel5.Width = 131;
			// 
			// statusBarPanel4
			// 
			this.statusBarPanel4.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanel4.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanel4.Name = "statusBarPanel4";
			// This starting text must equal one of the case labels in statusBar1_PanelClick, or
			// clicking the panel never advances the snap step.
			this.statusBarPanel4.Text = "グリッド(スナップ):[1/2]";
			this.statusBarPanel4.Width = 116;
			// 
			// _vScrollBar
			// 
			this._vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this._vScrollBar.Location = new System.Drawing.Point(599, 28);
			this._vScrollBar.Name = "_vScrollBar";
			this._vScrollBar.Size = new System.Drawing.Size(17, 435);
			this._vScrollBar.TabIndex = 3;
			// Vertical scrolling recomputes the ranges before applying the offset, unlike
			// horizontal scrolling.
			this._vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._vScrollBar_Scroll);
			// 
			// scrollPanel
			// 
			this.scrollPanel.BackColor = System.Drawing.Color.White;
			this.scrollPanel.Controls.Add(this.panel1);
			this.scrollPanel.Controls.Add(this.spcPanel1);
			// The horizontal scroll strip holds the scroll bar plus a 16-pixel gray spacer docked
			// right, so the horizontal bar ends beneath the vertical bar instead of running under
			// it.
			this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.scrollPanel.ForeColor = System.Drawing.Color.White;
			this.scrollPanel.Location = new System.Drawing.Point(3, 463);
			this.scrollPanel.Name = "scrollPanel";
			this.scrollPanel.Size = new System.Drawing.Size(613, 17);
			this.scrollPanel.TabIndex = 7;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._hScrollBar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(597, 17);
			this.panel1.TabIndex = 1;
			// 
			// _hScrollBar
			// 
			this._hScrollBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this._hScrollBar.Location = new System.Drawing.Point(0, 0);
			this._hScrollBar.Name = "_hScrollBar";
			this._hScrollBar.Size = new System.Drawing.Size(597, 17);
			this._hScrollBar.TabIndex = 0;
			this._hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._hScrollBar_Scroll);
			// 
			// spcPanel1
			// 
			this.spcPanel1.BackColor = System.Drawing.Color.Gray;
			this.spcPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.spcPanel1.ForeColor = System.Drawing.Color.Gray;
			this.spcPanel1.Location = new System.Drawing.Point(597, 0);
			this.spcPanel1.Name = "spcPanel1";
			this.spcPanel1.Size = new System.Drawing.Size(16, 17);
			this.spcPanel1.TabIndex = 0;
			// 
			// toolBar1
			// 
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.buttonSelect,
																						this.buttonEnlarge,
																						this.buttonReduce});
			this.toolBar1.ButtonSize = new System.Drawing.Size(25, 25);
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.toolBar1.Location = new System.Drawing.Point(3, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(613, 28);
			this.toolBar1.TabIndex = 5;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// buttonSelect
			// 
			this.buttonSelect.Name = "buttonSelect";
			this.buttonSelect.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.buttonSelect.ToolTipText = "要素選択";
			// The select toggle is hidden, so only the enlarge and reduce buttons appear on the
			// toolbar; its Pushed state is still what the click handler reads.
			this.buttonSelect.Visible = false;
			// 
			// buttonEnlarge
			// 
			this.buttonEnlarge.Name = "buttonEnlarge";
			this.buttonEnlarge.ToolTipText = "125%に拡大";
			// 
			// buttonReduce
			// 
			this.buttonReduce.Name = "buttonReduce";
			this.buttonReduce.ToolTipText = "80%に縮小";
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 480);
			this.splitter1.TabIndex = 6;
			this.splitter1.TabStop = false;
			// 
			// _rulerPanel
			// 
			this._rulerPanel.Controls.Add(this._hRuler);
			this._rulerPanel.Controls.Add(this._rulerSpacer);
			this._rulerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this._rulerPanel.Location = new System.Drawing.Point(3, 28);
			this._rulerPanel.Name = "_rulerPanel";
			this._rulerPanel.Size = new System.Drawing.Size(596, 25);
			this._rulerPanel.TabIndex = 8;
			// 
			// _hRuler
			// 
			this._hRuler.BackColor = System.Drawing.SystemColors.Control;
			this._hRuler.Dock = System.Windows.Forms.DockStyle.Fill;
			this._hRuler.Location = new System.Drawing.Point(25, 0);
			this._hRuler.Name = "_hRuler";
			// Both rulers are tied to the canvas through Owner, and they are refreshed after every
			// zoom or scroll.
			this._hRuler.Owner = this._inputPanel;
			this._hRuler.Size = new System.Drawing.Size(571, 25);
			this._hRuler.TabIndex = 1;
			// 
			// _inputPanel
			// 
			this._inputPanel.BackColor = System.Drawing.Color.White;
			// The canvas's view geometry is set up here: CenterOfVision and ViewPoint start null,
			// while COP and VRP come from the resource file.
			this._inputPanel.CenterOfVision = null;
			this._inputPanel.COP = ((Geometry.Point3D)(resources.GetObject("_inputPanel.COP")));
			this._inputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._inputPanel.ForeColor = System.Drawing.Color.White;
			this._inputPanel.Location = new System.Drawing.Point(28, 53);
			this._inputPanel.Module = 910;
			this._inputPanel.Name = "_inputPanel";
			// Both pixelPerModule and PixelPerModule are set to 32 here, and InitializeControls
			// assigns PixelPerModule 32 again.
			this._inputPanel.pixelPerModule = ((float)(32));
			this._inputPanel.PixelPerModule = ((float)(32));
			this._inputPanel.ShowGrid = true;
			this._inputPanel.Size = new System.Drawing.Size(571, 410);
			this._inputPanel.TabIndex = 4;
			this._inputPanel.ViewMode = Cad.ViewModes.View2D;
			this._inputPanel.ViewPoint = null;
			this._inputPanel.VRP = ((Geometry.Point3D)(resources.GetObject("_inputPanel.VRP")));
			// Only MouseMove is subscribed here; the canvas's other events are subscribed in the
			// constructor after initialization.
			this._inputPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this._inputPanel_MouseMove);
			// 
			// _rulerSpacer
			// 
			this._rulerSpacer.Dock = System.Windows.Forms.DockStyle.Left;
			this._rulerSpacer.Location = new System.Drawing.Point(0, 0);
			this._rulerSpacer.Name = "_rulerSpacer";
			this._rulerSpacer.Size = new System.Drawing.Size(25, 25);
			this._rulerSpacer.TabIndex = 0;
			// 
			// statusBar2
			// 
			this.statusBar2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.statusBar2.Location = new System.Drawing.Point(0, 504);
			this.statusBar2.Name = "statusBar2";
			this.statusBar2.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this._leftPanel,
																						   this._topPanel,
																						   this._rightPanel,
																						   this._bottomPanel});
			this.statusBar2.ShowPanels = true;
			this.statusBar2.Size = new System.Drawing.Size(616, 16);
			this.statusBar2.SizingGrip = false;
			this.statusBar2.TabIndex = 10;
			// The four panels keep their placeholder text until the canvas first raises
			// SiteChanged, which fills them with the world window's edges.
			this.statusBar2.Text = "WorldWindow";
			// 
			// _leftPanel
			// 
			this._leftPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this._leftPanel.Name = "_leftPanel";
			this._leftPanel.Text = "s";
			// 
			// _topPanel
			// 
			this._topPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this._topPanel.Name = "_topPanel";
			this._topPanel.Text = "s";
			// 
			// _rightPanel
			// 
			this._rightPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this._rightPanel.Name = "_rightPanel";
			this._rightPanel.Text = "s";
			// 
			// _bottomPanel
			// 
			this._bottomPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this._bottomPanel.Name = "_bottomPanel";
			this._bottomPanel.Text = "s";
			// 
			// _vRuler
			// 
			this._vRuler.Dock = System.Windows.Forms.DockStyle.Left;
			this._vRuler.Location = new System.Drawing.Point(3, 53);
			this._vRuler.Name = "_vRuler";
			this._vRuler.Owner = this._inputPanel;
			this._vRuler.Size = new System.Drawing.Size(25, 410);
			this._vRuler.TabIndex = 9;
			// 
			// CadPanel
			// 
			this.Controls.Add(this._inputPanel);
			this.Controls.Add(this._vRuler);
			this.Controls.Add(this._rulerPanel);
			this.Controls.Add(this._vScrollBar);
			this.Controls.Add(this.scrollPanel);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.statusBar2);
			this.Name = "CadPanel";
			this.Size = new System.Drawing.Size(616, 520);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).EndInit();
			this.scrollPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this._rulerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._leftPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._topPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._rightPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bottomPanel)).EndInit();
			// Layout is resumed without an immediate pass and then forced once, so every docked
			// control is positioned a single time after setup.
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// The scale is set before initScrollBar because the scroll ranges are read from the
		/// canvas's world windows.
		/// </summary>
		private void InitializeControls()
		{
			_inputPanel.PixelPerModule = 32;
			initScrollBar();
			_inputPanel.Refresh();
		}

		/// <summary>
		/// Steps run in a fixed order: the canvas mode, then mInputMode, then the status label and
		/// snapping, and modeChanged last, so handlers see the new state. INPUT turns grid snapping
		/// on and SELECT turns it off, while WAIT and INPUTING leave snapping unchanged. An unknown
		/// value still reaches the canvas and the event but leaves the label as it was. Repeating
		/// the current mode raises the event with equal before and after values.
		/// </summary>
		public void setMode( int mode)
		{
			int before = mInputMode;
			_inputPanel.setMode( mode);
			mInputMode = mode;
			ModeChangedEventArgs args;
			switch( mode)
			{
				case( InputPanel.WAIT):
					this.statusBarPanel1.Text = "WAIT";
					break;
				case( InputPanel.INPUT):
					this.statusBarPanel1.Text = "INPUT";
					_inputPanel.setGridSnap( true); break;
				case( InputPanel.INPUTING):
					this.statusBarPanel1.Text = "INPUTING";
					break;
				case( InputPanel.SELECT):
					this.statusBarPanel1.Text = "SELECT";
					_inputPanel.setGridSnap( false); break;
			}
			// The event is raised only when at least one handler is attached.
			if( modeChanged != null){
				args = new ModeChangedEventArgs( before, mInputMode);
				modeChanged( this, args);
			}

		}

		/// <summary>
		/// Cycles the snap step on each click, and the label written is the new step. For example,
		/// clicking while it reads [1/2] writes [1/3] and passes 0.333333333f, while clicking at
		/// [1/4] wraps back to [1/1] and 1.0. Text from any other panel falls through to default
		/// and does nothing. The case strings must stay identical to the texts assigned here and in
		/// InitializeComponent.
		/// </summary>
		private void statusBar1_PanelClick(object sender, System.Windows.Forms.StatusBarPanelClickEventArgs e)
		{
			switch( e.StatusBarPanel.Text)
			{
				case( "グリッド(スナップ):[1/1]"):
					this.statusBarPanel4.Text = "グリッド(スナップ):[1/2]";
					_inputPanel.setInputStep( 0.5f);
					break;
				case( "グリッド(スナップ):[1/2]"):
					this.statusBarPanel4.Text = "グリッド(スナップ):[1/3]";
					// The literal is a double and needs the cast to reach the float parameter.
					_inputPanel.setInputStep( (float)0.333333333);
					break;
				case( "グリッド(スナップ):[1/3]"):
					this.statusBarPanel4.Text = "グリッド(スナップ):[1/4]";
					_inputPanel.setInputStep( (float)0.25);
					break;
				case( "グリッド(スナップ):[1/4]"):
					this.statusBarPanel4.Text = "グリッド(スナップ):[1/1]";
					_inputPanel.setInputStep( 1.0f);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Buttons are matched by reference against the fields, not by index or text.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			if( e.Button.Equals( this.buttonSelect))
			{
				if( this.buttonSelect.Pushed)
					this.setMode( InputPanel.SELECT);
				else
					this.setMode( InputPanel.INPUT);
			}
			else if( e.Button.Equals( this.buttonEnlarge))
			{
				// After zooming, the scroll ranges are recomputed first, because LargeChange
				// follows the visible world window width. The canvas is redrawn next and the
				// rulers refreshed last, so they show the new scale.
				_inputPanel.scaleUp();
				setScrollBar();
				_inputPanel.drawAll();
				_hRuler.Refresh();
				_vRuler.Refresh();
			}
			else if( e.Button.Equals( this.buttonReduce))
			{
				_inputPanel.scaleDown();
				setScrollBar();
				_inputPanel.drawAll();
				_hRuler.Refresh();
				_vRuler.Refresh();
			}
		}

		/// <summary>
		/// The position is shown to two decimals, and panel 1 is overwritten with the canvas's own
		/// mode string on every move, replacing the text setMode wrote.
		/// </summary>
		private void _inputPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.statusBarPanel2.Text = "現在位置:("+_inputPanel.CurrentWorldPoint.x.ToString("0.00") + ", "+
				_inputPanel.CurrentWorldPoint.y.ToString("0.00")+")";
			this.statusBarPanel1.Text = _inputPanel.getModeString();
			// Only in INPUT mode is the distance from the anchor shown, rounded to whole units.
			if( this.mInputMode == InputPanel.INPUT){
				// Absolute values make Δ independent of direction. For example, anchor x 910 and
				// cursor x 455.4 give dx 454.6, which is shown as "455". In other modes the panel
				// keeps its last text.
				double dx = Math.Abs(_inputPanel.anchorX - _inputPanel.CurrentWorldPoint.x);
				double dy = Math.Abs(_inputPanel.anchorY - _inputPanel.CurrentWorldPoint.y);
				this.statusBarPanel3.Text = "Δ:("+dx.ToString( "0")+ ","+dy.ToString( "0") + ")";
			}

		}

		/// <summary>
		/// Edges are rounded to whole units. A view mode that is neither View2D nor Parspective
		/// leaves all four panels unchanged.
		/// </summary>
		private void _inputPanel_SiteChanged(object sender, System.EventArgs e)
		{
			//現在のワールド座標をステータスパネルに表示する。

			if( _inputPanel.ViewMode == ViewModes.View2D ){	//２Ｄ表示の場合
				this._leftPanel.Text   = "L" + _inputPanel.worldWindow.left().ToString("0");
				this._rightPanel.Text  = "R" + _inputPanel.worldWindow.right().ToString("0");
				this._topPanel.Text    = "T" + _inputPanel.worldWindow.top().ToString("0");
				this._bottomPanel.Text = "B" + _inputPanel.worldWindow.bottom().ToString("0");
			}
			else if( _inputPanel.ViewMode == ViewModes.Parspective ){	//パースの場合
				//現在の視野を表すワールド座標はCOPとVRPのy座標を無視した座標で示す。
				this._leftPanel.Text   = "L" + _inputPanel.worldWindow3Dper.left().ToString("0");
				this._rightPanel.Text  = "R" + _inputPanel.worldWindow3Dper.right().ToString("0");
				this._topPanel.Text    = "T" + _inputPanel.worldWindow3Dper.top().ToString("0");
				this._bottomPanel.Text = "B" + _inputPanel.worldWindow3Dper.bottom().ToString("0");
			}
		}

		/// <summary>
		/// Only the ranges and step sizes are refreshed here; the bars' current values are left as
		/// they are.
		/// </summary>
		private void _inputPanel_ScrollChanged(object sender, System.EventArgs e)
		{
			setScrollBar();
		}

		/// <summary>
		/// The horizontal offset and the vertical bar's current value are applied together.
		/// </summary>
		private void _hScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			//HScrollBarのスクロール処理
			scrollBarScroll();
		}

		/// <summary>
		/// The vertical ruler is refreshed here and then again inside scrollBarScroll.
		/// </summary>
		private void _vScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			//VScrollBarのスクロール処理
			setScrollBar();
			_vRuler.Refresh();
			scrollBarScroll();
		}

		/// <summary>
		/// Both bar values form one absolute offset rather than a delta, and the vertical value is
		/// negated on the way. For example, horizontal 455 and vertical 910 give (455, -910). The
		/// canvas is redrawn and both rulers refreshed after each change.
		/// </summary>
		private void scrollBarScroll()
		{
			int xValue = this._hScrollBar.Value;
			int yValue = this._vScrollBar.Value;

			Point2D change = new Point2D( xValue, - ((double)yValue));
			_inputPanel.scrollChange( change);
			_inputPanel.drawAll();
			_hRuler.Refresh();
			_vRuler.Refresh();
		}

		/// <summary>
		/// Ranges are set before the values so that 0 lies between Minimum and Maximum when the
		/// world extents are non-negative; ScrollBar.Value throws if assigned outside that range.
		/// </summary>
		private void initScrollBar()
		{
			setScrollBar();

			if( _hScrollBar != null)
				_hScrollBar.Value = 0;
			if( _vScrollBar != null)
				_vScrollBar.Value = 0;
		}

		/// <summary>
		/// Each range is symmetric about zero: maxWorldWindow's right and top edges are rounded, so
		/// right 18200.4 gives Minimum -18200 and Maximum 18200. SmallChange is one Module, and
		/// LargeChange is half the visible window, so a width of 9100 gives 4550. Under WinForms
		/// rules, user scrolling reaches only Maximum − LargeChange + 1.
		/// </summary>
		private void setScrollBar()
		{
			int width  = (int)Math.Round( _inputPanel.maxWorldWindow.right());
			int height = (int)Math.Round( _inputPanel.maxWorldWindow.top());
			if( _hScrollBar != null){
				_hScrollBar.Maximum    = width;
				_hScrollBar.Minimum    = -width;
				_hScrollBar.SmallChange= _inputPanel.Module;
				_hScrollBar.LargeChange= (int)Math.Round( _inputPanel.worldWindow.width()/2);
			}
			if( _vScrollBar != null){
				_vScrollBar.Maximum    = height;
				_vScrollBar.Minimum    = -height;
				_vScrollBar.SmallChange= _inputPanel.Module;
				_vScrollBar.LargeChange= (int)Math.Round( _inputPanel.worldWindow.height()/2);
			}
		}


		public HRuler HorizontalRuler
		{
			get{ return(this._hRuler); }
		}

		public VRuler VerticalRuler
		{
			get{ return(this._vRuler); }
		}

		public void print()
		{
			this._inputPanel.print();
		}

		public void setVisibleGlyphs( ArrayList list)
		{
			_inputPanel.setVisibleGlyphs( list);
		}

		/// <summary>
		/// The getter reads the canvas. The setter writes the canvas first, then the label, so 455
		/// shows グリッド(モジュール):[455]. The scroll bars' SmallChange picks up the new value only at the
		/// next setScrollBar.
		/// </summary>
		public int Module
		{
			get{ return(this._inputPanel.Module); }
			set{ this._inputPanel.Module = value;
				this.statusBarPanel5.Text = "グリッド(モジュール):[" + value.ToString() + "]";}
		}

		public void addXSnapPoints( Snapper newSnap)
		{
			this._inputPanel.addXSnapPoints( newSnap);
		}

		public void addYSnapPoints( Snapper newSnap)
		{
			this._inputPanel.addYSnapPoints( newSnap);
		}

		public void clearSnapPoints()
		{
			this._inputPanel.clearSnapPoints();
		}

		/// <summary>
		/// The list reference itself is handed to the canvas, so later changes to it are seen
		/// there.
		/// </summary>
		public void setSigns( ArrayList list)
		{
			_inputPanel.signs = list;
		}

		public void drawAll()
		{
			this._inputPanel.drawAll();
		}

		/// <summary>
		/// Clears the canvas's x list directly through its field, whereas clearSnapPoints goes
		/// through the canvas's own method.
		/// </summary>
		public void clearXSnaps()
		{
			this._inputPanel._xSnapPoints.Clear();
		}

		/// <summary>
		/// Like clearXSnaps, but only for the y list.
		/// </summary>
		public void clearYSnaps()
		{
			this._inputPanel._ySnapPoints.Clear();
		}

		public void setGlyphMaker( GlyphMaker maker)
		{
			this._inputPanel.setGlyphMaker( maker);
		}

		public void setGlyphs( ArrayList list)
		{
			_inputPanel.setGlyphs( list);
		}

		public DrawModes DrawMode
		{
			set{ this._inputPanel.DrawMode = value;}
		}

		/// <summary>
		/// The sender is passed on unchanged, so subscribers receive the canvas rather than this
		/// control.
		/// </summary>
		public void handleGlyphCreated( object sender, Glyph[] glyphs)
		{
			if( GlyphCreated != null)
				GlyphCreated( sender, glyphs);
		}
		/// <summary>
		/// Same forwarding pattern as handleGlyphCreated, with sender and arguments passed through.
		/// </summary>
		public void handleGlyphChanged( object sender, System.EventArgs args)
		{
			if( GlyphChanged != null)
				GlyphChanged( sender, args);
		}

		/// <summary>
		/// The canvas's sender is forwarded here too.
		/// </summary>
		public void handleSelecting( object sender, System.EventArgs args)
		{
			if( Selecting != null)
				Selecting( sender, args);
		}

		/// <summary>
		/// This property and the view accessors below keep nothing locally; each get or set goes
		/// straight to the canvas.
		/// </summary>
		public Point3D ViewPoint
		{
			get { return(this._inputPanel.ViewPoint);}
			set { this._inputPanel.ViewPoint = value;}
		}
		public Point3D CenterOfVision
		{
			get { return(this._inputPanel.CenterOfVision);}
			set { this._inputPanel.CenterOfVision = value;}
		}
		public bool Locked
		{
			get {return(this._inputPanel.Locked);}
			set {this._inputPanel.Locked = value;}
		}
		public void makePerspectiveObjects()
		{
			this._inputPanel.makePerspectiveObjects();
		}
		public void drawFigure()
		{
			this._inputPanel.drawFigure();
		}
		public ViewModes ViewMode
		{
			get {return(this._inputPanel.ViewMode);}
			set {this._inputPanel.ViewMode = value;}
		}

		public bool ShowGrid
		{
			get { return(this._inputPanel.ShowGrid); }
			set { this._inputPanel.ShowGrid = value; }
		}
		/// <summary>
		/// Reads and sets the canvas's background, not this control's.
		/// </summary>
		public Color CanvasBackColor
		{
			get{ return(this._inputPanel.BackColor); }
			set{ this._inputPanel.BackColor = value; }
		}
		public void setPerspective()
		{
			this._inputPanel.setPerspective();
		}
		public Point3D getCOP()
		{
			return( this._inputPanel.COP);
		}
		public Point3D getVRP()
		{
			return( this._inputPanel.VRP);
		}
		public void setCOP( Point3D value)
		{
			this._inputPanel.COP = value;
		}
		public void setVRP( Point3D value)
		{
			_inputPanel.VRP = value;
		}
	}
}
