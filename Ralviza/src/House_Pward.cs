/*
 * Builds, for each story of a House, the totals P that its walls and pillars give in the x and y
 * directions, both for the whole story and for its north, south, east, west and centre lines. Each
 * total has two parts. Pw is summed from each wall's own Pw() value. Pe, under judge method 0, is
 * scored wall by wall from the wall's opening type, its IsTarekabe flag and a length capped at
 * 3000; under method 1 it is summed from pillar Strength_gen values. Scoring also writes each
 * scored wall's strengthCriteria. setPd_gen drives the pass in a fixed order: setP_gen,
 * setEdgeP_gen, one of the two eKfl routines, and finally Pd for each story.
 */
using System;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 建物を表すクラス。
	/// </summary>
	public partial class House
	{
		/// <summary>
		/// 水平構面で負担する床荷重を，その構面に取り付く壁に負担させるか，または周辺の梁の負担とするかを決定する
		/// setEdgeP,setPをメソッドを最終的に実現する
		/// </summary>
		private void setEdgeP_gen()
		{
			// These two locals are reused by every loop below; each holds only the element just
			// cast from the list being read.
			NullWall nullWall;
			NullPillar nullPillar;

			// Each story is handled on its own. Every Pw sum for story i, and under judge method 0
			// or 1 every Pe sum, is set to 0 before it is built, so calling this again recomputes
			// the values rather than adding to them.
			for (int i = 0; i < _stories; i++)
			{
				// The north, south and centre x lines sum the x part of Pw() over their straight
				// walls. For example, two north walls with Pw().x of 1.2 and 0.8 give northPw[i] =
				// 2.0 before the slanted walls are added.
				northPw[i] = 0;
				for (int j = 0; j < _xNorthNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xNorthNullWalls[i][j];
					northPw[i] = northPw[i] + nullWall.Pw().x;
				}
				// Slanted walls on a line add the same x part of Pw() as straight walls, with no
				// Degree test; setP_gen instead splits slanted walls between x and y by Degree.
				for (int j = 0; j < _xyNorthNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xyNorthNullWalls[i][j];
					northPw[i] = northPw[i] + nullWall.Pw().x;
				}

				southPw[i] = 0;
				for (int j = 0; j < _xSouthNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xSouthNullWalls[i][j];
					southPw[i] = southPw[i] + nullWall.Pw().x;
				}
				for (int j = 0; j < _xySouthNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xySouthNullWalls[i][j];
					southPw[i] = southPw[i] + nullWall.Pw().x;
				}

				xCenterPw[i] = 0;
				for (int j = 0; j < _xCenterNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xCenterNullWalls[i][j];
					xCenterPw[i] = xCenterPw[i] + nullWall.Pw().x;
				}
				for (int j = 0; j < _xyCenterNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_xyCenterNullWalls[i][j];
					xCenterPw[i] = xCenterPw[i] + nullWall.Pw().x;
				}

				// The east, west and centre y lines mirror the x lines, summing the y part of Pw()
				// over their y walls and their yx slanted walls.
				eastPw[i] = 0;
				for (int j = 0; j < _yEastNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yEastNullWalls[i][j];
					eastPw[i] = eastPw[i] + nullWall.Pw().y;
				}
				for (int j = 0; j < _yxEastNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yxEastNullWalls[i][j];
					eastPw[i] = eastPw[i] + nullWall.Pw().y;
				}

				westPw[i] = 0;
				for (int j = 0; j < _yWestNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yWestNullWalls[i][j];
					westPw[i] = westPw[i] + nullWall.Pw().y;
				}
				for (int j = 0; j < _yxWestNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yxWestNullWalls[i][j];
					westPw[i] = westPw[i] + nullWall.Pw().y;
				}

				yCenterPw[i] = 0;
				for (int j = 0; j < _yCenterNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yCenterNullWalls[i][j];
					yCenterPw[i] = yCenterPw[i] + nullWall.Pw().y;
				}
				for (int j = 0; j < _yxCenterNullWalls[i].Count; j++)
				{
					nullWall = (NullWall)_yxCenterNullWalls[i][j];
					yCenterPw[i] = yCenterPw[i] + nullWall.Pw().y;
				}

				// Method 0 scores each wall in the _Pe lists and adds the scores to the line's Pe.
				// A wall with an opening scores a factor by opening type (FULL 0, DOOR 0.3, any
				// other type 0.6) times the opening length. A wall with no opening that IsTarekabe
				// scores 0.3 times norm(). Any other wall adds 0. Each length is capped at 3000
				// and divided by 1000.
				if (_judgeMethod == 0)
				{
					northPe[i] = 0;
					for (int j = 0; j < _xNorthNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xNorthNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						// One end pillar with _validWallx set is enough for the wall to be scored;
						// only when both are false does it add 0. The x lines test _validWallx,
						// and the y lines further down test _validWally.
						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							northPe[i] = northPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							// The same factor goes into strengthCriteria as into the sum, so after
							// this pass each scored wall carries the factor it was scored with.
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							// Example: a DOOR opening of Length 2400 adds 0.3 × 2400 / 1000 =
							// 0.72. A window of Length 4000 is capped to 3000 and adds 0.6 × 3000
							// / 1000 = 1.8.
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							northPe[i] = northPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							// This branch is reached only when the wall has no opening. It uses
							// the whole wall length norm(), capped at 3000, so a wall 2000 long
							// adds 0.3 × 2000 / 1000 = 0.6.
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							northPe[i] = northPe[i] + L1 * qwx / 1000;
						}
						else
						{
							// Here strengthCriteria is left as it was, whereas the matching branch
							// in setP_gen sets it to 0.
							northPe[i] = northPe[i] + 0;
						}
					}
					// Slanted xy walls on the north line follow the same rules. The only
					// difference is that the length for a wall with an opening comes from
					// EffectiveLength().x rather than from opening.Length.
					for (int j = 0; j < _xyNorthNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xyNorthNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							northPe[i] = northPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							// For a slanted wall, EffectiveLength().x is the measured length, so
							// the score follows the wall's extent along x and not the opening's
							// own length.
							if (borderWall.EffectiveLength().x > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().x;
							}
							northPe[i] = northPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							northPe[i] = northPe[i] + L1 * qwx / 1000;
						}
						else
						{
							northPe[i] = northPe[i] + 0;
						}
					}


					// The south line repeats the north scoring on its own two lists, resetting
					// southPe[i] first.
					southPe[i] = 0;
					for (int j = 0; j < _xSouthNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xSouthNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							southPe[i] = southPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							southPe[i] = southPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							southPe[i] = southPe[i] + L1 * qwx / 1000;
						}
						else
						{
							southPe[i] = southPe[i] + 0;
						}
					}
					// The south slanted walls, like the north ones, use EffectiveLength().x for
					// walls with openings.
					for (int j = 0; j < _xySouthNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xySouthNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							southPe[i] = southPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (borderWall.EffectiveLength().x > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().x;
							}
							southPe[i] = southPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							southPe[i] = southPe[i] + L1 * qwx / 1000;
						}
						else
						{
							southPe[i] = southPe[i] + 0;
						}
					}

					// The centre x line repeats the same scoring on the _xCenter lists.
					xCenterPe[i] = 0;
					for (int j = 0; j < _xCenterNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xCenterNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							xCenterPe[i] = xCenterPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							xCenterPe[i] = xCenterPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							xCenterPe[i] = xCenterPe[i] + L1 * qwx / 1000;
						}
						else
						{
							xCenterPe[i] = xCenterPe[i] + 0;
						}
					}
					// Centre slanted walls also take their opening length from
					// EffectiveLength().x.
					for (int j = 0; j < _xyCenterNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_xyCenterNullWalls_Pe[i][j];
						double qwx = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							xCenterPe[i] = xCenterPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (borderWall.EffectiveLength().x > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().x;
							}
							xCenterPe[i] = xCenterPe[i] + qwx * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwx = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							xCenterPe[i] = xCenterPe[i] + L1 * qwx / 1000;
						}
						else
						{
							xCenterPe[i] = xCenterPe[i] + 0;
						}
					}

					// The y lines are scored in the order centre, west, east. They test
					// _validWally on both end pillars, and their yx slanted walls use
					// EffectiveLength().y.
					yCenterPe[i] = 0;
					for (int j = 0; j < _yCenterNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yCenterNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						// Both end pillars must lack _validWally for the wall to be skipped with
						// strengthCriteria 0.
						if (!sPillar._validWally && !ePillar._validWally)
						{
							yCenterPe[i] = yCenterPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							yCenterPe[i] = yCenterPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							yCenterPe[i] = yCenterPe[i] + L1 * qwy / 1000;
						}
						else
						{
							yCenterPe[i] = yCenterPe[i] + 0;
						}
					}
					for (int j = 0; j < _yxCenterNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yxCenterNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWally && !ePillar._validWally)
						{
							yCenterPe[i] = yCenterPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							// A yx wall with an opening is measured along y. For example,
							// EffectiveLength().y of 3600 is capped to 3000, and a window then
							// adds 0.6 × 3000 / 1000 = 1.8.
							if (borderWall.EffectiveLength().y > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().y;
							}
							yCenterPe[i] = yCenterPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							yCenterPe[i] = yCenterPe[i] + L1 * qwy / 1000;
						}
						else
						{
							yCenterPe[i] = yCenterPe[i] + 0;
						}
					}

					// The west line repeats the y scoring on its straight and yx lists.
					westPe[i] = 0;
					for (int j = 0; j < _yWestNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yWestNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWally && !ePillar._validWally)
						{
							westPe[i] = westPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							westPe[i] = westPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							westPe[i] = westPe[i] + L1 * qwy / 1000;
						}
						else
						{
							westPe[i] = westPe[i] + 0;
						}
					}
					for (int j = 0; j < _yxWestNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yxWestNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWally && !ePillar._validWally)
						{
							westPe[i] = westPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (borderWall.EffectiveLength().y > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().y;
							}
							westPe[i] = westPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							westPe[i] = westPe[i] + L1 * qwy / 1000;
						}
						else
						{
							westPe[i] = westPe[i] + 0;
						}
					}


					// The east line repeats the y scoring; eastPe[i] is reset here, after the west
					// sums are complete.
					eastPe[i] = 0;
					for (int j = 0; j < _yEastNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yEastNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWally && !ePillar._validWally)
						{
							eastPe[i] = eastPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							eastPe[i] = eastPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							eastPe[i] = eastPe[i] + L1 * qwy / 1000;
						}
						else
						{
							eastPe[i] = eastPe[i] + 0;
						}
					}
					for (int j = 0; j < _yxEastNullWalls_Pe[i].Count; j++)
					{
						NullWall borderWall = (NullWall)_yxEastNullWalls_Pe[i][j];
						double qwy = 0;

						PillarGlyph sPillar = borderWall.SPillar;
						PillarGlyph ePillar = borderWall.EPillar;

						if (!sPillar._validWally && !ePillar._validWally)
						{
							eastPe[i] = eastPe[i] + 0;
							borderWall.strengthCriteria = 0;
						}
						else if (borderWall.opening != null)
						{
							var opening = borderWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwy = 0;
								borderWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwy = 0.3;
								borderWall.strengthCriteria = 0.3;
							}
							else
							{
								qwy = 0.6;
								borderWall.strengthCriteria = 0.6;
							}

							double L1;
							if (borderWall.EffectiveLength().y > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.EffectiveLength().y;
							}
							eastPe[i] = eastPe[i] + qwy * L1 / 1000;
						}
						else if (borderWall.IsTarekabe)
						{
							qwy = 0.3;
							borderWall.strengthCriteria = 0.3;
							double L1;
							if (borderWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = borderWall.norm();
							}
							eastPe[i] = eastPe[i] + L1 * qwy / 1000;
						}
						else
						{
							eastPe[i] = eastPe[i] + 0;
						}
					}
				}
				else if (_judgeMethod == 1)
				{
					// Method 1 ignores walls. It sums Strength_gen over the pillars on each line,
					// taking the x part for the north, south and centre x lines and the y part for
					// the east, west and centre y lines. Any other _judgeMethod value leaves every
					// Pe array for this story untouched.
					northPe[i] = 0;
					for (int j = 0; j < _xNorthPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_xNorthPillars[i][j];
						northPe[i] = northPe[i] + nullPillar.Strength_gen.x;
					}

					southPe[i] = 0;
					for (int j = 0; j < _xSouthPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_xSouthPillars[i][j];
						southPe[i] = southPe[i] + nullPillar.Strength_gen.x;
					}

					xCenterPe[i] = 0;
					for (int j = 0; j < _xCenterPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_xCenterPillars[i][j];
						xCenterPe[i] = xCenterPe[i] + nullPillar.Strength_gen.x;
					}

					eastPe[i] = 0;
					for (int j = 0; j < _yEastPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_yEastPillars[i][j];
						eastPe[i] = eastPe[i] + nullPillar.Strength_gen.y;
					}

					westPe[i] = 0;
					for (int j = 0; j < _yWestPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_yWestPillars[i][j];
						westPe[i] = westPe[i] + nullPillar.Strength_gen.y;
					}

					yCenterPe[i] = 0;
					for (int j = 0; j < _yCenterPillars[i].Count; j++)
					{
						nullPillar = (NullPillar)_yCenterPillars[i][j];
						yCenterPe[i] = yCenterPe[i] + nullPillar.Strength_gen.y;
					}
				}

				// The edge totals are chosen by the JudgeMethod property, not by the _judgeMethod
				// field tested above. Under 0 they take Pw alone, even though the Pe arrays were
				// filled. Under 1 they add Pe. Any other value leaves all six P arrays for this
				// story as they were.
				if (JudgeMethod == 0)
				{
					northP[i] = northPw[i];
					southP[i] = southPw[i];
					xCenterP[i] = xCenterPw[i];
					eastP[i] = eastPw[i];
					westP[i] = westPw[i];
					yCenterP[i] = yCenterPw[i];
				}
				else if (JudgeMethod == 1)
				{
					northP[i] = northPw[i] + northPe[i];
					southP[i] = southPw[i] + southPe[i];
					xCenterP[i] = xCenterPw[i] + xCenterPe[i];
					eastP[i] = eastPw[i] + eastPe[i];
					westP[i] = westPw[i] + westPe[i];
					yCenterP[i] = yCenterPw[i] + yCenterPe[i];
				}

				// Ratios are formed only for the four outer lines, not for the two centre lines.
				// They divide by the northQr_gen and related values as those stand. Nothing that
				// setPd_gen calls before this point writes those arrays, so they must already be
				// set. Example: northP 3.0 over northQr_gen 2.0 gives 1.5.
				northPQratio[i] = northP[i] / northQr_gen[i];
				southPQratio[i] = southP[i] / southQr_gen[i];
				westPQratio[i] = westP[i] / westQr_gen[i];
				eastPQratio[i] = eastP[i] / eastQr_gen[i];
			} // for (int i=0;i<_stories;i++)
		}//setEdgeP()


		/// <summary>
		/// For each story, fills Pw[i], Pe[i] and P[i] = Pw[i] + Pe[i] as x/y pairs over all walls
		/// of the story, not line by line. Straight x and y walls count fully in their own
		/// direction, while slanted xy walls are assigned by Degree. Under method 0, walls are
		/// scored with the same opening and IsTarekabe rules as setEdgeP_gen; under method 1,
		/// pillar strengths are summed.
		/// </summary>
		private void setP_gen()
		{
			System.Collections.ArrayList walls;
			NullWall nullWall;
			WindowGlyph opening;
			//上床正切荷重の足し算
			//開口上床正切荷重－＜部材の強度による上床正切荷重の足し算
			double pwx = 0;
			// pwx and pwy first hold the Pw sums. After Pw[i] is stored, they are reset and reused
			// as the Pe sums.
			double pwy = 0;
			for (int i = 0; i < _stories; i++)
			{
				pwx = 0;
				// Each element of _xNullWalls_gen[i] is itself a list of walls, cast to ArrayList,
				// so the two nested loops reach every wall in every list.
				for (int j = 0; j < _xNullWalls_gen[i].Count; j++)
				{
					walls = (System.Collections.ArrayList)_xNullWalls_gen[i][j];
					for (int k = 0; k < walls.Count; k++)
					{
						nullWall = (NullWall)walls[k];
						pwx += nullWall.Pw().x;
					}
				}

				for (int j = 0; j < _xyNullWalls_gen[i].Count; j++)
				{
					walls = (System.Collections.ArrayList)_xyNullWalls_gen[i][j];
					for (int k = 0; k < walls.Count; k++)
					{
						nullWall = (NullWall)walls[k];
						// A slanted wall goes to x when Degree is in (0, 45] or in [-45, 0). For
						// example, a Degree of 30 or -30 counts toward x, while 60 counts only
						// toward y.
						if (0 < nullWall.Degree && nullWall.Degree <= 45 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) <= 45)
							pwx += nullWall.Pw().x;
					}
				}

				pwy = 0;
				for (int j = 0; j < _yNullWalls_gen[i].Count; j++)
				{
					walls = (System.Collections.ArrayList)_yNullWalls_gen[i][j];
					for (int k = 0; k < walls.Count; k++)
					{
						nullWall = (NullWall)walls[k];
						pwy += nullWall.Pw().y;
					}
				}

				//y方向
				for (int j = 0; j < _xyNullWalls_gen[i].Count; j++)
				{
					walls = (System.Collections.ArrayList)_xyNullWalls_gen[i][j];
					for (int k = 0; k < walls.Count; k++)
					{
						nullWall = (NullWall)walls[k];
						// A slanted wall goes to y when Degree is in [45, 90) or is -45 or below.
						// A wall at exactly 45 or -45 passes both tests and is added to both pwx
						// and pwy. A Degree of 0, or 90 and above, passes neither test and is left
						// out of Pw.
						if (45 <= nullWall.Degree && nullWall.Degree < 90 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) >= 45)
						{
							pwy += nullWall.Pw().y;
						}
					}
				}

				// Pw[i] is stored now, before pwx and pwy are reused for Pe.
				Pw[i] = new Geometry.Point2D(pwx, pwy);

				if (_judgeMethod == 0)
				{
					pwx = 0;
					pwy = 0;
					// qwx is declared once per story and reused for the slanted and y walls as
					// well; it only carries the factor into wallPe.
					double qwx = 0;
					for (int j = 0; j < _xNullWalls_Pe_gen[i].Count; j++)
					{
						nullWall = (NullWall)_xNullWalls_Pe_gen[i][j];
						double wallPe;

						PillarGlyph sPillar = nullWall.SPillar;
						PillarGlyph ePillar = nullWall.EPillar;
						// When both end pillars lack _validWallx, the wall scores 0 and its
						// strengthCriteria is set to 0.
						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							wallPe = 0;
							nullWall.strengthCriteria = 0;
						}
						else if (nullWall.opening != null)
						{
							opening = nullWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								nullWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								nullWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								nullWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}
							// Example: a window of Length 1800 gives 1800 × 0.6 / 1000 = 1.08 for
							// wallPe.
							wallPe = L1 * qwx / 1000;
						}
						else if (nullWall.IsTarekabe)
						{
							qwx = 0.3;
							nullWall.strengthCriteria = 0.3;
							double L1;
							if (nullWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = nullWall.norm();
							}
							wallPe = L1 * qwx / 1000;
						}
						else
						{
							// Unlike setEdgeP_gen, this last branch also resets strengthCriteria
							// to 0.
							qwx = 0;
							nullWall.strengthCriteria = 0;
							wallPe = 0;
						}

						pwx = pwx + wallPe;
					}
					for (int j = 0; j < _xyNullWalls_Pe_gen[i].Count; j++)
					{
						nullWall = (NullWall)_xyNullWalls_Pe_gen[i][j];
						// As in the x and y loops, a slanted wall contributes nothing when neither
						// end post is valid.
						PillarGlyph sPillar = nullWall.SPillar;
						PillarGlyph ePillar = nullWall.EPillar;

						double wallPe;
						// Slanted walls test _validWallx even when their Degree sends them toward
						// y.
						if (!sPillar._validWallx && !ePillar._validWallx)
						{
							wallPe = 0;
							nullWall.strengthCriteria = 0;
						}
						else if (nullWall.opening != null)
						{
							opening = nullWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)
							{
								qwx = 0;
								nullWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								nullWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								nullWall.strengthCriteria = 0.6;
							}

							// L1 starts at 0, so a Degree that fits neither range scores 0. At
							// exactly 45 or -45 both tests pass, and the y length, read second,
							// replaces the x length.
							double L1 = 0;

							if (0 < nullWall.Degree && nullWall.Degree <= 45 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) <= 45)
							{
								if (nullWall.EffectiveLength().x > 3000)
								{
									L1 = 3000;
								}
								else
								{
									L1 = nullWall.EffectiveLength().x;
								}
							}
							if (45 <= nullWall.Degree && nullWall.Degree < 90 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) >= 45)
							{
								if (nullWall.EffectiveLength().y > 3000)
								{
									L1 = 3000;
								}
								else
								{
									L1 = nullWall.EffectiveLength().y;
								}
							}

							wallPe = L1 * qwx / 1000;
						}
						else if (nullWall.IsTarekabe)
						{
							qwx = 0.3;
							nullWall.strengthCriteria = 0.3;
							double L1;
							if (nullWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = nullWall.norm();
							}
							// An IsTarekabe slanted wall uses its full norm(), capped at 3000,
							// whatever its Degree.
							wallPe = L1 * qwx / 1000;
						}
						else
						{
							qwx = 0;
							nullWall.strengthCriteria = 0;
							wallPe = 0;
						}

						// The same Degree tests route wallPe. At 45 or -45 it is added to both pwx
						// and pwy. At 0, or 90 and above, it is added to neither, even when wallPe
						// is nonzero.
						if (0 < nullWall.Degree && nullWall.Degree <= 45 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) <= 45)
						{
							pwx = pwx + wallPe;
						}
						if (45 <= nullWall.Degree && nullWall.Degree < 90 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) >= 45)
						{
							pwy = pwy + wallPe;
						}
					}

					for (int j = 0; j < _yNullWalls_Pe_gen[i].Count; j++)
					{
						nullWall = (NullWall)_yNullWalls_Pe_gen[i][j];
						double wallPe;

						PillarGlyph sPillar = nullWall.SPillar;
						PillarGlyph ePillar = nullWall.EPillar;
						// The y walls test _validWally, and qwx here holds the y factor.
						if (!sPillar._validWally && !ePillar._validWally)
						{
							wallPe = 0;
							nullWall.strengthCriteria = 0;
						}
						else if (nullWall.opening != null)  //開口があるとき
						{
							opening = nullWall.opening;
							if (opening.WindowType == WindowGlyph.WindowTypes.FULL)  //全開口か
							{
								qwx = 0;
								nullWall.strengthCriteria = 0;
							}
							else if (opening.WindowType == WindowGlyph.WindowTypes.DOOR)
							{
								qwx = 0.3;
								nullWall.strengthCriteria = 0.3;
							}
							else
							{
								qwx = 0.6;
								nullWall.strengthCriteria = 0.6;
							}

							double L1;
							if (opening.Length > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = opening.Length;
							}

							// Example: a DOOR opening of Length 3500 is capped to 3000 and gives
							// 3000 × 0.3 / 1000 = 0.9.
							wallPe = L1 * qwx / 1000;
						}//end if 開口があるとき。
						else if (nullWall.IsTarekabe)
						{
							qwx = 0.3;
							nullWall.strengthCriteria = 0.3;
							double L1;
							if (nullWall.norm() > 3000)
							{
								L1 = 3000;
							}
							else
							{
								L1 = nullWall.norm();
							}
							wallPe = L1 * qwx / 1000;
						}
						else
						{
							qwx = 0;
							nullWall.strengthCriteria = 0;
							wallPe = 0;
						}

						pwy = pwy + wallPe;
					}
					// Pe[i] pairs the x and y scores summed above for method 0.
					Pe[i] = new Geometry.Point2D(pwx, pwy);
				}
				else if (_judgeMethod == 1)
				{
					// Method 1 sums pillar Strength_gen, x over the x pillar list and y over the y
					// pillar list, with no wall scoring.
					pwx = 0;
					for (int j = 0; j < _xNullPillars_gen[i].Count; j++)
					{
						NullPillar pillars = (NullPillar)_xNullPillars_gen[i][j];
						pwx = pwx + pillars.Strength_gen.x;
					}

					pwy = 0;
					for (int j = 0; j < _yNullPillars_gen[i].Count; j++)
					{
						NullPillar pillars = (NullPillar)_yNullPillars_gen[i][j];
						pwy = pwy + pillars.Strength_gen.y;
					}

					Pe[i] = new Geometry.Point2D(pwx, pwy);
				}

				// If _judgeMethod is neither 0 nor 1, Pe[i] is not written in this call, and
				// whatever it held before is added here.
				P[i] = Pw[i] + Pe[i];
			}
		}

		/// <summary>
		/// Runs the whole pass. It recomputes the story and line totals, fills eKfl through one of
		/// two routines, then sets Pd[i] for each story from P[i], D and E[i].
		/// </summary>
		private void setPd_gen()
		{
			// A new three-element array replaces eKfl on each call, so no eKfl entries carry over
			// from an earlier run.
			eKfl = new Geometry.Point2D[3];	//保有水平耐力の累積用。外壁の向きが同じでも else-if の条件から外れる構面があるので、
											// setP_gen と setEdgeP_gen を eKfl の計算より前に呼ぶ。
			setP_gen();
			// setEdgeP_gen runs after setP_gen, and both write strengthCriteria. A wall reached by
			// both keeps the value from setEdgeP_gen, except where that method's last branch
			// leaves strengthCriteria alone.
			setEdgeP_gen();

			// Qr_genOption selects which eccentricity routine fills eKfl; Simple takes the first
			// routine, and any other value takes the second.
			if (this.Qr_genOption == TypeOfQr_gen.Simple)
				this.seteKfl_gen();
			else
				this.seteKfl_gen2();

			for (int i = 0; i < _stories; i++)
			{
				// Pd[i] is built from the whole-story total P[i] set by setP_gen, scaled by D and
				// E[i]. The per-line totals from setEdgeP_gen do not enter here.
				Pd[i] = D * P[i] * E[i];
			}
		}
	}
}
