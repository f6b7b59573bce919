/*
 * Defines a WinForms user control that shows a fixed read-only table of wall-strength results from
 * a House, one block of rows per floor: third floor at the top, first at the bottom. Each floor
 * has two X-direction rows (regions a and b) and two Y-direction rows (regions イ and ロ). The
 * columns are required strength Qr, held strength, their ratio and a reduction factor. The
 * constructor builds the grid with every value cell reading "-". setValue then overwrites the
 * cells from the House, using index 0 for the first floor through index 2 for the third.
 */
namespace Ralviza {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ESimpleGeneral : UserControl {
        private IContainer components;
        /// <summary>
        /// In the value-cell names the digit is the floor. For the Qr, P and PQr cells the last
        /// letter picks the row: n is region a, s is b, w is イ, e is ロ. The Ex and Ey cells are
        /// twice as tall and cover both rows of one direction.
        /// </summary>
        private Label _Ey1Copy;
        private Label _Ey2Copy;
        private Label _Ey3Copy;
        private Label _Ex2Copy;
        private Label _Ex1Copy;
        /// <summary>
        /// The Lavender labels at y 9 are column headers. The unnamed labels at x 9 to 73 carry the
        /// floor, direction and region captions.
        /// </summary>
        private Label label169;
        private Label _Ex3Copy;
        private Label _PQr1e;
        private Label _PQr1w;
        private Label _PQr1s;
        private Label _PQr2e;
        private Label _PQr2w;
        private Label _PQr2s;
        private Label _PQr3e;
        private Label _PQr3w;
        private Label _PQr3s;
        private Label _PQr2n;
        private Label _PQr1n;
        private Label label150;
        private Label _PQr3n;
        private Label _P1eCopy;
        private Label _P1wCopy;
        private Label _P1sCopy;
        private Label _P2eCopy;
        private Label _P2wCopy;
        private Label _P2sCopy;
        private Label _P3eCopy;
        private Label _P3wCopy;
        private Label _P3sCopy;
        private Label _P2nCopy;
        private Label _P1nCopy;
        private Label label137;
        private Label _P3nCopy;
        private Label _Qr1eCopy;
        private Label _Qr1wCopy;
        private Label _Qr1sCopy;
        private Label label40;
        private Label label42;
        private Label label45;
        private Label label46;
        private Label label56;
        private Label label59;
        private Label _Qr2eCopy;
        private Label _Qr2wCopy;
        private Label _Qr2sCopy;
        private Label label64;
        private Label label65;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label87;
        private Label _Qr3eCopy;
        private Label _Qr3wCopy;
        private Label _Qr3sCopy;
        private Label label104;
        private Label label105;
        private Label label106;
        private Label label107;
        private Label label108;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label _Qr2nCopy;
        private Label _Qr1nCopy;
        private Label label114;
        private Label _Qr3nCopy;
        private Label label116;
        private Label label117;
        private Label label118;
        private Label label119;
        private Label label1;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when it is non-null. The labels are released by
            // base.Dispose through the Controls collection they were added to.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を、コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this._Ey1Copy = new System.Windows.Forms.Label();
            this._Ey2Copy = new System.Windows.Forms.Label();
            this._Ey3Copy = new System.Windows.Forms.Label();
            this._Ex2Copy = new System.Windows.Forms.Label();
            this._Ex1Copy = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this._Ex3Copy = new System.Windows.Forms.Label();
            this._PQr1e = new System.Windows.Forms.Label();
            this._PQr1w = new System.Windows.Forms.Label();
            this._PQr1s = new System.Windows.Forms.Label();
            this._PQr2e = new System.Windows.Forms.Label();
            this._PQr2w = new System.Windows.Forms.Label();
            this._PQr2s = new System.Windows.Forms.Label();
            this._PQr3e = new System.Windows.Forms.Label();
            this._PQr3w = new System.Windows.Forms.Label();
            this._PQr3s = new System.Windows.Forms.Label();
            this._PQr2n = new System.Windows.Forms.Label();
            this._PQr1n = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this._PQr3n = new System.Windows.Forms.Label();
            this._P1eCopy = new System.Windows.Forms.Label();
            this._P1wCopy = new System.Windows.Forms.Label();
            this._P1sCopy = new System.Windows.Forms.Label();
            this._P2eCopy = new System.Windows.Forms.Label();
            this._P2wCopy = new System.Windows.Forms.Label();
            this._P2sCopy = new System.Windows.Forms.Label();
            this._P3eCopy = new System.Windows.Forms.Label();
            this._P3wCopy = new System.Windows.Forms.Label();
            this._P3sCopy = new System.Windows.Forms.Label();
            this._P2nCopy = new System.Windows.Forms.Label();
            this._P1nCopy = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this._P3nCopy = new System.Windows.Forms.Label();
            this._Qr1eCopy = new System.Windows.Forms.Label();
            this._Qr1wCopy = new System.Windows.Forms.Label();
            this._Qr1sCopy = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this._Qr2eCopy = new System.Windows.Forms.Label();
            this._Qr2wCopy = new System.Windows.Forms.Label();
            this._Qr2sCopy = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this._Qr3eCopy = new System.Windows.Forms.Label();
            this._Qr3wCopy = new System.Windows.Forms.Label();
            this._Qr3sCopy = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this._Qr2nCopy = new System.Windows.Forms.Label();
            this._Qr1nCopy = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this._Qr3nCopy = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _Ey1Copy
            // 
            this._Ey1Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey1Copy.Location = new System.Drawing.Point(377, 235);
            this._Ey1Copy.Name = "_Ey1Copy";
            this._Ey1Copy.Size = new System.Drawing.Size(88, 34);
            this._Ey1Copy.TabIndex = 411;
            this._Ey1Copy.Text = "-";
            this._Ey1Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ey2Copy
            // 
            this._Ey2Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey2Copy.Location = new System.Drawing.Point(377, 165);
            this._Ey2Copy.Name = "_Ey2Copy";
            this._Ey2Copy.Size = new System.Drawing.Size(88, 35);
            this._Ey2Copy.TabIndex = 410;
            this._Ey2Copy.Text = "-";
            this._Ey2Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ey3Copy
            // 
            this._Ey3Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ey3Copy.Location = new System.Drawing.Point(377, 96);
            this._Ey3Copy.Name = "_Ey3Copy";
            this._Ey3Copy.Size = new System.Drawing.Size(88, 35);
            this._Ey3Copy.TabIndex = 409;
            this._Ey3Copy.Text = "-";
            this._Ey3Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex2Copy
            // 
            this._Ex2Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex2Copy.Location = new System.Drawing.Point(377, 131);
            this._Ex2Copy.Name = "_Ex2Copy";
            this._Ex2Copy.Size = new System.Drawing.Size(88, 34);
            this._Ex2Copy.TabIndex = 407;
            this._Ex2Copy.Text = "-";
            this._Ex2Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex1Copy
            // 
            this._Ex1Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex1Copy.Location = new System.Drawing.Point(377, 200);
            this._Ex1Copy.Name = "_Ex1Copy";
            this._Ex1Copy.Size = new System.Drawing.Size(88, 35);
            this._Ex1Copy.TabIndex = 408;
            this._Ex1Copy.Text = "-";
            this._Ex1Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label169
            // 
            this.label169.BackColor = System.Drawing.Color.Lavender;
            this.label169.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label169.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label169.Location = new System.Drawing.Point(377, 9);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(88, 52);
            this.label169.TabIndex = 406;
            this.label169.Text = "耐力要素の配置等による低減係数eKfl";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Ex3Copy
            // 
            this._Ex3Copy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Ex3Copy.Location = new System.Drawing.Point(377, 61);
            this._Ex3Copy.Name = "_Ex3Copy";
            this._Ex3Copy.Size = new System.Drawing.Size(88, 35);
            this._Ex3Copy.TabIndex = 405;
            this._Ex3Copy.Text = "-";
            this._Ex3Copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr1e
            // 
            this._PQr1e.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr1e.Location = new System.Drawing.Point(289, 252);
            this._PQr1e.Name = "_PQr1e";
            this._PQr1e.Size = new System.Drawing.Size(88, 17);
            this._PQr1e.TabIndex = 404;
            this._PQr1e.Text = "-";
            this._PQr1e.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr1w
            // 
            this._PQr1w.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr1w.Location = new System.Drawing.Point(289, 235);
            this._PQr1w.Name = "_PQr1w";
            this._PQr1w.Size = new System.Drawing.Size(88, 17);
            this._PQr1w.TabIndex = 403;
            this._PQr1w.Text = "-";
            this._PQr1w.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr1s
            // 
            this._PQr1s.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr1s.Location = new System.Drawing.Point(289, 217);
            this._PQr1s.Name = "_PQr1s";
            this._PQr1s.Size = new System.Drawing.Size(88, 18);
            this._PQr1s.TabIndex = 402;
            this._PQr1s.Text = "-";
            this._PQr1s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr2e
            // 
            this._PQr2e.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr2e.Location = new System.Drawing.Point(289, 183);
            this._PQr2e.Name = "_PQr2e";
            this._PQr2e.Size = new System.Drawing.Size(88, 17);
            this._PQr2e.TabIndex = 401;
            this._PQr2e.Text = "-";
            this._PQr2e.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr2w
            // 
            this._PQr2w.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr2w.Location = new System.Drawing.Point(289, 165);
            this._PQr2w.Name = "_PQr2w";
            this._PQr2w.Size = new System.Drawing.Size(88, 18);
            this._PQr2w.TabIndex = 400;
            this._PQr2w.Text = "-";
            this._PQr2w.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr2s
            // 
            this._PQr2s.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr2s.Location = new System.Drawing.Point(289, 148);
            this._PQr2s.Name = "_PQr2s";
            this._PQr2s.Size = new System.Drawing.Size(88, 17);
            this._PQr2s.TabIndex = 399;
            this._PQr2s.Text = "-";
            this._PQr2s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr3e
            // 
            this._PQr3e.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr3e.Location = new System.Drawing.Point(289, 113);
            this._PQr3e.Name = "_PQr3e";
            this._PQr3e.Size = new System.Drawing.Size(88, 18);
            this._PQr3e.TabIndex = 398;
            this._PQr3e.Text = "-";
            this._PQr3e.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr3w
            // 
            this._PQr3w.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr3w.Location = new System.Drawing.Point(289, 96);
            this._PQr3w.Name = "_PQr3w";
            this._PQr3w.Size = new System.Drawing.Size(88, 17);
            this._PQr3w.TabIndex = 397;
            this._PQr3w.Text = "-";
            this._PQr3w.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr3s
            // 
            this._PQr3s.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr3s.Location = new System.Drawing.Point(289, 79);
            this._PQr3s.Name = "_PQr3s";
            this._PQr3s.Size = new System.Drawing.Size(88, 17);
            this._PQr3s.TabIndex = 396;
            this._PQr3s.Text = "-";
            this._PQr3s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr2n
            // 
            this._PQr2n.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr2n.Location = new System.Drawing.Point(289, 131);
            this._PQr2n.Name = "_PQr2n";
            this._PQr2n.Size = new System.Drawing.Size(88, 17);
            this._PQr2n.TabIndex = 394;
            this._PQr2n.Text = "-";
            this._PQr2n.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr1n
            // 
            this._PQr1n.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr1n.Location = new System.Drawing.Point(289, 200);
            this._PQr1n.Name = "_PQr1n";
            this._PQr1n.Size = new System.Drawing.Size(88, 17);
            this._PQr1n.TabIndex = 395;
            this._PQr1n.Text = "-";
            this._PQr1n.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label150
            // 
            this.label150.BackColor = System.Drawing.Color.Lavender;
            this.label150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label150.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label150.Location = new System.Drawing.Point(289, 9);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(88, 52);
            this.label150.TabIndex = 393;
            this.label150.Text = "充足率";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PQr3n
            // 
            this._PQr3n.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._PQr3n.Location = new System.Drawing.Point(289, 61);
            this._PQr3n.Name = "_PQr3n";
            this._PQr3n.Size = new System.Drawing.Size(88, 18);
            this._PQr3n.TabIndex = 392;
            this._PQr3n.Text = "-";
            this._PQr3n.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P1eCopy
            // 
            this._P1eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P1eCopy.Location = new System.Drawing.Point(201, 252);
            this._P1eCopy.Name = "_P1eCopy";
            this._P1eCopy.Size = new System.Drawing.Size(88, 17);
            this._P1eCopy.TabIndex = 391;
            this._P1eCopy.Text = "-";
            this._P1eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P1wCopy
            // 
            this._P1wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P1wCopy.Location = new System.Drawing.Point(201, 235);
            this._P1wCopy.Name = "_P1wCopy";
            this._P1wCopy.Size = new System.Drawing.Size(88, 17);
            this._P1wCopy.TabIndex = 390;
            this._P1wCopy.Text = "-";
            this._P1wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P1sCopy
            // 
            this._P1sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P1sCopy.Location = new System.Drawing.Point(201, 217);
            this._P1sCopy.Name = "_P1sCopy";
            this._P1sCopy.Size = new System.Drawing.Size(88, 18);
            this._P1sCopy.TabIndex = 389;
            this._P1sCopy.Text = "-";
            this._P1sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P2eCopy
            // 
            this._P2eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P2eCopy.Location = new System.Drawing.Point(201, 183);
            this._P2eCopy.Name = "_P2eCopy";
            this._P2eCopy.Size = new System.Drawing.Size(88, 17);
            this._P2eCopy.TabIndex = 388;
            this._P2eCopy.Text = "-";
            this._P2eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P2wCopy
            // 
            this._P2wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P2wCopy.Location = new System.Drawing.Point(201, 165);
            this._P2wCopy.Name = "_P2wCopy";
            this._P2wCopy.Size = new System.Drawing.Size(88, 18);
            this._P2wCopy.TabIndex = 387;
            this._P2wCopy.Text = "-";
            this._P2wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P2sCopy
            // 
            this._P2sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P2sCopy.Location = new System.Drawing.Point(201, 148);
            this._P2sCopy.Name = "_P2sCopy";
            this._P2sCopy.Size = new System.Drawing.Size(88, 17);
            this._P2sCopy.TabIndex = 386;
            this._P2sCopy.Text = "-";
            this._P2sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P3eCopy
            // 
            this._P3eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P3eCopy.Location = new System.Drawing.Point(201, 113);
            this._P3eCopy.Name = "_P3eCopy";
            this._P3eCopy.Size = new System.Drawing.Size(88, 18);
            this._P3eCopy.TabIndex = 385;
            this._P3eCopy.Text = "-";
            this._P3eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P3wCopy
            // 
            this._P3wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P3wCopy.Location = new System.Drawing.Point(201, 96);
            this._P3wCopy.Name = "_P3wCopy";
            this._P3wCopy.Size = new System.Drawing.Size(88, 17);
            this._P3wCopy.TabIndex = 384;
            this._P3wCopy.Text = "-";
            this._P3wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P3sCopy
            // 
            this._P3sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P3sCopy.Location = new System.Drawing.Point(201, 79);
            this._P3sCopy.Name = "_P3sCopy";
            this._P3sCopy.Size = new System.Drawing.Size(88, 17);
            this._P3sCopy.TabIndex = 383;
            this._P3sCopy.Text = "-";
            this._P3sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P2nCopy
            // 
            this._P2nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P2nCopy.Location = new System.Drawing.Point(201, 131);
            this._P2nCopy.Name = "_P2nCopy";
            this._P2nCopy.Size = new System.Drawing.Size(88, 17);
            this._P2nCopy.TabIndex = 381;
            this._P2nCopy.Text = "-";
            this._P2nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P1nCopy
            // 
            this._P1nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P1nCopy.Location = new System.Drawing.Point(201, 200);
            this._P1nCopy.Name = "_P1nCopy";
            this._P1nCopy.Size = new System.Drawing.Size(88, 17);
            this._P1nCopy.TabIndex = 382;
            this._P1nCopy.Text = "-";
            this._P1nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label137
            // 
            this.label137.BackColor = System.Drawing.Color.Lavender;
            this.label137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label137.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label137.Location = new System.Drawing.Point(201, 9);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(88, 52);
            this.label137.TabIndex = 380;
            this.label137.Text = "領域の保有する耐力";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _P3nCopy
            // 
            this._P3nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._P3nCopy.Location = new System.Drawing.Point(201, 61);
            this._P3nCopy.Name = "_P3nCopy";
            this._P3nCopy.Size = new System.Drawing.Size(88, 18);
            this._P3nCopy.TabIndex = 379;
            this._P3nCopy.Text = "-";
            this._P3nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr1eCopy
            // 
            this._Qr1eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr1eCopy.Location = new System.Drawing.Point(113, 252);
            this._Qr1eCopy.Name = "_Qr1eCopy";
            this._Qr1eCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr1eCopy.TabIndex = 378;
            this._Qr1eCopy.Text = "-";
            this._Qr1eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr1wCopy
            // 
            this._Qr1wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr1wCopy.Location = new System.Drawing.Point(113, 235);
            this._Qr1wCopy.Name = "_Qr1wCopy";
            this._Qr1wCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr1wCopy.TabIndex = 377;
            this._Qr1wCopy.Text = "-";
            this._Qr1wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr1sCopy
            // 
            this._Qr1sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr1sCopy.Location = new System.Drawing.Point(113, 217);
            this._Qr1sCopy.Name = "_Qr1sCopy";
            this._Qr1sCopy.Size = new System.Drawing.Size(88, 18);
            this._Qr1sCopy.TabIndex = 376;
            this._Qr1sCopy.Text = "-";
            this._Qr1sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(41, 235);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 34);
            this.label40.TabIndex = 375;
            this.label40.Text = "Y";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label42.Location = new System.Drawing.Point(73, 252);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 17);
            this.label42.TabIndex = 374;
            this.label42.Text = "領域ロ";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label45.Location = new System.Drawing.Point(73, 235);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 17);
            this.label45.TabIndex = 373;
            this.label45.Text = "領域イ";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.Location = new System.Drawing.Point(73, 217);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 18);
            this.label46.TabIndex = 372;
            this.label46.Text = "領域b";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label56.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label56.Location = new System.Drawing.Point(73, 200);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 17);
            this.label56.TabIndex = 371;
            this.label56.Text = "領域a";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label59.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label59.Location = new System.Drawing.Point(41, 200);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(32, 35);
            this.label59.TabIndex = 370;
            this.label59.Text = "X";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr2eCopy
            // 
            this._Qr2eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr2eCopy.Location = new System.Drawing.Point(113, 183);
            this._Qr2eCopy.Name = "_Qr2eCopy";
            this._Qr2eCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr2eCopy.TabIndex = 369;
            this._Qr2eCopy.Text = "-";
            this._Qr2eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr2wCopy
            // 
            this._Qr2wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr2wCopy.Location = new System.Drawing.Point(113, 165);
            this._Qr2wCopy.Name = "_Qr2wCopy";
            this._Qr2wCopy.Size = new System.Drawing.Size(88, 18);
            this._Qr2wCopy.TabIndex = 368;
            this._Qr2wCopy.Text = "-";
            this._Qr2wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr2sCopy
            // 
            this._Qr2sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr2sCopy.Location = new System.Drawing.Point(113, 148);
            this._Qr2sCopy.Name = "_Qr2sCopy";
            this._Qr2sCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr2sCopy.TabIndex = 367;
            this._Qr2sCopy.Text = "-";
            this._Qr2sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label64.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label64.Location = new System.Drawing.Point(41, 165);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(32, 35);
            this.label64.TabIndex = 366;
            this.label64.Text = "Y";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label65.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label65.Location = new System.Drawing.Point(73, 183);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(39, 17);
            this.label65.TabIndex = 365;
            this.label65.Text = "領域ロ";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label83
            // 
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label83.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label83.Location = new System.Drawing.Point(73, 165);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(39, 18);
            this.label83.TabIndex = 364;
            this.label83.Text = "領域イ";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label84
            // 
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label84.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label84.Location = new System.Drawing.Point(73, 148);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(39, 17);
            this.label84.TabIndex = 363;
            this.label84.Text = "領域b";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label85
            // 
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label85.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label85.Location = new System.Drawing.Point(73, 131);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(39, 17);
            this.label85.TabIndex = 362;
            this.label85.Text = "領域a";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label87
            // 
            this.label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label87.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label87.Location = new System.Drawing.Point(41, 131);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(32, 34);
            this.label87.TabIndex = 361;
            this.label87.Text = "X";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr3eCopy
            // 
            this._Qr3eCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr3eCopy.Location = new System.Drawing.Point(113, 113);
            this._Qr3eCopy.Name = "_Qr3eCopy";
            this._Qr3eCopy.Size = new System.Drawing.Size(88, 18);
            this._Qr3eCopy.TabIndex = 360;
            this._Qr3eCopy.Text = "-";
            this._Qr3eCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr3wCopy
            // 
            this._Qr3wCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr3wCopy.Location = new System.Drawing.Point(113, 96);
            this._Qr3wCopy.Name = "_Qr3wCopy";
            this._Qr3wCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr3wCopy.TabIndex = 359;
            this._Qr3wCopy.Text = "-";
            this._Qr3wCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr3sCopy
            // 
            this._Qr3sCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr3sCopy.Location = new System.Drawing.Point(113, 79);
            this._Qr3sCopy.Name = "_Qr3sCopy";
            this._Qr3sCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr3sCopy.TabIndex = 358;
            this._Qr3sCopy.Text = "-";
            this._Qr3sCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label104
            // 
            this.label104.BackColor = System.Drawing.Color.Lavender;
            this.label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label104.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label104.Location = new System.Drawing.Point(73, 9);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(40, 52);
            this.label104.TabIndex = 357;
            this.label104.Text = "領域";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.Lavender;
            this.label105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label105.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label105.Location = new System.Drawing.Point(41, 9);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(32, 52);
            this.label105.TabIndex = 356;
            this.label105.Text = "方向";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label106.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label106.Location = new System.Drawing.Point(41, 96);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(32, 35);
            this.label106.TabIndex = 355;
            this.label106.Text = "Y";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label107
            // 
            this.label107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label107.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label107.Location = new System.Drawing.Point(73, 113);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(39, 18);
            this.label107.TabIndex = 354;
            this.label107.Text = "領域ロ";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label108.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label108.Location = new System.Drawing.Point(73, 96);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(39, 17);
            this.label108.TabIndex = 353;
            this.label108.Text = "領域イ";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label109.Location = new System.Drawing.Point(73, 79);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(39, 17);
            this.label109.TabIndex = 352;
            this.label109.Text = "領域b";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label110
            // 
            this.label110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label110.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label110.Location = new System.Drawing.Point(73, 61);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(39, 18);
            this.label110.TabIndex = 351;
            this.label110.Text = "領域a";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label111.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label111.Location = new System.Drawing.Point(41, 61);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(32, 35);
            this.label111.TabIndex = 350;
            this.label111.Text = "X";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr2nCopy
            // 
            this._Qr2nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr2nCopy.Location = new System.Drawing.Point(113, 131);
            this._Qr2nCopy.Name = "_Qr2nCopy";
            this._Qr2nCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr2nCopy.TabIndex = 348;
            this._Qr2nCopy.Text = "-";
            this._Qr2nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr1nCopy
            // 
            this._Qr1nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr1nCopy.Location = new System.Drawing.Point(113, 200);
            this._Qr1nCopy.Name = "_Qr1nCopy";
            this._Qr1nCopy.Size = new System.Drawing.Size(88, 17);
            this._Qr1nCopy.TabIndex = 349;
            this._Qr1nCopy.Text = "-";
            this._Qr1nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.BackColor = System.Drawing.Color.Lavender;
            this.label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label114.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label114.Location = new System.Drawing.Point(113, 9);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(88, 52);
            this.label114.TabIndex = 347;
            this.label114.Text = "領域の必要耐力Qr(kN)";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Qr3nCopy
            // 
            this._Qr3nCopy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._Qr3nCopy.Location = new System.Drawing.Point(113, 61);
            this._Qr3nCopy.Name = "_Qr3nCopy";
            this._Qr3nCopy.Size = new System.Drawing.Size(88, 18);
            this._Qr3nCopy.TabIndex = 346;
            this._Qr3nCopy.Text = "-";
            this._Qr3nCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label116
            // 
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label116.Location = new System.Drawing.Point(9, 200);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(32, 69);
            this.label116.TabIndex = 344;
            this.label116.Text = "1階";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.Lavender;
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label117.Location = new System.Drawing.Point(9, 9);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(32, 52);
            this.label117.TabIndex = 345;
            this.label117.Text = "階";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label118
            // 
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label118.Location = new System.Drawing.Point(9, 131);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(32, 69);
            this.label118.TabIndex = 343;
            this.label118.Text = "2階";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label119
            // 
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label119.Location = new System.Drawing.Point(9, 61);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(32, 70);
            this.label119.TabIndex = 342;
            this.label119.Text = "3階";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(315, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 412;
            this.label1.Text = "label1";
            // 
            // ESimpleGeneral
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this._Ey1Copy);
            this.Controls.Add(this._Ey2Copy);
            this.Controls.Add(this._Ey3Copy);
            this.Controls.Add(this._Ex2Copy);
            this.Controls.Add(this._Ex1Copy);
            this.Controls.Add(this.label169);
            this.Controls.Add(this._Ex3Copy);
            this.Controls.Add(this._PQr1e);
            this.Controls.Add(this._PQr1w);
            this.Controls.Add(this._PQr1s);
            this.Controls.Add(this._PQr2e);
            this.Controls.Add(this._PQr2w);
            this.Controls.Add(this._PQr2s);
            this.Controls.Add(this._PQr3e);
            this.Controls.Add(this._PQr3w);
            this.Controls.Add(this._PQr3s);
            this.Controls.Add(this._PQr2n);
            this.Controls.Add(this._PQr1n);
            this.Controls.Add(this.label150);
            this.Controls.Add(this._PQr3n);
            this.Controls.Add(this._P1eCopy);
            this.Controls.Add(this._P1wCopy);
            this.Controls.Add(this._P1sCopy);
            this.Controls.Add(this._P2eCopy);
            this.Controls.Add(this._P2wCopy);
            this.Controls.Add(this._P2sCopy);
            this.Controls.Add(this._P3eCopy);
            this.Controls.Add(this._P3wCopy);
            this.Controls.Add(this._P3sCopy);
            this.Controls.Add(this._P2nCopy);
            this.Controls.Add(this._P1nCopy);
            this.Controls.Add(this.label137);
            this.Controls.Add(this._P3nCopy);
            this.Controls.Add(this._Qr1eCopy);
            this.Controls.Add(this._Qr1wCopy);
            this.Controls.Add(this._Qr1sCopy);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label59);
            this.Controls.Add(this._Qr2eCopy);
            this.Controls.Add(this._Qr2wCopy);
            this.Controls.Add(this._Qr2sCopy);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.label84);
            this.Controls.Add(this.label85);
            this.Controls.Add(this.label87);
            this.Controls.Add(this._Qr3eCopy);
            this.Controls.Add(this._Qr3wCopy);
            this.Controls.Add(this._Qr3sCopy);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.label106);
            this.Controls.Add(this.label107);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label110);
            this.Controls.Add(this.label111);
            this.Controls.Add(this._Qr2nCopy);
            this.Controls.Add(this._Qr1nCopy);
            this.Controls.Add(this.label114);
            this.Controls.Add(this._Qr3nCopy);
            this.Controls.Add(this.label116);
            this.Controls.Add(this.label117);
            this.Controls.Add(this.label118);
            this.Controls.Add(this.label119);
            this.Name = "ESimpleGeneral";
            this.Size = new System.Drawing.Size(475, 332);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Only builds the layout. The cells show "-" until setValue is called.
        /// </summary>
        public ESimpleGeneral() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Copies the index-0 entry of each House array into the first-floor cells. The "0.00"
        /// format rounds to two decimals, for example 3.456 becomes "3.46" and 2 becomes "2.00".
        /// E[0].x fills the cell spanning both X rows, and E[0].y fills the one spanning both Y
        /// rows.
        /// </summary>
        private void setF1(House h) {
            this._Qr1nCopy.Text = h.northQr_gen[0].ToString("0.00");
            this._Qr1sCopy.Text = h.southQr_gen[0].ToString("0.00");
            this._Qr1wCopy.Text = h.westQr_gen[0].ToString("0.00");
            this._Qr1eCopy.Text = h.eastQr_gen[0].ToString("0.00");
            this._P1nCopy.Text = h.northP[0].ToString("0.00");
            this._P1sCopy.Text = h.southP[0].ToString("0.00");
            this._P1wCopy.Text = h.westP[0].ToString("0.00");
            this._P1eCopy.Text = h.eastP[0].ToString("0.00");
            this._PQr1n.Text = h.northPQratio[0].ToString("0.00");
            this._PQr1s.Text = h.southPQratio[0].ToString("0.00");
            this._PQr1w.Text = h.westPQratio[0].ToString("0.00");
            this._PQr1e.Text = h.eastPQratio[0].ToString("0.00");
            this._Ex1Copy.Text = h.E[0].x.ToString("0.00");
            this._Ey1Copy.Text = h.E[0].y.ToString("0.00");
        }
        /// <summary>
        /// Same mapping as setF1, but reads index 1 for the second-floor cells.
        /// </summary>
        private void setF2(House h) {
            this._Qr2nCopy.Text = h.northQr_gen[1].ToString("0.00");
            this._Qr2sCopy.Text = h.southQr_gen[1].ToString("0.00");
            this._Qr2wCopy.Text = h.westQr_gen[1].ToString("0.00");
            this._Qr2eCopy.Text = h.eastQr_gen[1].ToString("0.00");
            this._P2nCopy.Text = h.northP[1].ToString("0.00");
            this._P2sCopy.Text = h.southP[1].ToString("0.00");
            this._P2wCopy.Text = h.westP[1].ToString("0.00");
            this._P2eCopy.Text = h.eastP[1].ToString("0.00");
            this._PQr2n.Text = h.northPQratio[1].ToString("0.00");
            this._PQr2s.Text = h.southPQratio[1].ToString("0.00");
            this._PQr2w.Text = h.westPQratio[1].ToString("0.00");
            this._PQr2e.Text = h.eastPQratio[1].ToString("0.00");
            this._Ex2Copy.Text = h.E[1].x.ToString("0.00");
            this._Ey2Copy.Text = h.E[1].y.ToString("0.00");
        }
        /// <summary>
        /// Same mapping again, reading index 2 for the third-floor cells. Each indexed House member
        /// must therefore hold at least three entries.
        /// </summary>
        private void setF3(House h) {
            this._Qr3nCopy.Text = h.northQr_gen[2].ToString("0.00");
            this._Qr3sCopy.Text = h.southQr_gen[2].ToString("0.00");
            this._Qr3wCopy.Text = h.westQr_gen[2].ToString("0.00");
            this._Qr3eCopy.Text = h.eastQr_gen[2].ToString("0.00");
            this._P3nCopy.Text = h.northP[2].ToString("0.00");
            this._P3sCopy.Text = h.southP[2].ToString("0.00");
            this._P3wCopy.Text = h.westP[2].ToString("0.00");
            this._P3eCopy.Text = h.eastP[2].ToString("0.00");
            this._PQr3n.Text = h.northPQratio[2].ToString("0.00");
            this._PQr3s.Text = h.southPQratio[2].ToString("0.00");
            this._PQr3w.Text = h.westPQratio[2].ToString("0.00");
            this._PQr3e.Text = h.eastPQratio[2].ToString("0.00");
            this._Ex3Copy.Text = h.E[2].x.ToString("0.00");
            this._Ey3Copy.Text = h.E[2].y.ToString("0.00");
        }

        /// <summary>
        /// Fills the whole table from one House. It can be called again to refresh, since every
        /// call rewrites the cells of the floors it touches.
        /// </summary>
        public void setValue(House h) {
            // label1 sits below the grid and shows the fixed prefix followed by the slab-grade
            // text.
            label1.Text = "【床の仕様】" + h.SlabGradeString;
            // For a hybrid House the first floor is skipped. Its cells keep whatever they showed
            // before: "-" on a new control, or the values from an earlier call.
            if (!h.isHybrid) {
                this.setF1(h);
            }
            // Floors 2 and 3 are written whether or not the House is hybrid.
            this.setF2(h);
            this.setF3(h);
        }
    }
}
