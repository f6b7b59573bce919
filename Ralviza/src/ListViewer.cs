/*
 * A modal list of row controls. The constructor stacks the rows, and Selecting on mud-wall and
 * floor rows drives the single selection. The owner's Delete and Edited handlers act on the chosen
 * row. Subscribe before ShowDialog, because OnLoad decides from Delete whether the delete button
 * appears.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 一覧表示のためのフォーム: the rows (MudWallController, FloorController,
	/// NullWallDialogController) stacked in a list panel, as CompoundWallViewer stacks its rows.
	/// A selected row can be deleted (Delete) or its spec edited in the property grid (Edited),
	/// where the owner handles those events.
	/// </summary>
	public class ListViewer : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel _listPanel;
		private System.Windows.Forms.PropertyGrid _propertyGrid;
		private System.Windows.Forms.Button _deleteBtn;
		private System.Windows.Forms.Button _okBtn;
		private Control _selected;

		/// <summary>
		/// 選択行の削除（sender は行）
		/// </summary>
		public event EventHandler Delete;
		/// <summary>
		/// 選択行の仕様の変更（sender は行）
		/// </summary>
		public event optionModifiedHandler Edited;

		public ListViewer(string title, ArrayList rows)
		{
			InitializeComponent();
			this.Text = title;
			int y = 0;
			// Rows are stacked by height: three rows 30 high get Top 0, 30 and 60. Only
			// MudWallController and FloorController rows are hooked for selection.
			foreach(Control row in rows)
			{
				row.Top = y;
				row.Left = 0;
				y += row.Height;
				if(row is MudWallController) ((MudWallController)row).Selecting += new EventHandler(handleRow);
				if(row is FloorController) ((FloorController)row).Selecting += new EventHandler(handleRow);
				_listPanel.Controls.Add(row);
			}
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
			this._listPanel = new System.Windows.Forms.Panel();
			this._propertyGrid = new System.Windows.Forms.PropertyGrid();
			this._deleteBtn = new System.Windows.Forms.Button();
			this._okBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _listPanel
			// 
			this._listPanel.AutoScroll = true;
			this._listPanel.BackColor = System.Drawing.Color.White;
			this._listPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._listPanel.Location = new System.Drawing.Point(4, 4);
			this._listPanel.Name = "_listPanel";
			this._listPanel.Size = new System.Drawing.Size(684, 300);
			this._listPanel.TabIndex = 0;
			// 
			// _propertyGrid
			// 
			this._propertyGrid.Location = new System.Drawing.Point(4, 308);
			this._propertyGrid.Name = "_propertyGrid";
			this._propertyGrid.Size = new System.Drawing.Size(684, 140);
			this._propertyGrid.TabIndex = 1;
			this._propertyGrid.ToolbarVisible = false;
			this._propertyGrid.Visible = false;
			this._propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this._propertyGrid_PropertyValueChanged);
			// 
			// _deleteBtn
			// 
			this._deleteBtn.Location = new System.Drawing.Point(448, 456);
			this._deleteBtn.Name = "_deleteBtn";
			this._deleteBtn.Size = new System.Drawing.Size(112, 26);
			this._deleteBtn.TabIndex = 2;
			this._deleteBtn.Text = "削除";
			this._deleteBtn.Click += new System.EventHandler(this._deleteBtn_Click);
			// 
			// _okBtn
			// 
			this._okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okBtn.Location = new System.Drawing.Point(568, 456);
			this._okBtn.Name = "_okBtn";
			this._okBtn.Size = new System.Drawing.Size(120, 26);
			this._okBtn.TabIndex = 3;
			this._okBtn.Text = "OK";
			// 
			// ListViewer
			// 
			this.AcceptButton = this._okBtn;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(692, 487);
			this.Controls.Add(this._okBtn);
			this.Controls.Add(this._deleteBtn);
			this.Controls.Add(this._propertyGrid);
			this.Controls.Add(this._listPanel);
			this.Name = "ListViewer";
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			_deleteBtn.Visible = Delete != null;
			base.OnLoad(e);
		}

		private void handleRow(object sender, EventArgs e)
		{
			foreach(Control row in _listPanel.Controls)
			{
				if(row is MudWallController) ((MudWallController)row).Selected = row == sender;
				if(row is FloorController) ((FloorController)row).Selected = row == sender;
			}
			_selected = (Control)sender;
			// The property grid appears only when Edited has a handler, and the selected row is
			// then read as a FloorController.
			if(Edited != null)
			{
				_propertyGrid.SelectedObject = ((FloorController)sender).Spec;
				_propertyGrid.Visible = true;
			}
		}

		private void _propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			((FloorController)_selected).setValue();
			// Reached only after handleRow made the grid visible, which happens only when Edited
			// has a handler.
			Edited(_selected, e);
		}

		private void _deleteBtn_Click(object sender, EventArgs e)
		{
			if(_selected == null || Delete == null) return;
			// Delete is raised while the row is still in the list; the remaining rows are then
			// stacked again from 0 to close the gap.
			Delete(_selected, e);
			_listPanel.Controls.Remove(_selected);
			_selected = null;
			int y = 0;
			foreach(Control row in _listPanel.Controls)
			{
				row.Top = y;
				y += row.Height;
			}
		}
	}
}
