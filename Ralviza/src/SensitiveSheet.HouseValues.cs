/*
 * Shows a House's inspection checkboxes, comment texts and per-storey calculation results on this
 * form, and writes the checkbox and comment values back. setValue keeps the house in _house, loads
 * the inputs, and fills the result labels only when every storey has an outline. putValue copies
 * the inputs back into a given house. handleClosing calls putValue on _house when the user closes
 * the window, so setValue must have run before the form can be closed; the form is hidden rather
 * than disposed, so the same instance can be filled and shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using Cad;
namespace Ralviza{
	public partial class SensitiveSheet : Form{

		/// <summary>
		/// Cancelling the close keeps the form and its controls alive. The edits are saved into
		/// _house before the window is hidden, so closing the sheet never drops what the user
		/// typed.
		/// </summary>
		private void handleClosing(object sender, CancelEventArgs e){
			e.Cancel = true;
			putValue(_house);
			Hide();
		}
		/// <summary>
		/// Copies every checkbox and comment box into h by fixed index, the reverse of the first
		/// part of setValue: six ground, five slab and three beam flags, so h's arrays need at
		/// least those lengths. No result field of h is written here.
		/// </summary>
		public void putValue(House h){
			h._groundCheck[0] = _gr1CB.Checked;
			h._groundCheck[1] = _gr2CB.Checked;
			h._groundCheck[2] = _gr3CB.Checked;
			h._groundCheck[3] = _gr4CB.Checked;
			h._groundCheck[4] = _gr5CB.Checked;
			h._groundCheck[5] = _gr6CB.Checked;

			h._slabCheck[0] = _fl1CB.Checked;
			h._slabCheck[1] = _fl2CB.Checked;
			h._slabCheck[2] = _fl3CB.Checked;
			h._slabCheck[3] = _fl4CB.Checked;
			h._slabCheck[4] = _fl5CB.Checked;
			
			h._beamCheck[0] = _be1CB.Checked;
			h._beamCheck[1] = _be2CB.Checked;
			h._beamCheck[2] = _be3CB.Checked;

			h._groundComment = _grTB.Text;
			h._slabComment2 = _flTB.Text;
			h._beamComment2 = _beTB.Text;

			h._groundComment3 = _groundTB2.Text;
			h._foundationComment3 = _foundationTB2.Text;
			h._slabComment3 = _slabTB2.Text;
			h._beamComment3 = _beamTB2.Text;
			h._roofComment3 = _roofTB2.Text;
			h._pillarComment3 = _pillarTB2.Text;

			h._otherComment_sen = _otherComment.Text;
		}

		/// <summary>
		/// Turns on the six label and text-box pairs for the inspection result comments. setValue
		/// calls it only after the outline test passes, so for a house with a storey lacking an
		/// outline the boxes keep whatever enabled state they already had; this method never
		/// disables them.
		/// </summary>
		public void setCommentEnabled(House h){
			//検査の結果
			this._groundL2.Enabled = true;
			this._groundTB2.Enabled = true;
			//基礎の状態
			this._foundationL2.Enabled = true;
			this._foundationTB2.Enabled = true;
			//床の状態
			this._slabL2.Enabled = true;
			this._slabTB2.Enabled = true;
			//梁の状態
			this._beamL2.Enabled = true;
			this._beamTB2.Enabled = true;
			//屋根の状態
			this._roofL2.Enabled = true;
			this._roofTB2.Enabled = true;
			//柱・筋かいの接合部等
			this._pillarL2.Enabled = true;
			this._pillarTB2.Enabled = true;
		}

		/// <summary>
		/// Loads h in stages: the inputs, then the outline test, then the result tables. Row ranges
		/// differ by table: per-storey results use 0..Stories-1, weight tables 0..Stories, and roof
		/// tables 1..Stories with some house arrays read at i-1, so every label array and house
		/// array must be long enough for its range.
		/// </summary>
		public void setValue(House h){
			_house = h; //コメント表記のため
			// The checkboxes and comment boxes are filled from the house before the outline test, so
			// reopening the sheet shows what putValue last saved, and closing never hands another
			// house's comments to this one.
			_gr1CB.Checked = h._groundCheck[0];
			_gr2CB.Checked = h._groundCheck[1];
			_gr3CB.Checked = h._groundCheck[2];
			_gr4CB.Checked = h._groundCheck[3];
			_gr5CB.Checked = h._groundCheck[4];
			_gr6CB.Checked = h._groundCheck[5];

			_fl1CB.Checked = h._slabCheck[0];
			_fl2CB.Checked = h._slabCheck[1];
			_fl3CB.Checked = h._slabCheck[2];
			_fl4CB.Checked = h._slabCheck[3];
			_fl5CB.Checked = h._slabCheck[4];
			
			_be1CB.Checked = h._beamCheck[0];
			_be2CB.Checked = h._beamCheck[1];
			_be3CB.Checked = h._beamCheck[2];

			_grTB.Text = h._groundComment;
			_flTB.Text = h._slabComment2;
			_beTB.Text = h._beamComment2;

			_groundTB2.Text = h._groundComment3;
			_foundationTB2.Text = h._foundationComment3;
			_slabTB2.Text = h._slabComment3;
			_beamTB2.Text = h._beamComment3;
			_roofTB2.Text = h._roofComment3;
			_pillarTB2.Text = h._pillarComment3;

			_otherComment.Text = h._otherComment_sen;
			// Every storey from 0 to Stories-1 must have at least one outline; otherwise the result
			// cells are left unfilled and the comment boxes stay disabled.
			for(int i=0; i<h.Stories; i++){
				if(h._outlines[i].Count == 0){
					return;
				}
			}

			//コメント欄有効化
			setCommentEnabled(_house);

			// For a hybrid house the per-storey result rows start at storey 1, so the row 0 result
			// labels keep whatever text they already had.
			int storyStart = 0;
			if(h.isHybrid){
				storyStart = 1;
			}

			_hybridL1.Text = h.hybridFactor.ToString("0.00");

			//横の小さなラベル
			for(int i=storyStart; i<h.Stories; ++i){
				double temp;
				// Rounds down to two decimals: when Math.Round rounds up, the result exceeds the
				// raw value and 0.01 is taken off. For example 1.236 rounds to 1.24, which is
				// greater, giving 1.23, while 1.234 rounds to 1.23 and stays. The later temp, nx
				// and ny blocks use the same pattern.
				temp = Math.Round(h.Qd_sen[i].x, 2);
				if(temp > (h.Qd_sen[i].x)){
					temp  = temp - 0.01;
				}
				QdxL[i].Text = temp.ToString("0.00");
				temp = Math.Round(h.Qd_sen[i].y, 2);
				if(temp > (h.Qd_sen[i].y)){
					temp  = temp - 0.01;
				}
				QdyL[i].Text = temp.ToString("0.00");
				temp = Math.Round(h.Qr_sen[i], 2);
				if(temp > (h.Qr_sen[i])){
					temp  = temp - 0.01;
				}
				QrxL[i].Text = temp.ToString("0.00");
				// Qr_sen holds one value per storey, not an x/y pair, so both direction labels
				// show the same floored number.
				QryL[i].Text = temp.ToString("0.00");

				temp = Math.Round(h.Qd_sen[i].x, 2);
				if(temp > (h.Qd_sen[i].x)){
					temp = temp - 0.01;
				}
				QdxCopyL[i].Text = temp.ToString("0.00");
				temp = Math.Round(h.Qd_sen[i].y, 2);
				if(temp > (h.Qd_sen[i].y)){
					temp  = temp - 0.01;
				}
				QdyCopyL[i].Text = temp.ToString("0.00");

				double ratex,ratey;
				// A zero Qd_sen gives a ratio of zero without dividing; otherwise the ratio is
				// Qd_sen for that direction over the storey's Qr_sen.
				if(h.Qd_sen[i].x == 0){
					ratex = 0;
				}
				else{
					ratex = h.Qd_sen[i].x/h.Qr_sen[i];
				}
				if(h.Qd_sen[i].y == 0){
					ratey = 0;
				}
				else{
					ratey = h.Qd_sen[i].y/h.Qr_sen[i];
				}

				double nx,ny;
				nx = Math.Round( ratex, 2);
				if(nx > ratex){
					nx  = nx - 0.01;
				}
				ny = Math.Round( ratey, 2);
				if(ny > ratey){
					ny  = ny - 0.01;
				}
				QdQrxL[i].Text = nx.ToString("0.00");
				QdQryL[i].Text = ny.ToString("0.00");

				// The verdict uses the unrounded ratio: below 0.7 high chance of collapse, below
				// 1.0 possible collapse, below 1.5 generally does not collapse, otherwise does not
				// collapse. A ratio of exactly 1.0 lands in the third band, and 0.6999 is shown as
				// 0.69 and judged in the first.
				if(ratex < 0.7){
					judgexL[i].Text = "倒壊する可能性が高い";
				}
				else if(ratex < 1.0){
					judgexL[i].Text = "倒壊する可能性がある";
				}
				else if(ratex < 1.5){
					judgexL[i].Text = "一応倒壊しない";
				}
				else{
					judgexL[i].Text = "倒壊しない";
				}
				
				if(ratey < 0.7){
					judgeyL[i].Text = "倒壊する可能性が高い";
				}
				else if(ratey < 1.0){
					judgeyL[i].Text = "倒壊する可能性がある";
				}
				else if(ratey < 1.5){
					judgeyL[i].Text = "一応倒壊しない";
				}
				else{
					judgeyL[i].Text = "倒壊しない";
				}


				// These averages do not depend on i, so writing them on each pass shows the same
				// values.
				_iDAyAveL.Text = h.iDAave_sen.y.ToString("0.00");
				_iDAxAveL.Text = h.iDAave_sen.x.ToString("0.00");

				//横の小さなラベル
				temp = Math.Round(h.Qwc_sen[i].x, 2);
				if(temp > (h.Qwc_sen[i].x)){
					temp  = temp - 0.01;
				}
				QdOldxCopyL[i].Text = h.Qwc_sen[i].x.ToString("0.00");
				temp = Math.Round(h.Qwc_sen[i].y, 2);
				if(temp > (h.Qwc_sen[i].y)){
					temp  = temp - 0.01;
				}
				QdOldyCopyL[i].Text = h.Qwc_sen[i].y.ToString("0.00");
				FsxCopyL[i].Text = h.Fs_sen[i].x.ToString("0.00");
				FsyCopyL[i].Text = h.Fs_sen[i].y.ToString("0.00");
				FepxCopyL[i].Text = h.Fep_sen[i].x.ToString("0.00");
				FepyCopyL[i].Text = h.Fep_sen[i].y.ToString("0.00");
				FefxCopyL[i].Text = h.Fe_sen[i].x.ToString("0.00");
				FefyCopyL[i].Text = h.Fe_sen[i].y.ToString("0.00");

				temp = Math.Round(h.Qd_sen[i].x, 2);
				if(temp > (h.Qd_sen[i].x)){
					temp  = temp - 0.01;
				}
				QdxCopyL[i].Text = temp.ToString("0.00");
				temp = Math.Round(h.Qd_sen[i].y, 2);
				if(temp > (h.Qd_sen[i].y)){
					temp  = temp - 0.01;
				}
				QdyCopyL[i].Text = temp.ToString("0.00");
				QwxL[i].Text = h.Qw_sen[i].x.ToString("0.00");
				QwyL[i].Text = h.Qw_sen[i].y.ToString("0.00");
				QpxL[i].Text = h.Qc_sen[i].x.ToString("0.00");
				QpyL[i].Text = h.Qc_sen[i].y.ToString("0.00");
				QdOldxL[i].Text = h.Qwc_sen[i].x.ToString("0.00");
				QdOldyL[i].Text = h.Qwc_sen[i].y.ToString("0.00");
				SwxL[i].Text = h.Sw_sen[i].x.ToString("0.00");
				SwyL[i].Text = h.Sw_sen[i].y.ToString("0.00");
				SpxL[i].Text = h.Sc_sen[i].x.ToString("0.00");
				SpyL[i].Text = h.Sc_sen[i].y.ToString("0.00");
				SxL[i].Text = h.S_sen[i].x.ToString("0.00");
				SyL[i].Text = h.S_sen[i].y.ToString("0.00");
				QrxCopyL[i].Text = h.Qr_sen[i].ToString("0.00");
				QryCopyL[i].Text = h.Qr_sen[i].ToString("0.00");
				SxCopyL[i].Text = h.S_sen[i].x.ToString("0.00");
				SyCopyL[i].Text = h.S_sen[i].y.ToString("0.00");
				DAxL[i].Text = h.DA_sen[i].x.ToString("0.0000");
				DAyL[i].Text = h.DA_sen[i].y.ToString("0.0000");
				iDAxL[i].Text = h.iDA_sen[i].x.ToString("0.00");
				iDAyL[i].Text = h.iDA_sen[i].y.ToString("0.00");

				SrxL[i].Text = h.Rs_sen[i].x.ToString("0.00");
				SryL[i].Text = h.Rs_sen[i].y.ToString("0.00");
				FsxL[i].Text = h.Fs_sen[i].x.ToString("0.00");
				FsyL[i].Text = h.Fs_sen[i].y.ToString("0.00");
				RexL[i].Text = h.Re_sen[i].x.ToString("0.00");
				ReyL[i].Text = h.Re_sen[i].y.ToString("0.00");
				FepxL[i].Text = h.Fep_sen[i].x.ToString("0.00");
				FepyL[i].Text = h.Fep_sen[i].y.ToString("0.00");
				FloorMagxL[i].Text = h.floorMag_sen[i].ToString("0.00");
				FloorMagyL[i].Text = h.floorMag_sen[i].ToString("0.00");
				FefxL[i].Text = h.Fe_sen[i].x.ToString("0.00");
				FefyL[i].Text = h.Fe_sen[i].y.ToString("0.00");
			}

			// The weight table has Stories+1 rows, so _outlines, Area, floorWeight and the wall
			// arrays need an entry at index Stories as well. The top row has no storey height and
			// shows 0.00, and a row with an empty outline list shows 0.00 lengths instead of
			// reading element 0.
			for(int i=0; i<h.Stories+1; ++i){
				areaL[i].Text = h.Area[i].ToString("0.00");
				floorLiveWeightPerAreaL[i].Text = _house.floorLiveWeightPerArea[i].ToString("0.00");

				floorWeightL[i].Text = h.floorWeight[i].ToString("0.00");
				if(_house._outlines[i].Count > 0){
					// Only the first element of the outline list is read, cast to OutLineGlyph;
					// its length is divided by 1000 for display.
					outlineLenghtL[i].Text = (((OutLineGlyph)_house._outlines[i][0]).outlineLength/1000.0).ToString("0.00");
				}
				else{
					outlineLenghtL[i].Text = "0.00";
				}

				if(i == _house.Stories){
					HeightL[i].Text = "0.00";
				}
				else{
					HeightL[i].Text = _house.storyHeight[i].ToString("0.00");
				}


				upWallWeightAreaL[i].Text = _house.upperWallWeightPerArea[i].ToString("0.00");
				belowWallWeightAreaL[i].Text = _house.belowWallWeightPerArea[i].ToString("0.00");
				extWallWeightL[i].Text = _house.extWallWeight[i].ToString("0.00");

				if(_house._outlines[i].Count > 0){
					// The interior wall length is half of what remains after taking the outline
					// length from _floorLength, divided by 1000: a floor length of 30000 and an
					// outline of 20000 give (10000/2)/1000 = 5.00.
					intWallLengthL[i].Text = (((_house._floorLength[i] - ((OutLineGlyph)_house._outlines[i][0]).outlineLength)/2.0)/1000.0).ToString("0.00");
				}
				else{
					intWallLengthL[i].Text = "0.00";
				}

				if(i == _house.Stories){
					intWallStoryHeightL[i].Text = "0.00";
				}
				else{
					intWallStoryHeightL[i].Text = _house.storyHeight[i].ToString("0.00");
				}

				upperintWallWeightPerAreaL[i].Text = _house.upperintWallWeightPerArea[i].ToString("0.00");
				belowintWallWeightPerAreaL[i].Text = _house.belowintWallWeightPerArea[i].ToString("0.00");
				intWallWeightL[i].Text = _house.intWallWeight[i].ToString("0.00");
			}

			// This changes the house itself, not only the display: outside a snow region SnowDepth
			// is set to 0 before the snow labels below read it.
			if(!_house.IsSnowRegion){
				_house.SnowDepth = 0;
			}

			// Roof rows run from 1 to Stories; eaveL, vergeL and the per-row roof arrays are read
			// at i, while outOfEave and outOfVerge are read at i-1.
			for(int i=1; i<(_house.Stories+1); ++i){
				roofAreaPerStoryL[i].Text = _house.roofAreaPerStory[i].ToString("0.00");
				roofWeightPerAreaL[i].Text = _house.roofWeightPerArea[i].ToString("0.00");
				aveSlopeL[i].Text = _house.aveSlope[i].ToString("0.00");
				// The slope factor is 1/sqrt(1 + s*s/100) for average slope s; s = 10 gives
				// 1/sqrt(2), shown as 0.71, and s = 0 gives 1.00. The same expression fills the
				// copy labels below.
				calaveSlopeL[i].Text = (1.0/Math.Sqrt(1+(_house.aveSlope[i]*_house.aveSlope[i])/100.0)).ToString("0.00");
				// The snow value is 0.35 times SnowDepth times 3, so a depth of 1 shows 1.05 and a
				// non-snow region always shows 0.00.
				SnowDepthL[i].Text = ((0.35*_house.SnowDepth)*3).ToString("0.00");
				roofWeightL[i].Text = _house.roofWeight[i].ToString("0.00");

				outOfEaveL[i].Text = ((double)_house.outOfEave[i-1]/1000.0).ToString("0.00");
				// The eave area is eaveL times outOfEave, each divided by 1000 first.
				eaveLL[i].Text = (((double)_house.eaveL[i]/1000.0) * ((double)_house.outOfEave[i-1]/1000.0)).ToString("0.00");
				aveSlopecopyL[i].Text = (1.0/Math.Sqrt(1+(_house.aveSlope[i]*_house.aveSlope[i])/100.0)).ToString("0.00");
				eaveWL[i].Text = _house.eaveW[i].ToString("0.00");

				outOfVergeL[i].Text = ((double)_house.outOfVerge[i-1]/1000.0).ToString("0.00");
				vergeLL[i].Text = (((double)_house.vergeL[i]/1000.0) * ((double)_house.outOfVerge[i-1]/1000.0)).ToString("0.00");
				vergeSlopeFactorL[i].Text = (1.0/Math.Sqrt(1+(_house.aveSlope[i]*_house.aveSlope[i])/100.0)).ToString("0.00");
				vergeWL[i].Text = _house.vergeW[i].ToString("0.00");
            
			}

			for(int i=1; i<(_house.Stories+1); ++i){
				// The corner term squares the eave overhang when roofShape is 0 and otherwise
				// multiplies eave by verge overhang, then scales by the outside vertex count minus
				// the inside vertex count; both vertex entries must be List<int>. An overhang of
				// 600 with six outside and two inside vertices gives 0.6*0.6*4 = 1.44.
				if(_house.roofShape[i - 1] == 0){
					outOfEaveL2[i].Text = (_house.outOfEave[i-1]/1000.0 * _house.outOfEave[i-1]/1000.0 * (((List<int>)_house.outSideVertex[i-1]).Count - ((List<int>)_house.inSideVertex[i-1]).Count)).ToString("0.00");
				}
				else{
					outOfEaveL2[i].Text = (_house.outOfEave[i-1]/1000.0 * _house.outOfVerge[i-1]/1000.0 * (((List<int>)_house.outSideVertex[i-1]).Count - ((List<int>)_house.inSideVertex[i-1]).Count)).ToString("0.00");
				}

				aveSlopeL2[i].Text = (1.0/Math.Sqrt(1+(_house.aveSlope[i]*_house.aveSlope[i])/100.0)).ToString("0.00");
				ceaveWL[i].Text = _house.ceaveW[i].ToString("0.00");
				gableWallAreaL[i].Text = _house.roofWallAreaPerStory[i].ToString("0.00");
				// The gable wall uses the wall weight per area of the row below, at index i-1.
				gableWallWeightPerAreaL[i].Text = _house.upperWallWeightPerArea[i-1].ToString("0.00");
				gableWallWeightL[i].Text = _house.roofWallWeight[i].ToString("0.00");
				// The row total adds the roof, eave, corner eave, gable wall and verge weights.
				sumL[i].Text = (_house.roofWeight[i] + _house.eaveW[i] + _house.ceaveW[i] + _house.roofWallWeight[i] + _house.vergeW[i]).ToString("0.00");
			}

			for(int i=0; i<(_house.Stories+1); ++i){
				layerWeightL[i].Text = _house.layerWeight[i].ToString("0.00");
			}

			double balconyWeightA, storageWeightA, porchWeightA;
			// Row 0 shows dashes and adds nothing. For rows 1..Stories the balcony arrays are read
			// at i, while the storage and porch arrays are read at i-1. Each weight variable is
			// set in both branches, so sum2 never carries a value from the previous row.
			for(int i=0; i<(_house.Stories+1); ++i){
				if((i>0)&&(i<=_house.Stories)){
					balconyBaseOnRoofAreaL[i].Text = (_house.balconyBaseOnRoofArea[i]+_house.balconyOutOfOutlineArea[i]).ToString("0.00");
					balconyLoadcopyL[i].Text = _house._balconyLoad.ToString("0.00");
					balconyWeightA = ((double)(_house.balconyBaseOnRoofArea[i]+_house.balconyOutOfOutlineArea[i]) * _house._balconyLoad);
					calbalconyL[i].Text = balconyWeightA.ToString("0.00");
				}
				else{
					balconyBaseOnRoofAreaL[i].Text = "-";
					balconyLoadcopyL[i].Text = "-";
					calbalconyL[i].Text = "-";
					balconyWeightA = 0;
				}
				if(i>0){
					storageAreaInsideOutlineL[i].Text = _house.storageAreaInsideOutline[i-1].ToString("0.00");
					storageLoadcopyL[i].Text = _house._storageLoad.ToString("0.00");
					storageWeightA = _house.storageAreaInsideOutline[i-1] * _house._storageLoad;
                
					storageAreaInsideOutlinecopyL[i].Text = (_house.storageAreaInsideOutline[i-1] * _house._storageLoad).ToString("0.00");
				}
				else{
					storageAreaInsideOutlineL[i].Text = "-";
					storageLoadcopyL[i].Text = "-";
					storageAreaInsideOutlinecopyL[i].Text = "-";
					storageWeightA = 0;
				}
				if(i>0){
					porchOutOfOutlineArea1L[i].Text = _house.porchOutOfOutlineArea1[i-1].ToString("0.00");
					porchLoadL[i].Text = _house._porchLoad.ToString("0.00");
					porchOutOfOutlineArea1copyL[i].Text = (_house.porchOutOfOutlineArea1[i-1] * _house._porchLoad).ToString("0.00");
					// The porch term in the row total comes from the house's porchWeightA array,
					// not from the area times load shown beside it.
					porchWeightA = _house.porchWeightA[i-1];
				}
				else{
					porchOutOfOutlineArea1L[i].Text = "-";
					porchLoadL[i].Text = "-";
					porchOutOfOutlineArea1copyL[i].Text = "-";
					porchWeightA = 0;
				}
				if(i>0){
					sum2L[i].Text = (balconyWeightA + storageWeightA + porchWeightA).ToString("0.00");
				}
				else{
					sum2L[i].Text = "-";
				}
			}

			int y=0;
			for(y=0; y<(_house.Stories); ++y){
				Wi_senL[y].Text = _house.Wi_sen[y].ToString("0.00");
			}


			// These rows cover storeys 0..Stories-1; the house-wide loads, FactorZ, Rt and
			// softGroundFactor repeat on every row.
			for(int i=0; i<h.Stories; i++){
				roofLoadL[i].Text = h.roofLoad.ToString("0.00");
				extWallLoadL[i].Text = h.extWallLoad.ToString("0.00");
				intWallLoadL[i].Text = h.intWallLoad.ToString("0.00");
				floorLoadL[i].Text = h.floorLoad.ToString("0.00");
				liveLoadL[i].Text = h.liveLoad.ToString("0.00");
				roofLoadCopyL[i].Text = h.roofLoad.ToString("0.00");
				wallLoadL[i].Text = (h.intWallLoad + h.extWallLoad).ToString("0.00");
				floorLiveLoadL[i].Text = (h.floorLoad + h.liveLoad).ToString("0.00");
            
 				if(i==h.Stories){
					balconyLoad[i].Text = "-";
				}
				else{
					balconyLoad[i].Text = h._balconyLoad.ToString("0.00");
				}
				storageLoad[i].Text = h._storageLoad.ToString("0.00");
				porchLoad.Text = h._porchLoad.ToString("0.00");
				storyHeightL[i].Text = h.storyHeight[i].ToString("0.00");
				storyWeightCopyL[i].Text = h.Wi_sen[i].ToString("0.00");
				alphaL[i].Text = h.alpha_sen[i].ToString("0.00");
				AiL[i].Text = h.Ai_sen[i].ToString("0.00");
				zL[i].Text = h.FactorZ.ToString("0.00");
				RtCopyL[i].Text = h.Rt.ToString("0.00");
				AiCopyL[i].Text = h.Ai_sen[i].ToString("0.00");
				WiL[i].Text = h.Wi_sen[i].ToString("0.00");
				CiL[i].Text = h.Ci_sen[i].ToString("0.00");
				softGroundL[i].Text = h.softGroundFactor.ToString("0.00");

				// PiL and QiL both show Qr_sen rounded down to two decimals with the same pattern
				// as above.
				double temp = Math.Round(h.Qr_sen[i], 2);
				if(temp > h.Qr_sen[i]){
					temp = temp - 0.01;
				}
				PiL[i].Text = temp.ToString("0.00");
				QiL[i].Text = temp.ToString("0.00");
			}
            
			// The displayed height is the mean of maxHeight and eavesHeight.
			_maxHeightL.Text = ((h.maxHeight + h.eavesHeight)/2.0).ToString("0.00");
			_firstPeriodL.Text = h.firstPeriod.ToString("0.00");
            
			_classOfSoilL.Text = h.classOfSoil.ToString();
			_RtL.Text = h.Rt.ToString("0.00");

            

		}

		/// <summary>
		/// ORs each checkbox group into its own flag, true when at least one box in the group is
		/// checked: six ground boxes, five slab boxes and three beam boxes.
		/// </summary>
		private void sonota_CheckedChanged(object sender, EventArgs e){
			bool groundSenchmei, slabSenchmei, beamPohchi;
			groundSenchmei = _gr1CB.Checked;
			groundSenchmei = groundSenchmei || _gr2CB.Checked;
			groundSenchmei = groundSenchmei || _gr3CB.Checked;
			groundSenchmei = groundSenchmei || _gr4CB.Checked;
			groundSenchmei = groundSenchmei || _gr5CB.Checked;
			groundSenchmei = groundSenchmei || _gr6CB.Checked;
            
			slabSenchmei = _fl1CB.Checked;
			slabSenchmei = slabSenchmei || _fl2CB.Checked;
			slabSenchmei = slabSenchmei || _fl3CB.Checked;
			slabSenchmei = slabSenchmei || _fl4CB.Checked;
			slabSenchmei = slabSenchmei || _fl5CB.Checked;
            
			beamPohchi = _be1CB.Checked;
			beamPohchi = beamPohchi || _be2CB.Checked;
			beamPohchi = beamPohchi || _be3CB.Checked;
		}

		private void _empty13L_Click(object sender, System.EventArgs e){
            
		}
	}
}
