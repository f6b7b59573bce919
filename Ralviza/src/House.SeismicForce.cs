/*
 * Computes the seismic loads of a house of one to three stories, and groups its bearing walls and
 * pillars into lines along each axis. Story weights come from per-area loads, floor outlines,
 * roofs, eaves and attachments. The period estimate and the Ai and Ci factors derived from them
 * give per-story forces Qr_sen. Data dependencies fix the order: setLoad_sen, setWi_sen,
 * setAi_sen, setCi_sen, setQr_sen. setQr_sen2 (with setK) and setQr_gen_sensitive instead scale
 * tabulated coefficient rows by floor-area ratios. makeWalls must run before makePositions, which
 * reads the wall lines it builds, and the write methods dump both to text files.
 */
using System;
using System.Collections;
using Geometry;
using System.Windows.Forms;
using TextFormater;

namespace Ralviza
{
	public partial class House
	{
        #region 限界耐力計算専用。

        /// <summary>
        /// 限界耐力計算用の外力分布用の係数を求める
        /// </summary>
        void setQr_gen_sensitive(){
			double rf1;
			// A zero area on either story forces the ratio to 1. This keeps the K terms that
			// divide by rf1 finite. For example, Area {80, 40} gives rf1 = 0.5.
			if(Area[0] == 0|| Area[1] == 0 )
				rf1 = 1;
			else
				rf1 = Area[1]/Area[0];
			// Same zero guard for the third-to-second story ratio, so a two-story house with
			// Area[2] = 0 gets rf2 = 1.
			double rf2;
			if(Area[1] ==0||Area[2] == 0)
				rf2 = 1;
			else
				rf2 = Area[2]/Area[1];
			// Ranks above 2 fold down by one: ranks 0, 1 and 2 keep w = 0, 1, 2, rank 3 also gives
			// w = 2, and rank 4 gives w = 3, which ends the method at the else return below.
			int w = 0;
			if(_weightRank > 2)
				w = _weightRank-1;
			else
				w = _weightRank;

            // w 0 and 1 share one coefficient set, and w 2 has its own. Any other w returns before
            // floorLoad_gen, snowLoad_gen or Qr_gen are touched. With rf1 = 0.5 and w = 0: k1 =
            // 0.4 + 0.3 = 0.7 and k2 = 1.30 + 0.14 = 1.44.
            double k1, k2, k3, k4, k5, k6;
			if(w == 0 || w == 1)
			{
			
				k1 = 0.4+0.6*rf1;
				k2 = 1.30+0.07/rf1;
				k3 = (0.25+0.75*rf1)*(0.65+0.35*rf2);
				k4 = 0.4+0.6*rf2;
				k5 = 1.03+0.1/rf1+0.08/rf2;
				k6 = 1.23+0.1/rf1+0.23/rf2;
			}
			else if(w == 2)
			{
				
				k1 = 0.53+0.47*rf1;
				k2 = 1.06+0.15/rf1;
				k3 = (0.36+0.64*rf1)*(0.68+0.32*rf2);
				k4 = 0.53+0.47*rf2;
				k5 = 0.98+0.1/rf1+0.05/rf2;
				k6 = 1.04+0.13/rf1+0.24/rf2;
			}
			else return;

			// All three rows are identical, so kTable[w] gives the same row for every valid w.
			// Only the Ci_gen_sensitive row changes with the rank.
			double[][] kTable = new double[3][];
			kTable[0] = new double[6] {1,k2,k1,k6,k4*k5,k3};
			kTable[1] = new double[6] {1,k2,k1,k6,k4*k5,k3};
			kTable[2] = new double[6] {1,k2,k1,k6,k4*k5,k3};
			int groundColumn = 0;
            if (_stories == 1) groundColumn = 0;
            else if (_stories == 2) groundColumn = 2;
            else if (_stories == 3) groundColumn = 5;
			for(int i = 0;i<_stories;i++)
			{
                // Ci_gen_sensitive[w] and kTable[w] are read from the end backwards. The start
                // index groundColumn is 0 for one story, 2 for two and 5 for three, so story i
                // takes slot groundColumn - i: 2,1 for two stories and 5,4,3 for three. That
                // matches the slot order {1,k2,k1,k6,k4*k5,k3}. A _stories outside 1..3 leaves
                // groundColumn at 0, and i = 1 would then index -1.
                floorLoad_gen[i] = System.Math.Round( Ci_gen_sensitive[w][groundColumn - i]*kTable[w][groundColumn - i], 2);
			}
			// The snow term is continuous at both bounds. A depth below 1 gives 0.26, a depth
			// above 2 gives 0.52, and a depth in between scales linearly, so 1.5 gives 0.39.
			// Unlike snowLoad in setDefaultLoad_sen, no _factorZ is applied here, because it is
			// applied once to the sum below.
			if( _isSnowRegion)
			{
                if (_snowDepth < 1) snowLoad_gen = 0.26;
                else if (_snowDepth > 2) snowLoad_gen = 0.52;
                else snowLoad_gen = 0.26 * _snowDepth;
            }
            else snowLoad_gen = 0;
			
			// shortFactor_gen must be refreshed before the second loop, which multiplies each
			// story's force by shortFactor_gen[i].
			setShortFactor_gen_sensitive();
			for(int i = 0;i<_stories;i++)
			{
				
				// s is the area the story carries: its own area plus the balcony, porch and
				// storage areas at its level and above. Story 0 reads indices 0 to 2 of those
				// arrays, story 1 reads 1 to 2, and story 2 only its own, so each array needs at
				// least three entries. Balcony areas and the same-level porch area count at 0.4,
				// and the rest count in full.
				double s = 0;
				if(i ==0)
				{
					s = Area[i]+balconyOutOfOutlineArea[i+1]*0.4+balconyOutOfOutlineArea[i+2]*0.4+porchOutOfOutlineArea1[i]*0.4+porchOutOfOutlineArea1[i+1]+porchOutOfOutlineArea1[i+2]+
						storageAreaGen[i]+storageAreaGen[i+1]+storageAreaGen[i+2];
				}
				else if(i == 1)
				{
					s = Area[i]+balconyOutOfOutlineArea[i+1]*0.4+porchOutOfOutlineArea1[i]*0.4+porchOutOfOutlineArea1[i+1]+storageAreaGen[i]+storageAreaGen[i+1];
				}
				else
				{
					s = Area[i]+storageAreaGen[i]+porchOutOfOutlineArea1[i]*0.4;
				}
				
				// With floorLoad_gen 1.2, no snow, _factorZ 1 and s = 80, the force is 96. It is
				// then scaled by the short-term factor and softGroundFactor, and by a further 1.2
				// when isHybrid is set.
				Qr_gen[i] = (floorLoad_gen[i]+snowLoad_gen)*_factorZ*s;
				//短期用の係数をかける
				Qr_gen[i] *= shortFactor_gen[i]*softGroundFactor;
				if(isHybrid)
				{
					Qr_gen[i] *= 1.2;
				}
			}
		}
        #endregion

