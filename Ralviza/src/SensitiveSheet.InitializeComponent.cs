using System;
using System.Drawing;
using System.Windows.Forms;
using Geometry;

namespace Ralviza
{
	public partial class SensitiveSheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates every control and suspends layout before calling the per-page layout methods.
		/// </summary>
		private void InitializeComponent() 
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this._generalPage = new System.Windows.Forms.TabPage();
			this._QdQrx1L = new System.Windows.Forms.Label();
			this._QdQry2L = new System.Windows.Forms.Label();
			this._QdQry1L = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this._QdQry3L = new System.Windows.Forms.Label();
			this._QdQrx2L = new System.Windows.Forms.Label();
			this._QdQrx3L = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this._Qdx1CopyL = new System.Windows.Forms.Label();
			this._Qdy2CopyL = new System.Windows.Forms.Label();
			this._Qdy1CopyL = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this._Qdy3CopyL = new System.Windows.Forms.Label();
			this._Qdx2CopyL = new System.Windows.Forms.Label();
			this._Qdx3CopyL = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this._judgex1L = new System.Windows.Forms.Label();
			this._judgey2L = new System.Windows.Forms.Label();
			this._judgey1L = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this._judgey3L = new System.Windows.Forms.Label();
			this._judgex2L = new System.Windows.Forms.Label();
			this._judgex3L = new System.Windows.Forms.Label();
			this._Qrx1L = new System.Windows.Forms.Label();
			this._Qry2L = new System.Windows.Forms.Label();
			this._Qry1L = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this._Qry3L = new System.Windows.Forms.Label();
			this._Qrx2L = new System.Windows.Forms.Label();
			this._Qrx3L = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this._precisePage = new System.Windows.Forms.TabPage();
			this._Qdx1L = new System.Windows.Forms.Label();
			this._Qdy2L = new System.Windows.Forms.Label();
			this._Qdy1L = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this._Qdy3L = new System.Windows.Forms.Label();
			this._Qdx2L = new System.Windows.Forms.Label();
			this._Qdx3L = new System.Windows.Forms.Label();
			this._Fefx1CopyL = new System.Windows.Forms.Label();
			this._Fefy2CopyL = new System.Windows.Forms.Label();
			this._Fefy1CopyL = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this._Fefy3CopyL = new System.Windows.Forms.Label();
			this._Fefx2CopyL = new System.Windows.Forms.Label();
			this._Fefx3CopyL = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this._Fsx1CopyL = new System.Windows.Forms.Label();
			this._Fsy2CopyL = new System.Windows.Forms.Label();
			this._Fsy1CopyL = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this._Fsy3CopyL = new System.Windows.Forms.Label();
			this._Fsx2CopyL = new System.Windows.Forms.Label();
			this._Fsx3CopyL = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this._Fepx1CopyL = new System.Windows.Forms.Label();
			this._Fepy2CopyL = new System.Windows.Forms.Label();
			this._Fepy1CopyL = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this._Fepy3CopyL = new System.Windows.Forms.Label();
			this._Fepx2CopyL = new System.Windows.Forms.Label();
			this._Fepx3CopyL = new System.Windows.Forms.Label();
			this._QdOldx1CopyL = new System.Windows.Forms.Label();
			this._QdOldy2CopyL = new System.Windows.Forms.Label();
			this._QdOldy1CopyL = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this._QdOldy3CopyL = new System.Windows.Forms.Label();
			this._QdOldx2CopyL = new System.Windows.Forms.Label();
			this._QdOldx3CopyL = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this._lawPage = new System.Windows.Forms.TabPage();
			this._Sx1L = new System.Windows.Forms.Label();
			this._Sy2L = new System.Windows.Forms.Label();
			this._Sy1L = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this._Sy3L = new System.Windows.Forms.Label();
			this._Sx2L = new System.Windows.Forms.Label();
			this._Sx3L = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this._Spx1L = new System.Windows.Forms.Label();
			this._Spy2L = new System.Windows.Forms.Label();
			this._Spy1L = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this._Spy3L = new System.Windows.Forms.Label();
			this._Spx2L = new System.Windows.Forms.Label();
			this._Spx3L = new System.Windows.Forms.Label();
			this._Swx1L = new System.Windows.Forms.Label();
			this._Swy2L = new System.Windows.Forms.Label();
			this._Swy1L = new System.Windows.Forms.Label();
			this.label106 = new System.Windows.Forms.Label();
			this._Swy3L = new System.Windows.Forms.Label();
			this._Swx2L = new System.Windows.Forms.Label();
			this._Swx3L = new System.Windows.Forms.Label();
			this._QdOldx1L = new System.Windows.Forms.Label();
			this._QdOldy2L = new System.Windows.Forms.Label();
			this._QdOldy1L = new System.Windows.Forms.Label();
			this.label84 = new System.Windows.Forms.Label();
			this._QdOldy3L = new System.Windows.Forms.Label();
			this._QdOldx2L = new System.Windows.Forms.Label();
			this._QdOldx3L = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this._Qpx1L = new System.Windows.Forms.Label();
			this._Qpy2L = new System.Windows.Forms.Label();
			this._Qpy1L = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this._Qpy3L = new System.Windows.Forms.Label();
			this._Qpx2L = new System.Windows.Forms.Label();
			this._Qpx3L = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this._Qwx1L = new System.Windows.Forms.Label();
			this._Qwy2L = new System.Windows.Forms.Label();
			this._Qwy1L = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this._Qwy3L = new System.Windows.Forms.Label();
			this._Qwx2L = new System.Windows.Forms.Label();
			this._Qwx3L = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.必要耐力 = new System.Windows.Forms.TabPage();
			this.label165 = new System.Windows.Forms.Label();
			this.label164 = new System.Windows.Forms.Label();
			this._iDAyAveL = new System.Windows.Forms.Label();
			this._iDAxAveL = new System.Windows.Forms.Label();
			this._Fsx1L = new System.Windows.Forms.Label();
			this._Fsy2L = new System.Windows.Forms.Label();
			this._Fsy1L = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this._Fsy3L = new System.Windows.Forms.Label();
			this._Fsx2L = new System.Windows.Forms.Label();
			this._Fsx3L = new System.Windows.Forms.Label();
			this._Srx1L = new System.Windows.Forms.Label();
			this._Sry2L = new System.Windows.Forms.Label();
			this._Sry1L = new System.Windows.Forms.Label();
			this.label121 = new System.Windows.Forms.Label();
			this._Sry3L = new System.Windows.Forms.Label();
			this._Srx2L = new System.Windows.Forms.Label();
			this._Srx3L = new System.Windows.Forms.Label();
			this._iDAx1L = new System.Windows.Forms.Label();
			this._iDAy2L = new System.Windows.Forms.Label();
			this._iDAy1L = new System.Windows.Forms.Label();
			this.label128 = new System.Windows.Forms.Label();
			this._iDAy3L = new System.Windows.Forms.Label();
			this._iDAx2L = new System.Windows.Forms.Label();
			this._iDAx3L = new System.Windows.Forms.Label();
			this._DAx1L = new System.Windows.Forms.Label();
			this._DAy2L = new System.Windows.Forms.Label();
			this._DAy1L = new System.Windows.Forms.Label();
			this.label135 = new System.Windows.Forms.Label();
			this._DAy3L = new System.Windows.Forms.Label();
			this._DAx2L = new System.Windows.Forms.Label();
			this._DAx3L = new System.Windows.Forms.Label();
			this.label140 = new System.Windows.Forms.Label();
			this.label141 = new System.Windows.Forms.Label();
			this.label142 = new System.Windows.Forms.Label();
			this.label143 = new System.Windows.Forms.Label();
			this.label144 = new System.Windows.Forms.Label();
			this.label145 = new System.Windows.Forms.Label();
			this.label146 = new System.Windows.Forms.Label();
			this.label147 = new System.Windows.Forms.Label();
			this._Sx1CopyL = new System.Windows.Forms.Label();
			this._Sy2CopyL = new System.Windows.Forms.Label();
			this._Sy1CopyL = new System.Windows.Forms.Label();
			this.label151 = new System.Windows.Forms.Label();
			this._Sy3CopyL = new System.Windows.Forms.Label();
			this._Sx2CopyL = new System.Windows.Forms.Label();
			this._Sx3CopyL = new System.Windows.Forms.Label();
			this.label155 = new System.Windows.Forms.Label();
			this._Qrx1CopyL = new System.Windows.Forms.Label();
			this._Qry2CopyL = new System.Windows.Forms.Label();
			this._Qry1CopyL = new System.Windows.Forms.Label();
			this.label159 = new System.Windows.Forms.Label();
			this._Qry3CopyL = new System.Windows.Forms.Label();
			this._Qrx2CopyL = new System.Windows.Forms.Label();
			this._Qrx3CopyL = new System.Windows.Forms.Label();
			this.label163 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this._Fefx1L = new System.Windows.Forms.Label();
			this._Fefy2L = new System.Windows.Forms.Label();
			this._Fefy1L = new System.Windows.Forms.Label();
			this.label173 = new System.Windows.Forms.Label();
			this._Fefy3L = new System.Windows.Forms.Label();
			this._Fefx2L = new System.Windows.Forms.Label();
			this._Fefx3L = new System.Windows.Forms.Label();
			this._floorMagx1L = new System.Windows.Forms.Label();
			this._floorMagy2L = new System.Windows.Forms.Label();
			this._floorMagy1L = new System.Windows.Forms.Label();
			this.label180 = new System.Windows.Forms.Label();
			this._floorMagy3L = new System.Windows.Forms.Label();
			this._floorMagx2L = new System.Windows.Forms.Label();
			this._floorMagx3L = new System.Windows.Forms.Label();
			this.label184 = new System.Windows.Forms.Label();
			this.label185 = new System.Windows.Forms.Label();
			this.label186 = new System.Windows.Forms.Label();
			this.label187 = new System.Windows.Forms.Label();
			this.label188 = new System.Windows.Forms.Label();
			this.label189 = new System.Windows.Forms.Label();
			this.label190 = new System.Windows.Forms.Label();
			this.label191 = new System.Windows.Forms.Label();
			this._Fepx1L = new System.Windows.Forms.Label();
			this._Fepy2L = new System.Windows.Forms.Label();
			this._Fepy1L = new System.Windows.Forms.Label();
			this.label195 = new System.Windows.Forms.Label();
			this._Fepy3L = new System.Windows.Forms.Label();
			this._Fepx2L = new System.Windows.Forms.Label();
			this._Fepx3L = new System.Windows.Forms.Label();
			this.label199 = new System.Windows.Forms.Label();
			this._Rex1L = new System.Windows.Forms.Label();
			this._Rey2L = new System.Windows.Forms.Label();
			this._Rey1L = new System.Windows.Forms.Label();
			this.label203 = new System.Windows.Forms.Label();
			this._Rey3L = new System.Windows.Forms.Label();
			this._Rex2L = new System.Windows.Forms.Label();
			this._Rex3L = new System.Windows.Forms.Label();
			this.label207 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this._aveSlope4L = new System.Windows.Forms.Label();
			this._vergeW1L = new System.Windows.Forms.Label();
			this._vergeW2L = new System.Windows.Forms.Label();
			this._vergeW3L = new System.Windows.Forms.Label();
			this._vergeW4L = new System.Windows.Forms.Label();
			this.label209 = new System.Windows.Forms.Label();
			this._empty31L = new System.Windows.Forms.Label();
			this._empty32L = new System.Windows.Forms.Label();
			this._empty33L = new System.Windows.Forms.Label();
			this._empty34L = new System.Windows.Forms.Label();
			this.label105 = new System.Windows.Forms.Label();
			this._vergeL4L = new System.Windows.Forms.Label();
			this._vergeL1L = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this._vergeL2L = new System.Windows.Forms.Label();
			this._vergeL3L = new System.Windows.Forms.Label();
			this._outOfVerge4L = new System.Windows.Forms.Label();
			this._outOfVerge1L = new System.Windows.Forms.Label();
			this.label115 = new System.Windows.Forms.Label();
			this._outOfVerge2L = new System.Windows.Forms.Label();
			this._outOfVerge3L = new System.Windows.Forms.Label();
			this._eaveW4L = new System.Windows.Forms.Label();
			this._eaveW1L = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this._eaveW2L = new System.Windows.Forms.Label();
			this._eaveW3L = new System.Windows.Forms.Label();
			this._aveSlopecopy4L = new System.Windows.Forms.Label();
			this._aveSlopecopy1L = new System.Windows.Forms.Label();
			this.label126 = new System.Windows.Forms.Label();
			this._aveSlopecopy2L = new System.Windows.Forms.Label();
			this._aveSlopecopy3L = new System.Windows.Forms.Label();
			this._eaveL4L = new System.Windows.Forms.Label();
			this._eaveL1L = new System.Windows.Forms.Label();
			this.label132 = new System.Windows.Forms.Label();
			this._eaveL2L = new System.Windows.Forms.Label();
			this._eaveL3L = new System.Windows.Forms.Label();
			this._outOfEave4L = new System.Windows.Forms.Label();
			this._outOfEave1L = new System.Windows.Forms.Label();
			this.label138 = new System.Windows.Forms.Label();
			this._outOfEave2L = new System.Windows.Forms.Label();
			this._outOfEave3L = new System.Windows.Forms.Label();
			this._roofWeight4L = new System.Windows.Forms.Label();
			this._roofWeight1L = new System.Windows.Forms.Label();
			this.label152 = new System.Windows.Forms.Label();
			this._roofWeight2L = new System.Windows.Forms.Label();
			this._roofWeight3L = new System.Windows.Forms.Label();
			this._SnowDepth4L = new System.Windows.Forms.Label();
			this._SnowDepth1L = new System.Windows.Forms.Label();
			this.label158 = new System.Windows.Forms.Label();
			this._SnowDepth2L = new System.Windows.Forms.Label();
			this._SnowDepth3L = new System.Windows.Forms.Label();
			this._calaveSlope4L = new System.Windows.Forms.Label();
			this._calaveSlope1L = new System.Windows.Forms.Label();
			this.label167 = new System.Windows.Forms.Label();
			this._calaveSlope2L = new System.Windows.Forms.Label();
			this._calaveSlope3L = new System.Windows.Forms.Label();
			this._aveSlope1L = new System.Windows.Forms.Label();
			this.label172 = new System.Windows.Forms.Label();
			this._aveSlope2L = new System.Windows.Forms.Label();
			this._aveSlope3L = new System.Windows.Forms.Label();
			this._roofWeightPerArea4L = new System.Windows.Forms.Label();
			this._roofWeightPerArea1L = new System.Windows.Forms.Label();
			this.label178 = new System.Windows.Forms.Label();
			this._roofWeightPerArea2L = new System.Windows.Forms.Label();
			this._roofWeightPerArea3L = new System.Windows.Forms.Label();
			this.label182 = new System.Windows.Forms.Label();
			this._roofAreaPerStory4L = new System.Windows.Forms.Label();
			this.label192 = new System.Windows.Forms.Label();
			this.label193 = new System.Windows.Forms.Label();
			this.label194 = new System.Windows.Forms.Label();
			this.label196 = new System.Windows.Forms.Label();
			this._roofAreaPerStory1L = new System.Windows.Forms.Label();
			this.label198 = new System.Windows.Forms.Label();
			this._roofAreaPerStory2L = new System.Windows.Forms.Label();
			this._roofAreaPerStory3L = new System.Windows.Forms.Label();
			this._intWallWeight1L = new System.Windows.Forms.Label();
			this._intWallWeight2L = new System.Windows.Forms.Label();
			this._intWallWeight3L = new System.Windows.Forms.Label();
			this._intWallWeight4L = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this._belowintWallWeightPerArea4L = new System.Windows.Forms.Label();
			this._belowintWallWeightPerArea1L = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this._belowintWallWeightPerArea2L = new System.Windows.Forms.Label();
			this._belowintWallWeightPerArea3L = new System.Windows.Forms.Label();
			this._upperintWallWeightPerArea4L = new System.Windows.Forms.Label();
			this._upperintWallWeightPerArea1L = new System.Windows.Forms.Label();
			this.label283 = new System.Windows.Forms.Label();
			this._upperintWallWeightPerArea2L = new System.Windows.Forms.Label();
			this._upperintWallWeightPerArea3L = new System.Windows.Forms.Label();
			this._roofWallWeight4L = new System.Windows.Forms.Label();
			this._roofWallWeight1L = new System.Windows.Forms.Label();
			this.label288 = new System.Windows.Forms.Label();
			this._roofWallWeight2L = new System.Windows.Forms.Label();
			this._roofWallWeight3L = new System.Windows.Forms.Label();
			this._floorLeght4L = new System.Windows.Forms.Label();
			this._floorLeght1L = new System.Windows.Forms.Label();
			this.label293 = new System.Windows.Forms.Label();
			this._floorLeght2L = new System.Windows.Forms.Label();
			this._floorLeght3L = new System.Windows.Forms.Label();
			this._extWallWeight4L = new System.Windows.Forms.Label();
			this._extWallWeight1L = new System.Windows.Forms.Label();
			this.label256 = new System.Windows.Forms.Label();
			this._extWallWeight2L = new System.Windows.Forms.Label();
			this._extWallWeight3L = new System.Windows.Forms.Label();
			this._belowWallWeightArea4L = new System.Windows.Forms.Label();
			this._belowWallWeightArea1L = new System.Windows.Forms.Label();
			this.label263 = new System.Windows.Forms.Label();
			this._belowWallWeightArea2L = new System.Windows.Forms.Label();
			this._belowWallWeightArea3L = new System.Windows.Forms.Label();
			this._upWallWeightArea4L = new System.Windows.Forms.Label();
			this._upWallWeightArea1L = new System.Windows.Forms.Label();
			this.label268 = new System.Windows.Forms.Label();
			this._upWallWeightArea2L = new System.Windows.Forms.Label();
			this._upWallWeightArea3L = new System.Windows.Forms.Label();
			this._Height4L = new System.Windows.Forms.Label();
			this._Height1L = new System.Windows.Forms.Label();
			this.label273 = new System.Windows.Forms.Label();
			this._Height2L = new System.Windows.Forms.Label();
			this._Height3L = new System.Windows.Forms.Label();
			this._outlinelenght4L = new System.Windows.Forms.Label();
			this._outlinelenght1L = new System.Windows.Forms.Label();
			this.label238 = new System.Windows.Forms.Label();
			this._outlinelenght2L = new System.Windows.Forms.Label();
			this._outlinelenght3L = new System.Windows.Forms.Label();
			this._floorWeight4L = new System.Windows.Forms.Label();
			this._floorWeight1L = new System.Windows.Forms.Label();
			this.label246 = new System.Windows.Forms.Label();
			this._floorWeight2L = new System.Windows.Forms.Label();
			this._floorWeight3L = new System.Windows.Forms.Label();
			this._roofArea4L = new System.Windows.Forms.Label();
			this._roofArea1L = new System.Windows.Forms.Label();
			this.label233 = new System.Windows.Forms.Label();
			this._roofArea2L = new System.Windows.Forms.Label();
			this._roofArea3L = new System.Windows.Forms.Label();
			this.label258 = new System.Windows.Forms.Label();
			this._area4L = new System.Windows.Forms.Label();
			this.label243 = new System.Windows.Forms.Label();
			this.label244 = new System.Windows.Forms.Label();
			this.label245 = new System.Windows.Forms.Label();
			this.label250 = new System.Windows.Forms.Label();
			this._area1L = new System.Windows.Forms.Label();
			this.label252 = new System.Windows.Forms.Label();
			this._area2L = new System.Windows.Forms.Label();
			this._area3L = new System.Windows.Forms.Label();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this._sum24L = new System.Windows.Forms.Label();
			this._sum21L = new System.Windows.Forms.Label();
			this.label274 = new System.Windows.Forms.Label();
			this._sum22L = new System.Windows.Forms.Label();
			this._sum23L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea1copy4L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea1copy1L = new System.Windows.Forms.Label();
			this.label280 = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea1copy2L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea1copy3L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutlinecopy4L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutlinecopy1L = new System.Windows.Forms.Label();
			this.label286 = new System.Windows.Forms.Label();
			this._storageAreaInsideOutlinecopy2L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutlinecopy3L = new System.Windows.Forms.Label();
			this._calbalcony4L = new System.Windows.Forms.Label();
			this._calbalcony1L = new System.Windows.Forms.Label();
			this.label292 = new System.Windows.Forms.Label();
			this._calbalcony2L = new System.Windows.Forms.Label();
			this._calbalcony3L = new System.Windows.Forms.Label();
			this._porchLoad4L = new System.Windows.Forms.Label();
			this._porchLoad1L = new System.Windows.Forms.Label();
			this.label299 = new System.Windows.Forms.Label();
			this._porchLoad2L = new System.Windows.Forms.Label();
			this._porchLoad3L = new System.Windows.Forms.Label();
			this._storageLoadcopy4L = new System.Windows.Forms.Label();
			this._storageLoadcopy1L = new System.Windows.Forms.Label();
			this.label308 = new System.Windows.Forms.Label();
			this._storageLoadcopy2L = new System.Windows.Forms.Label();
			this._storageLoadcopy3L = new System.Windows.Forms.Label();
			this._balconyLoadcopy4L = new System.Windows.Forms.Label();
			this._balconyLoadcopy1L = new System.Windows.Forms.Label();
			this.label317 = new System.Windows.Forms.Label();
			this._balconyLoadcopy2L = new System.Windows.Forms.Label();
			this._balconyLoadcopy3L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea14L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea11L = new System.Windows.Forms.Label();
			this.label335 = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea12L = new System.Windows.Forms.Label();
			this._porchOutOfOutlineArea13L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutline4L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutline1L = new System.Windows.Forms.Label();
			this.label346 = new System.Windows.Forms.Label();
			this._storageAreaInsideOutline2L = new System.Windows.Forms.Label();
			this._storageAreaInsideOutline3L = new System.Windows.Forms.Label();
			this.label350 = new System.Windows.Forms.Label();
			this._balconyBaseOnRoofArea4L = new System.Windows.Forms.Label();
			this.label353 = new System.Windows.Forms.Label();
			this.label355 = new System.Windows.Forms.Label();
			this.label356 = new System.Windows.Forms.Label();
			this.label358 = new System.Windows.Forms.Label();
			this._balconyBaseOnRoofArea1L = new System.Windows.Forms.Label();
			this.label361 = new System.Windows.Forms.Label();
			this._balconyBaseOnRoofArea2L = new System.Windows.Forms.Label();
			this._balconyBaseOnRoofArea3L = new System.Windows.Forms.Label();
			this._sum4L = new System.Windows.Forms.Label();
			this._sum1L = new System.Windows.Forms.Label();
			this.label214 = new System.Windows.Forms.Label();
			this._sum2L = new System.Windows.Forms.Label();
			this._sum3L = new System.Windows.Forms.Label();
			this._empty34L2 = new System.Windows.Forms.Label();
			this._empty31L2 = new System.Windows.Forms.Label();
			this.label224 = new System.Windows.Forms.Label();
			this._empty32L2 = new System.Windows.Forms.Label();
			this._empty33L2 = new System.Windows.Forms.Label();
			this._empty24L2 = new System.Windows.Forms.Label();
			this._empty21L2 = new System.Windows.Forms.Label();
			this.label231 = new System.Windows.Forms.Label();
			this._empty22L2 = new System.Windows.Forms.Label();
			this._empty23L2 = new System.Windows.Forms.Label();
			this._empty14L2 = new System.Windows.Forms.Label();
			this._empty11L2 = new System.Windows.Forms.Label();
			this.label237 = new System.Windows.Forms.Label();
			this._empty12L2 = new System.Windows.Forms.Label();
			this._empty13L2 = new System.Windows.Forms.Label();
			this._ceaveW4L = new System.Windows.Forms.Label();
			this._ceaveW1L = new System.Windows.Forms.Label();
			this.label247 = new System.Windows.Forms.Label();
			this._ceaveW2L = new System.Windows.Forms.Label();
			this._ceaveW3L = new System.Windows.Forms.Label();
			this._aveSlope4L2 = new System.Windows.Forms.Label();
			this._aveSlope1L2 = new System.Windows.Forms.Label();
			this.label254 = new System.Windows.Forms.Label();
			this._aveSlope2L2 = new System.Windows.Forms.Label();
			this._aveSlope3L2 = new System.Windows.Forms.Label();
			this.label259 = new System.Windows.Forms.Label();
			this._outOfEave4L2 = new System.Windows.Forms.Label();
			this.label261 = new System.Windows.Forms.Label();
			this.label262 = new System.Windows.Forms.Label();
			this.label264 = new System.Windows.Forms.Label();
			this.label265 = new System.Windows.Forms.Label();
			this._outOfEave1L2 = new System.Windows.Forms.Label();
			this.label267 = new System.Windows.Forms.Label();
			this._outOfEave2L2 = new System.Windows.Forms.Label();
			this._outOfEave3L2 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label301 = new System.Windows.Forms.Label();
			this.label303 = new System.Windows.Forms.Label();
			this.label304 = new System.Windows.Forms.Label();
			this.label305 = new System.Windows.Forms.Label();
			this._Wi_sen3L = new System.Windows.Forms.Label();
			this.label298 = new System.Windows.Forms.Label();
			this._Wi_sen1L = new System.Windows.Forms.Label();
			this._Wi_sen2L = new System.Windows.Forms.Label();
			this._layerWeight4L = new System.Windows.Forms.Label();
			this._layerWeight1L = new System.Windows.Forms.Label();
			this.label278 = new System.Windows.Forms.Label();
			this._layerWeight2L = new System.Windows.Forms.Label();
			this._layerWeight3L = new System.Windows.Forms.Label();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label38 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label26 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this._RtL = new System.Windows.Forms.Label();
			this._classOfSoilL = new System.Windows.Forms.Label();
			this._firstPeriodL = new System.Windows.Forms.Label();
			this.label316 = new System.Windows.Forms.Label();
			this.label321 = new System.Windows.Forms.Label();
			this.label326 = new System.Windows.Forms.Label();
			this.label331 = new System.Windows.Forms.Label();
			this._maxHeightL = new System.Windows.Forms.Label();
			this.label334 = new System.Windows.Forms.Label();
			this._storyHeight3L = new System.Windows.Forms.Label();
			this.label337 = new System.Windows.Forms.Label();
			this.label338 = new System.Windows.Forms.Label();
			this.label339 = new System.Windows.Forms.Label();
			this.label341 = new System.Windows.Forms.Label();
			this._storyHeight1L = new System.Windows.Forms.Label();
			this._storyHeight2L = new System.Windows.Forms.Label();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this._porchLoad = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this._storageLoad1L = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this._storageLoad2L = new System.Windows.Forms.Label();
			this._storageLoad3L = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this._balconyLoad1L = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this._balconyLoad2L = new System.Windows.Forms.Label();
			this._balconyLoad3L = new System.Windows.Forms.Label();
			this._floorLiveLoad1L = new System.Windows.Forms.Label();
			this.label215 = new System.Windows.Forms.Label();
			this._floorLiveLoad2L = new System.Windows.Forms.Label();
			this._floorLiveLoad3L = new System.Windows.Forms.Label();
			this.label218 = new System.Windows.Forms.Label();
			this.label219 = new System.Windows.Forms.Label();
			this.label220 = new System.Windows.Forms.Label();
			this._wallLoad1L = new System.Windows.Forms.Label();
			this.label222 = new System.Windows.Forms.Label();
			this._wallLoad2L = new System.Windows.Forms.Label();
			this._wallLoad3L = new System.Windows.Forms.Label();
			this.label225 = new System.Windows.Forms.Label();
			this._roofLoadCopy1L = new System.Windows.Forms.Label();
			this.label227 = new System.Windows.Forms.Label();
			this._roofLoadCopy2L = new System.Windows.Forms.Label();
			this._roofLoadCopy3L = new System.Windows.Forms.Label();
			this._liveLoad1L = new System.Windows.Forms.Label();
			this.label211 = new System.Windows.Forms.Label();
			this._liveLoad2L = new System.Windows.Forms.Label();
			this._liveLoad3L = new System.Windows.Forms.Label();
			this._floorLoad1L = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this._floorLoad2L = new System.Windows.Forms.Label();
			this._floorLoad3L = new System.Windows.Forms.Label();
			this._intWallLoad1L = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this._intWallLoad2L = new System.Windows.Forms.Label();
			this._intWallLoad3L = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this._extWallLoad1L = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this._extWallLoad2L = new System.Windows.Forms.Label();
			this._extWallLoad3L = new System.Windows.Forms.Label();
			this.label168 = new System.Windows.Forms.Label();
			this._roofLoad1L = new System.Windows.Forms.Label();
			this.label208 = new System.Windows.Forms.Label();
			this._roofLoad2L = new System.Windows.Forms.Label();
			this._roofLoad3L = new System.Windows.Forms.Label();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label47 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this._Ai3L = new System.Windows.Forms.Label();
			this._Ai1L = new System.Windows.Forms.Label();
			this._Ai2L = new System.Windows.Forms.Label();
			this._alpha3L = new System.Windows.Forms.Label();
			this._alpha1L = new System.Windows.Forms.Label();
			this._alpha2L = new System.Windows.Forms.Label();
			this.label325 = new System.Windows.Forms.Label();
			this.label312 = new System.Windows.Forms.Label();
			this.label313 = new System.Windows.Forms.Label();
			this.label315 = new System.Windows.Forms.Label();
			this._storyWeightCopy3L = new System.Windows.Forms.Label();
			this.label318 = new System.Windows.Forms.Label();
			this.label319 = new System.Windows.Forms.Label();
			this.label320 = new System.Windows.Forms.Label();
			this.label322 = new System.Windows.Forms.Label();
			this._storyWeightCopy1L = new System.Windows.Forms.Label();
			this._storyWeightCopy2L = new System.Windows.Forms.Label();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this._hybridL1 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label50 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this._QiL = new System.Windows.Forms.Label();
			this._Qi3L = new System.Windows.Forms.Label();
			this.label379 = new System.Windows.Forms.Label();
			this._Qi1L = new System.Windows.Forms.Label();
			this._Qi2L = new System.Windows.Forms.Label();
			this._PiL = new System.Windows.Forms.Label();
			this._Pi3L = new System.Windows.Forms.Label();
			this.label374 = new System.Windows.Forms.Label();
			this._Pi1L = new System.Windows.Forms.Label();
			this._Pi2L = new System.Windows.Forms.Label();
			this._softGroundL = new System.Windows.Forms.Label();
			this._softGround3L = new System.Windows.Forms.Label();
			this.label369 = new System.Windows.Forms.Label();
			this._softGround1L = new System.Windows.Forms.Label();
			this._softGround2L = new System.Windows.Forms.Label();
			this._C0L = new System.Windows.Forms.Label();
			this._Ci3L = new System.Windows.Forms.Label();
			this.label364 = new System.Windows.Forms.Label();
			this._Ci1L = new System.Windows.Forms.Label();
			this._Ci2L = new System.Windows.Forms.Label();
			this.label357 = new System.Windows.Forms.Label();
			this._Wi3L = new System.Windows.Forms.Label();
			this.label359 = new System.Windows.Forms.Label();
			this._Wi1L = new System.Windows.Forms.Label();
			this._Wi2L = new System.Windows.Forms.Label();
			this.label352 = new System.Windows.Forms.Label();
			this._AiCopy3L = new System.Windows.Forms.Label();
			this.label354 = new System.Windows.Forms.Label();
			this._AiCopy1L = new System.Windows.Forms.Label();
			this._AiCopy2L = new System.Windows.Forms.Label();
			this._RtCopyL = new System.Windows.Forms.Label();
			this._RtCopy3L = new System.Windows.Forms.Label();
			this.label349 = new System.Windows.Forms.Label();
			this._RtCopy1L = new System.Windows.Forms.Label();
			this._RtCopy2L = new System.Windows.Forms.Label();
			this.label345 = new System.Windows.Forms.Label();
			this._ZL = new System.Windows.Forms.Label();
			this.label327 = new System.Windows.Forms.Label();
			this._Z3L = new System.Windows.Forms.Label();
			this.label329 = new System.Windows.Forms.Label();
			this.label330 = new System.Windows.Forms.Label();
			this.label333 = new System.Windows.Forms.Label();
			this.label336 = new System.Windows.Forms.Label();
			this._Z1L = new System.Windows.Forms.Label();
			this._Z2L = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this._beTB = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this._be1CB = new System.Windows.Forms.CheckBox();
			this._be2CB = new System.Windows.Forms.CheckBox();
			this._be3CB = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._flTB = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this._fl1CB = new System.Windows.Forms.CheckBox();
			this._fl2CB = new System.Windows.Forms.CheckBox();
			this._fl5CB = new System.Windows.Forms.CheckBox();
			this._fl3CB = new System.Windows.Forms.CheckBox();
			this._fl4CB = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._grTB = new System.Windows.Forms.TextBox();
			this.label77 = new System.Windows.Forms.Label();
			this._gr1CB = new System.Windows.Forms.CheckBox();
			this._gr6CB = new System.Windows.Forms.CheckBox();
			this._gr2CB = new System.Windows.Forms.CheckBox();
			this._gr5CB = new System.Windows.Forms.CheckBox();
			this._gr3CB = new System.Windows.Forms.CheckBox();
			this._gr4CB = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label67 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this._roofTB2 = new System.Windows.Forms.TextBox();
			this._beamTB2 = new System.Windows.Forms.TextBox();
			this._pillarTB2 = new System.Windows.Forms.TextBox();
			this._slabTB2 = new System.Windows.Forms.TextBox();
			this._foundationTB2 = new System.Windows.Forms.TextBox();
			this._groundTB2 = new System.Windows.Forms.TextBox();
			this._roofL2 = new System.Windows.Forms.Label();
			this._beamL2 = new System.Windows.Forms.Label();
			this._pillarL2 = new System.Windows.Forms.Label();
			this._slabL2 = new System.Windows.Forms.Label();
			this._foundationL2 = new System.Windows.Forms.Label();
			this._groundL2 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label71 = new System.Windows.Forms.Label();
			this._otherComment = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this._generalPage.SuspendLayout();
			this._precisePage.SuspendLayout();
			this._lawPage.SuspendLayout();
			this.必要耐力.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this._generalPage);
			this.tabControl1.Controls.Add(this._precisePage);
			this.tabControl1.Controls.Add(this._lawPage);
			this.tabControl1.Controls.Add(this.必要耐力);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(797, 445);
			this.tabControl1.TabIndex = 0;
			// 
			// _generalPage
			// 
			this._generalPage.Controls.Add(this._QdQrx1L);
			this._generalPage.Controls.Add(this._QdQry2L);
			this._generalPage.Controls.Add(this._QdQry1L);
			this._generalPage.Controls.Add(this.label73);
			this._generalPage.Controls.Add(this._QdQry3L);
			this._generalPage.Controls.Add(this._QdQrx2L);
			this._generalPage.Controls.Add(this._QdQrx3L);
			this._generalPage.Controls.Add(this.label74);
			this._generalPage.Controls.Add(this.label75);
			this._generalPage.Controls.Add(this.label76);
			this._generalPage.Controls.Add(this._Qdx1CopyL);
			this._generalPage.Controls.Add(this._Qdy2CopyL);
			this._generalPage.Controls.Add(this._Qdy1CopyL);
			this._generalPage.Controls.Add(this.label23);
			this._generalPage.Controls.Add(this._Qdy3CopyL);
			this._generalPage.Controls.Add(this._Qdx2CopyL);
			this._generalPage.Controls.Add(this._Qdx3CopyL);
			this._generalPage.Controls.Add(this.label27);
			this._generalPage.Controls.Add(this.label29);
			this._generalPage.Controls.Add(this.label32);
			this._generalPage.Controls.Add(this.label33);
			this._generalPage.Controls.Add(this._judgex1L);
			this._generalPage.Controls.Add(this._judgey2L);
			this._generalPage.Controls.Add(this._judgey1L);
			this._generalPage.Controls.Add(this.label51);
			this._generalPage.Controls.Add(this._judgey3L);
			this._generalPage.Controls.Add(this._judgex2L);
			this._generalPage.Controls.Add(this._judgex3L);
			this._generalPage.Controls.Add(this._Qrx1L);
			this._generalPage.Controls.Add(this._Qry2L);
			this._generalPage.Controls.Add(this._Qry1L);
			this._generalPage.Controls.Add(this.label63);
			this._generalPage.Controls.Add(this._Qry3L);
			this._generalPage.Controls.Add(this._Qrx2L);
			this._generalPage.Controls.Add(this._Qrx3L);
			this._generalPage.Controls.Add(this.label68);
			this._generalPage.Controls.Add(this.label69);
			this._generalPage.Controls.Add(this.label72);
			this._generalPage.Location = new System.Drawing.Point(4, 22);
			this._generalPage.Name = "_generalPage";
			this._generalPage.Size = new System.Drawing.Size(789, 419);
			this._generalPage.TabIndex = 0;
			this._generalPage.Text = "判定";
			this._generalPage.UseVisualStyleBackColor = true;
			// 
			// _QdQrx1L
			// 
			this._QdQrx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQrx1L.Location = new System.Drawing.Point(304, 104);
			this._QdQrx1L.Name = "_QdQrx1L";
			this._QdQrx1L.Size = new System.Drawing.Size(96, 23);
			this._QdQrx1L.TabIndex = 132;
			this._QdQrx1L.Text = "-";
			this._QdQrx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdQry2L
			// 
			this._QdQry2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQry2L.Location = new System.Drawing.Point(304, 152);
			this._QdQry2L.Name = "_QdQry2L";
			this._QdQry2L.Size = new System.Drawing.Size(96, 23);
			this._QdQry2L.TabIndex = 133;
			this._QdQry2L.Text = "-";
			this._QdQry2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdQry1L
			// 
			this._QdQry1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQry1L.Location = new System.Drawing.Point(304, 176);
			this._QdQry1L.Name = "_QdQry1L";
			this._QdQry1L.Size = new System.Drawing.Size(96, 23);
			this._QdQry1L.TabIndex = 134;
			this._QdQry1L.Text = "-";
			this._QdQry1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label73
			// 
			this.label73.BackColor = System.Drawing.Color.Crimson;
			this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label73.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label73.Location = new System.Drawing.Point(304, 16);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(96, 40);
			this.label73.TabIndex = 131;
			this.label73.Text = "充足率\r\nedQu/Qr";
			this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdQry3L
			// 
			this._QdQry3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQry3L.Location = new System.Drawing.Point(304, 128);
			this._QdQry3L.Name = "_QdQry3L";
			this._QdQry3L.Size = new System.Drawing.Size(96, 23);
			this._QdQry3L.TabIndex = 128;
			this._QdQry3L.Text = "-";
			this._QdQry3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdQrx2L
			// 
			this._QdQrx2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQrx2L.Location = new System.Drawing.Point(304, 80);
			this._QdQrx2L.Name = "_QdQrx2L";
			this._QdQrx2L.Size = new System.Drawing.Size(96, 23);
			this._QdQrx2L.TabIndex = 129;
			this._QdQrx2L.Text = "-";
			this._QdQrx2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _QdQrx3L
			// 
			this._QdQrx3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._QdQrx3L.Location = new System.Drawing.Point(304, 56);
			this._QdQrx3L.Name = "_QdQrx3L";
			this._QdQrx3L.Size = new System.Drawing.Size(96, 23);
			this._QdQrx3L.TabIndex = 130;
			this._QdQrx3L.Text = "-";
			this._QdQrx3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label74
			// 
			this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label74.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label74.Location = new System.Drawing.Point(16, 176);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(48, 24);
			this.label74.TabIndex = 127;
			this.label74.Text = "1階";
			this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label75
			// 
			this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label75.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label75.Location = new System.Drawing.Point(16, 152);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(48, 24);
			this.label75.TabIndex = 126;
			this.label75.Text = "2階";
			this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label76
			// 
			this.label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label76.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label76.Location = new System.Drawing.Point(16, 128);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(48, 24);
			this.label76.TabIndex = 125;
			this.label76.Text = "3階";
			this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdx1CopyL
			// 
			this._Qdx1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx1CopyL.Location = new System.Drawing.Point(208, 104);
			this._Qdx1CopyL.Name = "_Qdx1CopyL";
			this._Qdx1CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdx1CopyL.TabIndex = 122;
			this._Qdx1CopyL.Text = "-";
			this._Qdx1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy2CopyL
			// 
			this._Qdy2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy2CopyL.Location = new System.Drawing.Point(208, 152);
			this._Qdy2CopyL.Name = "_Qdy2CopyL";
			this._Qdy2CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdy2CopyL.TabIndex = 123;
			this._Qdy2CopyL.Text = "-";
			this._Qdy2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy1CopyL
			// 
			this._Qdy1CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy1CopyL.Location = new System.Drawing.Point(208, 176);
			this._Qdy1CopyL.Name = "_Qdy1CopyL";
			this._Qdy1CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdy1CopyL.TabIndex = 124;
			this._Qdy1CopyL.Text = "-";
			this._Qdy1CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.PeachPuff;
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label23.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label23.Location = new System.Drawing.Point(208, 16);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(96, 40);
			this.label23.TabIndex = 121;
			this.label23.Text = "保有する耐力edQu(kN)";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdy3CopyL
			// 
			this._Qdy3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdy3CopyL.Location = new System.Drawing.Point(208, 128);
			this._Qdy3CopyL.Name = "_Qdy3CopyL";
			this._Qdy3CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdy3CopyL.TabIndex = 118;
			this._Qdy3CopyL.Text = "-";
			this._Qdy3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdx2CopyL
			// 
			this._Qdx2CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx2CopyL.Location = new System.Drawing.Point(208, 80);
			this._Qdx2CopyL.Name = "_Qdx2CopyL";
			this._Qdx2CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdx2CopyL.TabIndex = 119;
			this._Qdx2CopyL.Text = "-";
			this._Qdx2CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qdx3CopyL
			// 
			this._Qdx3CopyL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qdx3CopyL.Location = new System.Drawing.Point(208, 56);
			this._Qdx3CopyL.Name = "_Qdx3CopyL";
			this._Qdx3CopyL.Size = new System.Drawing.Size(96, 23);
			this._Qdx3CopyL.TabIndex = 120;
			this._Qdx3CopyL.Text = "-";
			this._Qdx3CopyL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label27
			// 
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label27.Location = new System.Drawing.Point(16, 104);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(48, 24);
			this.label27.TabIndex = 116;
			this.label27.Text = "1階";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.PeachPuff;
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Font = new System.Drawing.Font("ＭＳ ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label29.Location = new System.Drawing.Point(16, 16);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(48, 40);
			this.label29.TabIndex = 117;
			this.label29.Text = "階";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label32
			// 
			this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label32.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label32.Location = new System.Drawing.Point(16, 80);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(48, 24);
			this.label32.TabIndex = 115;
			this.label32.Text = "2階";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label33
			// 
			this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label33.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label33.Location = new System.Drawing.Point(16, 56);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(48, 24);
			this.label33.TabIndex = 114;
			this.label33.Text = "3階";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgex1L
			// 
			this._judgex1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgex1L.Location = new System.Drawing.Point(400, 104);
			this._judgex1L.Name = "_judgex1L";
			this._judgex1L.Size = new System.Drawing.Size(176, 23);
			this._judgex1L.TabIndex = 111;
			this._judgex1L.Text = "-";
			this._judgex1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgey2L
			// 
			this._judgey2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgey2L.Location = new System.Drawing.Point(400, 152);
			this._judgey2L.Name = "_judgey2L";
			this._judgey2L.Size = new System.Drawing.Size(176, 23);
			this._judgey2L.TabIndex = 112;
			this._judgey2L.Text = "-";
			this._judgey2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgey1L
			// 
			this._judgey1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgey1L.Location = new System.Drawing.Point(400, 176);
			this._judgey1L.Name = "_judgey1L";
			this._judgey1L.Size = new System.Drawing.Size(176, 23);
			this._judgey1L.TabIndex = 113;
			this._judgey1L.Text = "-";
			this._judgey1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label51
			// 
			this.label51.BackColor = System.Drawing.Color.Crimson;
			this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label51.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label51.Location = new System.Drawing.Point(400, 16);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(176, 40);
			this.label51.TabIndex = 110;
			this.label51.Text = "判定";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgey3L
			// 
			this._judgey3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgey3L.Location = new System.Drawing.Point(400, 128);
			this._judgey3L.Name = "_judgey3L";
			this._judgey3L.Size = new System.Drawing.Size(176, 23);
			this._judgey3L.TabIndex = 107;
			this._judgey3L.Text = "-";
			this._judgey3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgex2L
			// 
			this._judgex2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgex2L.Location = new System.Drawing.Point(400, 80);
			this._judgex2L.Name = "_judgex2L";
			this._judgex2L.Size = new System.Drawing.Size(176, 23);
			this._judgex2L.TabIndex = 108;
			this._judgex2L.Text = "-";
			this._judgex2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _judgex3L
			// 
			this._judgex3L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._judgex3L.Location = new System.Drawing.Point(400, 56);
			this._judgex3L.Name = "_judgex3L";
			this._judgex3L.Size = new System.Drawing.Size(176, 23);
			this._judgex3L.TabIndex = 109;
			this._judgex3L.Text = "-";
			this._judgex3L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qrx1L
			// 
			this._Qrx1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qrx1L.Location = new System.Drawing.Point(112, 104);
			this._Qrx1L.Name = "_Qrx1L";
			this._Qrx1L.Size = new System.Drawing.Size(96, 23);
			this._Qrx1L.TabIndex = 104;
			this._Qrx1L.Text = "-";
			this._Qrx1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qry2L
			// 
			this._Qry2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry2L.Location = new System.Drawing.Point(112, 152);
			this._Qry2L.Name = "_Qry2L";
			this._Qry2L.Size = new System.Drawing.Size(96, 23);
			this._Qry2L.TabIndex = 105;
			this._Qry2L.Text = "-";
			this._Qry2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _Qry1L
			// 
			this._Qry1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Qry1L.Location = new System.Drawing.Point(112, 176);
			this._Qry1L.Name = "_Qry1L";
			this._Qry1L.Size = new System.Drawing.Size(96, 23);
			this._Qry1L.TabIndex = 106;
			this._Qry1L.Text = "-";
			this._Qry1L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label63
			// 
			this.label63.BackColor = System.Drawing.Color.PeachPuff;
			this.label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label63.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label63.Location = new System.Drawing.Point(112, 16);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(96, 40);
			this.label63.TabIndex = 103;
			this.label63.Text = "必要耐力Qr(kN)";
			this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			InitializeComponentPart7();
		}
	}
}
