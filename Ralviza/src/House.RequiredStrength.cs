/*
 * Works out a house's per-story quantities and per-story required strength. It also builds the
 * layer lists used to display one story. setArea turns the first outline glyph of each story into
 * rounded m² areas, roof, balcony, storage and porch areas, and the least diameter. setEdgeArea
 * measures the strips of every story's outline beyond quarter lines and records them in northArea,
 * southArea, eastArea and westArea. The setEdgeQr_gen paths read those arrays, so setEdgeArea has
 * to run first. setG_gen derives weighted centroids for each story and everything above it. Story
 * and NullWalls gather glyph lists per story for drawing.
 */
using System;
using System.Collections;
using Geometry;
using Cad;

namespace Ralviza
{
	public partial class House
	{
		/// <summary>
		/// Returns a constant zero and reads no house state.
		/// </summary>
		private float setMagnificationRe_genq()
		{
			return 0f;
		}

		/// <summary>
		/// The arrays are indexed from story 0 upward. Area and roofArea need at least _stories+1
		/// entries, because the roof loop reads Area[_stories] and writes roofArea[_stories].
		/// </summary>
		private void setArea()
		{
			OutLineGlyph outLineGlyph;
			OutLineGlyph upperOutline;
			// Stops one short of the top story because the body reads the outline of story i+1.
			for (int i=0;i<this._stories - 1;i++)
			{
				Area[i]=0.0;
				if (_outlines[i].Count > 0)
				{
					outLineGlyph=(OutLineGlyph)_outlines[i][0];
					Area[i]+=outLineGlyph.Area;
					if (_outlines[i+1].Count > 0)
					{
						upperOutline=(OutLineGlyph)_outlines[i+1][0];
						var overhangs=new ArrayList();
						// Each polygon that Polygon2D.difference puts into overhangs for the upper
						// outline against this one is added to this story's area, so a lower story
						// counts the upper floor's projection beyond it.
						Polygon2D.difference(upperOutline,outLineGlyph,ref overhangs);
						for (int j=0;j < overhangs.Count;j++)
						{
							Area[i]+=((Polygon2D)overhangs[j]).area();
						}
					}
					// Taken before Area[i] is rounded to m² below, while it still holds mm². It is
					// area divided by the longer bounding-box side. For a 10000×8000 mm outline:
					// 0.001×80,000,000/10000 = 8.
					this._leastDiameters[i]=0.001*this.Area[i]/Math.Max(outLineGlyph.bounds().width(),outLineGlyph.bounds().height());
					Area[i]=System.Math.Round(Area[i]/1000000.0,2);
				}
			}
			// The top story has no upper outline, so its area and least diameter come from its own
			// outline only.
			Area[this._stories - 1]=0.0;
			if (_outlines[this._stories - 1].Count > 0)
			{
				outLineGlyph=(OutLineGlyph)_outlines[this._stories - 1][0];
				this._leastDiameters[this._stories - 1]=0.001*outLineGlyph.Area/Math.Max(outLineGlyph.bounds().width(),outLineGlyph.bounds().height());
				Area[this._stories - 1]=System.Math.Round(outLineGlyph.Area/1000000.0,2);
			}
			// roofArea[j+1] is the roof above story j, equal to the area not covered by the story
			// above and not taken by a balcony base. With Area={100,60} and no balconies,
			// roofArea[1]=40.
			for (int j=0;j<this._stories;j++)
			{
				roofArea[j+1]=Area[j]-Area[j+1]-balconyBaseOnRoofArea[j+1];
			}

			// Overwrites the last loop value, which had used Area[_stories]. In the example
			// roofArea[2]=60, the whole top floor.
			roofArea[this._stories]=Area[this._stories - 1];
			// Clamps negative results, e.g. an upper story larger than the one below it, to zero.
			// Index 0 is never touched.
			for (int j=1;j <= this._stories;j++)
			{
				if (roofArea[j] < 0.0)
				{
					this.roofArea[j]=0.0;
				}
			}
			// Creates four zeroed entries only when the array is missing. The loop below writes
			// entries 0 to _stories-1.
			if (this.balconyArea==null)
			{
				this.balconyArea=new double[]
				{
					0.0,
					0.0,
					0.0,
					0.0
				};
			}
			for (int j=0;j < this._stories;j++)
			{
				balconyArea[j]=0.0;
				// Sums the Area of each AccessoryGlyph on this story, then rounds the mm² total to
				// m² with two decimals. The storage and porch blocks below follow the same
				// pattern.
				for (int k=0;k < _balconies[j].Count;k++)
				{
					balconyArea[j]+=((AccessoryGlyph)_balconies[j][k]).Area;
				}
				balconyArea[j]=System.Math.Round(balconyArea[j]/1000000.0,2);
			}
			//存用
			if (this.storageArea==null)
			{
				this.storageArea=new double[]
				{
					0.0,
					0.0,
					0.0,
					0.0
				};
			}
			for (int j=0;j < this._stories;j++)
			{
				storageArea[j]=0.0;
				for (int k=0;k < _storages[j].Count;k++)
				{
					storageArea[j]+=((AccessoryGlyph)_storages[j][k]).Area;
				}
				storageArea[j]=System.Math.Round(storageArea[j]/1000000.0,2);
			}
			//ポーチ用①
			if (this.porchesArea1==null)
			{
				this.porchesArea1=new double[]
				{
					0.0,
					0.0,
					0.0,
					0.0
				};
			}
			for (int j=0;j < this._stories;j++)
			{
				porchesArea1[j]=0.0;
				for (int k=0;k < _porches1[j].Count;k++)
				{
					porchesArea1[j]+=((AccessoryGlyph)_porches1[j][k]).Area;
				}
				porchesArea1[j]=System.Math.Round(porchesArea1[j]/1000000.0,2);
			}
			// Picks the story with the smallest least diameter. Because of >=, a tie goes to the
			// higher story: {8, 8} gives story 1.
			_leastDiameterStory=0;
			_leastDiameter=this._leastDiameters[0];
			for (int j=1;j < this._stories;j++)
			{
				if (_leastDiameter >= this._leastDiameters[j])
				{
					_leastDiameter=this._leastDiameters[j];
					_leastDiameterStory=j;
				}
			}
		}

