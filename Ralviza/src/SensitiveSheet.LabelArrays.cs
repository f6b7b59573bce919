/*
 * Gathers the designer's individually named result labels into arrays, so other code in
 * SensitiveSheet can reach a table cell by row and floor index instead of by field name. The
 * per-story rows and the right-hand table use three-slot arrays. The left-hand table uses
 * four-slot arrays. Every array starts with null slots. The constructor builds the form with
 * InitializeComponent and then copies each designer label reference into its slot, so the arrays
 * can only be used once construction has finished. The arrays hold references, so text set through
 * a slot lands on that designer label itself.
 */
using Geometry;
using System.Windows.Forms;  
using System.Drawing.Printing;


namespace Ralviza {
	public partial class SensitiveSheet : Form {

		/// <summary>
		/// Each per-floor value has an x and a y array, one per direction. Arrays of length 3 hold
		/// one label per story for the lateral-force and eccentricity rows.
		/// </summary>
		private Label[] QrxL = new Label[3];//横力を計算するのに必要
		/// <summary>
		/// QryL is the y-direction partner of QrxL. Within each x/y pair the same index names the
		/// same story, so code that fills one direction by index must use that index for the other
		/// direction too.
		/// </summary>
		private Label[] QryL = new Label[3];
		/// <summary>
		/// The "Copy" arrays are wired to designer fields of their own, for example _Qdx1CopyL
		/// against _Qdx1L for QdxL. Each array's slots are therefore set separately from those of
		/// the array without "Copy".
		/// </summary>
		private Label[] QdxCopyL = new Label[3];
		private Label[] QdyCopyL = new Label[3];
		private Label[] QdQrxL = new Label[3];
		private Label[] QdQryL = new Label[3];
		/// <summary>
		/// judgexL and judgeyL follow the same three-slot layout: judgexL[2] is the label _judgex3L
		/// and judgeyL[0] is _judgey1L.
		/// </summary>
		private Label[] judgexL = new Label[3];
		private Label[] judgeyL = new Label[3];
		/// <summary>
		/// QdOldxCopyL and QdOldyCopyL sit beside QdOldxL and QdOldyL, but they are filled from the
		/// _QdOldx1CopyL to _QdOldy3CopyL fields.
		/// </summary>
		private Label[] QdOldxCopyL = new Label[3];
		private Label[] QdOldyCopyL = new Label[3];
		/// <summary>
		/// FsxCopyL, FepxCopyL and FefxCopyL and their y partners pair with FsxL, FepxL and FefxL
		/// in the second group. Each one draws on its own _...CopyL labels.
		/// </summary>
		private Label[] FsxCopyL = new Label[3];
		private Label[] FsyCopyL = new Label[3];
		private Label[] FepxCopyL = new Label[3];
		private Label[] FepyCopyL = new Label[3];
		private Label[] FefxCopyL = new Label[3];
		private Label[] FefyCopyL = new Label[3];

