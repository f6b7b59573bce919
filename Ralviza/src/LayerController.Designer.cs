using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	public class LayerEventArgs : System.EventArgs
	{
		public int Mode;

		public LayerEventArgs(int mode)
		{
			Mode = mode;
		}
	}
	/// <summary>
	/// Summary description for LayerController.
	/// </summary>
	public class LayerController : System.Windows.Forms.UserControl
	{
		private Cad.ViewButton _viewBtn;
		private System.Windows.Forms.Label _nameLabel;
		private System.ComponentModel.Container components = null;

		private bool _selected;

		private static Image _visibleImage;

		private static Image _halfVisibleImage;

		private bool _editable;
	

		public event LayerEventHandler StatusChanged;
		
		
		static LayerController()
		{
			 _visibleImage = System.Drawing.Image.FromFile("Images/visible.bmp");
			 _halfVisibleImage = System.Drawing.Image.FromFile("Images/halfVisible.bmp");
		}

		public LayerController(string title)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_nameLabel.MouseDown += new MouseEventHandler(handleMouseDown); 
			_nameLabel.Text = title;
			
			_viewBtn.VisibleImage = LayerController._visibleImage;
			_viewBtn.HalfVisibleImage = LayerController._halfVisibleImage;
			
			_viewBtn.MouseDown += new MouseEventHandler(handleViewBtn);
		}

		#region プロパティ

		public string NameLabel
		{
			get
			{
				return _nameLabel.Text;
			}
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region プライベートメソッド

		public void handleMouseDown(object sender, MouseEventArgs e)
		{

			if(this._selected)
			{
				this.Selected = false;
				if(this.StatusChanged!=null)StatusChanged(this,new LayerEventArgs(2));
			}
			else
			{
				this.Selected = true;
				if(this.StatusChanged!=null)StatusChanged(this,new LayerEventArgs(1));
			}
			this.Refresh();
		}
		#endregion

		#region プロパティ
		public bool Selected
		{
			set
			{
				_selected = value;
				if(_selected)
				{
					_nameLabel.BackColor = Color.Crimson;
					_nameLabel.ForeColor =	Color.White;
				}
				else
				{
					_nameLabel.BackColor = Color.White;
					_nameLabel.ForeColor =	Color.Black;
				}
			}
			
			get
			{
				return _selected;
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._viewBtn = new Cad.ViewButton();
			this._nameLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _viewBtn
			// 
			this._viewBtn.BackColor = System.Drawing.Color.White;
			this._viewBtn.CurrentNumber = 0;
			this._viewBtn.Dock = System.Windows.Forms.DockStyle.Left;
			this._viewBtn.HalfVisibleImage = null;
			this._viewBtn.Name = "_viewBtn";
			this._viewBtn.Size = new System.Drawing.Size(17, 17);
			this._viewBtn.TabIndex = 0;
			this._viewBtn.VisibleImage = null;
			// 
			// _nameLabel
			// 
			this._nameLabel.BackColor = System.Drawing.Color.White;
			this._nameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._nameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._nameLabel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._nameLabel.Location = new System.Drawing.Point(17, 0);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.Size = new System.Drawing.Size(247, 17);
			this._nameLabel.TabIndex = 2;
			this._nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LayerController
			// 
			this.Controls.Add(this._nameLabel);
			this.Controls.Add(this._viewBtn);
			this.Name = "LayerController";
			this.Size = new System.Drawing.Size(264, 17);
			this.ResumeLayout(false);

		}
		#endregion

		#region デリゲート

		private void handleViewBtn(object sender, MouseEventArgs e)
		{
			_viewMode = this._viewBtn.ViewMode;


			if(this.StatusChanged!=null)StatusChanged(sender,new LayerEventArgs(0));

		}

		private void handleEditBtn(object sender, MouseEventArgs e)
		{
			this._editable = !this._editable;

			if(this.StatusChanged!=null)StatusChanged(sender,new LayerEventArgs(0));

		}

		#endregion
		#region ViewMode
		private Cad.GlyphViewMode _viewMode;
		public Cad.GlyphViewMode ViewMode
		{
			get
			{
				return _viewMode;
			}
		
			set
			{
				_viewMode = value;
				_viewBtn.ViewMode = value;
			}
		}
		#endregion

	}
}
