using System;
using System.Collections;
using Geometry;
using Cad;

namespace Ralviza
{
	public partial class House
	{
		private float setMagnificationRe_genq()
		{
			var num2 = 0f;
			return num2;
		}

		private void setArea()
		{
			OutLineGlyph outLineGlyph;
			OutLineGlyph outLineGlyph2;
			for (int i=0;i<this._stories - 1;i++)
			{
				Area[i]=0.0;
				if (_outlines[i].Count > 0)
				{
					outLineGlyph=(OutLineGlyph)_outlines[i][0];
					Area[i]+=outLineGlyph.Area;
					if (_outlines[i+1].Count > 0)
					{
						outLineGlyph2=(OutLineGlyph)_outlines[i+1][0];
						var polyArray=new ArrayList();
						// Adds the parts of the floor above that overhang this floor's outline, so
						// this floor's area includes those overhangs.
						Polygon2D.difference((Polygon2D)outLineGlyph2,(Polygon2D)outLineGlyph,ref polyArray);
						for (int j=0;j < polyArray.Count;j++)
						{
							Area[i]+=((Polygon2D)polyArray[j]).area();
						}
					}
					// Taken before line 42 rounds Area[i] to m², while it still holds mm². It is
					// area divided by the longer bounding-box side. For a 10000×8000 mm outline:
					// 0.001×80,000,000/10000 = 8.
					this._leastDiameters[i]=0.001*this.Area[i]/Math.Max(outLineGlyph.bounds().width(),outLineGlyph.bounds().height());
					Area[i]=System.Math.Round(Area[i]/1000000.0,2);
				}
			}
			// The top story has no floor above it, so the overhang step is skipped and only its
			// own outline counts.
			Area[this._stories - 1]=0.0;
			if (_outlines[this._stories - 1].Count > 0)
			{
				outLineGlyph=(OutLineGlyph)_outlines[this._stories - 1][0];
				this._leastDiameters[this._stories - 1]=0.001*outLineGlyph.Area/Math.Max(outLineGlyph.bounds().width(),outLineGlyph.bounds().height());
				Area[this._stories - 1]=System.Math.Round(outLineGlyph.Area/1000000.0,2);
			}
			for (int j=0;j<this._stories;j++)
			{
				roofArea[j+1]=Area[j]-Area[j+1]-balconyBaseOnRoofArea[j+1];
			}

			// The topmost roof gets the whole top-floor area, overriding the value the loop set at
			// this index.
			roofArea[this._stories]=Area[this._stories - 1];
			for (int j=1;j <= this._stories;j++)
			{
				// A floor above can be larger than the one below once overhangs are added, so
				// negative roof areas are clamped to zero.
				if (roofArea[j] < 0.0)
				{
					this.roofArea[j]=0.0;
				}
			}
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
			_leastDiameterStory=0;
			_leastDiameter=this._leastDiameters[0];
			for (int j=1;j < this._stories;j++)
			{
				// Uses >=, so on a tie the higher story wins.
				if (_leastDiameter >= this._leastDiameters[j])
				{
					_leastDiameter=this._leastDiameters[j];
					_leastDiameterStory=j;
				}
			}
		}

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
					var rectangle2D=outLineGlyph.bounds();
					double num=(double)rectangle2D.top();
					double num2=(double)rectangle2D.bottom();
					double num3=(double)rectangle2D.left();
					double num4=(double)rectangle2D.right();
					// Quarter lines a quarter of the way in from each bounding-box side. With top
					// 0 and bottom 8000 this gives north 2000 and south 6000.
					_north[i]=(3.0*num+num2)/4.0;
					_south[i]=(num+3.0*num2)/4.0;
					_west[i]=(3.0*num3+num4)/4.0;
					_east[i]=(num3+3.0*num4)/4.0;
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
			for (int i=0;i < this._stories;i++)
			{
				for (int j=0;j < this._stories;j++)
				{
					if (_outlines[j].Count > 0)
					{
						var outLineGlyph=(OutLineGlyph)_outlines[j][0];
						// Edge zone of floor j cut by floor i's quarter line. When the cut returns
						// null, the scan below still sets the flag if a vertex lies exactly on the
						// line, so such a floor counts as reaching that zone with zero area.
						northEdge[i,j]=outLineGlyph.horizontalCut(_north[i],"above");
						if ((object)northEdge[i,j]==null)
						{
							int k=0;
							int currentVertexNumber=outLineGlyph.CurrentVertexNumber;
							// The vertex cursor is shared state on the glyph, so it is saved here
							// and restored after the scan.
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
							// Stored in m² rounded to two places, the same as Area.
							northArea[i,j]=Math.Round(northEdge[i,j].area()/1000000.0,2);
						}
						southEdge[i,j]=outLineGlyph.horizontalCut(_south[i],"below");
						if ((object)southEdge[i,j]==null)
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
						if ((object)eastEdge[i,j]==null)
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
						if ((object)westEdge[i,j]==null)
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

		private void setG_gen()
		{
			for (int i=0;i < this._stories;i++)
			{
				if (_outlines[i].Count==0)
				{
					iNumberForG[i]=0;
					break;
				}
				var outLineGlyph=(OutLineGlyph)_outlines[i][0];
				iNumberForG[i]=outLineGlyph.n();
				var array=new Polygon2D(outLineGlyph);
				// Normalised before the sums, so every floor's signed areas come out with the same
				// orientation.
				array.standardForm();
				for (int j=0;j < array.n();j++)
				{
					int num=j+1;
					// Wraps the last vertex back to the first so the polygon closes.
					if (j==array.n() - 1)
					{
						num=0;
					}
					// Shoelace term: twice the signed area of the triangle from the origin to this
					// edge. (xj+xnum)/3 is that triangle's centroid, because the origin adds zero.
					// For the unit square, the sums give A=1 and AX=0.5, so G=(0.5,0.5).
					AiForG[i,j]=array.x(j)*array.y(num) - array.y(j)*array.x(num);
					AiForG[i,j]/=2.0;
					XiForG[i,j]=(array.x(j)+array.x(num))/3.0;
					YiForG[i,j]=(array.y(j)+array.y(num))/3.0;
					AiXiForG[i,j]=AiForG[i,j]*XiForG[i,j];
					AiYiForG[i,j]=AiForG[i,j]*YiForG[i,j];
				}
				AForG[i]=0.0;
				AXForG[i]=0.0;
				AYForG[i]=0.0;
				for (int j=0;j < array.n();j++)
				{
					AForG[i]+=AiForG[i,j];
					AXForG[i]+=AiXiForG[i,j];
					AYForG[i]+=AiYiForG[i,j];
				}
			}
			int num3;
			// Ranks 0–2 are used as-is and higher ranks shift down by one. The same mapping is
			// repeated wherever the Ci and weight tables are indexed.
			if (this._weightRank <= 2)
			{
				num3=this._weightRank;
			}
			else
			{
				num3=this._weightRank - 1;
			}
			// Row in WeightTableForGC for this rank and story count, three rows per rank. For
			// example, rank 1 with 2 stories gives row 4.
			int num4=3*num3+this._stories - 1;
			for (int i=0;i < this._stories;i++)
			{
				weightForG[i]=WeightTableForGC[num4][i];
				AWForG[i]=weightForG[i]*AForG[i];
				AXWForG[i]=weightForG[i]*AXForG[i];
				AYWForG[i]=weightForG[i]*AYForG[i];
			}
			for (int i=0;i < this._stories;i++)
			{
				TAWForG[i]=0.0;
				TAXWForG[i]=0.0;
				TAYWForG[i]=0.0;
				double num5=0.0;
				double num6=0.0;
				// Sums from story i upward, so G_gen[i] is the centroid of everything this story
				// carries, not just its own floor.
				for (int j=i;j < this._stories;j++)
				{
					TAWForG[i]+=AWForG[j];
					TAXWForG[i]+=AXWForG[j];
					TAYWForG[i]+=AYWForG[j];
				}
				// A zero total weight leaves the centre at (0,0) instead of dividing by zero.
				if (TAWForG[i]!=0.0)
				{
					num5=TAXWForG[i]/TAWForG[i];
					num6=TAYWForG[i]/TAWForG[i];
				}
				G_gen[i]=new Point2D(num5,num6);
			}
		}

		private void setG_sen()
		{
			for (int i=0;i < this._stories;i++)
			{
				G_sen[i]=new Point2D(this.G_gen[i]);
			}
		}

		/// <summary>
		/// Column in the Ci tables. The 1-story layout uses column 0, the 2-story layout columns 2
		/// and 1, and the 3-story layout columns 5, 4 and 3, from the ground floor up. This matches
		/// j - i in setQr_gen_simple.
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
			// With 3 stories, the larger of the two settings is applied to both lower floors. The
			// top floor stays at 1.0 from the first loop.
			double num=1.0;
			if (Stories==2)
			{
				int num2;
				num2=shortFactor_sensitive[0];
				switch (num2)
				{
					default:
					num=1.0;
					break;

					// Setting 1 gives 1.15 and setting 2 gives 1.3. Any other value falls back to
					// 1.0.
					case 1:
					num=1.15;
					break;

					case 2:
					num=1.3;
					break;
				}
				shortFactor_gen[0]=num;
				return;
			}
			if (Stories==3)
			{
				for (i=0;i < 2;i++)
				{
					double num3;
					num3=1.0;
					int num2;
					num2=shortFactor_sensitive[i];
					switch (num2)
					{
						default:
						num3=1.0;
						break;

						case 1:
						num3=1.15;
						break;

						case 2:
						num3=1.3;
						break;
					}
					if (num3 > num)
					{
						num=num3;
					}
				}
				shortFactor_gen[0]=num;
				shortFactor_gen[1]=num;
			}
		}

		private void setEdgeQr_gen_simple()
		{
			int num;
			for (num=0;num < _stories - 1;num++)
			{
				if (shortFactor_simple == null)
				{
					shortFactor_simple=new int[2];
				}
				if (shortFactor_simple[num]==0)
				{
					shortFactor_gen[num]=1.0;
				}
				else if (shortFactor_simple[num]==1)
				{
					shortFactor_gen[num]=1.13;
				}
			}
			// The top story never gets a short factor.
			shortFactor_gen[_stories - 1]=1.0;
			for (int i=0;i < _stories;i++)
			{
				int num7=i + 1;

				int num2=i + 1;
				int num3=i + 1;
				int num4=i + 1;
				// Finds the highest story whose outline reaches this story's edge zone, by area or
				// by touching the line. That count picks the table column, so the zone is loaded
				// as if it carried that many floors.
				for (num=i;num < _stories;num++)
				{
					if (northArea[i,num] > 0.0 || northB[i,num])
					{
						num7=num+1;
					}

					if (southArea[i,num] > 0.0 || southB[i,num])
					{
						num2=num+1;
					}

					if (westArea[i,num] > 0.0 || westB[i,num])
					{
						num3=num+1;
					}

					if (eastArea[i,num] > 0.0 || eastB[i,num])
					{
						num4=num+1;
					}
				}
				int col=getCol(i,num7);
				int col2=getCol(i,num2);
				int col3=getCol(i,num3);
				int col4=getCol(i,num4);
				int rank;
				if (_weightRank <= 2)
				{
					rank=_weightRank;
				}
				else
				{
					rank=_weightRank - 1;
				}
				northFloorLoad_gen[i]=Ci_gen[rank][col];
				southFloorLoad_gen[i]=Ci_gen[rank][col2];
				westFloorLoad_gen[i]=Ci_gen[rank][col3];
				eastFloorLoad_gen[i]=Ci_gen[rank][col4];
				// Only floor i's own zone area is loaded here, even though the column reflects the
				// floors above.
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

		private void setEdgeQr_gen_sensitive()
		{
			setShortFactor_gen_sensitive();
			for (int i=0;i < _stories;i++)
			{
				int num8=i+1;
				int num2=i + 1;
				int num3=i + 1;
				int num4=i + 1;
				for (int j=i;j < _stories;j++)
				{
					if (northArea[i,j] > 0.0 || northB[i,j])
					{
						num8=j+1;
					}

					if (southArea[i,j] > 0.0 || southB[i,j])
					{
						num2=j+1;
					}

					if (westArea[i,j] > 0.0 || westB[i,j])
					{
						num3=j+1;
					}

					if (eastArea[i,j] > 0.0 || eastB[i,j])
					{
						num4=j+1;
					}
				}
				int col=getCol(i,num8);
				int col2=getCol(i,num2);
				int col3=getCol(i,num3);
				int col4=getCol(i,num4);
				var array=setEdgeQr_gen_sensitive_create_KTable(northArea,i);
				var array2=setEdgeQr_gen_sensitive_create_KTable(southArea,i);
				var array3=setEdgeQr_gen_sensitive_create_KTable(westArea,i);
				var array4=setEdgeQr_gen_sensitive_create_KTable(eastArea,i);
				int rank;
				if (_weightRank <= 2)
				{
					rank=_weightRank;
				}
				else
				{
					rank=_weightRank - 1;
				}
				// Column indexes into both tables match, so the factor table must have six columns
				// like Ci_gen_sensitive.
				northFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][col]*array[rank][col]),2);
				southFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][col2]*array2[rank][col2]),2);
				westFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][col3]*array3[rank][col3]),2);
				eastFloorLoad_gen[i]=Math.Round((Ci_gen_sensitive[rank][col4]*array4[rank][col4]),2);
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

		private double[][] setEdgeQr_gen_sensitive_create_KTable(double[,] area,int story)
		{
			double num=0.0;
			double num2=0.0;
			// Ratios of upper to lower zone areas. A zero on either side gives 0, and the clamp
			// below then raises it to 0.1, which keeps the divisions by num and num2 finite.
			if (area[story,0]==0.0 || area[story,1]==0.0)
			{
				num=0.0;
			}
			else
			{
				num=area[story,1]/area[story,0];
			}
			if (area[story,1]==0.0 || area[story,2]==0.0)
			{
				num2=0.0;
			}
			else
			{
				num2=area[story,2]/area[story,1];
			}
			if (num < 0.1)
			{
				num=0.1;
			}
			if (num2 < 0.1)
			{
				num2=0.1;
			}
			int num3;
			if (_weightRank <= 2)
			{
				num3=_weightRank;
			}
			else
			{
				num3=_weightRank - 1;
			}
			double num7;
			double num9;
			double num11;
			double num5;
			double num8;
			double num10;
			// Only mapped ranks 0–2 yield a table. Any other rank returns null.
			if (num3==0 || num3==1)
			{
				num5=0.4+0.6*num;
				num7=1.30+0.07/num;
				num9=(0.25+0.75*num)*(0.65+0.35*num2);
				num11=0.4+0.6*num2;
				num8=1.03+0.1/num+0.08/num2;
				num10=1.23+0.1/num+0.23/num2;
			}
			else if (num3==2)
			{
				num5=0.53+0.47*num;
				num7=1.06+0.15/num;
				num9=(0.36+0.64*num)*(0.68+0.32*num2);
				num11=0.53+0.47*num2;
				num8=0.98+0.1/num+0.05/num2;
				num10=1.04+0.13/num+0.24/num2;
			}
			else
			{
				return null;
			}
			double[][] array=new double[3][];
			array[0]=new double[]
			{
				1.0,
				num7,
				num5,
				num10,
				num11*num8,
				num9
			};
			array[1]=new double[]
			{
				1.0,
				num7,
				num5,
				num10,
				num11*num8,
				num9
			};
			array[2]=new double[]
			{
				1.0,
				num7,
				num5,
				num10,
				num11*num8,
				num9
			};
			return array;
		}

		// _typeOfQr_gen
		// Simple --- 簡便な求め方
		// Sensitive --- 詳細な求め方
		public void setQr_gen()
		{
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
				// j - i walks from the ground-floor column down to the top-floor column, as in
				// getCol.
				floorLoad_gen[i]=Ci_gen[k][j - i];
			}
			if (_isSnowRegion)
			{
				// Snow load: depth below 1 gives 0.26, above 2 gives 0.52, and anything between is
				// linear, for example 1.5 giving 0.39.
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
			for (i=0;i < _stories;i++)
			{
				double loadArea;
				if (i==0)
				{
					// Lower floors also carry upper balconies outside the outline at 0.4 of their
					// area, this floor's porch at 0.4, upper porches at full area, and all storage
					// from this story up.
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
				if (isHybrid)
				{
					// The hybrid factor is applied only in the simple method. The sensitive method
					// multiplies by hybridFactor instead.
					Qr_gen[i]*=1.2;
				}
			}
		}

		/// <summary>
		/// Returns the live layer list, not a copy.
		/// </summary>
		public ArrayList Entity(int s,GlyphType i)
		{
			return (ArrayList)_entity[s][(int)i];
		}

		public ArrayList Story(int s)
		{
			var arrayList=new ArrayList();

			ArrayList array;
			OutLineGlyph outLineGlyph;
			AccessoryGlyph accessoryGlyph;

			// Layers of the floor below are added first and set to gray, so the current story
			// draws over them.
			if (s > 0)
			{
				array=(ArrayList)_entity[s - 1][0];
				if (array.Count > 0)
				{
					outLineGlyph=(OutLineGlyph)array[0];
					outLineGlyph.drawMode=OutLineGlyph.DrawMode.Gray;
				}
				arrayList.Add(array);
			}
			if (s > 0)
			{
				array=(ArrayList)_entity[s - 1][1];
				for (int i=0;i < array.Count;i++)
				{
					accessoryGlyph=(AccessoryGlyph)array[i];
					accessoryGlyph.drawMode=AccessoryGlyph.DrawMode.Gray;
				}
				arrayList.Add(array);
			}
			switch (ViewMode[2])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,2);
				arrayList.Add(_entity[s][2]);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,2);
				arrayList.Add(_entity[s][2]);
				break;

			}
			switch (ViewMode[10])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,10);
				arrayList.Add(_entity[s][10]);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,10);
				arrayList.Add(_entity[s][10]);
				break;

			}
			// The current story's outline is reset to normal, because a previous call for the
			// story above may have left it gray.
			array=(ArrayList)_entity[s][0];
			if (array.Count > 0)
			{
				outLineGlyph=(OutLineGlyph)array[0];
				outLineGlyph.drawMode=OutLineGlyph.DrawMode.Normal;
			}
			switch (ViewMode[0])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,0);
				arrayList.Add(array);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,0);
				arrayList.Add(array);
				break;

			}
			array=(ArrayList)_entity[s][1];
			for (int i=0;i < array.Count;i++)
			{
				accessoryGlyph=(AccessoryGlyph)array[i];
				accessoryGlyph.drawMode=AccessoryGlyph.DrawMode.Normal;
			}
			switch (ViewMode[1])
			{
				case GlyphViewMode.Hide:
				break;

				case GlyphViewMode.HalfVisible:
				setVisibleMode(GlyphViewMode.HalfVisible,s,1);
				arrayList.Add(array);
				break;

				case GlyphViewMode.Visible:
				setVisibleMode(GlyphViewMode.Visible,s,1);
				arrayList.Add(array);
				break;

			}

			// Layers 3–9 share the same handling. Layers 2 and 10 are added earlier, which puts
			// them beneath the outline in drawing order.
			for (int i=3;i < 10;i++)
			{
				switch (ViewMode[i])
				{
					case GlyphViewMode.Hide:
					break;

					case GlyphViewMode.HalfVisible:
					setVisibleMode(GlyphViewMode.HalfVisible,s,i);
					arrayList.Add(_entity[s][i]);
					break;

					case GlyphViewMode.Visible:
					setVisibleMode(GlyphViewMode.Visible,s,i);
					arrayList.Add(_entity[s][i]);
					break;

				}
			}
			if (_showNullWall && s < _stories)
			{
				for (int i=0;i < _stories;i++)
				{
					if (_judgeMethod==0)
					{
						if (_judgeMode==JudgeModes.GeneralMode)
						{
							for (int num2=0;num2 < _xNullWalls_gen[s].Count;num2++)
							{
								arrayList.Add(_xNullWalls_gen[s][num2]);
							}
							for (int num3=0;num3 < _yNullWalls_gen[s].Count;num3++)
							{
								arrayList.Add(_yNullWalls_gen[s][num3]);
							}
							for (int num4=0;num4 < _xyNullWalls_gen[s].Count;num4++)
							{
								arrayList.Add(_xyNullWalls_gen[s][num4]);
							}
						}
						else
						{
							for (int num5=0;num5 < _xNullWalls_sen[s].Count;num5++)
							{
								arrayList.Add(_xNullWalls_sen[s][num5]);
							}
							for (int num6=0;num6 < _yNullWalls_sen[s].Count;num6++)
							{
								arrayList.Add(_yNullWalls_sen[s][num6]);
							}
							for (int num7=0;num7 < _xyNullWalls_sen[s].Count;num7++)
							{
								arrayList.Add(_xyNullWalls_sen[s][num7]);
							}
						}
					}
					else if (_judgeMode==JudgeModes.GeneralMode)
					{
						for (int num8=0;num8 < _xNullWalls_gen[s].Count;num8++)
						{
							arrayList.Add(_xNullWalls_gen[s][num8]);
						}
						for (int num9=0;num9 < _yNullWalls_gen[s].Count;num9++)
						{
							arrayList.Add(_yNullWalls_gen[s][num9]);
						}
						for (int i10=0;i10 < _xyNullWalls_gen[s].Count;i10++)
						{
							arrayList.Add(_xyNullWalls_gen[s][i10]);
						}
						if (_nullPillars_gen[s]!=null)
						{
							arrayList.Add(_nullPillars_gen[s]);
						}
					}
					else
					{
						for (int i11=0;i11 < _xNullWalls_sen[s].Count;i11++)
						{
							arrayList.Add(_xNullWalls_sen[s][i11]);
						}
						for (int i12=0;i12 < _yNullWalls_sen[s].Count;i12++)
						{
							arrayList.Add(_yNullWalls_sen[s][i12]);
						}
						for (int i13=0;i13 < _xyNullWalls_sen[s].Count;i13++)
						{
							arrayList.Add(_xyNullWalls_sen[s][i13]);
						}
						if (_nullPillars_sen[s]!=null)
						{
							arrayList.Add(_nullPillars_sen[s]);
						}
					}
				}
			}
			return arrayList;
		}

		public ArrayList NullWalls(int story)
		{
			var nullWalls=new ArrayList();
			if (_xNullWalls[story]!=null)
			{
				for (int i=0;i < _xNullWalls[story].Count;i++)
				{
					// Each entry is itself a list, so the walls are flattened into one list.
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