		/// <summary>
		/// The arrays from here to the left table also hold one label per story, indexed 0 to 2.
		/// Reading index 3 throws IndexOutOfRangeException.
		/// </summary>
		private Label[] QdxL = new Label[3];
		/// <summary>
		/// Although declared in this group, QdxL and QdyL are filled in the constructor's first
		/// block, between QryL and QdxCopyL.
		/// </summary>
		private Label[] QdyL = new Label[3];		// DAを計算するのに必要
		private Label[] QwxL = new Label[3];		// DAを計算するのに必要
		private Label[] QwyL = new Label[3];		// DAを計算するのに必要
		private Label[] QpxL = new Label[3];		// DAを計算するのに必要
		private Label[] QpyL = new Label[3];		// DAを計算するのに必要
		private Label[] QdOldxL = new Label[3];		// DAを計算するのに必要
		private Label[] QdOldyL = new Label[3];		// DAを計算するのに必要
		/// <summary>
		/// SwxL, SpxL and SxL are three separate rows, filled from _Swx1L, _Spx1L and _Sx1L onward.
		/// </summary>
		private Label[] SwxL = new Label[3];		// DAを計算するのに必要
		private Label[] SwyL = new Label[3];		// DAを計算するのに必要
		private Label[] SpxL = new Label[3];		// DAを計算するのに必要
		private Label[] SpyL = new Label[3];		// DAを計算するのに必要
		private Label[] SxL = new Label[3];		// DAを計算するのに必要
		private Label[] SyL = new Label[3];		// DAを計算するのに必要
		/// <summary>
		/// QrxCopyL and QryCopyL share the three-slot layout with QrxL and QryL, but they point at
		/// the _Qrx1CopyL to _Qry3CopyL fields.
		/// </summary>
		private Label[] QrxCopyL = new Label[3];	// DAを計算するのに必要
		private Label[] QryCopyL = new Label[3];	// DAを計算するのに必要
		private Label[] SxCopyL = new Label[3];	// DAを計算するのに必要
		private Label[] SyCopyL = new Label[3];	// DAを計算するのに必要
		/// <summary>
		/// DAxL and iDAxL are separate arrays over separate labels, _DAx1L against _iDAx1L. The
		/// leading "i" is part of the name and selects a different row.
		/// </summary>
		private Label[] DAxL = new Label[3];		// DAを計算するのに必要
		private Label[] DAyL = new Label[3];		// DAを計算するのに必要
		private Label[] iDAxL = new Label[3];		// DAを計算するのに必要
		private Label[] iDAyL = new Label[3];		// DAを計算するのに必要
		private Label[] SrxL = new Label[3];		// DAを計算するのに必要
		private Label[] SryL = new Label[3];		// DAを計算するのに必要
		private Label[] FsxL = new Label[3];		// DAを計算するのに必要
		private Label[] FsyL = new Label[3];		// DAを計算するのに必要
		private Label[] RexL = new Label[3];		// DAを計算するのに必要
		private Label[] ReyL = new Label[3];		// DAを計算するのに必要
		private Label[] FepxL = new Label[3];		// DAを計算するのに必要
		private Label[] FepyL = new Label[3];		// DAを計算するのに必要
		/// <summary>
		/// FloorMagxL and FloorMagyL begin with a capital F, while the labels stored in them are
		/// _floorMagx1L onward with a lowercase f. A case-sensitive search for one spelling will
		/// not find the other.
		/// </summary>
		private Label[] FloorMagxL = new Label[3];		// DAを計算するのに必要
		private Label[] FloorMagyL = new Label[3];		// DAを計算するのに必要
		private Label[] FefxL = new Label[3];		// DAを計算するのに必要
		private Label[] FefyL = new Label[3];		// DAを計算するのに必要

 
		//左側の表
		private Label[] areaL = new Label[4];
		/// <summary>
		/// Arrays from areaL onward have four slots, so index 3 is valid here, while it throws on
		/// the three-slot arrays. Code that moves a value between the two tables with one shared
		/// index must keep that index below 3.
		/// </summary>
		private Label[] floorLiveWeightPerAreaL = new Label[4];
		/// <summary>
		/// outlineLenghtL keeps the spelling "Lenght", and the labels it is filled from are
		/// _outlinelenght1L to _outlinelenght4L, all in lowercase.
		/// </summary>
		private Label[] outlineLenghtL = new Label[4];
		private Label[] HeightL = new Label[4];
		private Label[] upWallWeightAreaL = new Label[4];
		private Label[] belowWallWeightAreaL = new Label[4];
		private Label[] extWallWeightL = new Label[4];
		private Label[] intWallLengthL = new Label[4];
		private Label[] shortFactorL = new Label[4];
		private Label[] upperWallL = new Label[4];
		private Label[] belowWallL = new Label[4];
		private Label[] floorLiveL = new Label[4];
		private Label[] floorWeightL = new Label[4];
		private Label[] intWallStoryHeightL = new Label[4];
		private Label[] upperintWallWeightPerAreaL = new Label[4];
		private Label[] belowintWallWeightPerAreaL = new Label[4];
		private Label[] intWallWeightL = new Label[4];
		/// <summary>
		/// roofAreaPerStoryL and roofWeightPerAreaL each take their own four labels,
		/// _roofAreaPerStory1L and _roofWeightPerArea1L onward.
		/// </summary>
		private Label[] roofAreaPerStoryL = new Label[4];
		private Label[] roofWeightPerAreaL = new Label[4];
		private Label[] aveSlopeL = new Label[4];
		private Label[] calaveSlopeL = new Label[4];
		private Label[] SnowDepthL = new Label[4];
		private Label[] roofWeightL = new Label[4];
		private Label[] outOfEaveL = new Label[4];
		private Label[] eaveLL = new Label[4];
		/// <summary>
		/// aveSlopecopyL, aveSlopeL and aveSlopeL2 are three different arrays over three different
		/// label sets: _aveSlopecopy1L, _aveSlope1L and _aveSlope1L2. calaveSlopeL is a fourth
		/// array.
		/// </summary>
		private Label[] aveSlopecopyL = new Label[4];
		private Label[] eaveWL = new Label[4];
		private Label[] outOfVergeL = new Label[4];
		private Label[] vergeLL = new Label[4];
		/// <summary>
		/// The verge rows: the slope correction used for the verge weight, and the verge weight
		/// itself.
		/// </summary>
		private Label[] vergeSlopeFactorL = new Label[4];
		private Label[] vergeWL = new Label[4];
		/// <summary>
		/// outOfEaveL2 has four slots like outOfEaveL, but it is filled from the _outOfEave1L2 to
		/// _outOfEave4L2 set.
		/// </summary>
		private Label[] outOfEaveL2 = new Label[4];
		private Label[] aveSlopeL2 = new Label[4];
		private Label[] ceaveWL = new Label[4];
		/// <summary>
		/// The three gable-wall arrays are filled from generic _empty labels of the L2 set, not
		/// from labels named after the arrays.
		/// </summary>
		private Label[] gableWallAreaL = new Label[4];
		private Label[] gableWallWeightPerAreaL = new Label[4];
		private Label[] gableWallWeightL = new Label[4];
		private Label[] sumL = new Label[4];
		private Label[] layerWeightL = new Label[4];
		private Label[] balconyBaseOnRoofAreaL = new Label[4];
		/// <summary>
		/// storageAreaInsideOutlineL and storageAreaInsideOutlinecopyL are separate rows. The
		/// second takes the _storageAreaInsideOutlinecopy labels.
		/// </summary>
		private Label[] storageAreaInsideOutlineL = new Label[4];
		private Label[] porchOutOfOutlineArea1L = new Label[4];
		/// <summary>
		/// balconyLoadcopyL has four slots, while balconyLoad in the right table has three. Index 3
		/// is therefore valid here but throws when used on balconyLoad.
		/// </summary>
		private Label[] balconyLoadcopyL = new Label[4];
		private Label[] storageLoadcopyL = new Label[4];
		/// <summary>
		/// porchLoadL is a four-slot array over _porchLoad1L to _porchLoad4L. It is not the single
		/// porchLoad label declared with the right table.
		/// </summary>
		private Label[] porchLoadL = new Label[4];	
		private Label[] calbalconyL = new Label[4];
		private Label[] storageAreaInsideOutlinecopyL = new Label[4];
		private Label[] porchOutOfOutlineArea1copyL = new Label[4];
		private Label[] sum2L = new Label[4];