		/// <summary>
		/// All arrays are sized 3, so at most three stories fit. northArea and its siblings are not
		/// allocated here and must already be at least 3×3.
		/// </summary>
		private void setEdgeArea()
		{
			_north=new double[3];
			_south=new double[3];
			_east=new double[3];
			_west=new double[3];
			for (int i=0;i < this._stories;i++)
			{
				if (_outlines[i].Count > 0)
				{
					var outLineGlyph=(OutLineGlyph)_outlines[i][0];
					var bounds=outLineGlyph.bounds();
					double top=bounds.top();
					double bottom=bounds.bottom();
					double left=bounds.left();
					double right=bounds.right();
					// Quarter lines lie one quarter of the span in from each side. With top=8000
					// and bottom=0, _north is 6000 and _south is 2000.
					_north[i]=(3.0*top+bottom)/4.0;
					_south[i]=(top+3.0*bottom)/4.0;
					_west[i]=(3.0*left+right)/4.0;
					_east[i]=(left+3.0*right)/4.0;
				}
			}
			southEdge=new Polygon2D[3,3];
			northEdge=new Polygon2D[3,3];
			eastEdge=new Polygon2D[3,3];
			westEdge=new Polygon2D[3,3];
			northB=new bool[3,3];
			southB=new bool[3,3];
			westB=new bool[3,3];
			eastB=new bool[3,3];
			// Clears every 3×3 cell, not only the rows in use, so stale values from an earlier run
			// with more stories are gone.
			for (int i=0;i < 3;i++)
			{
				for (int j=0;j < 3;j++)
				{
					northB[i,j]=false;
					southB[i,j]=false;
					westB[i,j]=false;
					eastB[i,j]=false;
					northArea[i,j]=0.0;
					southArea[i,j]=0.0;
					eastArea[i,j]=0.0;
					westArea[i,j]=0.0;
				}
			}
			// Row i holds story i's quarter lines, and column j holds the outline measured against
			// them. northArea[i,j] is the strip of story j beyond story i's north line.
			for (int i=0;i < this._stories;i++)
			{
				for (int j=0;j < this._stories;j++)
				{
					if (_outlines[j].Count > 0)
					{
						var outLineGlyph=(OutLineGlyph)_outlines[j][0];
						northEdge[i,j]=outLineGlyph.horizontalCut(_north[i],"above");
						// When the cut yields no polygon, a vertex lying exactly on the line
						// (compared with ==) still sets northB. Later code then counts story j as
						// reaching that zone even with zero area.
						if (northEdge[i,j]==null)
						{
							int k=0;
							int currentVertexNumber=outLineGlyph.CurrentVertexNumber;
							// The scan moves the glyph's own vertex cursor. Its position is saved
							// before the scan and restored afterwards, so callers keep their
							// place.
							outLineGlyph.CurrentVertexNumber=0;
							while (k < outLineGlyph.VertexCount)
							{
								var point2D=outLineGlyph.CurrentVertex;
								if (point2D.Y==_north[i])
								{
									northB[i,j]=true;
									break;
								}
								k++;
								outLineGlyph.CurrentVertexNumber+=1;
							}
							outLineGlyph.CurrentVertexNumber=currentVertexNumber;
							northArea[i,j]=0.0;
						}
						else
						{
							northArea[i,j]=Math.Round(northEdge[i,j].area()/1000000.0,2);
						}
						southEdge[i,j]=outLineGlyph.horizontalCut(_south[i],"below");
						if (southEdge[i,j]==null)
						{
							int k=0;
							int currentVertexNumber=outLineGlyph.CurrentVertexNumber;
							outLineGlyph.CurrentVertexNumber=0;
							while (k < outLineGlyph.VertexCount)
							{
								var point2D=outLineGlyph.CurrentVertex;
								if (point2D.Y==this._south[i])
								{
									southB[i,j]=true;
									break;
								}
								k++;
								outLineGlyph.CurrentVertexNumber+=1;
							}
							outLineGlyph.CurrentVertexNumber=currentVertexNumber;
							southArea[i,j]=0.0;
						}
						else
						{
							southArea[i,j]=Math.Round(southEdge[i,j].area()/1000000.0,2);
						}
						eastEdge[i,j]=outLineGlyph.verticalCut(_east[i],"right");
						if (eastEdge[i,j]==null)
						{
							int k=0;
							int currentVertexNumber=outLineGlyph.CurrentVertexNumber;
							outLineGlyph.CurrentVertexNumber=0;
							while (k < outLineGlyph.VertexCount)
							{
								var point2D=outLineGlyph.CurrentVertex;
								if (point2D.X==_east[i])
								{
									eastB[i,j]=true;
									break;
								}
								k++;
								outLineGlyph.CurrentVertexNumber+=1;
							}
							outLineGlyph.CurrentVertexNumber=currentVertexNumber;
							eastArea[i,j]=0.0;
						}
						else
						{
							eastArea[i,j]=Math.Round(eastEdge[i,j].area()/1000000.0,2);
						}
						westEdge[i,j]=outLineGlyph.verticalCut(_west[i],"left");
						if (westEdge[i,j]==null)
						{
							int k=0;
							int currentVertexNumber=outLineGlyph.CurrentVertexNumber;
							outLineGlyph.CurrentVertexNumber=0;
							while (k < outLineGlyph.VertexCount)
							{
								var point2D=outLineGlyph.CurrentVertex;
								if (point2D.X==this._west[i])
								{
									westB[i,j]=true;
									break;
								}
								k++;
								outLineGlyph.CurrentVertexNumber+=1;
							}
							outLineGlyph.CurrentVertexNumber=currentVertexNumber;
							westArea[i,j]=0.0;
						}
						else
						{
							westArea[i,j]=Math.Round(westEdge[i,j].area()/1000000.0,2);
						}
					}
					else
					{
						northArea[i,j]=0.0;
						southArea[i,j]=0.0;
						westArea[i,j]=0.0;
						eastArea[i,j]=0.0;
					}
				}
			}
		}

