/*
 * Displays one compound wall spec as a clickable row: setting Spec fills the name label and the
 * three part labels, and Selected only recolours them. Clicking any of the four labels raises
 * Selecting with the control as sender. The control never sets Selected itself, so the host
 * handles the event and chooses which row to highlight.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 複合耐力壁仕様リストの一行. The name sits under CompoundWallViewer's 名称 column and the
	/// make-up (面材1, 軸組, 面材2) in three lines under its 仕様 column; rows are 69 px high.
	/// </summary>
	public class CompoundWallController : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		private CompoundWallSpec _spec;
		private Label _nameL;
		private Label _face1L;
		private Label _frameL;
		private Label _face2L;
		private bool _selected=false;

		public event System.EventHandler Selecting = null;

		public CompoundWallController()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region プロパティ

		public CompoundWallSpec Spec
		{
			set
			{
				// setValue reads _spec.Name directly, so assigning null here throws.
				_spec = value;
				this.setValue();
			}

			get
			{
				return _spec;
			}
		}

		public bool Selected
		{
			set
			{
				_selected = value;
				// The selected row shows white text on blue; this setter raises no event.
				Color back = _selected ? Color.Blue : Color.White;
				Color fore = _selected ? Color.White : Color.Black;
				_nameL.BackColor = back;
				_face1L.BackColor = back;
				_frameL.BackColor = back;
				_face2L.BackColor = back;
				_nameL.ForeColor = fore;
				_face1L.ForeColor = fore;
				_frameL.ForeColor = fore;
				_face2L.ForeColor = fore;
			}

			get
			{
				return _selected;
			}
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 仕様→コントローラ. _wallList holds [0] face 1 (外壁/内壁), [1] frame (筋かい/土塗り壁),
		/// [2] face 2 (外壁/内壁); a null slot is shown as なし.
		/// </summary>
		public void setValue()
		{
			_nameL.Text = _spec.Name;
			// A list shorter than three entries shows なし for the missing slots; e.g. with two
			// entries, 面材2 reads なし.
			_face1L.Text = "面材1： " + partText( _spec._wallList.Count > 0 ? _spec._wallList[0] : null );
			_frameL.Text = "軸組： " + partText( _spec._wallList.Count > 1 ? _spec._wallList[1] : null );
			_face2L.Text = "面材2： " + partText( _spec._wallList.Count > 2 ? _spec._wallList[2] : null );
		}

		private static string partText(object part)
		{
			// The first matching type wins, and any other object, or null, gives なし. Each part
			// prints its kind word, then Sign and Name, separated by spaces.
			if(part is WallOutSpec)
			{
				WallOutSpec s = (WallOutSpec)part;
				return "外壁 " + s.Sign + " " + s.Name;
			}
			if(part is WallInSpec)
			{
				WallInSpec s = (WallInSpec)part;
				return "内壁 " + s.Sign + " " + s.Name;
			}
			if(part is BraceSpec)
			{
				BraceSpec s = (BraceSpec)part;
				return "筋かい " + s.Sign + " " + s.Name;
			}
			if(part is MudWallSpec)
			{
				MudWallSpec s = (MudWallSpec)part;
				return "土塗り壁 " + s.Sign + " " + s.Name;
			}
			return "なし";
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._nameL = new System.Windows.Forms.Label();
			this._face1L = new System.Windows.Forms.Label();
			this._frameL = new System.Windows.Forms.Label();
			this._face2L = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _nameL
			// 
			this._nameL.BackColor = System.Drawing.Color.White;
			this._nameL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._nameL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._nameL.Location = new System.Drawing.Point(0, 0);
			this._nameL.Name = "_nameL";
			this._nameL.Size = new System.Drawing.Size(241, 69);
			this._nameL.TabIndex = 0;
			this._nameL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._nameL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _face1L
			// 
			this._face1L.BackColor = System.Drawing.Color.White;
			this._face1L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._face1L.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._face1L.Location = new System.Drawing.Point(240, 0);
			this._face1L.Name = "_face1L";
			this._face1L.Size = new System.Drawing.Size(375, 23);
			this._face1L.TabIndex = 1;
			this._face1L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._face1L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _frameL
			// 
			this._frameL.BackColor = System.Drawing.Color.White;
			this._frameL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._frameL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._frameL.Location = new System.Drawing.Point(240, 23);
			this._frameL.Name = "_frameL";
			this._frameL.Size = new System.Drawing.Size(375, 23);
			this._frameL.TabIndex = 2;
			this._frameL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._frameL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _face2L
			// 
			this._face2L.BackColor = System.Drawing.Color.White;
			this._face2L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._face2L.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._face2L.Location = new System.Drawing.Point(240, 46);
			this._face2L.Name = "_face2L";
			this._face2L.Size = new System.Drawing.Size(375, 23);
			this._face2L.TabIndex = 3;
			this._face2L.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._face2L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// CompoundWallController
			// 
			this.Controls.Add(this._face2L);
			this.Controls.Add(this._frameL);
			this.Controls.Add(this._face1L);
			this.Controls.Add(this._nameL);
			this.Name = "CompoundWallController";
			this.Size = new System.Drawing.Size(615, 69);
			this.ResumeLayout(false);

		}
		#endregion

		#region デリゲート

		private void handleMouseDown(object sender, MouseEventArgs e)
		{
			// Fires for any mouse button pressed on any of the labels.
			if(this.Selecting!=null)Selecting(this,new EventArgs());
		}

		#endregion
	}
}