		//右側の表
		private Label[] Wi_senL = new Label[3];
		/// <summary>
		/// Wi_senL and WiL are separate arrays, over the _Wi_sen1L and _Wi1L labels respectively.
		/// Both have three slots.
		/// </summary>
		private Label[] roofLoadL = new Label[3];
		private Label[] extWallLoadL = new Label[3];
		private Label[] intWallLoadL = new Label[3];
		private Label[] floorLoadL = new Label[3];
		private Label[] liveLoadL = new Label[3];
		/// <summary>
		/// roofLoadCopyL is filled from _roofLoadCopy1L to _roofLoadCopy3L, apart from roofLoadL,
		/// which uses _roofLoad1L to _roofLoad3L.
		/// </summary>
		private Label[] roofLoadCopyL = new Label[3];
		private Label[] wallLoadL = new Label[3];
		private Label[] floorLiveLoadL = new Label[3];
		/// <summary>
		/// balconyLoad has three slots, one per story, like the other right-table arrays.
		/// </summary>
		private Label[] balconyLoad = new Label[3];
		/// <summary>
		/// storageLoad is sized 4, but the constructor fills only indexes 0 to 2. Index 3 stays
		/// null, so a loop over its full Length meets a null at the last slot.
		/// </summary>
		private Label[] storageLoad = new Label[4];
		/// <summary>
		/// porchLoad is a single label rather than an array. The constructor replaces it with the
		/// designer's _porchLoad, so only that label is shown on the form.
		/// </summary>
		private Label porchLoad =new Label();
		private Label[] storyHeightL = new Label[3];
		private Label[] storyWeightCopyL = new Label[3];
		private Label[] alphaL = new Label[3];
		private Label[] AiL = new Label[3];
		/// <summary>
		/// zL starts with a lowercase z, but the labels placed in it are _Z1L to _Z3L.
		/// </summary>
		private Label[] zL = new Label[3];
		private Label[] RtCopyL = new Label[3];
		/// <summary>
		/// AiCopyL and AiL point at distinct fields, _AiCopy1L and _Ai1L onward.
		/// </summary>
		private Label[] AiCopyL = new Label[3];
		private Label[] WiL = new Label[3];
		private Label[] CiL = new Label[3];
		private Label[] softGroundL = new Label[3];
		private Label[] PiL = new Label[3];
		private Label[] QiL = new Label[3];


