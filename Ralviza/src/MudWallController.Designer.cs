using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// Summary description for MudWallController.
	/// </summary>
	public class MudWallController : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel _colorP;
		private System.ComponentModel.Container components = null;

		private MudWallSpec _spec;
		private Label _nameL;
		private Label _strengthL;
		private Label _rigidityL;
		private Label _magL;
		private Label _signL;
		private bool _selected=false;

		public event System.EventHandler Selecting = null;


		public MudWallController()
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

		public MudWallSpec Spec
		{
			set
			{
				_spec = value;
				this.setValue();			
			}

			get
			{
				return _spec;
			}
		}

		#endregion

		#region プライベートメソッド

		public void setValue()
		{
			_colorP.BackColor = _spec.Color;
			_signL.Text = _spec.Sign;
			_nameL.Text = _spec.Name;
			_strengthL.Text = _spec.Strength.ToString("0.000");
			_rigidityL.Text = _spec.Rigidity.ToString("0.000");
			_magL.Text = _spec.Mag.ToString("0.000");
			
			
		}


		#endregion


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._colorP = new System.Windows.Forms.Panel();
			this._nameL = new System.Windows.Forms.Label();
			this._strengthL = new System.Windows.Forms.Label();
			this._rigidityL = new System.Windows.Forms.Label();
			this._magL = new System.Windows.Forms.Label();
			this._signL = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _colorP
			// 
			this._colorP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._colorP.Dock = System.Windows.Forms.DockStyle.Left;
			this._colorP.Location = new System.Drawing.Point(0, 0);
			this._colorP.Name = "_colorP";
			this._colorP.Size = new System.Drawing.Size(24, 16);
			this._colorP.TabIndex = 7;
			this._colorP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _nameL
			// 
			this._nameL.Dock = System.Windows.Forms.DockStyle.Left;
			this._nameL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._nameL.Location = new System.Drawing.Point(56, 0);
			this._nameL.Name = "_nameL";
			this._nameL.Size = new System.Drawing.Size(248, 16);
			this._nameL.TabIndex = 8;
			this._nameL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._nameL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _strengthL
			// 
			this._strengthL.Dock = System.Windows.Forms.DockStyle.Left;
			this._strengthL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._strengthL.Location = new System.Drawing.Point(304, 0);
			this._strengthL.Name = "_strengthL";
			this._strengthL.Size = new System.Drawing.Size(56, 16);
			this._strengthL.TabIndex = 9;
			this._strengthL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._strengthL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _rigidityL
			// 
			this._rigidityL.Dock = System.Windows.Forms.DockStyle.Left;
			this._rigidityL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._rigidityL.Location = new System.Drawing.Point(360, 0);
			this._rigidityL.Name = "_rigidityL";
			this._rigidityL.Size = new System.Drawing.Size(56, 16);
			this._rigidityL.TabIndex = 10;
			this._rigidityL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._rigidityL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _magL
			// 
			this._magL.Dock = System.Windows.Forms.DockStyle.Left;
			this._magL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._magL.Location = new System.Drawing.Point(416, 0);
			this._magL.Name = "_magL";
			this._magL.Size = new System.Drawing.Size(56, 16);
			this._magL.TabIndex = 11;
			this._magL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._magL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.handleMouseDown);
			// 
			// _signL
			// 
			this._signL.Dock = System.Windows.Forms.DockStyle.Left;
			this._signL.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this._signL.Location = new System.Drawing.Point(24, 0);
			this._signL.Name = "_signL";
			this._signL.Size = new System.Drawing.Size(32, 16);
			this._signL.TabIndex = 13;
			this._signL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MudWallController
			// 
			this.Controls.Add(this._magL);
			this.Controls.Add(this._rigidityL);
			this.Controls.Add(this._strengthL);
			this.Controls.Add(this._nameL);
			this.Controls.Add(this._signL);
			this.Controls.Add(this._colorP);
			this.Name = "MudWallController";
			this.Size = new System.Drawing.Size(475, 16);
			this.ResumeLayout(false);

		}
		#endregion

		private void _nailL_TextChanged(object sender, System.EventArgs e)
		{
		
		}




		#region プロパティ

		public bool Selected
		{
			set
			{
				_selected = value;

				if(!_selected)
				{
					_signL.BackColor = Color.White;
					_nameL.BackColor = Color.White;
					_strengthL.BackColor = Color.White;
					_rigidityL.BackColor = Color.White;
					_magL.BackColor = Color.White;
					_signL.ForeColor = Color.Black;
					_nameL.ForeColor = Color.Black;
					_strengthL.ForeColor = Color.Black;
					_rigidityL.ForeColor = Color.Black;
					_magL.ForeColor = Color.Black;
					
				}
				else
				{
					_signL.BackColor = Color.Blue;
					_nameL.BackColor = Color.Blue;
					_strengthL.BackColor = Color.Blue;
					_rigidityL.BackColor = Color.Blue;
					_magL.BackColor = Color.Blue;
					_signL.ForeColor = Color.White;
					_nameL.ForeColor = Color.White;
					_strengthL.ForeColor = Color.White;
					_rigidityL.ForeColor = Color.White;
					_magL.ForeColor = Color.White;
				}

			}
			
			get
			{
				return _selected;
			}	
		}
		
		#endregion
		
		#region デリゲート

		private void handleMouseDown(object sender, MouseEventArgs e)
		{
			if(this.Selecting!=null)Selecting(this,new EventArgs());
		}

		#endregion
	}

}
