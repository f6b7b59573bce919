using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// メインウィンドウ
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Cad.CadPanel _cadPanel;

		public MainForm()
		{
			InitializeComponent();
			_cadPanel.initToolBar();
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
			this.SuspendLayout();
			// 
			// _cadPanel
			// 
			this._cadPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._cadPanel.Location = new System.Drawing.Point(0, 0);
			this._cadPanel.Name = "_cadPanel";
			this._cadPanel.Size = new System.Drawing.Size(792, 566);
			this._cadPanel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this._cadPanel);
			this.Name = "MainForm";
			this.Text = "Ralviza";
			this.ResumeLayout(false);

		}
		#endregion

		public Cad.CadPanel CadPanel
		{
			get{ return _cadPanel; }
		}

		/// <summary>
		/// 64ビットOSかどうか（印刷ダイアログの UseEXDialog に使う）
		/// </summary>
		public static bool Is64BitOperatingSystem()
		{
			return Environment.Is64BitOperatingSystem;
		}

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
	}
}
