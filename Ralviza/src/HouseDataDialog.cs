/*
 * Shows one House in a property grid and, in the controls below it, the House fields the grid
 * leaves out. setHouse fills every control under the _setting flag. Afterwards handleField and
 * handleRegion copy control values straight into that same House, raise OptionModified with empty
 * event data and refresh the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 建物データの入力フォーム: the house's properties in a property grid, and below it the
	/// settings House keeps in fields (structure, before/after reinforcement, storey heights, soil class),
	/// and the regions of factorZ.csv, which set FactorZ. Every change is reported through OptionModified,
	/// and the grid then shows the recalculated house.
	/// </summary>
	public class HouseDataDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PropertyGrid _propertyGrid;
		private System.Windows.Forms.Panel _fieldPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox _structureCB;
		private System.Windows.Forms.CheckBox _reinforcemanceCB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox _height1TB;
		private System.Windows.Forms.TextBox _height2TB;
		private System.Windows.Forms.TextBox _height3TB;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox _soilCB;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox _regionCB;
		private House _house;
		private bool _setting;

		public event optionModifiedHandler OptionModified;

		public HouseDataDialog()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this._propertyGrid = new System.Windows.Forms.PropertyGrid();
			this._fieldPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this._structureCB = new System.Windows.Forms.ComboBox();
			this._reinforcemanceCB = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this._height1TB = new System.Windows.Forms.TextBox();
			this._height2TB = new System.Windows.Forms.TextBox();
			this._height3TB = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this._soilCB = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this._regionCB = new System.Windows.Forms.ComboBox();
			this._fieldPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _propertyGrid
			// 
			this._propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this._propertyGrid.Location = new System.Drawing.Point(0, 0);
			this._propertyGrid.Name = "_propertyGrid";
			this._propertyGrid.Size = new System.Drawing.Size(392, 430);
			this._propertyGrid.TabIndex = 0;
			this._propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this._propertyGrid_PropertyValueChanged);
			// 
			// _fieldPanel
			// 
			this._fieldPanel.Controls.Add(this._regionCB);
			this._fieldPanel.Controls.Add(this.label4);
			this._fieldPanel.Controls.Add(this._soilCB);
			this._fieldPanel.Controls.Add(this.label3);
			this._fieldPanel.Controls.Add(this._height3TB);
			this._fieldPanel.Controls.Add(this._height2TB);
			this._fieldPanel.Controls.Add(this._height1TB);
			this._fieldPanel.Controls.Add(this.label2);
			this._fieldPanel.Controls.Add(this._reinforcemanceCB);
			this._fieldPanel.Controls.Add(this._structureCB);
			this._fieldPanel.Controls.Add(this.label1);
			this._fieldPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._fieldPanel.Location = new System.Drawing.Point(0, 430);
			this._fieldPanel.Name = "_fieldPanel";
			this._fieldPanel.Size = new System.Drawing.Size(392, 120);
			this._fieldPanel.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "構造";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _structureCB
			// 
			this._structureCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._structureCB.Items.AddRange(new object[] {
															  "在来軸組構造",
															  "伝統構法",
															  "枠組壁工法"});
			this._structureCB.Location = new System.Drawing.Point(56, 8);
			this._structureCB.Name = "_structureCB";
			this._structureCB.Size = new System.Drawing.Size(120, 19);
			this._structureCB.TabIndex = 1;
			this._structureCB.SelectedIndexChanged += new System.EventHandler(this.handleField);
			// 
			// _reinforcemanceCB
			// 
			this._reinforcemanceCB.Location = new System.Drawing.Point(200, 8);
			this._reinforcemanceCB.Name = "_reinforcemanceCB";
			this._reinforcemanceCB.Size = new System.Drawing.Size(120, 19);
			this._reinforcemanceCB.TabIndex = 2;
			this._reinforcemanceCB.Text = "補強後";
			this._reinforcemanceCB.CheckedChanged += new System.EventHandler(this.handleField);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 19);
			this.label2.TabIndex = 3;
			this.label2.Text = "階高(m) 1階/2階/3階";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _height1TB
			// 
			this._height1TB.Location = new System.Drawing.Point(128, 36);
			this._height1TB.Name = "_height1TB";
			this._height1TB.Size = new System.Drawing.Size(56, 19);
			this._height1TB.TabIndex = 4;
			this._height1TB.Validated += new System.EventHandler(this.handleField);
			// 
			// _height2TB
			// 
			this._height2TB.Location = new System.Drawing.Point(192, 36);
			this._height2TB.Name = "_height2TB";
			this._height2TB.Size = new System.Drawing.Size(56, 19);
			this._height2TB.TabIndex = 5;
			this._height2TB.Validated += new System.EventHandler(this.handleField);
			// 
			// _height3TB
			// 
			this._height3TB.Location = new System.Drawing.Point(256, 36);
			this._height3TB.Name = "_height3TB";
			this._height3TB.Size = new System.Drawing.Size(56, 19);
			this._height3TB.TabIndex = 6;
			this._height3TB.Validated += new System.EventHandler(this.handleField);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 19);
			this.label3.TabIndex = 7;
			this.label3.Text = "地盤種別（精密診断法）";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _soilCB
			// 
			this._soilCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._soilCB.Items.AddRange(new object[] {
														 "未設定",
														 "第1種地盤",
														 "第2種地盤",
														 "第3種地盤"});
			this._soilCB.Location = new System.Drawing.Point(128, 64);
			this._soilCB.Name = "_soilCB";
			this._soilCB.Size = new System.Drawing.Size(120, 19);
			this._soilCB.TabIndex = 8;
			this._soilCB.SelectedIndexChanged += new System.EventHandler(this.handleField);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 19);
			this.label4.TabIndex = 9;
			this.label4.Text = "地域";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _regionCB
			// 
			this._regionCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._regionCB.DropDownWidth = 720;
			this._regionCB.Location = new System.Drawing.Point(56, 92);
			this._regionCB.Name = "_regionCB";
			this._regionCB.Size = new System.Drawing.Size(320, 19);
			this._regionCB.TabIndex = 10;
			this._regionCB.SelectedIndexChanged += new System.EventHandler(this.handleRegion);
			// 
			// HouseDataDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(392, 550);
			this.Controls.Add(this._propertyGrid);
			this.Controls.Add(this._fieldPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "HouseDataDialog";
			this.Text = "建物データ";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.handleClosing);
			this._fieldPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public void setHouse(House h)
		{
			_house = h;
			// Raised before any control is set, because assigning SelectedIndex, Checked or Text
			// fires handleField, which would otherwise store the half-filled controls into the
			// house.
			_setting = true;
			_propertyGrid.SelectedObject = h;
			// structure must be 0..2 and classOfSoil 0..3, the item counts of the two lists; any
			// other index makes the SelectedIndex setter throw.
			_structureCB.SelectedIndex = h.structure;
			_reinforcemanceCB.Checked = h.reinforcemance;
			_soilCB.SelectedIndex = h.classOfSoil;
			_height1TB.Text = h.storyHeight[0].ToString();
			_height2TB.Text = h.storyHeight[1].ToString();
			_height3TB.Text = h.storyHeight[2].ToString();
			// Entry 0 of _z is skipped, so list index i stands for _z[i + 1], the mapping
			// handleRegion relies on; commas become wide spaces only for display.
			_regionCB.Items.Clear();
			for(int i = 1; i < h._z.Count; i++)
				_regionCB.Items.Add(((string)h._z[i]).Replace(",", "　"));
			_setting = false;
		}

		private void _propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			if(OptionModified != null) OptionModified(this, e);
			_propertyGrid.Refresh();
		}

		/// <summary>
		/// Writes the field controls into the house; a height that is not a number is shown
		/// again as the house holds it.
		/// </summary>
		private void handleField(object sender, EventArgs e)
		{
			if(_setting) return;
			_house.structure = _structureCB.SelectedIndex;
			_house.reinforcemance = _reinforcemanceCB.Checked;
			_house.classOfSoil = _soilCB.SelectedIndex;
			TextBox[] heights = { _height1TB, _height2TB, _height3TB };
			// Heights are read on Validated, when focus leaves a box: "2.8" stores 2.8, while
			// "abc" fails TryParse and the box is rewritten with the stored value.
			for(int i = 0; i < 3; i++)
			{
				double h;
				if(double.TryParse(heights[i].Text, out h)) _house.storyHeight[i] = h;
				else heights[i].Text = _house.storyHeight[i].ToString();
			}
			if(OptionModified != null) OptionModified(this, new PropertyValueChangedEventArgs(null, null));
			_propertyGrid.Refresh();
		}

		/// <summary>
		/// 地域: the chosen line of House._z (都道府県, 地域, Z) sets the house's FactorZ.
		/// </summary>
		private void handleRegion(object sender, EventArgs e)
		{
			if(_setting || _regionCB.SelectedIndex < 0) return;
			// Example: item 0 reads _z[1], splits it at commas and parses its third field; a third
			// field that is not a number makes double.Parse throw.
			_house.FactorZ = double.Parse(((string)_house._z[_regionCB.SelectedIndex + 1]).Split(',')[2]);
			if(OptionModified != null) OptionModified(this, new PropertyValueChangedEventArgs(null, null));
			_propertyGrid.Refresh();
		}

		private void handleClosing(object sender, CancelEventArgs e)
		{
			// Cancelling keeps the form alive, so MainForm's single instance can be shown again.
			e.Cancel = true;
			Hide();
		}
	}
}
