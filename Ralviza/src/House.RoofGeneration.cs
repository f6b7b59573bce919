/*
 * Builds the roof faces of each storey as RoofGlyph polygons and holds the plane-geometry helpers
 * behind them. makeRoofGlyph() walks the storeys and picks a builder by roofShape and by whether
 * checkMakeRoof succeeds: one face from the outline, a gable roof with ridges along x or y, or the
 * single-argument overload. It then cuts the faces by the balconies of the storey above. The gable
 * builder pairs ridge points into strips, finds each strip's eave with gableEave, maps (u, v) back
 * through gablePoint and cuts the faces by the upper storey's outline. createSubOutline shrinks an
 * outline along vertex bisectors, recursing until at most two vertices remain, and vertexSpec and
 * isInsideVertex sort vertices by whether a neighbouring edge has the whole outline on one side.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// 家のデータです
	/// </summary>
	public partial class House
	{
		//屋根生成. 何度目かの試行の結果へんな箇所で作るのを断念
		//屋根生成は手入力にした
		internal ArrayList makeRoofGlyph()
		{
			// Entry 0 is an empty list, so the roof of storey i lands at index i + 1. That is the
			// same index used for _balconies, which therefore needs Stories + 1 entries.
			ArrayList roofs = new ArrayList();
			roofs.Add( new System.Collections.Generic.List<RoofGlyph>() );
			for ( int i = 0 ; i < Stories ; i ++ )
			{
				System.Collections.Generic.List<RoofGlyph> roof = new System.Collections.Generic.List<RoofGlyph>();
				//actual doable
				bool actual = this.checkMakeRoof( i );
				// The branches are tested in order. A non-zero shape with a failed check stops at
				// the second branch, so shapes 1 and 2 are built only when the check passed. Shape
				// 0 with a passing check, and any other shape value with a passing check, fall
				// through to the last branch.
				if ( roofShape[i] == 0 && !actual )
				{
					//1D Slope
					RoofGlyph roofGlyph = new RoofGlyph( (OutLineGlyph)this._outlines[i][0] );
					// Shape 0 with a failed check makes a single face from the storey's first
					// outline glyph, sloped by roofSlope[i].
					roofGlyph.ElementType = RoofGlyph.RoofElementType.Normal;
					roofGlyph.Slope = (float)this.roofSlope[i];
					roof.Add( roofGlyph );
					
					System.Collections.Generic.List<RoofGlyph> beRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
					
					// Each balcony of the storey above cuts the current faces. The faces ping-pong
					// between two lists: an even j reads roof and writes beRoof, and an odd j
					// reads beRoof and writes roof, so each pass starts from the previous pass's
					// output.
					for ( int j = 0 ; j < this._balconies[i+1].Count ; j ++ )
					{
						Geometry.Polygon2D balcony = (Geometry.Polygon2D)this._balconies[i+1][j];
						System.Collections.Generic.List<RoofGlyph> baseRoof = new System.Collections.Generic.List<RoofGlyph>();
						
						if ( j % 2 == 0 )
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
							beRoof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						else
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( beRoof );
							roof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						
						for ( int k = 0 ; k < baseRoof.Count ; k ++ )
						{
							ArrayList diffs = new ArrayList();
							RoofGlyph baseRoofGlyph = baseRoof[k];
							// difference writes the parts of the face outside the balcony into
							// diffs. When it gives no parts, the face is carried over unchanged.
							Geometry.Polygon2D.difference( baseRoofGlyph , balcony , ref diffs );
							if ( diffs.Count > 0 )
							{
								for ( int l = 0 ; l < diffs.Count ; l ++ )
								{
									RoofGlyph diffRoofGlyph = new RoofGlyph( (Geometry.Polygon2D)diffs[l] );
									// Pieces take type and slope from the single outline face,
									// which every face in this branch shares.
									diffRoofGlyph.ElementType = roofGlyph.ElementType;
									diffRoofGlyph.Slope       = roofGlyph.Slope;
									if ( j % 2 == 0 )
									{
										beRoof.Add( diffRoofGlyph );
									}
									else
									{
										roof.Add( diffRoofGlyph );
									}
								}
							}
							else
							{
								if ( j % 2 == 0 )
								{
									beRoof.Add( baseRoofGlyph );
								}
								else
								{
									roof.Add( baseRoofGlyph );
								}
							}
						}
					}
					// The last pass wrote roof when the balcony count is even and beRoof when it
					// is odd. For example, 3 balconies run roof to beRoof, beRoof to roof, then
					// roof to beRoof, so beRoof holds the result. With no balconies, roof is added
					// untouched.
					if ( ( this._balconies[i+1].Count % 2 ) == 0 )
					{
						roofs.Add( roof );
					}
					else
					{
						roofs.Add( beRoof );
					}
				}
				else if ( roofShape[i] != 0 && !actual )
				{
					// The roofs gathered so far are returned, so this storey and those above it
					// get no entry and the list is shorter than Stories + 1.
					MessageBox.Show("屋根生成不可能な形状です．手入力してください．");
					return roofs;
				}
				else if ( roofShape[i] == 1 )
				{
					// Shape 1 builds gable faces from getMidPoints(i, true), with the direction
					// flag true.
					roof = makeRoofGlyph( i , this.getMidPoints( i , true) , true);
					
					System.Collections.Generic.List<RoofGlyph> beRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
					
					// This is the same ping-pong balcony cut as in the first branch, except that
					// pieces copy type and slope from the face they were cut from.
					for ( int j = 0 ; j < this._balconies[i+1].Count ; j ++ )
					{
						Geometry.Polygon2D balcony = (Geometry.Polygon2D)this._balconies[i+1][j];
						System.Collections.Generic.List<RoofGlyph> baseRoof = new System.Collections.Generic.List<RoofGlyph>();
						
						if ( j % 2 == 0 )
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
							beRoof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						else
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( beRoof );
							roof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						
						for ( int k = 0 ; k < baseRoof.Count ; k ++ )
						{
							ArrayList diffs = new ArrayList();
							RoofGlyph baseRoofGlyph = baseRoof[k];
							Geometry.Polygon2D.difference( baseRoofGlyph , balcony , ref diffs );
							if ( diffs.Count > 0 )
							{
								for ( int l = 0 ; l < diffs.Count ; l ++ )
								{
									RoofGlyph diffRoofGlyph = new RoofGlyph( (Geometry.Polygon2D)diffs[l] );
									diffRoofGlyph.ElementType = baseRoofGlyph.ElementType;
									diffRoofGlyph.Slope       = baseRoofGlyph.Slope;
									if ( j % 2 == 0 )
									{
										beRoof.Add( diffRoofGlyph );
									}
									else
									{
										roof.Add( diffRoofGlyph );
									}
								}
							}
							else
							{
								if ( j % 2 == 0 )
								{
									beRoof.Add( baseRoofGlyph );
								}
								else
								{
									roof.Add( baseRoofGlyph );
								}
							}
						}
					}
					if ( ( this._balconies[i+1].Count % 2 ) == 0 )
					{
						roofs.Add( roof );
					}
					else
					{
						roofs.Add( beRoof );
					}
				}
				else if ( roofShape[i] == 2 )
				{
					// Shape 2 is the gable roof with the direction flag false.
					roof = makeRoofGlyph( i , this.getMidPoints( i , false ) , false);
					
					System.Collections.Generic.List<RoofGlyph> beRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
					
					// The balcony cut works as in the branches above, and the same even/odd rule
					// picks the list that is added.
					for ( int j = 0 ; j < this._balconies[i+1].Count ; j ++ )
					{
						Geometry.Polygon2D balcony = (Geometry.Polygon2D)this._balconies[i+1][j];
						System.Collections.Generic.List<RoofGlyph> baseRoof = new System.Collections.Generic.List<RoofGlyph>();
						
						if ( j % 2 == 0 )
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
							beRoof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						else
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( beRoof );
							roof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						
						for ( int k = 0 ; k < baseRoof.Count ; k ++ )
						{
							ArrayList diffs = new ArrayList();
							RoofGlyph baseRoofGlyph = baseRoof[k];
							Geometry.Polygon2D.difference( baseRoofGlyph , balcony , ref diffs );
							if ( diffs.Count > 0 )
							{
								for ( int l = 0 ; l < diffs.Count ; l ++ )
								{
									RoofGlyph diffRoofGlyph = new RoofGlyph( (Geometry.Polygon2D)diffs[l] );
									diffRoofGlyph.ElementType = baseRoofGlyph.ElementType;
									diffRoofGlyph.Slope       = baseRoofGlyph.Slope;
									if ( j % 2 == 0 )
									{
										beRoof.Add( diffRoofGlyph );
									}
									else
									{
										roof.Add( diffRoofGlyph );
									}
								}
							}
							else
							{
								if ( j % 2 == 0 )
								{
									beRoof.Add( baseRoofGlyph );
								}
								else
								{
									roof.Add( baseRoofGlyph );
								}
							}
						}
					}
					if ( ( this._balconies[i+1].Count % 2 ) == 0 )
					{
						roofs.Add( roof );
					}
					else
					{
						roofs.Add( beRoof );
					}
				}
				else
				{
					// This uses the single-argument overload, the same call checkMakeRoof has just
					// run successfully for this storey.
					roof = makeRoofGlyph( i );
					
					System.Collections.Generic.List<RoofGlyph> beRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
					
					for ( int j = 0 ; j < this._balconies[i+1].Count ; j ++ )
					{
						Geometry.Polygon2D balcony = (Geometry.Polygon2D)this._balconies[i+1][j];
						System.Collections.Generic.List<RoofGlyph> baseRoof = new System.Collections.Generic.List<RoofGlyph>();
						
						if ( j % 2 == 0 )
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( roof );
							beRoof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						else
						{
							baseRoof = new System.Collections.Generic.List<RoofGlyph>( beRoof );
							roof   = new System.Collections.Generic.List<RoofGlyph>();
						}
						
						for ( int k = 0 ; k < baseRoof.Count ; k ++ )
						{
							ArrayList diffs = new ArrayList();
							RoofGlyph baseRoofGlyph = baseRoof[k];
							Geometry.Polygon2D.difference( baseRoofGlyph , balcony , ref diffs );
							if ( diffs.Count > 0 )
							{
								for ( int l = 0 ; l < diffs.Count ; l ++ )
								{
									RoofGlyph diffRoofGlyph = new RoofGlyph( (Geometry.Polygon2D)diffs[l] );
									diffRoofGlyph.ElementType = baseRoofGlyph.ElementType;
									diffRoofGlyph.Slope       = baseRoofGlyph.Slope;
									if ( j % 2 == 0 )
									{
										beRoof.Add( diffRoofGlyph );
									}
									else
									{
										roof.Add( diffRoofGlyph );
									}
								}
							}
							else
							{
								if ( j % 2 == 0 )
								{
									beRoof.Add( baseRoofGlyph );
								}
								else
								{
									roof.Add( baseRoofGlyph );
								}
							}
						}
					}
					if ( ( this._balconies[i+1].Count % 2 ) == 0 )
					{
						roofs.Add( roof );
					}
					else
					{
						roofs.Add( beRoof );
					}
				}
			}
			return roofs;
		}
		
		//屋根勾配線及びブラケット生成可能かチェック
		public bool checkMakeRoof( int _currentStory )
		{
			// Runs the single-argument makeRoofGlyph only to see whether it throws; the built
			// result is thrown away. The bare catch turns any exception into false.
			bool actual = true;
			try
			{
				this.makeRoofGlyph( _currentStory );
			}
			catch
			{
				actual = false;
			}
			return actual;
		}
		
		/// <summary>
		/// 頂点からその頂点を始点とするバイセクトラインの交線を頂点（旧Outline）として加える処理．
		/// </summary>
		/// <param name="vertext">オリジナルのアウトライン．決して変更しない．</param>
		/// <param name="rv">新しいアウトライン．アウトプットパラメータ．</param>
		private void createSubOutline(System.Collections.Generic.List<Geometry.Point2D> vertext,System.Collections.Generic.List<Geometry.Point2D> rv)
		{
			//アウトラインの線分を取得.
			System.Collections.Generic.List<Geometry.Line2D> lines = new System.Collections.Generic.List<Geometry.Line2D>();
			
			// Edge i runs from vertext[i] to vertext[i+1], and the last edge wraps back to
			// vertext[0].
			for(int i = 0 ; i < vertext.Count ; i++)
			{
				if ( i == vertext.Count - 1 ) lines.Add( new Geometry.Line2D( vertext[i] , vertext[0] ));
				else lines.Add( new Geometry.Line2D( vertext[i] , vertext[i+1] ) );
			}
			
			//アウトラインの頂点を始点とするバイセクトラインを取得.
			System.Collections.Generic.List<Geometry.BisectorLine2D> bisectLines = new System.Collections.Generic.List<Geometry.BisectorLine2D>();
			// Pair i is edge i and edge i+1 (wrapping), which meet at vertext[i+1]. The bisector
			// starts at that shared vertex, and its direction n comes from edge i+1 and half the
			// angle phi there.
			for(int i = 0 ; i < lines.Count ; i++)
			{
				Geometry.Line2D l1,l2;
				if ( i == lines.Count - 1 )
				{
					l1 = lines[i];
					l2 = lines[0];
				}
				else
				{
					l1 = lines[i];
					l2 = lines[i+1];
				}
				// Vertices that isInsideVertex reports get null instead of a bisector, so
				// bisectLines stays index-aligned with lines.
				if( this.isInsideVertex( l2.StartPoint , vertext ) == false )
				{
					double phi = Geometry.Bisector.Angles( l1.StartPoint , l2.StartPoint , l2.EndPoint );
					Geometry.Point2D n = Geometry.Bisector.Normal2D( l2.StartPoint , l2.EndPoint , phi / 2.0 );
					Geometry.BisectorLine2D bisectLine = new Geometry.BisectorLine2D( l2.StartPoint , n );
					bisectLine.Line1 = l1;
					bisectLine.Line2 = l2;
					bisectLines.Add( bisectLine );
				}
				else
				{
					bisectLines.Add( null );
				}
			}
			
			//バイセクトラインの交点の取得
			System.Collections.Generic.List<Geometry.BisectorIntersectPoint2D> intersectPoints = new System.Collections.Generic.List<Geometry.BisectorIntersectPoint2D>();
			// p starts as NaN and is not reset for each pair. When a pair holds a null bisector, p
			// keeps its previous value. That value either matches an entry already added or is
			// still NaN, so it is not added again.
			Geometry.BisectorIntersectPoint2D p = new Geometry.BisectorIntersectPoint2D( new Geometry.Point2D( double.NaN , double.NaN ) );
			for( int i = 0 ; i < bisectLines.Count ; i++ )
			{
				if( i < bisectLines.Count - 1 )
				{
					if ( bisectLines[i] != null && bisectLines[i+1] != null )
					{
						p = new Geometry.BisectorIntersectPoint2D( bisectLines[i].Intersect( bisectLines[i+1] ) );
						p.BisectLine1 = bisectLines[i];
						p.BisectLine2 = bisectLines[i+1];
					}
				}
				else
				{
					if ( bisectLines[i] != null && bisectLines[0] != null )
					{
						p = new Geometry.BisectorIntersectPoint2D( bisectLines[i].Intersect( bisectLines[0] ) );
						p.BisectLine1 = bisectLines[i];
						p.BisectLine2 = bisectLines[0];
					}
				}
				
				int j;
				// The duplicate test uses Equals(…, true), so a point met by several pairs is kept
				// once.
				for( j = 0 ; j < intersectPoints.Count ; j++ )
				{
					if( intersectPoints[j].Equals( p , true ) ) break;
				}
				
				if( j >= intersectPoints.Count &&
				    !double.IsNaN( p.X ) && !double.IsNaN( p.Y ) )
				{
					intersectPoints.Add( p );
				}
			}
			
			//t番目のバイセクトラインの断面図を考えて，その屋根勾配の設定値が最小深さ（Hパーセント）
			
			//バイセクトラインの交点のなかで最小深さとなるものを考える．
			float minH = (float)intersectPoints[0].H;
			// minH is the smallest H among the intersection points, and t is its index; on ties
			// the first one wins because the test is a strict <. An empty intersectPoints makes
			// the [0] read above throw.
			int t = 0;
			for( int i = 1 ; i < intersectPoints.Count ; i++ )
			{
				if( intersectPoints[i].H < minH )
				{
					minH = (float)intersectPoints[i].H;
					t = i;
				}
			}
			
			// The lowest intersection point becomes the next point of the output.
			rv.Add( intersectPoints[t] );
			
			//親アウトラインをminH分オフセットする．
			System.Collections.Generic.List<Geometry.Point2D> newINTL = new System.Collections.Generic.List<Geometry.Point2D>();
			// Each edge is offset by -minH, and neighbouring offset edges are intersected to give
			// one vertex per corner. Corners that land on the same point are kept once, so the new
			// outline can have fewer vertices than vertext.
			for( int i = 0 ; i < lines.Count ; i++ )
			{
				Geometry.Point2D n;
				if ( i == lines.Count - 1 )
				{
					n = lines[i].Offset( -minH ).Intersect( lines[0].Offset( -minH ) );
				}
				else
				{
					n = lines[i].Offset( -minH ).Intersect( lines[i+1].Offset( -minH ) );
				}
				
				int j;
				for( j = 0 ; j < newINTL.Count ; j++ )
				{
					if( n.Equals( newINTL[j] , true ) ) break;
				}
				
				if( j >= newINTL.Count )
				{
					newINTL.Add( n );
				}
			}
			
			//例外処理．特定形状（直角二等辺三角形．ただし，直角部分に屋根勾配を与えた場合．）
			double t_dis = intersectPoints[t].BisectLine1.Line1.DistanceFromPointNormal( intersectPoints[t].BisectLine2.Line2.StartPoint );
			double t_next_dis = intersectPoints[t].BisectLine1.Line1.DistanceFromPointNormal( intersectPoints[t].BisectLine2.Line2.EndPoint );
			// t_dis and t_next_dis are the distances from the first edge of the t point's first
			// bisector to the two ends of the second edge of its second bisector. The case is
			// flagged when both, rounded to whole units, equal 2·minH rounded. For example, 10.4,
			// 9.6 and minH 5.1 all give 10.
			bool FlagException = false;
			if( System.Math.Round( t_dis , 0 ) == System.Math.Round( t_next_dis , 0 ) && System.Math.Round( t_next_dis , 0 ) == System.Math.Round( minH * 2.0f , 0 ) )
			{
				FlagException = true;
			}
			
			if( FlagException )
			{
				int i;
				// In the flagged case, the t point is first removed from the new outline. Then,
				// among the vertices whose rounded distance to the first edge offset by -minH is
				// 0, the one nearest the t point is added to rv.
				for( i = 0 ; i < newINTL.Count ; i++ )
				{
					if( newINTL[i].Equals( intersectPoints[t] , true ) ) break;
				}
				
				if( i < newINTL.Count )
				{
					newINTL.RemoveAt( i );
				}
				
				double d = -1;
				int k = 0;
				Geometry.Line2D l = intersectPoints[t].BisectLine1.Line1.Offset( -minH );
				for( int j = 0 ; j < newINTL.Count ; j++ )
				{
					if( System.Math.Round( l.DistanceFromPointNormal( newINTL[j] ) , 0 ) == 0 )
					{
						if (d == -1)
						{
							d = Geometry.Point2D.distance( intersectPoints[t] , newINTL[j] );
							k = j;
						}
						else
						{
							if (d > Geometry.Point2D.distance( intersectPoints[t] , newINTL[j] ) )
							{
								d = Geometry.Point2D.distance( intersectPoints[t] , newINTL[j] );
								k = j;
							}
						}
					}
				}
				
				// If no vertex lay on that line, k is still 0, so newINTL[0] is added whenever the
				// list is not empty.
				if (newINTL.Count > k)
				{
					rv.Add( newINTL[k] );
				}
			}
			
			//再帰的処理
			if ( newINTL.Count <= 2 )
			{
				// With more than two vertices left, the method recurses on the shrunken outline
				// and appends to the same rv. With two or one left, each remaining vertex not yet
				// in rv is added only if it matches one of this level's intersection points, and
				// the intersection-point object is what goes in. With none left, nothing more is
				// added.
				if ( newINTL.Count == 2 )
				{
					//断面図のアウトライン終了
					int j;
					for(j = 0 ; j < rv.Count ; j++ )
					{
						if( rv[j].Equals( newINTL[0] , true ) ) break;
					}
					if( j >= rv.Count )
					{
						for( int h = 0 ; h < intersectPoints.Count ; h++ )
						{
							if( newINTL[0].Equals( intersectPoints[h] , true ) )
							{
								rv.Add( intersectPoints[h] );
								break;
							}
						}
					}
					
					for(j = 0 ; j < rv.Count ; j++ )
					{
						if( rv[j].Equals( newINTL[1] , true ) ) break;
					}
					if( j >= rv.Count )
					{
						for( int h = 0 ; h < intersectPoints.Count ; h++ )
						{
							if( newINTL[1].Equals( intersectPoints[h] , true ) )
							{
								rv.Add( intersectPoints[h] );
								break;
							}
						}
					}
				}
				else if ( newINTL.Count == 1 )
				{
					int j;
					for(j = 0 ; j < rv.Count ; j++ )
					{
						if( rv[j].Equals( newINTL[0] , true ) ) break;
					}
					if( j >= rv.Count )
					{
						for( int h = 0 ; h < intersectPoints.Count ; h++ )
						{
							if( newINTL[0].Equals( intersectPoints[h] , true ) )
							{
								rv.Add( intersectPoints[h] );
								break;
							}
						}
					}
				}
			}
			else
			{
				this.createSubOutline( newINTL , rv );
			}
		}
		
		/// <summary>
		/// 屋根勾配を勝手に付けることができるところを求める処理
		/// </summary>
		/// <param name="currstory"></param>
		/// <param name="outSideVertex"></param>
		/// <param name="inSideVertex"></param>
		public void vertexSpec( int currstory , ref System.Collections.Generic.List<int> outSideVertex , ref System.Collections.Generic.List<int> inSideVertex )
		{
			// Only the first glyph of the storey's outline is examined, and an empty outline list
			// adds nothing. Results are appended to whatever the lists already hold. Vertex[2] is
			// read, so the outline needs at least three vertices.
			if ( this._outlines[currstory].Count > 0 )
			{
				OutLineGlyph outGlyph = (OutLineGlyph)this._outlines[currstory][0];
				
				for( int j = 0 ; j < outGlyph.VertexCount ; j++ )
				{
					// A vertex goes to outSideVertex when the line of its next edge or of its
					// previous edge has every vertex on one side. A WhichSide result of 0 never
					// counts against it. Otherwise the vertex goes to inSideVertex.
					bool nextEdgeOneSided = true;
					bool prevEdgeOneSided = true;
					int referenceSide;
					if ( j == 0 )
					{
						// The reference side is that of a nearby vertex off the edge being tested:
						// Vertex[2] for vertex 0's next edge.
						referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[2] , outGlyph.Vertex[0] , outGlyph.Vertex[1] );
						int k = 1;
						for(k = 1 ; k < outGlyph.VertexCount ; k++ )
						{
							if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[0] , outGlyph.Vertex[1] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[0] , outGlyph.Vertex[1] ) != 0 )
							{
								nextEdgeOneSided = false;
								break;
							}
						}
						
						// The previous edge is tested only when the next edge fails, since either
						// one is enough.
						if ( !nextEdgeOneSided )
						{
							referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[1] , outGlyph.Vertex[0] , outGlyph.Vertex[outGlyph.VertexCount-1] );
							for( k = 0 ; k < outGlyph.VertexCount ; k++ )
							{
								if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[0] , outGlyph.Vertex[outGlyph.VertexCount-1] ) != referenceSide &&
								   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[0] , outGlyph.Vertex[outGlyph.VertexCount-1] ) != 0 )
								{
									prevEdgeOneSided = false;
									break;
								}
							}
						}
						
						if ( nextEdgeOneSided || prevEdgeOneSided )
						{
							outSideVertex.Add(j);
						}
						else
						{
							inSideVertex.Add(j);
						}
					}
					else if ( j == outGlyph.VertexCount - 1 )
					{
						// For the last vertex, the next edge wraps to Vertex[0], and Vertex[1]
						// gives the reference side.
						referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[1] , outGlyph.Vertex[j] , outGlyph.Vertex[0] );
						int k = 0;
						for(k = 0 ; k < outGlyph.VertexCount ; k++ )
						{
							if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[0] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[0] ) != 0 )
							{
								nextEdgeOneSided = false;
								break;
							}
						}
						
						if ( !nextEdgeOneSided )
						{
							referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[0] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] );
							for( k = 0 ; k < outGlyph.VertexCount ; k++ )
							{
								if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] ) != referenceSide &&
								   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] ) != 0 )
								{
									prevEdgeOneSided = false;
									break;
								}
							}
						}
						
						if ( nextEdgeOneSided || prevEdgeOneSided )
						{
							outSideVertex.Add(j);
						}
						else
						{
							inSideVertex.Add(j);
						}
					}
					else
					{
						// For a middle vertex, the previous vertex sets the reference side for the
						// next edge, and the next vertex sets it for the previous edge.
						referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[j-1] , outGlyph.Vertex[j] , outGlyph.Vertex[j+1] );
						int k = 0;
						for(k = 0 ; k < outGlyph.VertexCount ; k++ )
						{
							if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j+1] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j+1] ) != 0 )
							{
								nextEdgeOneSided = false;
								break;
							}
						}
						
						if ( !nextEdgeOneSided )
						{
							referenceSide = Geometry.Bisector.WhichSide( outGlyph.Vertex[j+1] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] );
							for( k = 0 ; k < outGlyph.VertexCount ; k++ )
							{
								if( Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] ) != referenceSide &&
								   Geometry.Bisector.WhichSide( outGlyph.Vertex[k] , outGlyph.Vertex[j] , outGlyph.Vertex[j-1] ) != 0 )
								{
									prevEdgeOneSided = false;
									break;
								}
							}
						}
						
						if ( nextEdgeOneSided || prevEdgeOneSided )
						{
							outSideVertex.Add(j);
						}
						else
						{
							inSideVertex.Add(j);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// 屋根勾配を付けることができない頂点かどうか判定する．
		/// </summary>
		/// <param name="vertex"></param>
		/// <param name="lstVertex"></param>
		/// <returns></returns>
		public bool isInsideVertex( Geometry.Point2D vertex , System.Collections.Generic.List<Geometry.Point2D> lstVertex )
		{
			// Applies the same one-sided-edge test as vertexSpec to a plain point list. The vertex
			// is located with Equals(…, true), and the method returns true only when neither
			// neighbouring edge has all points on one side.
			bool isInside = false;

			int idx = 0;
			for( idx = 0 ; idx < lstVertex.Count ; idx ++ )
			{
				if( vertex.Equals( lstVertex[idx] , true ) )
				{
					break;
				}
			}
			
			int referenceSide = -1;
			bool nextEdgeOneSided = true;
			bool prevEdgeOneSided = true;
			// A vertex not found in the list leaves isInside false. A match at index 0 reads
			// lstVertex[2], so that case needs three points.
			if( idx < lstVertex.Count )
			{
				if( idx == 0 )
				{
					referenceSide = Geometry.Bisector.WhichSide( lstVertex[2] , lstVertex[0] , lstVertex[1] );
					int j = 1;
					for( j = 1 ; j < lstVertex.Count ; j++ )
					{
						if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[0] , lstVertex[1] ) != referenceSide &&
						   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[0] , lstVertex[1] ) != 0 )
						{
							nextEdgeOneSided = false;
							break;
						}
					}
					
					if( !nextEdgeOneSided )
					{
						referenceSide = Geometry.Bisector.WhichSide( lstVertex[1] , lstVertex[0] , lstVertex[lstVertex.Count-1] );
						for( j = 0 ; j < lstVertex.Count ; j++ )
						{
							if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[0] , lstVertex[lstVertex.Count-1] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[0] , lstVertex[lstVertex.Count-1] ) != 0 )
							{
								prevEdgeOneSided = false;
								break;
							}
						}
					}
					
					if ( nextEdgeOneSided || prevEdgeOneSided )
					{
						isInside = false;
					}
					else
					{
						isInside = true;
					}
				}
				else if( idx == lstVertex.Count-1 )
				{
					// For the last vertex, the next edge runs to lstVertex[0], and lstVertex[1]
					// gives its reference side.
					referenceSide = Geometry.Bisector.WhichSide( lstVertex[1] , lstVertex[idx] , lstVertex[0] );
					int j = 0;
					for( j = 0 ; j < lstVertex.Count ; j++ )
					{
						if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[0] ) != referenceSide &&
						   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[0] ) != 0 )
						{
							nextEdgeOneSided = false;
							break;
						}
					}
					
					if( !nextEdgeOneSided )
					{
						referenceSide = Geometry.Bisector.WhichSide( lstVertex[0] , lstVertex[idx] , lstVertex[idx-1] );
						for( j = 0 ; j < lstVertex.Count ; j++ )
						{
							if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx-1] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx-1] ) != 0 )
							{
								prevEdgeOneSided = false;
								break;
							}
						}
					}
					
					if ( nextEdgeOneSided || prevEdgeOneSided )
					{
						isInside = false;
					}
					else
					{
						isInside = true;
					}
				}
				else
				{
					// For a middle vertex, the neighbours on either side supply the reference
					// sides, as in vertexSpec.
					referenceSide = Geometry.Bisector.WhichSide( lstVertex[idx-1] , lstVertex[idx] , lstVertex[idx+1] );
					int j = 0;
					for( j = 0 ; j < lstVertex.Count ; j++ )
					{
						if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx+1] ) != referenceSide &&
						   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx+1] ) != 0 )
						{
							nextEdgeOneSided = false;
							break;
						}
					}
					
					if( !nextEdgeOneSided )
					{
						referenceSide = Geometry.Bisector.WhichSide( lstVertex[idx+1] , lstVertex[idx] , lstVertex[idx-1] );
						for( j = 0 ; j < lstVertex.Count ; j++ )
						{
							if( Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx-1] ) != referenceSide &&
							   Geometry.Bisector.WhichSide( lstVertex[j] , lstVertex[idx] , lstVertex[idx-1] ) != 0 )
							{
								prevEdgeOneSided = false;
								break;
							}
						}
					}
					
					if ( nextEdgeOneSided || prevEdgeOneSided )
					{
						isInside = false;
					}
					else
					{
						isInside = true;
					}
				}
			}
			
			return isInside;
		}
		
		/// <summary>
		/// 切妻屋根の屋根面を作る．
		/// midPoints comes from getMidPoints in pairs; each pair is the ridge (棟) of one strip of
		/// the outline. With direction true the ridge runs along x and the gable ends are on the
		/// vertical outline edges; with false it runs along y. Each ridge gets two sloped faces,
		/// from the ridge out to the eave edge on either side, so the faces of all strips cover
		/// the outline. As for the hip roof, the faces are then cut by the outline of the storey
		/// above.
		/// </summary>
		public System.Collections.Generic.List<RoofGlyph> makeRoofGlyph( int story , System.Collections.Generic.List<Geometry.Point2D> midPoints , bool direction )
		{
			System.Collections.Generic.List<RoofGlyph> roofs = new System.Collections.Generic.List<RoofGlyph>();
			// A storey with no outline gives an empty list.
			if ( this._outlines[story].Count <= 0 ) return roofs;
			
			OutLineGlyph outline = (OutLineGlyph)this._outlines[story][0];
			System.Collections.Generic.List<Geometry.Polygon2D> faces = new System.Collections.Generic.List<Geometry.Polygon2D>();
			
			// The work is done in (u, v): u along the ridge and v across it, so u is x when
			// direction is true and y when it is false.
			for ( int i = 0 ; i + 1 < midPoints.Count ; i += 2 )
			{
				// Points are taken two at a time, and an odd last point has no partner and is
				// skipped.
				double u0 = direction ? midPoints[i].x : midPoints[i].y;
				double v0 = direction ? midPoints[i].y : midPoints[i].x;
				double u1 = direction ? midPoints[i+1].x : midPoints[i+1].y;
				double v1 = direction ? midPoints[i+1].y : midPoints[i+1].x;
				// A pair with both ends at one u spans no strip.
				if ( u0 == u1 ) continue;
				
				// Side 0 looks for the eave above the ridge (larger v) and side 1 below it. A side
				// with no outline edge produces no face.
				for ( int side = 0 ; side < 2 ; side ++ )
				{
					double e0 , e1;
					if ( !this.gableEave( outline , u0 , v0 , u1 , v1 , side == 0 , direction , out e0 , out e1 ) ) continue;
					
					// Ridge ends first, then the eave ends under them: a quadrilateral that is a
					// rectangle for a rectangular strip.
					Geometry.Polygon2D face = new Geometry.Polygon2D( new Geometry.Point2D[]{
						this.gablePoint( u0 , v0 , direction ) ,
						this.gablePoint( u1 , v1 , direction ) ,
						this.gablePoint( u1 , e1 , direction ) ,
						this.gablePoint( u0 , e0 , direction ) } );
					// Only faces whose area() is above zero are kept. Example: a ridge
					// (0,5)-(10,5) in the square 0..10 with direction true gives the upper face
					// (0,5),(10,5),(10,10),(0,10).
					if ( face.area() > 0 )
					{
						faces.Add( face );
					}
				}
			}
			
			for ( int i = 0 ; i < faces.Count ; i ++ )
			{
				// A face under the storey above keeps only the pieces outside that outline; a face
				// wholly under it disappears.
				if ( this._outlines[story+1].Count > 0 )
				{
					ArrayList pieces = new ArrayList();
					// Only the first glyph of the storey above is used as the cutting outline.
					// _outlines must have an entry at story + 1 even for the top storey.
					Geometry.Polygon2D.difference( faces[i] , (Geometry.Polygon2D)this._outlines[story+1][0] , ref pieces );
					for ( int j = 0 ; j < pieces.Count ; j ++ )
					{
						RoofGlyph piece = new RoofGlyph( (Geometry.Polygon2D)pieces[j] );
						// Every piece gets the Normal type and roofSlope[story], whichever way the
						// ridge runs.
						piece.ElementType = RoofGlyph.RoofElementType.Normal;
						piece.Slope = (float)this.roofSlope[story];
						roofs.Add( piece );
					}
				}
				else
				{
					RoofGlyph roofGlyph = new RoofGlyph( faces[i] );
					roofGlyph.ElementType = RoofGlyph.RoofElementType.Normal;
					roofGlyph.Slope = (float)this.roofSlope[story];
					roofs.Add( roofGlyph );
				}
			}
			return roofs;
		}
		
		/// <summary>
		/// (u, v) を平面の点に戻す．
		/// </summary>
		private Geometry.Point2D gablePoint( double u , double v , bool direction )
		{
			// When direction is false, u is y and v is x, so the pair is swapped back; for
			// example, u 3 and v 7 give the point (7, 3).
			return direction ? new Geometry.Point2D( u , v ) : new Geometry.Point2D( v , u );
		}
		
		/// <summary>
		/// 棟から見た軒の線．
		/// The eave of a strip is the outline edge met first when going from the middle of the
		/// ridge across it, to larger v (upper) or smaller v. Its line is read at both ridge ends,
		/// e0 at u0 and e1 at u1. Returns false when no edge lies on that side.
		/// </summary>
		private bool gableEave( OutLineGlyph outline , double u0 , double v0 , double u1 , double v1 , bool upper , bool direction , out double e0 , out double e1 )
		{
			// The eave is searched for at the middle of the ridge, the point (uMid, vRidge).
			double uMid = ( u0 + u1 ) / 2.0;
			double vRidge = ( v0 + v1 ) / 2.0;
			bool found = false;
			double vBest = 0;
			e0 = 0;
			e1 = 0;
			
			for ( int i = 0 ; i < outline.VertexCount ; i ++ )
			{
				Geometry.Point2D p = outline.Vertex[i];
				Geometry.Point2D q = outline.Vertex[ ( i + 1 ) % outline.VertexCount ];
				double pu = direction ? p.x : p.y;
				double pv = direction ? p.y : p.x;
				double qu = direction ? q.x : q.y;
				double qv = direction ? q.y : q.x;
				// Only edges that cross the middle of the strip count; gable-end edges (pu == qu)
				// never do.
				if ( Math.Min( pu , qu ) >= uMid || Math.Max( pu , qu ) <= uMid ) continue;
				
				// The test above needs pu and qu on opposite sides of uMid, so qu - pu is never
				// zero here. v is where the edge crosses uMid.
				double v = pv + ( qv - pv ) * ( uMid - pu ) / ( qu - pu );
				// Edges exactly at the ridge or on the other side of it are skipped. Of the
				// remaining edges, the one nearest the ridge wins.
				if ( upper ? v <= vRidge : v >= vRidge ) continue;
				if ( found && ( upper ? v >= vBest : v <= vBest ) ) continue;
				
				found = true;
				vBest = v;
				// e0 and e1 read the same edge line at the two ridge ends, even beyond the edge's
				// own endpoints. Example: edge (0,10)-(10,12) with direction true, u0 0 and u1 10
				// gives v 11 at uMid 5, with e0 10 and e1 12.
				e0 = pv + ( qv - pv ) * ( u0 - pu ) / ( qu - pu );
				e1 = pv + ( qv - pv ) * ( u1 - pu ) / ( qu - pu );
			}
			// When no edge qualifies, the method returns false and leaves e0 and e1 at 0.
			return found;
		}
	}
}