		/// <summary>
		/// Every array below is filled only after InitializeComponent, because the designer-created
		/// "_...L" labels are null until it runs. Slot i always takes the label whose name carries
		/// suffix i+1, so index 0 is the first floor's cell. Keep that order when adding a floor or
		/// a row, since callers address a floor purely by index.
		/// </summary>
		public SensitiveSheet() {
			// The assignments after this call only store references in arrays. They neither add
			// labels to the form nor change their text, so what the form shows after construction
			// comes from this call alone.
			InitializeComponent();
			// The story arrays are wired one per row, in the same order as their field
			// declarations.
			QrxL[0]=this._Qrx1L;
			QrxL[1]=this._Qrx2L;
			QrxL[2]=this._Qrx3L;
			QryL[0]=this._Qry1L;
			QryL[1]=this._Qry2L;
			QryL[2]=this._Qry3L;
			// QdxL and QdyL are set here, inside the first block, even though they are declared
			// with the second group of story arrays.
			QdxL[0]=this._Qdx1L;
			QdxL[1]=this._Qdx2L;
			QdxL[2]=this._Qdx3L;
			QdyL[0]=this._Qdy1L;
			QdyL[1]=this._Qdy2L;
			QdyL[2]=this._Qdy3L;
			QdxCopyL[0]=this._Qdx1CopyL;
			QdxCopyL[1]=this._Qdx2CopyL;
			QdxCopyL[2]=this._Qdx3CopyL;
			QdyCopyL[0]=this._Qdy1CopyL;
			QdyCopyL[1]=this._Qdy2CopyL;
			QdyCopyL[2]=this._Qdy3CopyL;
			QdQrxL[0]=this._QdQrx1L;
			QdQrxL[1]=this._QdQrx2L;
			QdQrxL[2]=this._QdQrx3L;
			QdQryL[0]=this._QdQry1L;
			QdQryL[1]=this._QdQry2L;
			QdQryL[2]=this._QdQry3L;
			judgexL[0]=this._judgex1L;
			judgexL[1]=this._judgex2L;
			judgexL[2]=this._judgex3L;
			judgeyL[0]=this._judgey1L;
			judgeyL[1]=this._judgey2L;
			judgeyL[2]=this._judgey3L;
			QdOldxCopyL[0]=this._QdOldx1CopyL;
			QdOldxCopyL[1]=this._QdOldx2CopyL;
			QdOldxCopyL[2]=this._QdOldx3CopyL;
			QdOldyCopyL[0]=this._QdOldy1CopyL;
			QdOldyCopyL[1]=this._QdOldy2CopyL;
			QdOldyCopyL[2]=this._QdOldy3CopyL;
			FsxCopyL[0]=this._Fsx1CopyL;
			FsxCopyL[1]=this._Fsx2CopyL;
			FsxCopyL[2]=this._Fsx3CopyL;
			FsyCopyL[0]=this._Fsy1CopyL;
			FsyCopyL[1]=this._Fsy2CopyL;
			FsyCopyL[2]=this._Fsy3CopyL;
			FepxCopyL[0]=this._Fepx1CopyL;
			FepxCopyL[1]=this._Fepx2CopyL;
			FepxCopyL[2]=this._Fepx3CopyL;
			FepyCopyL[0]=this._Fepy1CopyL;
			FepyCopyL[1]=this._Fepy2CopyL;
			FepyCopyL[2]=this._Fepy3CopyL;
			FefxCopyL[0]=this._Fefx1CopyL;
			FefxCopyL[1]=this._Fefx2CopyL;
			FefxCopyL[2]=this._Fefx3CopyL;
			FefyCopyL[0]=this._Fefy1CopyL;
			FefyCopyL[1]=this._Fefy2CopyL;
			FefyCopyL[2]=this._Fefy3CopyL;
			// QdxCopyL and QdyCopyL receive the same labels here that they already received above.
			// Their contents after this block match what the earlier assignments gave.
			QdxCopyL[0]=this._Qdx1CopyL;
			QdxCopyL[1]=this._Qdx2CopyL;
			QdxCopyL[2]=this._Qdx3CopyL;
			QdyCopyL[0]=this._Qdy1CopyL;
			QdyCopyL[1]=this._Qdy2CopyL;
			QdyCopyL[2]=this._Qdy3CopyL;
			// From QwxL onward this block fills the second group of story arrays, in each case
			// mapping suffixes 1 to 3 to slots 0 to 2.
			QwxL[0]=this._Qwx1L;
			QwxL[1]=this._Qwx2L;
			QwxL[2]=this._Qwx3L;
			QwyL[0]=this._Qwy1L;
			QwyL[1]=this._Qwy2L;
			QwyL[2]=this._Qwy3L;
			QpxL[0]=this._Qpx1L;
			QpxL[1]=this._Qpx2L;
			QpxL[2]=this._Qpx3L;
			QpyL[0]=this._Qpy1L;
			QpyL[1]=this._Qpy2L;
			QpyL[2]=this._Qpy3L;
			QdOldxL[0]=this._QdOldx1L;
			QdOldxL[1]=this._QdOldx2L;
			QdOldxL[2]=this._QdOldx3L;
			QdOldyL[0]=this._QdOldy1L;
			QdOldyL[1]=this._QdOldy2L;
			QdOldyL[2]=this._QdOldy3L;
			SwxL[0]=this._Swx1L;
			SwxL[1]=this._Swx2L;
			SwxL[2]=this._Swx3L;
			SwyL[0]=this._Swy1L;
			SwyL[1]=this._Swy2L;
			SwyL[2]=this._Swy3L;
			SpxL[0]=this._Spx1L;
			SpxL[1]=this._Spx2L;
			SpxL[2]=this._Spx3L;
			SpyL[0]=this._Spy1L;
			SpyL[1]=this._Spy2L;
			SpyL[2]=this._Spy3L;
			SxL[0]=this._Sx1L;
			SxL[1]=this._Sx2L;
			SxL[2]=this._Sx3L;
			SyL[0]=this._Sy1L;
			SyL[1]=this._Sy2L;
			SyL[2]=this._Sy3L;
			QrxCopyL[0]=this._Qrx1CopyL;
			QrxCopyL[1]=this._Qrx2CopyL;
			QrxCopyL[2]=this._Qrx3CopyL;
			QryCopyL[0]=this._Qry1CopyL;
			QryCopyL[1]=this._Qry2CopyL;
			QryCopyL[2]=this._Qry3CopyL;
			SxCopyL[0]=this._Sx1CopyL;
			SxCopyL[1]=this._Sx2CopyL;
			SxCopyL[2]=this._Sx3CopyL;
			SyCopyL[0]=this._Sy1CopyL;
			SyCopyL[1]=this._Sy2CopyL;
			SyCopyL[2]=this._Sy3CopyL;
			DAxL[0]=this._DAx1L;
			DAxL[1]=this._DAx2L;
			DAxL[2]=this._DAx3L;
			DAyL[0]=this._DAy1L;
			DAyL[1]=this._DAy2L;
			DAyL[2]=this._DAy3L;
			iDAxL[0]=this._iDAx1L;
			iDAxL[1]=this._iDAx2L;
			iDAxL[2]=this._iDAx3L;
			iDAyL[0]=this._iDAy1L;
			iDAyL[1]=this._iDAy2L;
			iDAyL[2]=this._iDAy3L;
			SrxL[0]=this._Srx1L;
			SrxL[1]=this._Srx2L;
			SrxL[2]=this._Srx3L;
			SryL[0]=this._Sry1L;
			SryL[1]=this._Sry2L;
			SryL[2]=this._Sry3L;
			FsxL[0]=this._Fsx1L;
			FsxL[1]=this._Fsx2L;
			FsxL[2]=this._Fsx3L;
			FsyL[0]=this._Fsy1L;
			FsyL[1]=this._Fsy2L;
			FsyL[2]=this._Fsy3L;
			RexL[0]=this._Rex1L;
			RexL[1]=this._Rex2L;
			RexL[2]=this._Rex3L;
			ReyL[0]=this._Rey1L;
			ReyL[1]=this._Rey2L;
			ReyL[2]=this._Rey3L;
			FepxL[0]=this._Fepx1L;
			FepxL[1]=this._Fepx2L;
			FepxL[2]=this._Fepx3L;
			FepyL[0]=this._Fepy1L;
			FepyL[1]=this._Fepy2L;
			FepyL[2]=this._Fepy3L;
			// The source fields are spelled _floorMagx with a lowercase f, unlike the array name.
			FloorMagxL[0]=this._floorMagx1L;
			FloorMagxL[1]=this._floorMagx2L;
			FloorMagxL[2]=this._floorMagx3L;
			FloorMagyL[0]=this._floorMagy1L;
			FloorMagyL[1]=this._floorMagy2L;
			FloorMagyL[2]=this._floorMagy3L;
			FefxL[0]=this._Fefx1L;
			FefxL[1]=this._Fefx2L;
			FefxL[2]=this._Fefx3L;
			FefyL[0]=this._Fefy1L;
			FefyL[1]=this._Fefy2L;
			FefyL[2]=this._Fefy3L;



			// The left table is wired with four labels per row, suffixes 1 to 4 mapping to indexes
			// 0 to 3.
			areaL[0] = this._area1L;
			areaL[1] = this._area2L;
			areaL[2] = this._area3L;
			areaL[3] = this._area4L;
			// floorLiveWeightPerAreaL takes the _roofArea1L to _roofArea4L labels, so the designer
			// row it writes to is the one named roofArea.
			floorLiveWeightPerAreaL[0] = this._roofArea1L;
			floorLiveWeightPerAreaL[1] = this._roofArea2L;
			floorLiveWeightPerAreaL[2] = this._roofArea3L;
			floorLiveWeightPerAreaL[3] = this._roofArea4L;
			floorWeightL[0] = this._floorWeight1L;
			floorWeightL[1] = this._floorWeight2L;
			floorWeightL[2] = this._floorWeight3L;
			floorWeightL[3] = this._floorWeight4L;
			outlineLenghtL[0] = this._outlinelenght1L;
			outlineLenghtL[1] = this._outlinelenght2L;
			outlineLenghtL[2] = this._outlinelenght3L;
			outlineLenghtL[3] = this._outlinelenght4L;
			HeightL[0] = this._Height1L;
			HeightL[1] = this._Height2L;
			HeightL[2] = this._Height3L;
			HeightL[3] = this._Height4L;
			upWallWeightAreaL[0] = this._upWallWeightArea1L;
			upWallWeightAreaL[1] = this._upWallWeightArea2L;
			upWallWeightAreaL[2] = this._upWallWeightArea3L;
			upWallWeightAreaL[3] = this._upWallWeightArea4L;
			belowWallWeightAreaL[0] = this._belowWallWeightArea1L;
			belowWallWeightAreaL[1] = this._belowWallWeightArea2L;
			belowWallWeightAreaL[2] = this._belowWallWeightArea3L;
			belowWallWeightAreaL[3] = this._belowWallWeightArea4L;
			extWallWeightL[0] = this._extWallWeight1L;
			extWallWeightL[1] = this._extWallWeight2L;
			extWallWeightL[2] = this._extWallWeight3L;
			extWallWeightL[3] = this._extWallWeight4L;
			// intWallLengthL is filled from the _floorLeght labels, whose names differ from the
			// array name.
			intWallLengthL[0] = this._floorLeght1L;
			intWallLengthL[1] = this._floorLeght2L;
			intWallLengthL[2] = this._floorLeght3L;
			intWallLengthL[3] = this._floorLeght4L;
			// intWallStoryHeightL takes the _roofWallWeight labels, and again the array name and
			// the label names differ.
			intWallStoryHeightL[0] = this._roofWallWeight1L;
			intWallStoryHeightL[1] = this._roofWallWeight2L;
			intWallStoryHeightL[2] = this._roofWallWeight3L;
			intWallStoryHeightL[3] = this._roofWallWeight4L;
			upperintWallWeightPerAreaL[0] = this._upperintWallWeightPerArea1L;
			upperintWallWeightPerAreaL[1] = this._upperintWallWeightPerArea2L;
			upperintWallWeightPerAreaL[2] = this._upperintWallWeightPerArea3L;
			upperintWallWeightPerAreaL[3] = this._upperintWallWeightPerArea4L;
			belowintWallWeightPerAreaL[0] = this._belowintWallWeightPerArea1L;
			belowintWallWeightPerAreaL[1] = this._belowintWallWeightPerArea2L;
			belowintWallWeightPerAreaL[2] = this._belowintWallWeightPerArea3L;
			belowintWallWeightPerAreaL[3] = this._belowintWallWeightPerArea4L;
			intWallWeightL[0] = this._intWallWeight1L;
			intWallWeightL[1] = this._intWallWeight2L;
			intWallWeightL[2] = this._intWallWeight3L;
			intWallWeightL[3] = this._intWallWeight4L;
			roofAreaPerStoryL[0] = this._roofAreaPerStory1L;
			roofAreaPerStoryL[1] = this._roofAreaPerStory2L;
			roofAreaPerStoryL[2] = this._roofAreaPerStory3L;
			roofAreaPerStoryL[3] = this._roofAreaPerStory4L;
			roofWeightPerAreaL[0] = this._roofWeightPerArea1L;
			roofWeightPerAreaL[1] = this._roofWeightPerArea2L;
			roofWeightPerAreaL[2] = this._roofWeightPerArea3L;
			roofWeightPerAreaL[3] = this._roofWeightPerArea4L;
			aveSlopeL[0] = this._aveSlope1L;
			aveSlopeL[1] = this._aveSlope2L;
			aveSlopeL[2] = this._aveSlope3L;
			aveSlopeL[3] = this._aveSlope4L;
			calaveSlopeL[0] = this._calaveSlope1L;
			calaveSlopeL[1] = this._calaveSlope2L;
			calaveSlopeL[2] = this._calaveSlope3L;
			calaveSlopeL[3] = this._calaveSlope4L;
			SnowDepthL[0] = this._SnowDepth1L;
			SnowDepthL[1] = this._SnowDepth2L;
			SnowDepthL[2] = this._SnowDepth3L;
			SnowDepthL[3] = this._SnowDepth4L;
			roofWeightL[0] = this._roofWeight1L;
			roofWeightL[1] = this._roofWeight2L;
			roofWeightL[2] = this._roofWeight3L;
			roofWeightL[3] = this._roofWeight4L;
			outOfEaveL[0] = this._outOfEave1L;
			outOfEaveL[1] = this._outOfEave2L;
			outOfEaveL[2] = this._outOfEave3L;
			outOfEaveL[3] = this._outOfEave4L;
			eaveLL[0] = this._eaveL1L;
			eaveLL[1] = this._eaveL2L;
			eaveLL[2] = this._eaveL3L;
			eaveLL[3] = this._eaveL4L;
			aveSlopecopyL[0] = this._aveSlopecopy1L;
			aveSlopecopyL[1] = this._aveSlopecopy2L;
			aveSlopecopyL[2] = this._aveSlopecopy3L;
			aveSlopecopyL[3] = this._aveSlopecopy4L;
			eaveWL[0] = this._eaveW1L;
			eaveWL[1] = this._eaveW2L;
			eaveWL[2] = this._eaveW3L;
			eaveWL[3] = this._eaveW4L;
			outOfVergeL[0] = this._outOfVerge1L;
			outOfVergeL[1] = this._outOfVerge2L;
			outOfVergeL[2] = this._outOfVerge3L;
			outOfVergeL[3] = this._outOfVerge4L;
			vergeLL[0] = this._vergeL1L;
			vergeLL[1] = this._vergeL2L;
			vergeLL[2] = this._vergeL3L;
			vergeLL[3] = this._vergeL4L;
			// vergeSlopeFactorL takes _empty31L to _empty34L. These are different fields from
			// _empty31L2 to _empty34L2, which fill gableWallWeightL further down, and only the
			// trailing "2" tells them apart.
			vergeSlopeFactorL[0] = this._empty31L;
			vergeSlopeFactorL[1] = this._empty32L;
			vergeSlopeFactorL[2] = this._empty33L;
			vergeSlopeFactorL[3] = this._empty34L;
			// The _vergeW labels show the verge weight (ケラバ重量).
			vergeWL[0] = this._vergeW1L;
			vergeWL[1] = this._vergeW2L;
			vergeWL[2] = this._vergeW3L;
			vergeWL[3] = this._vergeW4L;
			// The arrays whose names end in "L2" point to a second set of designer labels. They
			// are separate from the same-named arrays without that suffix.
			outOfEaveL2[0] = this._outOfEave1L2;
			outOfEaveL2[1] = this._outOfEave2L2;
			outOfEaveL2[2] = this._outOfEave3L2;
			outOfEaveL2[3] = this._outOfEave4L2;
			aveSlopeL2[0] = this._aveSlope1L2;
			aveSlopeL2[1] = this._aveSlope2L2;
			aveSlopeL2[2] = this._aveSlope3L2;
			aveSlopeL2[3] = this._aveSlope4L2;
			ceaveWL[0] = this._ceaveW1L;
			ceaveWL[1] = this._ceaveW2L;
			ceaveWL[2] = this._ceaveW3L;
			ceaveWL[3] = this._ceaveW4L;
			// In the _empty..L2 names, the first digit picks the row and the second digit is the
			// slot plus one. For example, _empty23L2 goes to gableWallWeightPerAreaL[2], and
			// _empty14L2 goes to gableWallAreaL[3].
			gableWallAreaL[0] = this._empty11L2;
			gableWallAreaL[1] = this._empty12L2;
			gableWallAreaL[2] = this._empty13L2;
			gableWallAreaL[3] = this._empty14L2;
			gableWallWeightPerAreaL[0] = this._empty21L2;
			gableWallWeightPerAreaL[1] = this._empty22L2;
			gableWallWeightPerAreaL[2] = this._empty23L2;
			gableWallWeightPerAreaL[3] = this._empty24L2;
			gableWallWeightL[0] = this._empty31L2;
			gableWallWeightL[1] = this._empty32L2;
			gableWallWeightL[2] = this._empty33L2;
			gableWallWeightL[3] = this._empty34L2;
			// The names overlap here: _sum2L is sumL[1], not part of sum2L, and sum2L takes
			// _sum21L to _sum24L instead. Reading _sum2L as belonging to sum2L would point at the
			// wrong cell.
			sumL[0] = this._sum1L;
			sumL[1] = this._sum2L;
			sumL[2] = this._sum3L;
			sumL[3] = this._sum4L;
			layerWeightL[0] = this._layerWeight1L;
			layerWeightL[1] = this._layerWeight2L;
			layerWeightL[2] = this._layerWeight3L;
			layerWeightL[3] = this._layerWeight4L;
			balconyBaseOnRoofAreaL[0] = this._balconyBaseOnRoofArea1L;
			balconyBaseOnRoofAreaL[1] = this._balconyBaseOnRoofArea2L;
			balconyBaseOnRoofAreaL[2] = this._balconyBaseOnRoofArea3L;
			balconyBaseOnRoofAreaL[3] = this._balconyBaseOnRoofArea4L;
			storageAreaInsideOutlineL[0] = this._storageAreaInsideOutline1L;
			storageAreaInsideOutlineL[1] = this._storageAreaInsideOutline2L;
			storageAreaInsideOutlineL[2] = this._storageAreaInsideOutline3L;
			storageAreaInsideOutlineL[3] = this._storageAreaInsideOutline4L;
			// The "1" in porchOutOfOutlineArea1L is part of the row name, so the slot digit comes
			// after it: _porchOutOfOutlineArea11L is slot 0 and _porchOutOfOutlineArea14L is slot
			// 3.
			porchOutOfOutlineArea1L[0] = this._porchOutOfOutlineArea11L;
			porchOutOfOutlineArea1L[1] = this._porchOutOfOutlineArea12L;
			porchOutOfOutlineArea1L[2] = this._porchOutOfOutlineArea13L;
			porchOutOfOutlineArea1L[3] = this._porchOutOfOutlineArea14L;
			balconyLoadcopyL[0] = this._balconyLoadcopy1L;
			balconyLoadcopyL[1] = this._balconyLoadcopy2L;
			balconyLoadcopyL[2] = this._balconyLoadcopy3L;
			balconyLoadcopyL[3] = this._balconyLoadcopy4L;
			storageLoadcopyL[0] = this._storageLoadcopy1L;
			storageLoadcopyL[1] = this._storageLoadcopy2L;
			storageLoadcopyL[2] = this._storageLoadcopy3L;
			storageLoadcopyL[3] = this._storageLoadcopy4L;
			// Writing to porchLoadL[i] touches only the _porchLoad1L to _porchLoad4L labels and
			// leaves the single porchLoad field alone.
			porchLoadL[0] = this._porchLoad1L;
			porchLoadL[1] = this._porchLoad2L;
			porchLoadL[2] = this._porchLoad3L;
			porchLoadL[3] = this._porchLoad4L;
			calbalconyL[0] = this._calbalcony1L;
			calbalconyL[1] = this._calbalcony2L;
			calbalconyL[2] = this._calbalcony3L;
			calbalconyL[3] = this._calbalcony4L;
			storageAreaInsideOutlinecopyL[0] = this._storageAreaInsideOutlinecopy1L;
			storageAreaInsideOutlinecopyL[1] = this._storageAreaInsideOutlinecopy2L;
			storageAreaInsideOutlinecopyL[2] = this._storageAreaInsideOutlinecopy3L;
			storageAreaInsideOutlinecopyL[3] = this._storageAreaInsideOutlinecopy4L;
			// porchOutOfOutlineArea1copyL follows the same pattern, with "copy" placed before the
			// slot digit: _porchOutOfOutlineArea1copy2L is slot 1.
			porchOutOfOutlineArea1copyL[0] = this._porchOutOfOutlineArea1copy1L;
			porchOutOfOutlineArea1copyL[1] = this._porchOutOfOutlineArea1copy2L;
			porchOutOfOutlineArea1copyL[2] = this._porchOutOfOutlineArea1copy3L;
			porchOutOfOutlineArea1copyL[3] = this._porchOutOfOutlineArea1copy4L;
			// The slot digit of sum2L follows "sum2", so _sum21L is slot 0 and _sum24L is slot 3.
			sum2L[0] = this._sum21L;
			sum2L[1] = this._sum22L;
			sum2L[2] = this._sum23L;
			sum2L[3] = this._sum24L;
	
			// The right table is wired with three labels per row, suffixes 1 to 3 mapping to
			// indexes 0 to 2.
			Wi_senL[0] = this._Wi_sen1L;
			Wi_senL[1] = this._Wi_sen2L;
			Wi_senL[2] = this._Wi_sen3L;
			roofLoadL[0] = this._roofLoad1L;
			roofLoadL[1] = this._roofLoad2L;
			roofLoadL[2] = this._roofLoad3L;
			extWallLoadL[0] = this._extWallLoad1L;
			extWallLoadL[1] = this._extWallLoad2L;
			extWallLoadL[2] = this._extWallLoad3L;
			intWallLoadL[0] = this._intWallLoad1L;
			intWallLoadL[1] = this._intWallLoad2L;
			intWallLoadL[2] = this._intWallLoad3L;
			floorLoadL[0] = this._floorLoad1L;
			floorLoadL[1] = this._floorLoad2L;
			floorLoadL[2] = this._floorLoad3L;
			liveLoadL[0] = this._liveLoad1L;
			liveLoadL[1] = this._liveLoad2L;
			liveLoadL[2] = this._liveLoad3L;
			roofLoadCopyL[0] = this._roofLoadCopy1L;
			roofLoadCopyL[1] = this._roofLoadCopy2L;
			roofLoadCopyL[2] = this._roofLoadCopy3L;
			wallLoadL[0] = this._wallLoad1L;
			wallLoadL[1] = this._wallLoad2L;
			wallLoadL[2] = this._wallLoad3L;
			floorLiveLoadL[0] = this._floorLiveLoad1L;
			floorLiveLoadL[1] = this._floorLiveLoad2L;
			floorLiveLoadL[2] = this._floorLiveLoad3L;
			// balconyLoad has no trailing L in its name, but like its neighbours it holds the
			// _balconyLoad1L to _balconyLoad3L labels.
			balconyLoad[0] = this._balconyLoad1L;
			balconyLoad[1] = this._balconyLoad2L;
			balconyLoad[2] = this._balconyLoad3L;
			// Only three storageLoad slots are set here, which leaves storageLoad[3] null.
			storageLoad[0] = this._storageLoad1L;
			storageLoad[1] = this._storageLoad2L;
			storageLoad[2] = this._storageLoad3L;
			// This swaps the Label created at declaration for the designer's _porchLoad. Any text
			// written to porchLoad before this line would not appear on the form.
			porchLoad = this._porchLoad;
			// From storyHeightL on, each row again maps _...1L to _...3L onto slots 0 to 2. For
			// example, storyHeightL[0] is _storyHeight1L.
			storyHeightL[0] = this._storyHeight1L;
			storyHeightL[1] = this._storyHeight2L;
			storyHeightL[2] = this._storyHeight3L;
			storyWeightCopyL[0] = this._storyWeightCopy1L;
			storyWeightCopyL[1] = this._storyWeightCopy2L;
			storyWeightCopyL[2] = this._storyWeightCopy3L;
			alphaL[0] = this._alpha1L;
			alphaL[1] = this._alpha2L;
			alphaL[2] = this._alpha3L;
			AiL[0] = this._Ai1L;
			AiL[1] = this._Ai2L;
			AiL[2] = this._Ai3L;
			zL[0] = this._Z1L;
			zL[1] = this._Z2L;
			zL[2] = this._Z3L;
			RtCopyL[0] = this._RtCopy1L;
			RtCopyL[1] = this._RtCopy2L;
			RtCopyL[2] = this._RtCopy3L;
			AiCopyL[0] = this._AiCopy1L;
			AiCopyL[1] = this._AiCopy2L;
			AiCopyL[2] = this._AiCopy3L;
			// WiL takes _Wi1L to _Wi3L, not the _Wi_sen labels that fill Wi_senL.
			WiL[0] = this._Wi1L;
			WiL[1] = this._Wi2L;
			WiL[2] = this._Wi3L;
			CiL[0] = this._Ci1L;
			CiL[1] = this._Ci2L;
			CiL[2] = this._Ci3L;
			softGroundL[0] = this._softGround1L;
			softGroundL[1] = this._softGround2L;
			softGroundL[2] = this._softGround3L;
			PiL[0] = this._Pi1L;
			PiL[1] = this._Pi2L;
			PiL[2] = this._Pi3L;
			// QiL is filled last. By this point every three-slot array in the class has all of its
			// slots set.
			QiL[0] = this._Qi1L;
			QiL[1] = this._Qi2L;
			QiL[2] = this._Qi3L;



		}
 

	}
}