		/// <summary>
		/// Gives each story's outline a signed area and first moments from shoelace triangles. Each
		/// story is then weighted from WeightTableForGC, and G_gen[i] is the weighted centroid of
		/// story i together with every story above it.
		/// </summary>
		private void setG_gen()
		{
			for (int i=0;i < this._stories;i++)
			{
				// An empty outline sets the vertex count to zero and leaves the loop. Stories
				// above keep whatever values their arrays already held.
				if (_outlines[i].Count==0)
				{
					iNumberForG[i]=0;
					break;
				}
				var outLineGlyph=(OutLineGlyph)_outlines[i][0];
				iNumberForG[i]=outLineGlyph.n();
				var polygon=new Polygon2D(outLineGlyph);
				polygon.standardForm();
				for (int j=0;j < polygon.n();j++)
				{
					int next=j+1;
					if (j==polygon.n() - 1)
					{
						next=0;
					}
					// Shoelace term: twice the signed area of the triangle from the origin to this
					// edge. (xj+xnext)/3 is that triangle's centroid, because the origin adds zero.
					// For the unit square, the sums give A=1 and AX=0.5, so G=(0.5,0.5).
					AiForG[i,j]=polygon.x(j)*polygon.y(next) - polygon.y(j)*polygon.x(next);
					AiForG[i,j]/=2.0;
					XiForG[i,j]=(polygon.x(j)+polygon.x(next))/3.0;
					YiForG[i,j]=(polygon.y(j)+polygon.y(next))/3.0;
					AiXiForG[i,j]=AiForG[i,j]*XiForG[i,j];
					AiYiForG[i,j]=AiForG[i,j]*YiForG[i,j];
				}
				AForG[i]=0.0;
				AXForG[i]=0.0;
				AYForG[i]=0.0;
				for (int j=0;j < polygon.n();j++)
				{
					AForG[i]+=AiForG[i,j];
					AXForG[i]+=AiXiForG[i,j];
					AYForG[i]+=AiYiForG[i,j];
				}
			}
			int rank;
			// Maps _weightRank to a table rank. Values up to 2 pass through, and higher values
			// drop by one, so ranks 2 and 3 both become 2. The same mapping recurs below.
			if (this._weightRank <= 2)
			{
				rank=this._weightRank;
			}
			else
			{
				rank=this._weightRank - 1;
			}
			// The table has three rows per rank, picked by story count. For rank 1 with two
			// stories, the row is 3×1+2-1=4.
			int weightRow=3*rank+this._stories - 1;
			for (int i=0;i < this._stories;i++)
			{
				weightForG[i]=WeightTableForGC[weightRow][i];
				AWForG[i]=weightForG[i]*AForG[i];
				AXWForG[i]=weightForG[i]*AXForG[i];
				AYWForG[i]=weightForG[i]*AYForG[i];
			}
			for (int i=0;i < this._stories;i++)
			{
				TAWForG[i]=0.0;
				TAXWForG[i]=0.0;
				TAYWForG[i]=0.0;
				double gx=0.0;
				double gy=0.0;
				// Accumulates from story i up to the top, so G_gen[0] covers the whole house. If
				// the total weight is zero, the centroid stays at (0,0).
				for (int j=i;j < this._stories;j++)
				{
					TAWForG[i]+=AWForG[j];
					TAXWForG[i]+=AXWForG[j];
					TAYWForG[i]+=AYWForG[j];
				}
				if (TAWForG[i]!=0.0)
				{
					gx=TAXWForG[i]/TAWForG[i];
					gy=TAYWForG[i]/TAWForG[i];
				}
				G_gen[i]=new Point2D(gx,gy);
			}
		}