        #region 物件情報

        /// <summary>
        /// 物件の名前
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public int CompletionYear
        {
            get { return _completionYear; }
            set { _completionYear = value; }
        }

        /// <summary>
        /// 和暦の竣工年を返す
        /// </summary>
        /// <param name="y">西暦の竣工年</param>
        /// <returns>和暦年</returns>
        string yearToStr(int y)
        {
            // Years before the lowest threshold keep the unknown label. Each branch subtracts one
            // less than its threshold, so the first year of each range becomes era year 1.
            string res = "不明";

            if (y >= 1989)
                res = "平成" + (y - 1988).ToString() + "年";
            else if (y >= 1926)
                res = "昭和" + (y - 1925).ToString() + "年";
            else if (y >= 1912)
                res = "大正" + (y - 1911).ToString() + "年";
            else if (y >= 1869)
                res = "明治" + (y - 1868).ToString() + "年";

            return res;
        }

        /// <summary>
        /// 竣工年を西暦と和暦の文字列で返す
        /// </summary>
        public string CompletionYearString
        {
            get
            {
                // Combines the Western year with the era string from yearToStr; a tab follows the
                // opening parenthesis.
                string res = "西暦 " + _completionYear.ToString() + "年 (\t";
                res += yearToStr(_completionYear) + ")";
                return res;
            }
        }

        public float PillarDiameter
        {
            get { return _pillarDiameter; }
            set { _pillarDiameter = value; }
        }

        /// <summary>
        /// 柱の直径を文字列で返す
        /// </summary>
        public string PillarDiameterString
        {
            get
            {
                string res = _pillarDiameter.ToString() + "mm\t";
                // The 140 mm threshold is inclusive, so exactly 140 takes the first label.
                if (_pillarDiameter >= 140) res += "(140mm以上)";
                else res += "(140mm未満)";
                return res;
            }
        }

        public int LandForm
        {
            get { return _landForm; }
            set { _landForm = value; }
        }

        /// <summary>
        /// 基礎の設計上の区分を返す。
        /// </summary>
        /// <returns>区分 (0, 1, 2)</returns>
        public int foundationGrade()
        {
            int result;

            result = 0;

            // Values below 1 give grade 0, values from 1 up to but not including 5 give grade 1,
            // and 5 or more gives grade 2.
            if (_foundation < 1) result = 0;
            else if (_foundation < 5) result = 1;
            else result = 2;

            return result;
        }

        #endregion
        
        #region オプションのプロパティ

        public House.TypeOfQr_gen Qr_genOption
        {
            get { return _typeOfQr_gen; }
            set { _typeOfQr_gen = value; }
        }

        

        public bool LimitNCalculation
        {
            get { return _limitNCalculation; }
            set { _limitNCalculation = value; }
        }
        #endregion

