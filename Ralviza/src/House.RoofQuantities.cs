/*
 * Part of House that turns the per-story glyph lists into quantities (storage, balcony, floor and
 * roof areas, lengths and loads) and exposes display strings and yes/no hazard flags. Most arrays
 * are indexed by story (slots 0 to 3), and _outlines[i][0] is the outline that every containment
 * and difference test on story i uses. calStorage and calBalcony fill the per-story area arrays,
 * and getAccessoryComposition later copies values from those arrays into its groups. makeRoof
 * reads the outlines, roofs, shape codes and slopes, writes lengths, areas, average slopes and
 * each roof glyph's Weight, and returns early while any story still lacks an outline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Geometry;
using Cad;

namespace Ralviza
{
	public partial class House {

		/// <summary>
		/// Maps structure codes 0, 1 and 2 to numbered labels; any other value gets the fallback
		/// label.
		/// </summary>
		public string StructureString{get{
			if(structure==0) return "1:在来軸組構造";
			else if(structure==1) return "2:伝統構法";
			else if(structure==2) return "3:枠組壁工法";
			else return "不明な構造";
		}}
		/// <summary>
		/// Only codes 0 and 1 have labels; every other value returns the fallback.
		/// </summary>
		public string HybridStructureString {get{
			if(hybridStructure==0) return "1:RC造";
			else if(hybridStructure==1) return "2:S造";
			else return "不明な構造";
		}}

		/// <summary>
		/// Only 1, 2 and 3 stories are named; 0 or 4 falls through to the fallback.
		/// </summary>
		public string StoriesString {get{
			if(_stories==1) return "平屋建て";
			else if(_stories==2) return "2階建て";
			else if(_stories==3) return "3階建て";
			else return "不明";
		}}

		/// <summary>
		/// Sums Area over the first _stories entries, so a one-story house reads only Area[0].
		/// </summary>
		public double totalArea(){
			double ret = 0;
			for(int i = 0; i < _stories; i++){
				ret += Area[i];
			}
			return ret;
		}

		public int JudgeMethod{
			set{_judgeMethod = value;}
			get{return _judgeMethod;}
		}
		public JudgeModes JudgeMode{
			set{_judgeMode = value;}
			get{return _judgeMode;}
		}

		/// <summary>
		/// Sets the listener on every glyph in every entity list of all four story slots, including
		/// stories above _stories.
		/// </summary>
		public void setGlyphListener(GlyphListener listener){
			for(int i=0;i<4;i++){
				for(int j=0;j<_entity[i].Count;j++){
					ArrayList ar = (ArrayList)_entity[i][j];
					for(int k=0;k<ar.Count;k++){
						Glyph g = (Glyph)ar[k];
						g.Listener = listener;
					}			
				}
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		public void removeUn() {}

		/// <summary>
		/// 入力情報をシリアライズします（バイナリ）
		/// </summary>
		/// <param name="stream">書き込むストリーム</param>
		public void saveBinary(System.IO.Stream stream) {
			// BinaryFormatter writes the whole object graph reachable from this House, so every
			// type it reaches must be marked serializable or Serialize throws.
			IFormatter formatter = new BinaryFormatter();
			formatter.Serialize(stream,this);
		}

		/// <summary>
		/// 図形情報の ViewMode 値を初期化する
		/// </summary>
		public void initializeViewMode(){
			// Makes one view-mode slot per entity kind and starts each one as Visible.
			ViewMode = new GlyphViewMode[EntityNumber];
			for(int i = 0;i < EntityNumber;i++){
				ViewMode[i] = GlyphViewMode.Visible;
			}
		}

		private void setVisibleMode(GlyphViewMode mode,int story,int entityIndex){
			// Gives every glyph in one story's entity list the same mode; a null list is skipped.
			ArrayList glyphList = (ArrayList)_entity[story][entityIndex];
			if(glyphList != null){
				for(int i = 0;i < glyphList.Count;i++){				
					Glyph g = (Glyph)glyphList[i];					
					g.ViewMode = mode;
				}
			}
		}

		/// <summary>
		/// 部材Spec利用個数の集計情報
		/// </summary>
		public ArrayList	WallCompositions{ get{return _wallCompositions;}}

		/// <summary>
		/// 耐震補強年次
		/// </summary>
		public int ReformYear{
			set{_reformYear = value;}
			get{return _reformYear;}
		}

		/// <summary>
		/// 屋根勾配
		/// </summary>
		public double RoofSlope{
			set{_roofSlope = value;}
			get{return _roofSlope;}
		}

		/// <summary>
		/// 床リスト
		/// </summary>
		public ArrayList FloorList{get{return _floorList;}}

		/// <summary>
		/// 筋かい仕口リスト
		/// </summary>
		public ArrayList BraceJointList{get{return _braceJointList;}}

		/// <summary>
		/// 柱仕口リスト
		/// </summary>
		public ArrayList PillarJointList{get{return _pillarJointList;}}

        #region ＵＩモデルからの呼び出しメソッド
        /// <summary>
        /// True when any of the first six ground checks is set.
        /// </summary>
        public bool IsDangerGround(){
			bool ret = false;
			for(int i = 0; i < 6; i++){
				ret = (ret || (_groundCheck[i] == true));
			}
			
			return ret;
		}
		
		/// <summary>
		/// Returns false only when both GroundCondition_sen and Foundation are 0; any other
		/// combination counts as a hazard.
		/// </summary>
		public bool IsDangerFoundation(){
			bool ret = true;
			if(GroundCondition_sen==0&&Foundation==0){
				ret = false;
			}
			return ret;
		}
		
		/// <summary>
		/// True if any of the first five slab checks is set.
		/// </summary>
		public bool IsDangerSlab(){
			bool ret = false;
			for(int i = 0; i < 5; i++){
				ret = (ret || (_slabCheck[i] == true));
			}
			return ret;
		}
		
		/// <summary>
		/// True if any of the first three beam checks is set.
		/// </summary>
		public bool IsDangerBeam(){
			bool ret = false;
			for(int i = 0; i < 3; i++){
				ret = (ret || (_beamCheck[i] == true));
			}
			return ret;
		}
		
		public bool IsDangerRoof(){
			bool ret = false;
			
			// An exact string comparison, so any other spelling or extra whitespace in
			// _roofMaterial gives false.
			if(_roofMaterial == "瓦"){
				ret = true;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Scans each story's pillar list and reports whether any pillar has break_sen set; null
		/// lists are skipped.
		/// </summary>
		public bool IsDangerPillar(){
			bool ret = false;
			
			for(int i = 0; i < _stories; i++){
				ArrayList nps = _nullPillars_sen[i];
				if(nps!=null){
					for(int j = 0; j < nps.Count; j++){
						NullPillar np = (NullPillar) nps[j];
						if(np.break_sen){
							ret = true;
							// The break only leaves the current story's scan; later stories are
							// still scanned, but ret stays true.
							break;
						}
					}
				}
			}
			
			return ret;
		}
        #endregion

        /// <summary>
		/// 収納面積，等価床厚さデータを作成する
		/// 図形情報が確定されていることが条件
		/// </summary>
		private void calStorage(){
			// 収納面積・等価床厚さ面積の算出

			if(_storages == null){
				// Allocated once with four story slots; each later call rebuilds the per-story
				// lists below.
				_storages = new ArrayList[4];
			}

			//　収納部物件図形の取り出し
			for(int i = 0;i < this._stories;i++){
				// The list is recreated on every call, so earlier results never build up; only
				// story types marked Storage are kept.
				_storages[i] = new ArrayList();
				for(int j = 0;j < _accessories[i].Count;j++){
					if(((AccessoryGlyph)_accessories[i][j]).Type == AccessoryGlyph.AccessoryType.Storage){
						_storages[i].Add(_accessories[i][j]);
					}
				}
			}

			// These three totals are reset to zero on each call and filled only for stories that
			// have both storages and an outline.
			this.storageAreaGen = new double[4];
			this.storageWeight = new double[4];
			this.storageAreaInsideOutline = new double[4];
			// 外周線を基準とした収納部面積，単位荷重，等価床厚さの計算をする
			for(int i = 0;i < this._stories;i++){
				if(_storages[i].Count > 0){
					// 収納部の計算は，外周線inoutlineMinの切り取りを行う
					ArrayList aDif = new ArrayList();
					for(int j = 0;j < _storages[i].Count;j++){
						// A story with no outline adds nothing to these totals.
						if(_outlines[i].Count > 0){
							Polygon2D.difference((Polygon2D)_storages[i][j],(Polygon2D)_outlines[i][0],ref aDif);
							// An empty difference means the storage lies wholly inside the
							// outline. For example, 4,000,000 raw area is 4 in the totals; with
							// StorageHeight 1.05 the generated area is 4 × 1.05/2.1 = 2, and the
							// weight is 4 × _storageLoad.
							if(aDif.Count == 0){
									this.storageAreaInsideOutline[i] += ((AccessoryGlyph)_storages[i][j]).Area/1e+6;									
									this.storageAreaGen[i] += ((AccessoryGlyph)_storages[i][j]).Area/1e+6*(((AccessoryGlyph)_storages[i][j]).StorageHeight/2.1);
									this.storageWeight[i] += ((AccessoryGlyph)_storages[i][j]).Area/1e+6*_storageLoad;
								}
								else{
									// The outside pieces from the difference (FloorGlyph.Area,
									// already m²) are summed, then subtracted once from the
									// full storage area.
									double outside = 0;
									for(int pp = 0;pp < aDif.Count;pp++){
										outside += new FloorGlyph((Polygon2D)aDif[pp]).Area;
									}
									// Dividing by 1e6 puts the accessory area in the same unit as
									// FloorGlyph.Area. For example, 4 total minus 1 outside gives
									// 3 inside, and that value is then scaled by height and load
									// as above.
									this.storageAreaInsideOutline[i] += ((AccessoryGlyph)_storages[i][j]).Area/1e+6 - outside;										
									this.storageAreaGen[i] += (((AccessoryGlyph)_storages[i][j]).Area/1e+6 - outside)*(((AccessoryGlyph)_storages[i][j]).StorageHeight/2.1);
									this.storageWeight[i] += (((AccessoryGlyph)_storages[i][j]).Area/1e+6 - outside)*_storageLoad;
								}
						}
					}
				}
			}
		}

		/// <summary>
		/// バルコニーに関するデータを作成する
		/// 図形情報が確定されていることが条件
		/// </summary>
		private void calBalcony(){
			// バルコニー情報の種別分け
			
			if(this._balconies == null){
				// Creates all four lists once; later calls only clear the slots they use.
				this._balconies = new ArrayList[4];
				for(int i = 0; i < 4; i++){
					this._balconies[i] = new ArrayList();
				}
			}
			// Starts at story 1 because each balcony is compared with the outline of the story
			// below; story 0 balconies are never collected.
			for(int i = 1;i < this._stories;i++){
				this._balconies[i].Clear();
				for(int j = 0;j < _accessories[i].Count;j++){
					if((((AccessoryGlyph)_accessories[i][j]).Type == AccessoryGlyph.AccessoryType.Balcony)){
						_balconies[i].Add(_accessories[i][j]);
					}
				}
			}

			// These arrays are reset each call. getAccessoryComposition later reads
			// balconyOutOfOutlineArea as the area of each balcony group.
			this.balconyOutOfOutlineArea = new double[4];
			this.balconyInsideCurrentOutlineArea = new double[4];
			this.balconyBaseOnRoofArea = new double[4];
			// バルコニー面積
			for(int i = 1;i < this._stories;i++){
				if(_balconies[i].Count > 0){
					for(int j = 0;j < _balconies[i].Count;j++){
						double tmpLower = 0;
						double tmpCurInOut = 0;
						double tmpRoofBase = 0;
						ArrayList aDif = new ArrayList();
						if(_outlines[i-1].Count >0){
							// tmpLower ends up as the part of the balcony outside the lower
							// story's outline, and it is only summed when difference returns 0.
							// With no lower outline, the whole balcony counts as outside.
							int lowerDiffResult = Polygon2D.difference((AccessoryGlyph)_balconies[i][j],(OutLineGlyph)_outlines[i-1][0],ref aDif);
							if(lowerDiffResult == 0){
								for(int k = 0; k < aDif.Count; k++){
									tmpLower += new FloorGlyph((Polygon2D)aDif[k]).Area;
								}
							}
						}
						else{
							tmpLower += ((AccessoryGlyph)_balconies[i][j]).Area/1e+6;
						}
						aDif = new ArrayList();
						if(_outlines[i].Count >0){	
							int currentDiffResult = Polygon2D.difference((AccessoryGlyph)_balconies[i][j],(OutLineGlyph)_outlines[i][0],ref aDif);							
							// A result of 1 puts the whole balcony into the inside-current-outline
							// total, leaving tmpRoofBase at 0.
							if(currentDiffResult == 1){
								tmpCurInOut += ((AccessoryGlyph)_balconies[i][j]).Area/1e+6;
							}
							else if(aDif.Count == 1){
								// A single piece equal in area to the balcony means nothing
								// overlaps the current outline. The comparison is an exact double
								// equality, so rounding sends near-equal cases to the else branch.
								if(((AccessoryGlyph)_balconies[i][j]).Area/1e+6 == new FloorGlyph((Polygon2D)aDif[0]).Area){									
									tmpRoofBase = ((AccessoryGlyph)_balconies[i][j]).Area/1e+6 - tmpLower;
								}else{
									// Example: a balcony of 6 with a piece of 4 outside the
									// current outline and tmpLower 1 gives tmpRoofBase 3 and
									// tmpCurInOut 2.
									tmpRoofBase = new FloorGlyph((Polygon2D)aDif[0]).Area - tmpLower;
									tmpCurInOut = ((AccessoryGlyph)_balconies[i][j]).Area/1e+6 - new FloorGlyph((Polygon2D)aDif[0]).Area;
								}
							}
							else{
								// With several pieces, their sum is the part outside the current
								// outline; the rest of the balcony is inside it, and tmpLower is
								// then taken off to leave the part resting on the roof below.
								for(int k = 0; k < aDif.Count; k++){
									tmpRoofBase += new FloorGlyph((Polygon2D)aDif[k]).Area;
								}							
								tmpCurInOut = ((AccessoryGlyph)_balconies[i][j]).Area/1e+6 - tmpRoofBase;
								tmpRoofBase = tmpRoofBase - tmpLower;							
							}
							
						}
						else{
							// With no current outline, the whole balcony counts as inside, and the
							// roof-base part is that total minus tmpLower.
							tmpCurInOut += ((AccessoryGlyph)_balconies[i][j]).Area/1e+6;
							tmpRoofBase = tmpCurInOut - tmpLower;
						}

						this.balconyBaseOnRoofArea[i] += tmpRoofBase;
						this.balconyInsideCurrentOutlineArea[i] += tmpCurInOut;
						this.balconyOutOfOutlineArea[i] += tmpLower;
					}
				}
			}
		}


		/// <summary>
		/// 図形データの切り取りをする
		/// 図形情報が確定されていることが条件
		/// </summary>
		private void calClipping(){
			// 床図形ではこの時点で切り取りを行う
			// 内部床アリでの床面積切り取り処理
			if(this._stories > 0){
				// Only the last floor in each list is tested, and only when its Spec.Number is 0;
				// it is clipped against every earlier floor in turn.
				for(int i = 0;i <= this._stories;i++){
					// 最終要素についてのみ切り取りの計算を試みる
					if(this._floors[i].Count >= 2){
						FloorGlyph curFloor = (FloorGlyph)this._floors[i][this._floors[i].Count - 1];
						if(curFloor.Spec.Number == 0){
							bool clipped = false;
							// 要素数が2個以上の場合について判断する．
							for(int j = 0;j < this._floors[i].Count - 1;j++){
								FloorGlyph comFloor = (FloorGlyph)this._floors[i][j];
								ArrayList difList = new ArrayList();
								// difference(curFloor, comFloor) gives the parts of curFloor
								// outside comFloor. An empty result means curFloor lies wholly
								// inside comFloor, so it is recorded as an inner floor of comFloor
								// instead of cutting it.
								FloorGlyph.difference(curFloor,comFloor,ref difList);
								if(difList.Count == 0){
									// 完全包含の場合
									if(comFloor.innerFloors == null){
										comFloor.innerFloors = new ArrayList();
									}
									comFloor.innerFloors.Add(curFloor);
									clipped = true;
								}
								else if(difList.Count == 1){
									// 1個の切り取り面と一致した場合
									FloorGlyph difFloor = (FloorGlyph)difList[0];
									// One piece with the same area as curFloor means the two
									// floors do not overlap, so nothing changes. A smaller piece
									// means a partial overlap, and comFloor is replaced by its own
									// remainder.
									if(curFloor.Area != difFloor.Area){
										ArrayList remainder = new ArrayList();
										FloorGlyph.difference(comFloor,curFloor,ref remainder);
										// 高齢対応福祉の処理によりbug防止
										this._floors[i].RemoveAt(j);
										for(int k = 0;k < remainder.Count;k++){
											// Each new piece is built from comFloor so it keeps
											// comFloor's attributes; copyPoint then gives it the
											// remainder's shape.
											FloorGlyph tmpNewFloor = new FloorGlyph(comFloor);
											tmpNewFloor.copyPoint((FloorGlyph)remainder[k]);
											this._floors[i].Insert(j,tmpNewFloor);
										}
										clipped = true;
									}
								}
								else if(difList.Count >= 2){
									// 2個以上の切り取り面と一致した場合
									ArrayList remainder = new ArrayList();
									// Here the difference is the reverse one (comFloor minus
									// curFloor). The pieces are all built before comFloor is
									// removed so that they can still copy its attributes.
									FloorGlyph.difference(comFloor,curFloor,ref remainder);	// 基本図形を分割する場合である
									if(remainder.Count > 0){
										FloorGlyph[] tmpNewFloor = new FloorGlyph[remainder.Count];
										for(int k = 0;k < remainder.Count;k++){
											tmpNewFloor[k] = new FloorGlyph(comFloor);
											tmpNewFloor[k].copyPoint((FloorGlyph)remainder[k]);
										}

										this._floors[i].RemoveAt(j);

										for(int k = 0;k < remainder.Count;k++){
											// Each piece is inserted at index j, so the pieces end
											// up in reverse order of remainder.
											this._floors[i].Insert(j,tmpNewFloor[k]);
										}
										clipped = true;
									}
									else{
										// An empty remainder means curFloor covers comFloor
										// entirely, so comFloor is dropped.
										this._floors[i].Remove(comFloor);
									}
								}
							}
							// The clipping floor is removed only if it cut or was contained by
							// some earlier floor; otherwise it stays as a normal floor.
							if(clipped)
								this._floors[i].RemoveAt(this._floors[i].Count - 1);
						}
					}
				}
			}			
		}


		public void makeRoof(){
			// ビルドの途中では屋根図形の計算を行わない
			for(int i=0; i<_stories; i++){
				// Leaving early keeps the previous lengths and areas; nothing below is reset until
				// every story has an outline.
				if(_outlines[i].Count==0 ) return;
			}

			// These arrays are recreated on every full run, so the += below starts from zero.
			aveSlope=new double[4];
			eaveL=new double[4];
			vergeL=new double[4];


			roofAreaPerStory = new double[4];
			roofWallAreaPerStory = new double[4];

			// 雪荷重を計算外と想定した場合
			if(!this._isSnowRegion){
				// Outside a snow region the depth is forced to 0, so the snow term in each roof
				// Weight disappears.
				this._snowDepth = 0f;
			}

			// 各階の屋根図形ごとの勾配，壁線から棟の長さの算出
			for(int ii=0; ii<=_stories; ii++){
				// 一つ上の外周線から屋根の壁面投影線の検討
				if(_outlines[ii].Count>0) {
					// Shape 0 puts the whole outline length of story ii on the eaves of level
					// ii+1, with no verge.
					if(roofShape[ii]==0){
						vergeL[ii+1] = 0.0;
						eaveL[ii+1] = ((OutLineGlyph)_outlines[ii][0]).outlineLength;						
					}
					else if(roofShape[ii]==3){
						//寄棟なしの側壁線長さの計算
						for(int i=0;i<_roofs[ii+1].Count;i++){					
							if(_roofs[ii+1][i] is RoofGlyph){
								RoofGlyph tmpRoof = (RoofGlyph)_roofs[ii+1][i];
								if(tmpRoof.ElementType == RoofGlyph.RoofElementType.Wall1 || tmpRoof.ElementType == RoofGlyph.RoofElementType.Wall2){
									// Shape 3 wall elements: when the first edge is vertical, the
									// element's y extent is added as verge length; when it is
									// horizontal, the x extent is added.
									if(tmpRoof.Vertex[0].x == tmpRoof.Vertex[1].x){
										double curYMin = tmpRoof.Vertex[0].y;
										double curYMax = tmpRoof.Vertex[0].y;
										for(int j=0;j<tmpRoof.VertexCount-1;j++){
											if(curYMin>tmpRoof.Vertex[j+1].y){
												curYMin = tmpRoof.Vertex[j+1].y;
											}else if(curYMax<tmpRoof.Vertex[j+1].y){
												curYMax = tmpRoof.Vertex[j+1].y;
											}
										}
										vergeL[ii+1] += curYMax - curYMin;
									}else if(tmpRoof.Vertex[0].y == tmpRoof.Vertex[1].y){
										double curXMin = tmpRoof.Vertex[0].x;
										double curXMax = tmpRoof.Vertex[0].x;
										for(int j=0;j<tmpRoof.VertexCount-1;j++){
											if(curXMin>tmpRoof.Vertex[j+1].x){
												curXMin = tmpRoof.Vertex[j+1].x;
											}else if(curXMax<tmpRoof.Vertex[j+1].x){
												curXMax = tmpRoof.Vertex[j+1].x;
											}
										}
										vergeL[ii+1] += curXMax - curXMin;
									}
								}else{
									//外周線計算の
									Point2D currP = new Point2D();
									// Other shape 3 elements: each edge whose midpoint lies on
									// story ii's outline adds its length to the eave length.
									for(int j=0;j<tmpRoof.VertexCount;j++){
										Point2D p1,p2;
										if(j==tmpRoof.VertexCount-1){
											p1 = (tmpRoof).Vertex[j];
											p2 = (tmpRoof).Vertex[0];
										}else{
											p1 = (tmpRoof).Vertex[j];
											p2 = (tmpRoof).Vertex[j+1];
										}
										currP.X = (p1.X +p2.X)/2;
										currP.Y = (p1.Y+p2.Y)/2;
										if(isOnOutline(ii,currP)){
											eaveL[ii+1] += Point2D.distance(p1,p2);
										}
									}
								}
							}
						}
					}else if(roofShape[ii]==1){ // 切妻部位の建物状態
						OutLineGlyph tmpOutline;
							// Below the top story, verge edges are measured against the next
							// story's outline and count only when an end point lies outside it
							// (contain returns -1). On the top story, every qualifying edge
							// counts.
							if(ii<_stories-1) {
								tmpOutline =(OutLineGlyph)_outlines[ii+1][0];
							}
							else{
								tmpOutline =(OutLineGlyph)_outlines[ii][0];
							}
							for(int i=0;i<_roofs[ii+1].Count;i++){
								double tmpSide = 0;
								if(_roofs[ii+1][i] is RoofGlyph){
									RoofGlyph tmpRoof =(RoofGlyph)_roofs[ii+1][i];
									for(int j =0;j<tmpRoof.VertexCount;j++){
										if(j == tmpRoof.VertexCount-1){ //点投影を行うとき
											// Shape 1 counts roof edges parallel to the y axis
											// (equal X) as verge.
											if(tmpRoof.Vertex[j].X == tmpRoof.Vertex[0].X){
												if(ii<_stories-1) {
													if(tmpOutline.contain(tmpRoof.Vertex[j])==-1 || tmpOutline.contain(tmpRoof.Vertex[0])==-1 ) {
														tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[0]);
													}
												}
												else{
													tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[0]);
												}												
											}
										}else{
											if(tmpRoof.Vertex[j].X == tmpRoof.Vertex[j+1].X){
												if(ii<_stories-1) {
													if(tmpOutline.contain(tmpRoof.Vertex[j])==-1 || tmpOutline.contain(tmpRoof.Vertex[j+1])==-1 ) {
														tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[j+1]);
													}
												}
												else{
													tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[j+1]);
												}												
											}
										}
									}
									vergeL[ii+1] += tmpSide;
								}																							
							}
						double tmpVergeEave = 0;

						OutLineGlyph tmpEaveOutline = (OutLineGlyph)_outlines[ii][0];
						for(int i =0;i<tmpEaveOutline.VertexCount;i++){
							if(i == tmpEaveOutline.VertexCount-1){ //点投影を行うとき
								// Shape 1 eaves are the lower outline's edges that are not
								// parallel to the y axis.
								if(tmpEaveOutline.Vertex[i].X != tmpEaveOutline.Vertex[0].X){
									tmpVergeEave +=Point2D.distance(tmpEaveOutline.Vertex[i],tmpEaveOutline.Vertex[0]);
								}
							}else{
								if(tmpEaveOutline.Vertex[i].X != tmpEaveOutline.Vertex[i+1].X){
									tmpVergeEave +=Point2D.distance(tmpEaveOutline.Vertex[i],tmpEaveOutline.Vertex[i+1]);
								}
							}
						}
						eaveL[ii+1] += tmpVergeEave;
					}
					else {
						// 切妻部位の建物状態
						OutLineGlyph tmpOutline;
						// Any shape code not handled above uses the same method as shape 1 with
						// the axes swapped: edges with equal Y are verge, and outline edges that
						// are not horizontal are eaves.
						if(ii<_stories-1) {
							tmpOutline =(OutLineGlyph)_outlines[ii+1][0];
						}
						else{
							tmpOutline =(OutLineGlyph)_outlines[ii][0];
						}
						for(int i=0;i<_roofs[ii+1].Count;i++){
							double tmpSide = 0;
							if(_roofs[ii+1][i] is RoofGlyph){
								tmpSide = 0;
								RoofGlyph tmpRoof =(RoofGlyph)_roofs[ii+1][i];
								for(int j =0;j<tmpRoof.VertexCount;j++){
									if(j == tmpRoof.VertexCount-1){ //点投影を行うとき
										if(tmpRoof.Vertex[j].Y == tmpRoof.Vertex[0].Y){
											if(ii<_stories-1) {
												if(tmpOutline.contain(tmpRoof.Vertex[j])==-1 || tmpOutline.contain(tmpRoof.Vertex[0])==-1 ) {
													tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[0]);
												}
											}
											else{
												tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[0]);
											}												
										}
									}else{
										if(tmpRoof.Vertex[j].Y == tmpRoof.Vertex[j+1].Y){
											if(ii<_stories-1) {
												if(tmpOutline.contain(tmpRoof.Vertex[j])==-1 || tmpOutline.contain(tmpRoof.Vertex[j+1])==-1 ) {
													tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[j+1]);
												}
											}
											else{
												tmpSide +=Point2D.distance(tmpRoof.Vertex[j],tmpRoof.Vertex[j+1]);
											}												
										}
									}
								}
								vergeL[ii+1] += tmpSide;
							}																							
						}
						double tmpVergeEave = 0;

						OutLineGlyph tmpEaveOutline = (OutLineGlyph)_outlines[ii][0];
						for(int i =0;i<tmpEaveOutline.VertexCount;i++){
							if(i == tmpEaveOutline.VertexCount-1){ //点投影を行うとき
								if(tmpEaveOutline.Vertex[i].Y != tmpEaveOutline.Vertex[0].Y){
									tmpVergeEave +=Point2D.distance(tmpEaveOutline.Vertex[i],tmpEaveOutline.Vertex[0]);
								}
							}else{
								if(tmpEaveOutline.Vertex[i].Y != tmpEaveOutline.Vertex[i+1].Y){
									tmpVergeEave +=Point2D.distance(tmpEaveOutline.Vertex[i],tmpEaveOutline.Vertex[i+1]);
								}
							}
						}

						eaveL[ii+1] += tmpVergeEave;
					}
				}

				double tmpArea = 0;
				double tmpCosSum = 0;
				double tmpRiseHeight =0;
				// Level 0 has no story below, so its wall area starts at 0.
				if(ii>0) {
					int vertexNum =((OutLineGlyph)_outlines[ii-1][0]).Vertex.Length;

					OutLineGlyph tmpUnderOutline = (OutLineGlyph)_outlines[ii-1][0];
					switch(roofShape[ii-1]) {
						case 1: {
							// 建物の図形長辺が南北の場合お
							// 最小値の検索
							double YMax = double.MinValue;
							double YMin = double.MaxValue;
							double tmpHeight = 0;
							double tmpEave = 0;
							double tmpRise = 0;
							for(int i=0;i<vertexNum;i++){
								if(tmpUnderOutline.Vertex[i].y > YMax){
									YMax = tmpUnderOutline.Vertex[i].y;
								}
								if(tmpUnderOutline.Vertex[i].y < YMin){
									YMin = tmpUnderOutline.Vertex[i].y;
								}
							}						
							// Rise is half the outline's y extent times roofSlope/10. For example,
							// an extent of 6000 with slope 4 gives 6000/2 × 0.4 = 1200.
							tmpHeight = (YMax-YMin)/2*roofSlope[ii-1]/10;
							for(int i=0;i<vertexNum;i++) {
								Point2D p1,p2;
								if(i==tmpUnderOutline.Vertex.Length-1) {
									p1 = tmpUnderOutline.Vertex[i];
									p2 = tmpUnderOutline.Vertex[0];
								}
								else {
									p1 = tmpUnderOutline.Vertex[i];
									p2 = tmpUnderOutline.Vertex[i+1];
								}
								if(p1.x==p2.x) {
									tmpEave += Point2D.distance(p1,p2);
								}
							}
							// The sum of edges parallel to the y axis times the rise, divided by
							// 2000 and 1000, gives the area of the end triangles. For example,
							// 12000 of such edges and a rise of 1200 give 6 × 1.2 = 7.2.
							tmpRise = tmpEave/2000*tmpHeight/1000;// m^2単位への変換
							tmpRiseHeight = tmpRise; // 納屋の計算に使用する
							break;
						}
						case 2: {// 建物の図形長辺が東西の場合
							// 最小値の検索
							double XMax = double.MinValue;
							double XMin = double.MaxValue;
							double tmpHeight = 0;
							double tmpEave = 0;
							for(int i=0;i<vertexNum;i++){
								if(tmpUnderOutline.Vertex[i].x > XMax){
									XMax = tmpUnderOutline.Vertex[i].x;
								}
								if(tmpUnderOutline.Vertex[i].x < XMin){
									XMin = tmpUnderOutline.Vertex[i].x;
								}
							}
							// Same as shape 1 with the axes swapped: rise from the x extent,
							// triangle bases from the horizontal edges.
							tmpHeight = (XMax-XMin)/2*roofSlope[ii-1]/10;
							for(int i=0;i<vertexNum;i++) {
								Point2D p1,p2;
								if(i==tmpUnderOutline.Vertex.Length-1) {
									p1 = tmpUnderOutline.Vertex[i];
									p2 = tmpUnderOutline.Vertex[0];
								}
								else {
									p1 = tmpUnderOutline.Vertex[i];
									p2 = tmpUnderOutline.Vertex[i+1];
								}
								if(p1.y==p2.y) {
									tmpEave += Point2D.distance(p1,p2);
								}
							}
							tmpRiseHeight = tmpEave/2000*tmpHeight/1000;// m^2単位への変換
						}
							break;
						case 0: // 屋根図形が単独の場合は納屋部分のみを評価する
							tmpRiseHeight = 0;
							break;
						default:
							break;
					}
				}
				// 屋根面積計算と(露出している場合)側面体積の計算
				for(int i=0;i<_roofs[ii].Count;i++){					
					if(_roofs[ii][i] is RoofGlyph){
						RoofGlyph tmpRoof =(RoofGlyph)_roofs[ii][i];
						double tmpPitch = 0;//cos値の計算

						double tmpLoadArea = 0; // 低減が反映されていない屋根面積で上載荷重を算出
						double tmpLoad = 0; // 屋根に対する上載荷重計算understair
						// The pitch factor is sqrt(1 + slope²/100); slope 4 gives about 1.077, and
						// it scales the load per plan area.
						if(roofShape[ii-1]==0) {
							// 屋根単独ラベルの場合に
							tmpLoad = roofWeightPerArea[ii];
							
							tmpPitch = Math.Sqrt(1+(double)tmpRoof.Slope*(double)tmpRoof.Slope/100);
							tmpLoadArea = tmpRoof.Area;
							tmpLoad = tmpLoad * tmpPitch;
							tmpRiseHeight = 0;
						}
						else if(tmpRoof.ElementType==RoofGlyph.RoofElementType.Wall1 || tmpRoof.ElementType==RoofGlyph.RoofElementType.Wall2) {
							tmpLoad = upperWallWeightPerArea[ii-1];
							tmpPitch = 1;
							tmpRiseHeight  += tmpRoof.Area; // 側壁面積の算出
						}
						else {
							tmpLoad = roofWeightPerArea[ii];
							tmpPitch = Math.Sqrt(1+(double)tmpRoof.Slope*(double)tmpRoof.Slope/100);
							tmpLoadArea = tmpRoof.CurrentArea();

							tmpLoad = tmpPitch*tmpLoad;
						}
						// Every roof glyph's Weight is its current area times the snow term 0.35 ×
						// depth × 3.0 plus the load.
						tmpRoof.Weight = tmpRoof.CurrentArea()*(0.35*_snowDepth*3.0+tmpLoad);
						tmpArea += tmpLoadArea;
						
						tmpCosSum += tmpRoof.CurrentArea()*tmpRoof.Slope;
					}else{
						// Entries that are not RoofGlyph are removed; i-- makes the loop look
						// again at the entry that moved into slot i.
						_roofs[ii].RemoveAt(i);
						i--;
					}
				}
				if(_roofs[ii].Count>0){
					if(tmpArea != 0){
						// The numerator weights each element's Slope by CurrentArea, walls
						// included, while the denominator is tmpArea; a zero tmpArea gives 0
						// instead of dividing by zero.
						aveSlope[ii] =tmpCosSum / tmpArea;
					}else{
						aveSlope[ii] = 0;
					}
				}else{
					aveSlope[ii] = 0;
				}

				if((ii>0) && (roofShape[ii-1] == 0)){
					if(ii == _stories){
						roofAreaPerStory[ii] = tmpArea;
					}else if(Math.Round(tmpArea,2) == Math.Round(((OutLineGlyph)_outlines[ii-1][0]).Area/1e+6,2)){
						roofAreaPerStory[ii] = tmpArea - ((OutLineGlyph)_outlines[ii][0]).Area/1e+6;
					}else{
						roofAreaPerStory[ii] = tmpArea;
					}
				}else{
					roofAreaPerStory[ii] = tmpArea;
				}
				roofWallAreaPerStory[ii] = tmpRiseHeight;
			}

			this.outSideVertex = new ArrayList();
			this.inSideVertex = new ArrayList();
			// Runs Stories + 1 times (levels 0 to Stories), so each vertex list holds one entry
			// per level, in level order.
			for(int i = 0; i <= this.Stories; i++){
				List<int> roof_outSideVertex = new List<int>();
				List<int> roof_inSideVertex = new List<int>();
				this.vertexSpec(i, ref roof_outSideVertex, ref roof_inSideVertex);
			    this.outSideVertex.Add(roof_outSideVertex);
			    this.inSideVertex.Add(roof_inSideVertex);
			}
		}

		/// <summary>
		/// Reports whether currP lies on any edge of story cc's outline, and is used to pick which
		/// roof edges count as eaves.
		/// </summary>
		private bool isOnOutline(int cc,Point2D currP) {
			// 屋根面積の計算で使用，点が外周線上にあるかの判定
			bool ret = false;
			OutLineGlyph aa =(OutLineGlyph)_outlines[cc][0]; // aaがヌルオブジェクトの場合にはエラー
			// 外周線の当該線分を取り出して，現在の点が上であるかを判断する
			for(int i=0;i<=aa.VertexCount-1;i++) {
				Point2D p1,p2;
				if(i==aa.VertexCount-1) {
					p1 = aa.Vertex[i];
					p2 = aa.Vertex[0];
				}
				else {
					p1 = aa.Vertex[i];
					p2 = aa.Vertex[i+1];
				}
				Point2D p_p1 = new Point2D(currP-p1);
				Point2D p12 = new Point2D(p2-p1);
				// A non-negative inner product means the point is not behind p1 along the edge. An
				// outer product that rounds to 0 at 3 decimals means it is collinear with the
				// edge, within that tolerance.
				if(Point2D.innerProduct(p_p1,p12)>=0) {
					if(Math.Round(Point2D.outerProduct(p_p1,p12),3)==0) {
						ret = true;
						break;
					}
				}
			}
			return ret;
		}

		public void getAccessoryComposition(){
			// Each new group takes the next letter in order of discovery, so the first group found
			// is A.
			string[] signature = new string[26] 
				{"A","B","C","D","E","F","G","H","I","J",
				"K","L","M","N","O","P","Q","R","S","T",
				"U","V","W","X","Y","Z"};

			ArrayList compositions;

			compositions = new ArrayList();

			for(int i = 0;i < Stories;i++){
				ArrayList ar = this._accessories[i];
				for(int j = 0; j < ar.Count; j++){
					AccessoryGlyph ag = (AccessoryGlyph)ar[j];
					int k = 0;
					for(;k < compositions.Count;k++){
						accessoryComposer cc = (accessoryComposer)compositions[k];
						// Storage accessories are grouped by type, story and StorageHeight; other
						// types only by type and story. Each accessory gets the sign of the first
						// matching group.
						if(ag.Type == AccessoryGlyph.AccessoryType.Storage){
							// 収納部の高さは保存する必要がある
							if(cc.type != ag.Type || cc.height != ag.StorageHeight || cc.story != i){
								continue;
							}
							ag._sign = cc.sign;
							break;
						}else{
							if(cc.type != ag.Type || cc.story != i){
								// 収納部でない場合には高さに関わりなく記録する
								continue;
							}
							ag._sign = cc.sign;
							break;
						}
					}
					// k reaching Count means no group matched, so a new one is made. Its area
					// comes from that story's per-type array, which is a story total rather than a
					// per-group value.
					if(k>= compositions.Count){
						accessoryComposer cc = new accessoryComposer();
						cc.sign = signature[compositions.Count];
						ag._sign = cc.sign;
						cc.height = ag.StorageHeight;                
						cc.type = ag.Type;
						cc.story = i;
						if(ag.Type == AccessoryGlyph.AccessoryType.Balcony){
							cc.area = this.balconyOutOfOutlineArea[i];
						}else if(ag.Type == AccessoryGlyph.AccessoryType.Poach){
							cc.area = this.porchOutOfOutlineArea1[i];
						}else{
							cc.area = this.storageArea[i];
						}
						compositions.Add(cc);
					}
				}
			}

			// Replaces the previous list instead of adding to it, so repeated calls do not
			// duplicate groups.
			this._accessoryCompositions = new ArrayList();
			this._accessoryCompositions.AddRange(compositions);
			
		}

		public void calFloorLength(){
			// 張間長さ等は，床伏図（床リスト）の座標軸における階層で決定する．
			_floorLength = new double[4];
			// Resets the lengths and then, for each story with an outline, sums floorLength over
			// the floors lying wholly inside it (empty difference) whose Spec.Sign does not start
			// with H.
			for(int i=0; i<this._stories; i++){
				for(int j=0; j<_floors[i].Count; j++){
					ArrayList aDif = new ArrayList();
					if(this._outlines[i].Count > 0){
						Polygon2D.difference((Polygon2D)_floors[i][j],(Polygon2D)_outlines[i][0],ref aDif);		// 切り取り図形の存在をチェック		
						if(aDif.Count == 0 && ((FloorGlyph)_floors[i][j]).Spec.Sign.Substring(0,1) != "H"){									
							this._floorLength[i] += ((FloorGlyph)_floors[i][j]).floorLength;
						}
					}
				}
			}
		}

	}
}