		/// <summary>
		/// Fills G_sen with Point2D copies built from G_gen, so both hold the same coordinates.
		/// </summary>
		private void setG_sen()
		{
			for (int i=0;i < this._stories;i++)
			{
				G_sen[i]=new Point2D(this.G_gen[i]);
			}
		}

		/// <summary>
		/// Maps a story and a story count to a column of the six-column load tables. One story
		/// gives 0. Two stories give 2 for story 0 and 1 for story 1. Three stories give 5, 4 and
		/// 3. Any other combination gives 0.
		/// </summary>
		private int getCol(int story,int stories)
		{
			int result=0;
			if (stories==1)
			{
				result=0;
			}
			else if (stories==2)
			{
				if (story==0)
				{
					result=2;
				}
				else if (story==1)
				{
					result=1;
				}
			}
			else if (stories==3)
			{
				if (story==0)
				{
					result=5;
				}
				else if (story==1)
				{
					result=4;
				}
				else if (story==2)
				{
					result=3;
				}
			}
			return result;
		}

		//_typeOfQr_gen
		// Simple --- 簡便な求め方
		// Sensitive --- 詳細な求め方
		public void setEdgeQr_gen()
		{
			// Any other _typeOfQr_gen value leaves every edge result as it was.
			switch (this._typeOfQr_gen)
			{
				case House.TypeOfQr_gen.Sensitive:
					this.setEdgeQr_gen_sensitive();
					break;
				case House.TypeOfQr_gen.Simple:
					this.setEdgeQr_gen_simple();
					break;
			}
		}

		/// <summary>
		/// Settings 1 and 2 give factors 1.15 and 1.3, and anything else gives 1.0. The top story
		/// always stays at 1.0.
		/// </summary>
		private void setShortFactor_gen_sensitive()
		{
			int i;
			for (i=0;i < _stories;i++)
			{
				shortFactor_gen[i]=1.0;
			}
			if (shortFactor_sensitive==null)
			{
				shortFactor_sensitive=new int[]
				{
					0,
					0
				};
			}
			double factor=1.0;
			// With two stories only setting [0] is used, and only for story 0.
			if (Stories==2)
			{
				int setting;
				setting=shortFactor_sensitive[0];
				switch (setting)
				{
					default:
					factor=1.0;
					break;

					case 1:
					factor=1.15;
					break;

					case 2:
					factor=1.3;
					break;
				}
				shortFactor_gen[0]=factor;
				return;
			}
			// With three stories the larger of the two settings applies to stories 0 and 1.
			// Settings {1,2} give 1.3 for both.
			if (Stories==3)
			{
				for (i=0;i < 2;i++)
				{
					double storyFactor;
					storyFactor=1.0;
					int setting;
					setting=shortFactor_sensitive[i];
					switch (setting)
					{
						default:
						storyFactor=1.0;
						break;

						case 1:
						storyFactor=1.15;
						break;

						case 2:
						storyFactor=1.3;
						break;
					}
					if (storyFactor > factor)
					{
						factor=storyFactor;
					}
				}
				shortFactor_gen[0]=factor;
				shortFactor_gen[1]=factor;
			}
		}