        /// <summary>
        /// Sorts the BearingWall entries of one glyph layer of a story into wall lines, skipping
        /// other entry types. Horizontal walls go to _xWalls, vertical ones to _yWalls and any
        /// other slope to _xyWalls. A line is an ArrayList whose first element's position() is its
        /// key. Horizontal and vertical lines are kept in ascending key order.
        /// </summary>
        private void makeWallsSub(int story, int index)
		{
            ArrayList bearings = (ArrayList)_entity[story][index];
            for (int i = 0; i < bearings.Count; i++)
            {
                if (bearings[i] is BearingWall)
                {
                    BearingWall bearing = (BearingWall)bearings[i];

                    ArrayList walls = new ArrayList();
                    // walls is the story's shared list itself, so the inserts and adds below
                    // change _xWalls, _yWalls or _xyWalls directly.
                    switch (bearing.slopeType())
                    {
                        case SlopeType.Horizontal:
                            walls = _xWalls[story];
                            break;
                        case SlopeType.Vertical:
                            walls = _yWalls[story];
                            break;
                            
                        default:
                            walls = _xyWalls[story];
                            break;
                    }

                    bool h = false;
                    if (bearing.slopeType() != SlopeType.Diagonal)
                    {
                        for (int j = 0; j < walls.Count; j++)
                        {
                            ArrayList wall = (ArrayList)walls[j];
                            BearingWall b = (BearingWall)wall[0];
                            // Lines are ascending, so the first larger key is where a new line
                            // belongs, and an equal key means the wall joins that line. For
                            // example, keys {0, 910} and a wall at 455 insert the new line {wall}
                            // at index 1.
                            if (bearing.position() < b.position())
                            {
                                ArrayList l = new ArrayList();
                                l.Add(bearing);
                                walls.Insert(j, l);
                                h = true;
                                break;
                            }
                            else if (bearing.position() == b.position())
                            {
                                wall.Add(bearing);
                                h = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Diagonal walls are not ordered by position. The test uses laped, and
                        // only against walls of the same concrete type.
                        for (int j = 0; j < walls.Count; j++)
                        {
                            ArrayList wall = (ArrayList)walls[j];
                            for (int k = 0; k < wall.Count; k++)
                            {
                                if (bearing.laped((BearingWall)wall[k]) && bearing.GetType() == ((BearingWall)wall[k]).GetType())
                                {
                                    h = true;
                                    break;
                                }
                            }
                            if (!h)
                            {
                                wall.Add(bearing);//既存の壁に加える
                                h = true;
                            }
                        }
                    }
                    // Reached when no existing line took the wall, which includes an empty list.
                    // For horizontal and vertical walls this means its key exceeds every existing
                    // key, so appending keeps the order.
                    if (!h)//もう一度配置しようがない時は新たに壁をつくらねばならない
                    {
                        ArrayList l = new ArrayList();
                        l.Add(bearing);
                        walls.Add(l);
                    }
                }
            }
        }
		
		/// <summary>
		/// Rebuilds the three line lists of one story from scratch, fed in layer order: outer
		/// walls, inner walls, braces, mud walls. A non-diagonal wall joins the existing line with
		/// an equal key, so each line's first element, whose key makePositions and writeWalls read,
		/// comes from the earliest layer at that position. _xyWalls is created with three slots on
		/// first use.
		/// </summary>
		private void makeWalls(int story)
		{
			//壁のリストを作成
			_xWalls[story] = new ArrayList();
			_yWalls[story] = new ArrayList();
            //斜めに耐力壁が配置されたとき用
            if (_xyWalls == null)
                _xyWalls = new ArrayList[3];
            _xyWalls[story] = new ArrayList();

			makeWallsSub(story, (int)GlyphType.WALLOUT);//外壁を配置する
			makeWallsSub(story, (int)GlyphType.WALLIN);//内壁を配置する
			makeWallsSub(story, (int)GlyphType.BRACE);//筋かいを配置する
            makeWallsSub(story, (int)GlyphType.MUDWALL);//土塗壁を配置する
		}
		
        /// <summary>
        /// 配置されている耐力壁の柱の位置を求める。
        /// </summary>
        /// <param name="story"></param>
		private void makePositions(int story)
		{
            //横壁の各列に対しての柱の位置を求める
            _xPositions[story] = new ArrayList();
			// Builds one pillar-coordinate list per horizontal line, in the same order as
			// _xWalls[story], so index i in both refers to the same line. A pillar belongs to the
			// line when its y exactly equals the line key. Its x is inserted in ascending order
			// and duplicates are dropped: x values 910, 0, 910 give {0, 910}.
			for(int i = 0;i<_xWalls[story].Count;i++)
			{
                ArrayList positions = new ArrayList();

                double v = ((BearingWall) ((ArrayList)_xWalls[story][i])[0]).position();
				double u;

				ArrayList a = (ArrayList)_entity[story][(int)GlyphType.PILLAR];
				for(int j = 0;j<a.Count;j++)
				{
					if(a[j] is PillarGlyph)
					{
						PillarGlyph p = (PillarGlyph)a[j];
						if (p.Position.y == v) //横方に並んでいる
						{
							u = p.Position.x;
							bool isLattice = false;

							for ( int k = 0; k < positions.Count; k++ )
							{
								if ( u < (double)positions[k] ) 
								{
									positions.Insert( k, u );
									isLattice = true;
									break;
								}
								else if ( u == (double)positions[k] ) 
								{
									isLattice = true;
									break;
								}
							}

							if ( !isLattice )
							{
								positions.Add( u );
							}
						}	
					}
				}
				_xPositions[story].Add(positions);
			}
			
			//縦壁の各列に対しての柱の位置を求める
			_yPositions[story] = new ArrayList();
			// Same as above with the axes swapped: pillars whose x equals a vertical line's key
			// contribute their y.
			for(int i = 0;i<_yWalls[story].Count;i++)
			{
                ArrayList positions = new ArrayList();
                double v = ((BearingWall) ((ArrayList)_yWalls[story][i])[0]).position();
			
				double u;

				ArrayList a = (ArrayList)_entity[story][(int)GlyphType.PILLAR];
				for(int j = 0;j<a.Count;j++)
				{
					if(a[j] is PillarGlyph)
					{
						PillarGlyph p = (PillarGlyph)a[j];
						if (p.Position.x == v) //縦方に並んでいる
						{
							u = p.Position.y;
							bool isLattice = false;

							for ( int k = 0; k < positions.Count; k++ )
							{
								if ( u < (double)positions[k] ) 
								{
									positions.Insert( k, u );
									isLattice = true;
									break;
								}
								else if ( u == (double)positions[k] ) 
								{
									isLattice = true;
									break;
								}
							}

							if ( !isLattice )
							{
								positions.Add( u );
							}
						}	
					}
				}
				_yPositions[story].Add(positions);
			}
		}

		/// <summary>
		/// Writes one story's horizontal and vertical lines to a text file in a relative folder;
		/// story 0 gives Walls1.txt. Each line prints its key followed by each wall's ToString,
		/// indented by a tab. The StreamWriter constructor throws if the folder does not exist.
		/// </summary>
		private void writeWalls(int story)
		{
			System.IO.StreamWriter 	writer = new System.IO.StreamWriter( "デバッグ\\Walls" + ( story + 1 ).ToString() + ".txt" );
			writer.WriteLine((story + 1).ToString() + "F,walls");

			writer.WriteLine("xWalls");
			for(int i = 0; i<_xWalls[story].Count;i++)
			{
				ArrayList wall = (ArrayList)_xWalls[story][i];
				BearingWall w = (BearingWall)wall[0];
				writer.Write("(Y=" + w.position().ToString() + ")\r\n");
				for(int j = 0; j<wall.Count;j++)
				{
					w = (BearingWall)wall[j];
					writer.WriteLine("\t" + w.ToString());
				}
			}
			writer.WriteLine("yWalls");
			for(int i = 0; i<_yWalls[story].Count;i++)
			{
				ArrayList wall = (ArrayList)_yWalls[story][i];
				BearingWall w = (BearingWall)wall[0];
				writer.Write("(X=" + w.position().ToString() + ")\r\n");
				for( int j = 0; j<wall.Count;j++)
				{
					w = (BearingWall)wall[j];
					writer.WriteLine( "\t" + w.ToString() );
				}
			}
			writer.Close();		
		}

		/// <summary>
		/// Writes the lists built by makePositions, one row per line, prefixed with its 1-based
		/// index and tab-separated. Must follow makePositions for the same story.
		/// </summary>
		private void writePositions(int story)
		{
			System.IO.StreamWriter 	writer = new System.IO.StreamWriter("デバッグ\\Positions" + ( story + 1 ).ToString() + ".txt");
			writer.WriteLine( (story + 1).ToString() + "F,positions");

			writer.WriteLine("X");
			for(int i = 0;i<_xPositions[story].Count;i++)
			{
				ArrayList positions = (ArrayList)_xPositions[story][i];
				writer.Write("("+ (i+1).ToString() + ")\t");

				for(int j = 0;j<positions.Count;j++)
				{
					writer.Write(((double)positions[j]).ToString());
					writer.Write("\t");
				}
				writer.WriteLine();
			}
			
			writer.WriteLine("Y");
			for(int i = 0;i<_yPositions[story].Count;i++)
			{
				ArrayList positions = (ArrayList)_yPositions[story][i];
				writer.Write("("+ (i+1).ToString() + ")\t");

				for(int j = 0;j<positions.Count;j++)
				{
					writer.Write(((double)positions[j]).ToString());
					writer.Write("\t");
				}
				writer.WriteLine();
			}	
			writer.Close();	
		}
        
        /// <summary>
		/// 各階の地震力を求める。
		/// </summary>
		void setQr_sen()
		{
			for(int i = 0;i<_stories;i++)
			{
				// For example, Ci 0.2, Wi 100 and both factors 1 give Pi = Qr = 20. Ci_sen and
				// Wi_sen must already be filled.
				Pi_sen[i] = softGroundFactor*Ci_sen[i]*Wi_sen[i];
				Qr_sen[i] = Pi_sen[i]*hybridFactor;
			}
		}

		/// <summary>
		/// Calls setK first so K1 to K6 reflect the current areas. It then reads Ci_sen2[w] from
		/// the end, like setQr_gen_sensitive: slot 0 alone for one story, slots 2 and 1 for two,
		/// and slots 5, 4, 3 for three. Story counts outside 1 to 3 leave Qr_sen unchanged.
		/// </summary>
		void setQr_sen2()
		{
			setK();
			double Q1 = 0;
			double Q2 = 0;
			double Q3 = 0;
			
			
			int w = 0;
			if(_weightRank >2)
				w = _weightRank-1;
			else
				w = _weightRank;
			
			if(_stories == 1)
			{
				
				Q1 = Ci_sen2[w][0]*_factorZ;
				Qr_sen[0] = Q1;
			}
			else if(_stories == 2)
			{
				Q1 = Ci_sen2[w][2]*K1*_factorZ;
				Q2 = Ci_sen2[w][1]*K2*_factorZ;
				Qr_sen[0] = Q1;
				Qr_sen[1] = Q2;
			
			}
			else if(_stories == 3)
			{
				Q1 = Ci_sen2[w][5]*K3*_factorZ;
				Q2 = Ci_sen2[w][4]*K4*K5*_factorZ;
				Q3 = Ci_sen2[w][3]*K6*_factorZ;
				Qr_sen[0] = Q1;
				Qr_sen[1] = Q2;
				Qr_sen[2] = Q3;
			}
		}

		/// <summary>
		/// Rf1 and Rf2 are set only when enough stories exist; otherwise they keep their earlier
		/// values. For two stories, w 0 and 1 use one formula pair and w 2 another; any other w
		/// leaves the K fields as they were.
		/// </summary>
		void setK()
		{
			if(_stories >= 2)
				Rf1 = Area[1]/Area[0];
			if( _stories >= 3)
				Rf2 = Area[2]/Area[1];

			int w = 0;
			if(_weightRank >2)
				w = _weightRank-1;
			else
				w = _weightRank;
			
			if(_stories>= 2)
			{
				switch(w)
				{	
                    case 1:
						K1 = 0.40+0.6*Rf1;
						K2 = 1.30+0.07/Rf1;
						break;
					case 0:
						K1 = 0.40+0.6*Rf1;
						K2 = 1.30+0.07/Rf1;
						break;
					case 2:
						K1 = 0.53+0.47*Rf1;
						K2 = 1.06+0.15/Rf1;
						break;
					default:
						break;
				}
				
			}
			if(_stories >= 3)
			{
				switch(w)
				{
					case 0:
						// Either ratio below 0.1 pins K3 at 2, while K4 to K6 still use the
						// formulas. For example, Area {100, 5, 5} gives Rf1 = 0.05 and so K3 = 2.
						if(Rf1 < 0.1 || Rf2 < 0.1)
							K3 = 2;
						else
							K3 = (0.25+0.75*Rf1)*(0.65+0.35*Rf2);
						K4 = 0.4+0.6*Rf2;
						K5 = 1.03+0.1/Rf1+0.08/Rf2;
						K6 = 1.23+0.1/Rf1+0.23/Rf2;
						break;
					case 1:
						if(Rf1 < 0.1 || Rf2 < 0.1)
							K3 = 2;
						else
							K3 = (0.25+0.75*Rf1)*(0.65+0.35*Rf2);
						K4 = 0.4+0.6*Rf2;
						K5 = 1.03+0.1/Rf1+0.08/Rf2;
						K6 = 1.23+0.1/Rf1+0.23/Rf2;
						break;
					case 2:
						if(Rf1 < 0.1 || Rf2 < 0.1)
							K3 = 2;
						else
							K3 = (0.36+0.64*Rf1)*(0.68+0.32*Rf2);
						K4 = 0.53+0.47*Rf2;
						K5 = 0.98+0.1/Rf1+0.05/Rf2;
						K6 = 1.04+0.13/Rf1+0.24/Rf2;
						break;
				}	
			}
		}

		

		

		/// <summary>
		/// Aiを求める関数
		/// </summary>
		void setAi_sen()
		{
			// H and L both hold the mean of maxHeight and eavesHeight. For a hybrid house, h drops
			// the first story's height, and tempP = h / L is guarded to 0 when L is 0. For
			// example, H = 6 gives firstPeriod 0.03 × 6 = 0.18 for a non-hybrid house, and with
			// storyHeight[0] = 3 a hybrid house gets tempP 0.5 and 0.15.
			double H = (maxHeight + eavesHeight)/2.0;
			double h;
			double L = (maxHeight + eavesHeight)/2.0;
			if(isHybrid)
			{
				h = L - storyHeight[0];
			} 
			else
			{
				h = L;
			}
			double tempP =0.0;
			if(L != 0.0)
			{
				tempP = h/L;
			}

			firstPeriod = (0.02+0.01*tempP)*H;

			// alpha is each story's weight relative to the lowest story, so alpha_sen[0] is 1
			// whenever Wi_sen[0] is nonzero. A zero Wi_sen[0] makes every alpha 0 and every Ai 1.
			for(int i = 0;i<_stories;i++)
			{
				if(Wi_sen[0] == 0.0)
				{
					alpha_sen[i] = 0.0;
				}
				else
				{
					alpha_sen[i] = Wi_sen[i]/Wi_sen[0];
				}
			}

			for(int i = 0;i<_stories;i++)
			{
				if(alpha_sen[i] == 0.0)
				{
					Ai_sen[i] = 1.0;
				}
				else
				{
					// alpha = 1 gives Ai = 1. With alpha 0.25 and T 0.18: 1/0.5 − 0.25 = 1.75,
					// 0.36 / 1.54 ≈ 0.234, so Ai ≈ 1.41.
					Ai_sen[i] = 1.0+(1.0/System.Math.Sqrt(alpha_sen[i])-alpha_sen[i])*(2.0*firstPeriod/(1.0+3.0*firstPeriod));
				}
			}
		}

		/// <summary>
		/// Ciを求める
		/// </summary>
		void setCi_sen()
		{
			double Tc = 0.0;
			// Soil classes 1 to 3 set Tc. Any other value leaves Tc at 0, which sends a positive
			// period to the last branch with Rt = 0.
			switch(classOfSoil)
			{
				case 1:
					Tc = 0.4;
					break;
				case 2:
					Tc = 0.6;
					break;
				case 3:
					Tc = 0.8;
					break;
				default:
					break;
			}

			// Rt is continuous at both bounds: it is 1 at T = Tc, and 1 − 0.2 = 0.8 = 1.6·Tc / 2Tc
			// at T = 2Tc. Tc 0.4 and T 0.18 give Rt 1, so Z 1 and Ai 1.41 give Ci ≈ 0.282.
			if( firstPeriod < Tc)
			{
				Rt = 1.0;
			}
			else if(firstPeriod < 2.0*Tc)
			{
				Rt = 1.0-0.2*System.Math.Pow(firstPeriod/Tc-1.0,2.0);
			}
			else
			{
				Rt = 1.6*Tc/firstPeriod;
			}

			for(int i = 0;i<_stories;i++)
			{
				Ci_sen[i] = _factorZ*Rt*Ai_sen[i]*0.2;
			}
		}

		/// <summary>
		/// Returns eight default loads without touching any field. Slots 0 to 2 depend on
		/// _weightRank, with ranks above 2 taking the rank-2 values, slots 3 and 4 are 0.6, and
		/// slots 5 to 7 are 0.
		/// </summary>
		public double[] defaultLoad_sen()
		{
			double[] load = new double[8];
			
			load[3] = 0.6;
			load[4] = 0.6;
			load[5] = 0;
			load[6] = 0;
			load[7] = 0;
			
			switch(_weightRank)
			{
				case 0:
					load[0] = 0.95;
					load[1] = 0.6;
					load[2] = 0.35;
					break;
				case 1:
					load[0] = 1.3;
					load[1] = 1.0;
					load[2] = 0.35;
					break;
				case 2:
					load[0] = 2.4;
					load[1] = 1.0;
					load[2] = 0.95;
					break;
				default:
					load[0] = 2.4;
					load[1] = 1.0;
					load[2] = 0.95;
					break;
			}

			return load;
		}

        /// <summary>
        /// Sets the load fields themselves, choosing finishes by _oldReferenceloadCB rather than
        /// _weightRank. Snow here includes _factorZ: a depth of 1.5 with Z 0.9 gives 0.26 × 1.5 ×
        /// 0.9 = 0.351.
        /// </summary>
        public void setDefaultLoad_sen()
        {
            floorLoad = 0.6;//床用仕上げ
            liveLoad = 0.6;//積載荷重
            _balconyLoad = 0;//バルコニー用積載荷重
            _storageLoad = 0;//物置用積載荷重
            _porchLoad = 0;//ポーチ用積載荷重

            switch ( _oldReferenceloadCB )
            {
                case 0:
                    roofLoad = 0.95;//屋根用仕上げ
                    extWallLoad = 0.6;//外壁用仕上げ
                    intWallLoad = 0.35;//内壁用仕上げ
                    break;
                case 1:
                    roofLoad = 1.3;//屋根用仕上げ
                    extWallLoad = 1.0;//外壁用仕上げ
                    intWallLoad = 0.35;//内壁用仕上げ
                    break;
                case 2:
                    roofLoad = 2.4;//屋根用仕上げ
                    extWallLoad = 1.0;//外壁用仕上げ
                    intWallLoad = 0.95;//内壁用仕上げ
                    break;
                default:
                    roofLoad = 2.4;//屋根用仕上げ
                    extWallLoad = 1.0;//外壁用仕上げ
                    intWallLoad = 0.95;//内壁用仕上げ
                    break;
            }

            if (_isSnowRegion)
            {
                if (_snowDepth <= 1) snowLoad = 0.26 * _factorZ;
                else if (_snowDepth >= 2) snowLoad = 0.52 * _factorZ;
                else snowLoad = 0.26*_snowDepth*_factorZ;
            }
            else snowLoad = 0;
        }

		void setLoad_sen()
		{
			// Defaults are applied only on the first call, so later edits to the floor, live and
			// attachment loads survive.
			if(_loadIsUndefined)
			{
				this.setDefaultLoad_sen();
				_loadIsUndefined = false;
			}
			
			// Roof and wall finishes are overwritten from _weightRank on every call, whatever
			// setDefaultLoad_sen set. Ranks outside 0 to 2 keep the current values.
			switch(_weightRank)
			{
				case 0:
					roofLoad = 0.95;//屋根用仕上げ
					extWallLoad = 0.6;//外壁用仕上げ
					intWallLoad = 0.35;//内壁用仕上げ
					break;
				case 1:
					roofLoad = 1.3;//屋根用仕上げ
					extWallLoad = 1.0;//外壁用仕上げ
					intWallLoad = 0.35;//内壁用仕上げ
					break;
				case 2:
					roofLoad = 2.4;//屋根用仕上げ
					extWallLoad = 1.0;//外壁用仕上げ
					intWallLoad = 0.95;//内壁用仕上げ
					break;
			}

			// Only the two inner-wall arrays are reallocated here. The other per-level arrays must
			// already hold at least _stories + 1 entries.
			upperintWallWeightPerArea = new double[4];
			belowintWallWeightPerArea = new double[4];

			for(int i = 0;i < _stories+1;i++)
			{
				if(i <= _stories)
				{
					upperWallWeightPerArea[i] = extWallLoad;//上壁用荷重
					upperintWallWeightPerArea[i] = intWallLoad;//内壁
				}
				if(i > 0)
				{
					belowWallWeightPerArea[i] = extWallLoad;//下壁用荷重
					belowintWallWeightPerArea[i] = intWallLoad;//内壁
				}
				
				floorLiveWeightPerArea[i] = floorLoad+liveLoad;//積載荷重
				roofWeightPerArea[i] = roofLoad;
				snowWeight[i] = snowLoad;
			}
			// Boundary levels: the top level carries no upper wall and no floor live load, and
			// level 0 carries no lower wall, roof or snow. For two stories, roofWeightPerArea
			// becomes {0, r, r} and floorLiveWeightPerArea {f, f, 0}.
			upperWallWeightPerArea[_stories] = 0;
			belowWallWeightPerArea[0] = 0;
			floorLiveWeightPerArea[_stories] = 0;
			roofWeightPerArea[0] = 0;
			snowWeight[0] = 0; 
		}

		void setWi_sen()
		{
			
			// Fresh arrays mean level 0 and any story without outlines stay 0, so layerWeight[0]
			// reduces to floorWeight[0].
			extWallWeight = new double[4];
            intWallWeight = new double[4];

			for(int i = 0;i<this._stories;i++)
			{
				// Walls weigh on the level at the top of story i (index i+1): the upper half of story
				// i, and below any story but the top also the lower half of the story above.
				if(i == this._stories-1)
				{
					// inW sums the lengths of floor glyphs lying wholly inside the first outline
					// (empty difference) whose sign does not start with "H". Inner wall length is
					// (inW − outline) / 2. For example, load 0.35, height 3, inW 60000 and outline
					// 40000 give 0.35 × 1.5 × 10 = 5.25.
					if(_outlines[i].Count > 0)
					{
						double inW = 0;
						for(int j = 0; j<_floors[i].Count;j++)
						{
							ArrayList difList = new ArrayList();
							Geometry.Polygon2D.difference((FloorGlyph)_floors[i][j], 
								(OutLineGlyph)_outlines[i][0],
								ref difList);

							if (difList.Count == 0 && ((FloorGlyph)_floors[i][j]).Spec.Sign.Substring(0,1) != "H")
							{
								inW += ((FloorGlyph)_floors[i][j]).floorLength;
							}
						}
						// With load 0.6, storyHeight 3 and outline length 40000, the outer wall
						// adds 0.6 × 1.5 × 40 = 36.
						extWallWeight[i+1] = upperWallWeightPerArea[i]*storyHeight[i]/2*((OutLineGlyph)_outlines[i][0]).outlineLength/1000;
						intWallWeight[i+1] = upperintWallWeightPerArea[i]*storyHeight[i]/2*(inW-((OutLineGlyph)_outlines[i][0]).outlineLength)/2/1000;
					} 

				}
				else
				{
					if(_outlines[i].Count >0 && _outlines[i+1].Count > 0)
					{
						//壁の重さ
						double upperW = 0;
						for(int j = 0; j < _floors[i].Count; j++)
						{
							ArrayList difList = new ArrayList();
							Geometry.Polygon2D.difference((FloorGlyph)_floors[i][j], 
								(OutLineGlyph)_outlines[i][0],
								ref difList);

							if (difList.Count == 0 && ((FloorGlyph)_floors[i][j]).Spec.Sign.Substring(0,1) != "H")
							{
								upperW += ((FloorGlyph)_floors[i][j]).floorLength;
							}
						}
						double belowW = 0;
						for(int j = 0; j < _floors[i+1].Count; j++)
						{
							ArrayList difList = new ArrayList();
							Geometry.Polygon2D.difference((FloorGlyph)_floors[i+1][j], 
								(OutLineGlyph)_outlines[i+1][0],
								ref difList);

							if (difList.Count == 0 && ((FloorGlyph)_floors[i+1][j]).Spec.Sign.Substring(0,1) != "H")
							{
								belowW += ((FloorGlyph)_floors[i+1][j]).floorLength;
							}
						}

						//外壁は1/2高さを求める。
						extWallWeight[i+1] = belowWallWeightPerArea[i+1]*storyHeight[i+1]/2*((OutLineGlyph)_outlines[i+1][0]).outlineLength/1000 +
							upperWallWeightPerArea[i]*storyHeight[i]/2*((OutLineGlyph)_outlines[i][0]).outlineLength/1000;
						
						
						//内壁も1/2高さを求める
						intWallWeight[i+1] = belowintWallWeightPerArea[i+1]*storyHeight[i+1]/2*(belowW-((OutLineGlyph)_outlines[i+1][0]).outlineLength)/2/1000 +
							upperintWallWeightPerArea[i]*storyHeight[i]/2*(upperW-((OutLineGlyph)_outlines[i][0]).outlineLength)/2/1000;
					}

				}
			}

			// Covers levels 0 to _stories. The top level's per-area load is 0, so its floor weight
			// is 0.
			for(int i = 0;i<_stories+1;i++)
			{
				floorWeight[i] = Area[i]*floorLiveWeightPerArea[i];
			}
		

			for(int i = 1;i<_stories+1;i++)
			{
				roofWallWeight[i] = roofWallAreaPerStory[i]*belowWallWeightPerArea[i];
			}

			for(int i = 1; i<_stories+1; i++) 
			{
				roofWeight[i] = 0;
				// Sums the Weight of every roof glyph hung at level i; _roofs is read at levels 1
				// to _stories.
				for(int j = 0; j<_roofs[i].Count; j++)
				{
					roofWeight[i] += ((RoofGlyph)_roofs[i][j]).Weight;
				}
				
			}

			eaveW = new double[4];
			ceaveW = new double[4];
			vergeW = new double[4];

			// Zeroing the field, not a local, removes the snow term below and leaves _snowDepth at
			// 0 for later readers.
			if(!_isSnowRegion)
				_snowDepth = 0;
			//軒・けらば・隅軒の重さを求める。
            for (int i = 1; i <= Stories; i++)
            {
                // The square-root term equals sqrt(1 + (aveSlope/10)²); for example, aveSlope 4
                // gives about 1.077. The snow term is 0.35 × depth × 3.
                eaveW[i] =	eaveL[i]/1000*outOfEave[i-1]/1000*
                    (0.35*_snowDepth*3+System.Math.Sqrt(1+aveSlope[i]*aveSlope[i]/100)*roofWeightPerArea[i] );
                vergeW[i] =	vergeL[i]/1000*outOfVerge[i-1]/1000*
                    (0.35*_snowDepth*3+System.Math.Sqrt(1+aveSlope[i]*aveSlope[i]/100)*roofWeightPerArea[i] );
                // Corner eaves count outside minus inside vertices. roofShape 0 uses the eave
                // overhang squared per corner, and other shapes use eave overhang × verge
                // overhang.
                if(roofShape[i-1] == 0)
                {
                    ceaveW[i] =	outOfEave[i-1]/1000*outOfEave[i-1]/1000*(((System.Collections.Generic.List<int>) outSideVertex[i-1]).Count-((System.Collections.Generic.List<int>)inSideVertex[i-1]).Count )*
                        (0.35*_snowDepth*3+System.Math.Sqrt(1+aveSlope[i]*aveSlope[i]/100)*roofWeightPerArea[i] );
                }
                else
                {
                    ceaveW[i] = outOfEave[i - 1] / 1000 * outOfVerge[i - 1] / 1000 * (((System.Collections.Generic.List<int>)outSideVertex[i - 1]).Count - ((System.Collections.Generic.List<int>)inSideVertex[i - 1]).Count) *
                        (0.35 * _snowDepth * 3 + System.Math.Sqrt(1 + aveSlope[i] * aveSlope[i] / 100) * roofWeightPerArea[i]);
                }
            }

			balconyWeight = new double[4];
			for(int i = 0;i<_stories;i++)
			{
				balconyWeight[i] = ( balconyOutOfOutlineArea[i] + balconyBaseOnRoofArea[i] )*_balconyLoad;
			}

			// Unlike the other per-level arrays, accessoryWeight is reused when it already exists.
			if (accessoryWeight == null)
                accessoryWeight = new double[4];
			
			layerWeight[0] = floorWeight[0] + extWallWeight[0]+intWallWeight[0];
			accessoryWeight[0] = 0;

			for(int i = 1; i<=_stories;i++)
			{
				accessoryWeight[i] = balconyWeight[i]+storageWeight[i-1]+porchWeightA[i-1];
				layerWeight[i] = floorWeight[i] + extWallWeight[i]+intWallWeight[i] +roofWeight[i] + eaveW[i]+ceaveW[i]+accessoryWeight[i]+roofWallWeight[i]+vergeW[i];
			}

			// Each story carries the layers above it: for two stories, Wi_sen[0] = L1 + L2 and
			// Wi_sen[1] = L2. layerWeight[0] never enters.
			for(int i = 0;i<_stories;i++)
			{
				Wi_sen[i] = 0.0;
				for(int j = i+1;j<_stories+1;j++)
				{
					Wi_sen[i]+=layerWeight[j];
				}
			}
		}

		/// <summary>
		/// 各階の壁の必要耐力を求める
		/// </summary>
		public void setQw_sen()
		{
			// Sums the required capacity of each story's null walls: x lines contribute Qww().x
			// and y lines Qww().y. _judgeMethod 1 skips walls marked IsTarekabe; any other method
			// value adds nothing, leaving zero totals.
			for(int j = 0;j<_stories;j++)
			{
				Qww_sen[j] = new Point2D();
				Qwn_sen[j] = new Point2D();
				Qw_sen[j] = new Point2D();

				ArrayList xWalls = _xNullWalls_sen[j];
				ArrayList wall;

				double xQ = 0;
				for(int i = 0;i<xWalls.Count;i++)
				{
					wall = (ArrayList)xWalls[i];
					for(int k = 0;k<wall.Count;k++)
					{
						NullWall w = (NullWall)wall[k];
                        if (_judgeMethod == 0)
                        {
                            xQ += w.Qww().x;
                        }
                        else if (_judgeMethod == 1)
                        {
                            if ( !w.IsTarekabe )
                            {
                                xQ += w.Qww().x;
                            }
                        }
					}
				}

				xWalls = _xyNullWalls_sen[j];
				double diagonalXQ = 0;
				double diagonalYQ = 0;
				for(int i = 0;i<xWalls.Count;i++)
				{
					wall = (ArrayList)xWalls[i];
					for(int k = 0;k<wall.Count;k++)
					{
						NullWall w = (NullWall)wall[k];
                        if (_judgeMethod == 0)
                        {
                            // Diagonal walls with |Degree| up to 45 count in x, and those from 45
                            // to below 90 (or negative with |Degree| ≥ 45) count in y. So ±45
                            // counts in both directions, while 0 and 90 count in neither.
                            if ((w.Degree > 0 && w.Degree <= 45) || (w.Degree < 0 && System.Math.Abs(w.Degree) <= 45))
                            {
                                diagonalXQ += w.Qww().x;
                            }
                            if ((w.Degree >= 45 && w.Degree < 90) || (w.Degree < 0 && System.Math.Abs(w.Degree) >= 45))
                            {
                                diagonalYQ += w.Qww().y;
                            }
                        }
                        else if (_judgeMethod == 1)
                        {
                            if (!w.IsTarekabe)
                            {
                                if ((w.Degree > 0 && w.Degree <= 45) || (w.Degree < 0 && System.Math.Abs(w.Degree) <= 45))
                                {
                                    diagonalXQ += w.Qww().x;
                                }
                                if ((w.Degree >= 45 && w.Degree < 90) || (w.Degree < 0 && System.Math.Abs(w.Degree) >= 45))
                                {
                                    diagonalYQ += w.Qww().y;
                                }
                            }
                        }
					}
				}

				// The variable is reused; these are the y lines.
				xWalls = _yNullWalls_sen[j];
				double yQ = 0;
				for(int i = 0;i<xWalls.Count;i++)
				{
					wall = (ArrayList)xWalls[i];
					for(int k = 0;k<wall.Count;k++)
					{
						NullWall w = (NullWall)wall[k];
                        if (_judgeMethod == 0)
                        {
                            yQ += w.Qww().y;
                        }
                        else if (_judgeMethod == 1)
                        {
                            if ( !w.IsTarekabe )
                            {
                                yQ += w.Qww().y;
                            }
                        }
					}
				}

				double qx = xQ + diagonalXQ;
				double qy = yQ + diagonalYQ;
				Qww_sen[j] = new Point2D(qx, qy);//必要耐力初期値設定
				Qw_sen[j] = new Point2D(qx, qy);
			}			
		}




	}
}