		/// <summary>
		/// shortFactor_simple value 0 gives 1.0 and 1 gives 1.13. Any other value leaves the
		/// earlier factor. snowLoad_gen is read as an earlier call left it; here only
		/// setQr_gen_simple assigns it.
		/// </summary>
		private void setEdgeQr_gen_simple()
		{
			for (int i=0;i < _stories - 1;i++)
			{
				if (shortFactor_simple == null)
				{
					// A new int[2] holds zeros, so every lower story gets factor 1.0. Two entries
					// cover stories 0 and 1 of a three-story house.
					shortFactor_simple=new int[2];
				}
				if (shortFactor_simple[i]==0)
				{
					shortFactor_gen[i]=1.0;
				}
				else if (shortFactor_simple[i]==1)
				{
					shortFactor_gen[i]=1.13;
				}
			}
			shortFactor_gen[_stories - 1]=1.0;
			for (int i=0;i < _stories;i++)
			{
				int northStories=i + 1;

				int southStories=i + 1;
				int westStories=i + 1;
				int eastStories=i + 1;
				// The highest story j whose outline has area in story i's strip, or a vertex on
				// its line, sets the count to j+1; otherwise it stays i+1. If story 1 reaches
				// story 0's north strip in a two-story house, the count is 2 and the column is 2;
				// if not, the count is 1 and the column is 0.
				for (int j=i;j < _stories;j++)
				{
					if (northArea[i,j] > 0.0 || northB[i,j])
					{
						northStories=j+1;
					}

					if (southArea[i,j] > 0.0 || southB[i,j])
					{
						southStories=j+1;
					}

					if (westArea[i,j] > 0.0 || westB[i,j])
					{
						westStories=j+1;
					}

					if (eastArea[i,j] > 0.0 || eastB[i,j])
					{
						eastStories=j+1;
					}
				}
				int northCol=getCol(i,northStories);
				int southCol=getCol(i,southStories);
				int westCol=getCol(i,westStories);
				int eastCol=getCol(i,eastStories);
				int rank;
				if (_weightRank <= 2)
				{
					rank=_weightRank;
				}
				else
				{
					rank=_weightRank - 1;
				}
				northFloorLoad_gen[i]=Ci_gen[rank][northCol];
				southFloorLoad_gen[i]=Ci_gen[rank][southCol];
				westFloorLoad_gen[i]=Ci_gen[rank][westCol];
				eastFloorLoad_gen[i]=Ci_gen[rank][eastCol];
				// Only the story's own strip, area[i,i], carries the load. Upper stories affect
				// the result only through the column they select.
				northQr_gen[i]=(northFloorLoad_gen[i]+snowLoad_gen)*_factorZ*northArea[i,i];
				northQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				southQr_gen[i]=(southFloorLoad_gen[i]+snowLoad_gen)*_factorZ*southArea[i,i];
				southQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				westQr_gen[i]=(westFloorLoad_gen[i]+snowLoad_gen)*_factorZ*westArea[i,i];
				westQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				eastQr_gen[i]=(eastFloorLoad_gen[i]+snowLoad_gen)*_factorZ*eastArea[i,i];
				eastQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
			}
		}

		/// <summary>
		/// Uses the same zone counting as the simple path. The table load is scaled by a K factor
		/// built from strip-area ratios, and each load and Qr is rounded to two decimals.
		/// </summary>
		private void setEdgeQr_gen_sensitive()
		{
			setShortFactor_gen_sensitive();
			for (int i=0;i < _stories;i++)
			{
				int northStories=i+1;
				int southStories=i + 1;
				int westStories=i + 1;
				int eastStories=i + 1;
				for (int j=i;j < _stories;j++)
				{
					if (northArea[i,j] > 0.0 || northB[i,j])
					{
						northStories=j+1;
					}

					if (southArea[i,j] > 0.0 || southB[i,j])
					{
						southStories=j+1;
					}

					if (westArea[i,j] > 0.0 || westB[i,j])
					{
						westStories=j+1;
					}

					if (eastArea[i,j] > 0.0 || eastB[i,j])
					{
						eastStories=j+1;
					}
				}
				int northCol=getCol(i,northStories);
				int southCol=getCol(i,southStories);
				int westCol=getCol(i,westStories);
				int eastCol=getCol(i,eastStories);
				// K tables exist only for ranks 0 to 2. A higher rank makes the builder return
				// null.
				var northK=setEdgeQr_gen_sensitive_create_KTable(northArea,i);
				var southK=setEdgeQr_gen_sensitive_create_KTable(southArea,i);
				var westK=setEdgeQr_gen_sensitive_create_KTable(westArea,i);
				var eastK=setEdgeQr_gen_sensitive_create_KTable(eastArea,i);
				int rank;
				if (_weightRank <= 2)
				{
					rank=_weightRank;
				}
				else
				{
					rank=_weightRank - 1;
				}
				northFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][northCol]*northK[rank][northCol]),2);
				southFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][southCol]*southK[rank][southCol]),2);
				westFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][westCol]*westK[rank][westCol]),2);
				eastFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][eastCol]*eastK[rank][eastCol]),2);
				northQr_gen[i]=(this.northFloorLoad_gen[i]+this.snowLoad_gen)*this._factorZ*northArea[i,i];
				northQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				northQr_gen[i]=Math.Round(northQr_gen[i],2);
				southQr_gen[i]=(southFloorLoad_gen[i]+snowLoad_gen)*_factorZ*southArea[i,i];
				southQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				southQr_gen[i]=Math.Round(southQr_gen[i],2);
				westQr_gen[i]=(westFloorLoad_gen[i]+snowLoad_gen)*_factorZ*westArea[i,i];
				westQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				westQr_gen[i]=Math.Round(westQr_gen[i],2);
				eastQr_gen[i]=(eastFloorLoad_gen[i]+snowLoad_gen)*_factorZ*eastArea[i,i];
				eastQr_gen[i]*=shortFactor_gen[i]*softGroundFactor*hybridFactor;
				eastQr_gen[i]=Math.Round(eastQr_gen[i],2);
			}
		}

		/// <summary>
		/// Builds the K factors for one story from the strip areas of stories 0, 1 and 2 seen at
		/// that story's line.
		/// </summary>
		private double[][] setEdgeQr_gen_sensitive_create_KTable(double[,] area,int story)
		{
			double rf1=0.0;
			double rf2=0.0;
			// Ratios of upper to lower zone areas. A zero on either side gives 0, and the clamp
			// below then raises it to 0.1, which keeps the divisions by rf1 and rf2 finite.
			if (area[story,0]==0.0 || area[story,1]==0.0)
			{
				rf1=0.0;
			}
			else
			{
				rf1=area[story,1]/area[story,0];
			}
			if (area[story,1]==0.0 || area[story,2]==0.0)
			{
				rf2=0.0;
			}
			else
			{
				rf2=area[story,2]/area[story,1];
			}
			if (rf1 < 0.1)
			{
				rf1=0.1;
			}
			if (rf2 < 0.1)
			{
				rf2=0.1;
			}
			int rank;
			if (_weightRank <= 2)
			{
				rank=_weightRank;
			}
			else
			{
				rank=_weightRank - 1;
			}
			double k2;
			double k3;
			double k4;
			double k1;
			double k5;
			double k6;
			// Example for rank 0 or 1 with areas 40, 20 and 0: rf1=0.5 and rf2=0.1, so
			// k1=0.4+0.3=0.7 and k2=1.30+0.14=1.44.
			if (rank==0 || rank==1)
			{
				k1=0.4+0.6*rf1;
				k2=1.30+0.07/rf1;
				k3=(0.25+0.75*rf1)*(0.65+0.35*rf2);
				k4=0.4+0.6*rf2;
				k5=1.03+0.1/rf1+0.08/rf2;
				k6=1.23+0.1/rf1+0.23/rf2;
			}
			else if (rank==2)
			{
				k1=0.53+0.47*rf1;
				k2=1.06+0.15/rf1;
				k3=(0.36+0.64*rf1)*(0.68+0.32*rf2);
				k4=0.53+0.47*rf2;
				k5=0.98+0.1/rf1+0.05/rf2;
				k6=1.04+0.13/rf1+0.24/rf2;
			}
			else
			{
				return null;
			}
			// The three rows are identical and are indexed by rank, then by getCol column. Column
			// 0 is 1.0, 1 is k2, 2 is k1, 3 is k6, 4 is k4·k5 and 5 is k3.
			double[][] kTable=new double[3][];
			kTable[0]=new double[]
			{
				1.0,
				k2,
				k1,
				k6,
				k4*k5,
				k3
			};
			kTable[1]=new double[]
			{
				1.0,
				k2,
				k1,
				k6,
				k4*k5,
				k3
			};
			kTable[2]=new double[]
			{
				1.0,
				k2,
				k1,
				k6,
				k4*k5,
				k3
			};
			return kTable;
		}

		// _typeOfQr_gen
		// Simple --- 簡便な求め方
		// Sensitive --- 詳細な求め方
		public void setQr_gen()
		{
			// Any other type leaves Qr_gen as it was.
			switch (_typeOfQr_gen)
			{
				case House.TypeOfQr_gen.Sensitive:
				setQr_gen_sensitive();
				break;

				case House.TypeOfQr_gen.Simple:
				setQr_gen_simple();
				break;
			}
		}

		private void setQr_gen_simple()
		{
			int i;
			for (i=0;i < _stories - 1;i++)
			{
				if (shortFactor_simple==null)
				{
					shortFactor_simple=new int[]
					{
						0,
						0
					};
				}
				if (shortFactor_simple[i]==0)
				{
					shortFactor_gen[i]=1.0;
				}
				else if (shortFactor_simple[i]==1)
				{
					shortFactor_gen[i]=1.13;
				}
			}
			shortFactor_gen[_stories - 1]=1.0;
			int j;
			j=0;
			// j is the column of story 0 for this story count, and j-i walks to higher stories.
			// For three stories, stories 0, 1 and 2 get columns 5, 4 and 3, matching getCol.
			if (_stories==1)
			{
				j=0;
			}
			else if (_stories==2)
			{
				j=2;
			}
			else if (_stories==3)
			{
				j=5;
			}
			int k;
			if (_weightRank <= 2)
			{
				k=_weightRank;
			}
			else
			{
				k=_weightRank - 1;
			}
			for (i=0;i < _stories;i++)
			{
				floorLoad_gen[i]=Ci_gen[k][j - i];
			}
			// Snow load rises with depth and is clamped between 0.26 and 0.52. A depth of 1.5
			// gives 0.39, and outside a snow region it is zero.
			if (_isSnowRegion)
			{
				if (_snowDepth < 1f)
				{
					snowLoad_gen=0.26;
				}
				else if (_snowDepth > 2f)
				{
					snowLoad_gen=0.52;
				}
				else
				{
					snowLoad_gen=0.26*(double)_snowDepth;
				}
			}
			else
			{
				snowLoad_gen=0.0;
			}
			// Index i+2 on story 0 means these area arrays need at least three entries, whatever
			// the story count.
			for (i=0;i < _stories;i++)
			{
				double loadArea;
				if (i==0)
				{
					// Story 0 carries its floor area, 0.4 of the balconies beyond the outline on
					// stories 1 and 2, 0.4 of its own porch, the full porches above, and all
					// storage. Area 60, upper balcony 5 and porch 2 give 60+2+0.8=62.8.
					loadArea=Area[i]+balconyOutOfOutlineArea[i+1]*0.4+balconyOutOfOutlineArea[i+2]*0.4+porchOutOfOutlineArea1[i]*0.4+porchOutOfOutlineArea1[i+1]+porchOutOfOutlineArea1[i+2]+storageAreaGen[i]+storageAreaGen[i+1]+storageAreaGen[i+2];
				}
				else if (i==1)
				{
					loadArea=Area[i]+balconyOutOfOutlineArea[i+1]*0.4+porchOutOfOutlineArea1[i]*0.4+porchOutOfOutlineArea1[i+1]+storageAreaGen[i]+storageAreaGen[i+1];
				}
				else
				{
					loadArea=Area[i]+storageAreaGen[i]+porchOutOfOutlineArea1[i]*0.4;
				}
				Qr_gen[i]=(floorLoad_gen[i]+snowLoad_gen)*_factorZ*loadArea;
				Qr_gen[i]*=shortFactor_gen[i]*softGroundFactor;
				// Here hybrid houses take a fixed ×1.2, while the edge paths multiply by
				// hybridFactor.
				if (isHybrid)
				{
					Qr_gen[i]*=1.2;
				}
			}
		}

		/// <summary>
		/// Returns the stored layer of glyph type i for story s, cast to ArrayList.
		/// </summary>
		public ArrayList Entity(int s,GlyphType i)
		{
			return (ArrayList)_entity[s][(int)i];
		}

		/// <summary>
		/// Builds the layer list for drawing story s, in the order the layers are added. The draw
		/// modes it sets stay on the glyphs: story s-1's outline and accessories turn gray, and
		/// story s's turn normal.
		/// </summary>
		public ArrayList Story(int s)
		{
			var layers=new ArrayList();

			ArrayList layer;
			OutLineGlyph outLineGlyph;
			AccessoryGlyph accessoryGlyph;

			if (s > 0)
			{
				layer=(ArrayList)_entity[s - 1][(int)GlyphType.OUTLINE];
				if (layer.Count > 0)
				{
					outLineGlyph=(OutLineGlyph)layer[0];
					outLineGlyph.drawMode=OutLineGlyph.DrawMode.Gray;
				}
				layers.Add(layer);
			}
			if (s > 0)
			{
				layer=(ArrayList)_entity[s - 1][(int)GlyphType.ACCESSORY];
				for (int i=0;i < layer.Count;i++)
				{
					accessoryGlyph=(AccessoryGlyph)layer[i];
					accessoryGlyph.drawMode=AccessoryGlyph.DrawMode.Gray;
				}
				layers.Add(layer);
			}
			// Floor, roof, outline and accessory layers are added only when their view mode is
			// HalfVisible or Visible, after setVisibleMode applies that mode to story s.
			switch (ViewMode[(int)GlyphType.FLOOR])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,(int)GlyphType.FLOOR);
				layers.Add(_entity[s][(int)GlyphType.FLOOR]);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,(int)GlyphType.FLOOR);
				layers.Add(_entity[s][(int)GlyphType.FLOOR]);
				break;

			}
			switch (ViewMode[(int)GlyphType.ROOF])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,(int)GlyphType.ROOF);
				layers.Add(_entity[s][(int)GlyphType.ROOF]);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,(int)GlyphType.ROOF);
				layers.Add(_entity[s][(int)GlyphType.ROOF]);
				break;

			}
			// The outline is reset to Normal before the view-mode check, so a hidden outline is
			// reset as well.
			layer=(ArrayList)_entity[s][(int)GlyphType.OUTLINE];
			if (layer.Count > 0)
			{
				outLineGlyph=(OutLineGlyph)layer[0];
				outLineGlyph.drawMode=OutLineGlyph.DrawMode.Normal;
			}
			switch (ViewMode[(int)GlyphType.OUTLINE])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,(int)GlyphType.OUTLINE);
				layers.Add(layer);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,(int)GlyphType.OUTLINE);
				layers.Add(layer);
				break;

			}
			layer=(ArrayList)_entity[s][(int)GlyphType.ACCESSORY];
			for (int i=0;i < layer.Count;i++)
			{
				accessoryGlyph=(AccessoryGlyph)layer[i];
				accessoryGlyph.drawMode=AccessoryGlyph.DrawMode.Normal;
			}
			switch (ViewMode[(int)GlyphType.ACCESSORY])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,(int)GlyphType.ACCESSORY);
				layers.Add(layer);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,(int)GlyphType.ACCESSORY);
				layers.Add(layer);
				break;

			}

			// Glyph type indexes 3 to 9 go through the same view-mode switch.
			for (int i=3;i < 10;i++)
			{
				switch (ViewMode[i])
				{
					case GlyphViewMode.Hide:
					break;

					case GlyphViewMode.HalfVisible:
					setVisibleMode(GlyphViewMode.HalfVisible,s,i);
					layers.Add(_entity[s][i]);
					break;

					case GlyphViewMode.Visible:
					setVisibleMode(GlyphViewMode.Visible,s,i);
					layers.Add(_entity[s][i]);
					break;

				}
			}
			// _judgeMethod 0 adds only wall lists. Other methods also add the null pillars when
			// present. _judgeMode picks the _gen or _sen collections.
			if (_showNullWall && s < _stories)
			{
				for (int i=0;i < _stories;i++)
				{
					if (_judgeMethod==0)
					{
						if (_judgeMode==JudgeModes.GeneralMode)
						{
							for (int j=0;j < _xNullWalls_gen[s].Count;j++)
							{
								layers.Add(_xNullWalls_gen[s][j]);
							}
							for (int j=0;j < _yNullWalls_gen[s].Count;j++)
							{
								layers.Add(_yNullWalls_gen[s][j]);
							}
							for (int j=0;j < _xyNullWalls_gen[s].Count;j++)
							{
								layers.Add(_xyNullWalls_gen[s][j]);
							}
						}
						else
						{
							for (int j=0;j < _xNullWalls_sen[s].Count;j++)
							{
								layers.Add(_xNullWalls_sen[s][j]);
							}
							for (int j=0;j < _yNullWalls_sen[s].Count;j++)
							{
								layers.Add(_yNullWalls_sen[s][j]);
							}
							for (int j=0;j < _xyNullWalls_sen[s].Count;j++)
							{
								layers.Add(_xyNullWalls_sen[s][j]);
							}
						}
					}
					else if (_judgeMode==JudgeModes.GeneralMode)
					{
						for (int j=0;j < _xNullWalls_gen[s].Count;j++)
						{
							layers.Add(_xNullWalls_gen[s][j]);
						}
						for (int j=0;j < _yNullWalls_gen[s].Count;j++)
						{
							layers.Add(_yNullWalls_gen[s][j]);
						}
						for (int j=0;j < _xyNullWalls_gen[s].Count;j++)
						{
							layers.Add(_xyNullWalls_gen[s][j]);
						}
						if (_nullPillars_gen[s]!=null)
						{
							layers.Add(_nullPillars_gen[s]);
						}
					}
					else
					{
						for (int j=0;j < _xNullWalls_sen[s].Count;j++)
						{
							layers.Add(_xNullWalls_sen[s][j]);
						}
						for (int j=0;j < _yNullWalls_sen[s].Count;j++)
						{
							layers.Add(_yNullWalls_sen[s][j]);
						}
						for (int j=0;j < _xyNullWalls_sen[s].Count;j++)
						{
							layers.Add(_xyNullWalls_sen[s][j]);
						}
						if (_nullPillars_sen[s]!=null)
						{
							layers.Add(_nullPillars_sen[s]);
						}
					}
				}
			}
			return layers;
		}

		/// <summary>
		/// Concatenates the entries of story's x, y and xy null-wall lists, each entry itself an
		/// ArrayList, and skips lists that are null.
		/// </summary>
		public ArrayList NullWalls(int story)
		{
			var nullWalls=new ArrayList();
			if (_xNullWalls[story]!=null)
			{
				for (int i=0;i < _xNullWalls[story].Count;i++)
				{
					nullWalls.AddRange((ArrayList)_xNullWalls[story][i]);
				}
			}
			if (_yNullWalls[story]!=null)
			{
				for (int i=0;i < _yNullWalls[story].Count;i++)
				{
					nullWalls.AddRange((ArrayList)_yNullWalls[story][i]);
				}
			}
			if (_xyNullWalls[story]!=null)
			{
				for (int i=0;i < _xyNullWalls[story].Count;i++)
				{
					nullWalls.AddRange((ArrayList)_xyNullWalls[story][i]);
				}
			}
			return nullWalls;
		}

		/// <summary>
		/// The setter stores any value unchecked. setEdgeArea sizes its arrays for three stories,
		/// so values above 3 do not fit there.
		/// </summary>
		public int Stories
		{
			get
			{
				return _stories;
			}
			set
			{
				_stories=value;
			}
		}
	}
}
