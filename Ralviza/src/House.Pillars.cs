/*
 * Builds the per-story wall and pillar tables of a House in two parallel sets, suffixed _gen and
 * _sen. cleaningNullWalls prunes the NullWall lines and gathers the remaining _sen walls into the
 * _Pr lists, while setSolidWalls refills _xSolidWalls and _ySolidWalls from the _sen lines;
 * slanted (xy) walls go to X, Y, both or neither by their Degree. makeNullPillars wraps each
 * pillar twice, setNullPillars attaches IsTarekabe walls and opening codes to the wrappers,
 * cleaningNullPillars drops wrappers with no positive Le component, and setNullPillarsList files
 * the rest by Strength and sorts them. The last three need the lists that makeNullPillars creates.
 * setPillars links the PillarGlyph objects to their adjacent walls and to the walls of the pillar
 * above, then sets story count, corner flags and joint settings.
 */
using System;
using System.Collections;
using Geometry;

namespace Ralviza
{
	public partial class House
	{
        /// <summary>
        /// Per story, runs cleaningNullWalls_gen on the _gen lines, then walks each _sen line,
        /// deleting walls whose Qww().norm() is zero and copying the rest into the matching _Pr
        /// list. _judgeMethod 0 cleans only the X and Y _gen lines and leaves IsTarekabe walls in.
        /// Any other value also cleans the xy and side lists and strips IsTarekabe walls from _sen.
        /// The _sen lines are changed in place, so later readers such as setSolidWalls see the
        /// shortened lines.
        /// </summary>
        private void cleaningNullWalls()
		{
			// The _Pr arrays are replaced on every call, so results of an earlier call are dropped
			// rather than added to.
			this._xSolidWalls_Pr = new ArrayList[this._stories];
			this._ySolidWalls_Pr = new ArrayList[this._stories];
			this._xySolidWalls_Pr = new ArrayList[this._stories];

			for (int k = 0; k < this._stories; k++)
			{
				ArrayList al;
				NullWall norm_nullWall;

				_xSolidWalls_Pr[k] = new ArrayList();
				_ySolidWalls_Pr[k] = new ArrayList();
				_xySolidWalls_Pr[k] = new ArrayList();

				// With _judgeMethod 0, IsTarekabe is not checked, so such walls stay in the _sen
				// lines and reach the _Pr lists like any other.
				if (this._judgeMethod == 0)
				{
					//----X側
					for (int i = 0; i < this._xNullWalls_gen[k].Count; i++)
					{
						al = (ArrayList)this._xNullWalls_gen[k][i];
						this.cleaningNullWalls_gen(al);
					}

					//----Y側
					for (int i = 0; i < this._yNullWalls_gen[k].Count; i++)
					{
						al = (ArrayList)this._yNullWalls_gen[k][i];
						this.cleaningNullWalls_gen(al);
					}

					//----X側
					for (int i = 0; i < _xNullWalls_sen[k].Count; i++)
					{
						al = (ArrayList)this._xNullWalls_sen[k][i];
						int j = 0;
						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];
							// A zero-norm wall is always removed from its line, but it is still
							// copied to _Pr when the checked face has the fixed name string. wall2
							// is checked only when wall1 is null, so a non-null wall1 with another
							// name decides alone.
							if (norm_nullWall.Qww().norm() == 0)
							{
								if (norm_nullWall.wall1 != null)
								{
									if (norm_nullWall.wall1.WallName == "不明な面材")
									{
										this._xSolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								else if (norm_nullWall.wall2 != null)
								{
									if (norm_nullWall.wall2.WallName == "不明な面材")
									{
										this._xSolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								// Remove shifts later entries down, so j is not advanced and the
								// next pass reads the element that moved into slot j. Example:
								// line [A zero, B nonzero] removes A, then reads B at j 0, copies
								// it and stops at j 1.
								al.Remove(norm_nullWall);
							}
							else
							{
								// Nonzero walls stay in the line and are also copied, so _Pr holds
								// these plus any removed zero-norm walls that passed the name
								// check.
								this._xSolidWalls_Pr[k].Add(norm_nullWall);
								j++;
							}
						}
					}
					//----Y側
					for (int i = 0; i < _yNullWalls_sen[k].Count; i++)
					{
						// Same pruning as the X lines, filling _ySolidWalls_Pr.
						al = (ArrayList)this._yNullWalls_sen[k][i];
						int j = 0;
						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];
							if (norm_nullWall.Qww().norm() == 0)
							{
								if (norm_nullWall.wall1 != null)
								{
									if (norm_nullWall.wall1.WallName == "不明な面材")
									{
										this._ySolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								else if (norm_nullWall.wall2 != null)
								{
									if (norm_nullWall.wall2.WallName == "不明な面材")
									{
										this._ySolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								al.Remove(norm_nullWall);
							}
							else
							{
								this._ySolidWalls_Pr[k].Add(norm_nullWall);
								j++;
							}
						}
					}
					//----XY側
					for (int i = 0; i < _xyNullWalls_sen[k].Count; i++)
					{
						// Slanted walls are pruned the same way into _xySolidWalls_Pr and are
						// filed into X or Y only afterwards.
						al = (ArrayList)this._xyNullWalls_sen[k][i];
						int j = 0;
						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];
							if (norm_nullWall.Qww().norm() == 0)
							{
								if (norm_nullWall.wall1 != null)
								{
									if (norm_nullWall.wall1.WallName == "不明な面材")
									{
										this._xySolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								else if (norm_nullWall.wall2 != null)
								{
									if (norm_nullWall.wall2.WallName == "不明な面材")
									{
										this._xySolidWalls_Pr[k].Add(norm_nullWall);
									}
								}
								al.Remove(norm_nullWall);
							}
							else
							{
								this._xySolidWalls_Pr[k].Add(norm_nullWall);
								j++;
							}
						}
					}
					NullWall nullWall;
					// Files every _xySolidWalls_Pr entry by Degree, including zero-norm walls kept
					// by the name check. X takes 0 < Degree <= 45 and -45 <= Degree < 0; Y takes
					// 45 <= Degree < 90 and Degree <= -45. So 30 goes to X only, 60 to Y only, 45
					// and -45 to both, and 0 or anything from 90 up to neither.
					for (int i = 0; i < this._xySolidWalls_Pr[k].Count; i++)
					{
						nullWall = (NullWall)this._xySolidWalls_Pr[k][i];
						if (nullWall.Degree > 0 && nullWall.Degree <= 45 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) <= 45)
						{
							// Appended after the walls from the X lines, so slanted walls sit at
							// the end of each story's X and Y lists.
							this._xSolidWalls_Pr[k].Add(this._xySolidWalls_Pr[k][i]);
						}
						if (nullWall.Degree >= 45 && nullWall.Degree < 90 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) >= 45)
						{
							this._ySolidWalls_Pr[k].Add(this._xySolidWalls_Pr[k][i]);
						}
					}
				}
				else
				{
					//----X側
					for (int i = 0; i < this._xNullWalls_gen[k].Count; i++)
					{
						// Any _judgeMethod other than 0 takes this branch, which also cleans the
						// xy _gen lines.
						al = (ArrayList)this._xNullWalls_gen[k][i];
						this.cleaningNullWalls_gen(al);
					}

					//----Y側
					for (int i = 0; i < this._yNullWalls_gen[k].Count; i++)
					{
						al = (ArrayList)this._yNullWalls_gen[k][i];
						this.cleaningNullWalls_gen(al);
					}

					//----XY側
					for (int i = 0; i < this._xyNullWalls_gen[k].Count; i++)
					{
						al = (ArrayList)this._xyNullWalls_gen[k][i];
						this.cleaningNullWalls_gen(al);
					}

					//----X北側
					//----X南側
					//----X中央
					this.cleaningNullWalls_gen(_xNorthNullWalls[k]);
					// Each story holds a single list per side and one center list per axis, and
					// each is passed straight to cleaningNullWalls_gen instead of being walked
					// line by line.
					this.cleaningNullWalls_gen(_xSouthNullWalls[k]);
					this.cleaningNullWalls_gen(_xCenterNullWalls[k]);

					//----Y東側
					//----Y西側
					//----Y中央
					this.cleaningNullWalls_gen(_yEastNullWalls[k]);
					this.cleaningNullWalls_gen(_yWestNullWalls[k]);
					this.cleaningNullWalls_gen(_yCenterNullWalls[k]);

					//----X側
					for (int i = 0; i < _xNullWalls_sen[k].Count; i++)
					{
						// In this variant an IsTarekabe wall is removed before the norm test and
						// never reaches any _Pr list; j again stays put after each removal.
						al = (ArrayList)this._xNullWalls_sen[k][i];
						int j = 0;

						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];

							if (norm_nullWall.IsTarekabe == true)
							{
								al.Remove(norm_nullWall);
							}
							else
							{
								if (norm_nullWall.Qww().norm() == 0)
								{
									if (norm_nullWall.wall1 != null)
									{
										if (norm_nullWall.wall1.WallName == "不明な面材")
										{
											this._xSolidWalls_Pr[k].Add(norm_nullWall);
										}
									}
									else if (norm_nullWall.wall2 != null)
									{
										if (norm_nullWall.wall2.WallName == "不明な面材")
										{
											this._xSolidWalls_Pr[k].Add(norm_nullWall);
										}
									}

									al.Remove(norm_nullWall);
								}
								else
								{
									this._xSolidWalls_Pr[k].Add(norm_nullWall);
									j++;
								}
							}
						}
					}
					//----Y側
					for (int i = 0; i < this._yNullWalls_sen[k].Count; i++)
					{
						// Same rules for the Y lines.
						al = (ArrayList)this._yNullWalls_sen[k][i];
						int j = 0;
						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];

							if (norm_nullWall.IsTarekabe == true)
							{
								al.Remove(norm_nullWall);
							}
							else
							{
								if (norm_nullWall.Qww().norm() == 0)
								{
									if (norm_nullWall.wall1 != null)
									{
										if (norm_nullWall.wall1.WallName == "不明な面材")
										{
											this._ySolidWalls_Pr[k].Add(norm_nullWall);
										}
									}
									else if (norm_nullWall.wall2 != null)
									{
										if (norm_nullWall.wall2.WallName == "不明な面材")
										{
											this._ySolidWalls_Pr[k].Add(norm_nullWall);
										}
									}

									al.Remove(norm_nullWall);
								}
								else
								{
									this._ySolidWalls_Pr[k].Add(norm_nullWall);
									j++;
								}
							}
						}
					}
					//----XY側
					for (int i = 0; i < _xyNullWalls_sen[k].Count; i++)
					{
						al = (ArrayList)this._xyNullWalls_sen[k][i];
						int j = 0;
						while (j < al.Count)
						{
							norm_nullWall = (NullWall)al[j];

							if (norm_nullWall.IsTarekabe == true)
							{
								al.Remove(norm_nullWall);
							}
							else
							{
								if (norm_nullWall.Qww().norm() == 0)
								{
									if (norm_nullWall.wall1 != null)
									{
										if (norm_nullWall.wall1.WallName == "不明な面材")
										{
											this._xySolidWalls_Pr[k].Add(norm_nullWall);
										}
									}
									else if (norm_nullWall.wall2 != null)
									{
										if (norm_nullWall.wall2.WallName == "不明な面材")
										{
											this._xySolidWalls_Pr[k].Add(norm_nullWall);
										}
									}
									al.Remove(norm_nullWall);
								}
								else
								{
									this._xySolidWalls_Pr[k].Add(norm_nullWall);
									// Here, unlike the _judgeMethod 0 branch, filing happens while
									// scanning, so only nonzero-norm walls are filed; zero-norm
									// walls kept by the name check stay only in _xySolidWalls_Pr.
									// The Degree ranges are the same: 45 and -45 go to both, 0 and
									// 90 or more to neither.
									if (norm_nullWall.Degree > 0 && norm_nullWall.Degree <= 45 || norm_nullWall.Degree < 0 && System.Math.Abs(norm_nullWall.Degree) <= 45)
									{
										this._xSolidWalls_Pr[k].Add(norm_nullWall);
									}
									if (norm_nullWall.Degree >= 45 && norm_nullWall.Degree < 90 || norm_nullWall.Degree < 0 && System.Math.Abs(norm_nullWall.Degree) >= 45)
									{
										this._ySolidWalls_Pr[k].Add(norm_nullWall);
									}

									j++;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds _xSolidWalls and _ySolidWalls for every story from the current _sen lines, so
		/// any pruning already done to them shows here. With _judgeMethod 0 every wall is taken;
		/// otherwise IsTarekabe walls are skipped. The outer arrays are indexed but not allocated
		/// here, so they must already have _stories slots.
		/// </summary>
		private void setSolidWalls()
		{
			for (int k = 0; k < _stories; k++)
			{
				///////////////////////X側
				this._xSolidWalls[k] = new ArrayList();
				for (int i = 0; i < this._xNullWalls_sen[k].Count; i++)
				{
					ArrayList al = (ArrayList)this._xNullWalls_sen[k][i];
					for (int j = 0; j < al.Count; j++)
					{
						NullWall nullWall = (NullWall)al[j];

						if (this._judgeMethod == 0)
						{
							this._xSolidWalls[k].Add(nullWall);
						}
						else
						{
							if (nullWall.IsTarekabe == false)
							{
								this._xSolidWalls[k].Add(nullWall);
							}
						}
					}
				}

				///////////////////////Y側
				this._ySolidWalls[k] = new ArrayList();
				for (int i = 0; i < this._yNullWalls_sen[k].Count; i++)
				{
					ArrayList al = (ArrayList)this._yNullWalls_sen[k][i];
					for (int j = 0; j < al.Count; j++)
					{
						NullWall nullWall = (NullWall)al[j];

						if (this._judgeMethod == 0)
						{
							this._ySolidWalls[k].Add(nullWall);
						}
						else
						{
							if (nullWall.IsTarekabe == false)
							{
								this._ySolidWalls[k].Add(nullWall);
							}
						}
					}

				}

				///////////////////////歪韋側
				for (int i = 0; i < this._xyNullWalls_sen[k].Count; i++)
				{
					// Slanted walls get no list of their own; each goes to X, Y, both or neither
					// by the same Degree ranges as in cleaningNullWalls, after the story's
					// straight walls.
					ArrayList al = (ArrayList)this._xyNullWalls_sen[k][i];
					for (int j = 0; j < al.Count; j++)
					{
						NullWall nullWall = (NullWall)al[j];

						if (this._judgeMethod == 0)
						{
							if (nullWall.Degree > 0 && nullWall.Degree <= 45 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) <= 45)
							{
								this._xSolidWalls[k].Add(nullWall);
							}
							if (nullWall.Degree >= 45 && nullWall.Degree < 90 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) >= 45)
							{
								this._ySolidWalls[k].Add(nullWall);
							}
						}
						else
						{
							// The IsTarekabe filter runs before the Degree test, so a skipped
							// slanted wall reaches neither list.
							if (nullWall.IsTarekabe == false)
							{
								if (nullWall.Degree > 0 && nullWall.Degree <= 45 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) <= 45)
								{
									this._xSolidWalls[k].Add(nullWall);
								}
								if (nullWall.Degree >= 45 && nullWall.Degree < 90 || nullWall.Degree < 0 && System.Math.Abs(nullWall.Degree) >= 45)
								{
									this._ySolidWalls[k].Add(nullWall);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Resets the per-story pillar lists and wraps each PillarGlyph of _pillars[k] in two
		/// separate NullPillar objects, one for _gen and one for _sen, so the two sets can take
		/// different walls, modes and results. The filed X and Y lists start empty and only
		/// setNullPillarsList fills them.
		/// </summary>
		private void makeNullPillars()
		{
			for (int k = 0; k < _stories; k++)
			{

				_xNullPillars_gen[k] = new ArrayList();
				_yNullPillars_gen[k] = new ArrayList();
				_xNullPillars_sen[k] = new ArrayList();
				_yNullPillars_sen[k] = new ArrayList();

				_nullPillars_gen[k] = new ArrayList();
				_nullPillars_sen[k] = new ArrayList();

				// These four arrays are created only while null, with a fixed length of three
				// rather than _stories; later stories and calls reuse them and only slot k is
				// replaced.
				if (_xyNullPillars_gen == null) _xyNullPillars_gen = new ArrayList[3];
				if (_yxNullPillars_gen == null) _yxNullPillars_gen = new ArrayList[3];
				if (_xyNullPillars_sen == null) _xyNullPillars_sen = new ArrayList[3];
				if (_yxNullPillars_sen == null) _yxNullPillars_sen = new ArrayList[3];

				_xyNullPillars_gen[k] = new ArrayList();
				_yxNullPillars_gen[k] = new ArrayList();
				_xyNullPillars_sen[k] = new ArrayList();
				_yxNullPillars_sen[k] = new ArrayList();

				for (int l = 0; l < this._pillars[k].Count; l++)
				{
					PillarGlyph tmp = (PillarGlyph)_pillars[k][l];
					this._nullPillars_gen[k].Add(new NullPillar(tmp));
					this._nullPillars_sen[k].Add(new NullPillar(tmp));
				}
			}
		}

		/// <summary>
		/// For each wrapper, scans its story's lines and attaches only IsTarekabe walls whose end
		/// meets the pillar, using exact coordinate equality. Each match sets one side wall and one
		/// WallType slot: 0 left, 1 right, 2 above, 3 below. The code is 1 for DOOR, 2 for WINDOW,
		/// 3 for FULL and 0 with no opening; other window types leave the slot as it was. Later
		/// matches overwrite earlier ones, and the xy scan runs last, so a slanted wall can replace
		/// a straight one on that side.
		/// </summary>
		private void setNullPillars()
		{
			for (int k = 0; k < _stories; k++)
			{

				ArrayList al;
				NullPillar norm_nullPillar;
				NullWall nullWall;
				for (int i = 0; i < this._nullPillars_gen[k].Count; i++)
				{
					norm_nullPillar = (NullPillar)this._nullPillars_gen[k][i];
					////////////////////////////////////X側
					for (int l = 0; l < this._xNullWalls_gen[k].Count; l++)
					{
						al = (ArrayList)this._xNullWalls_gen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								// For X lines the y test uses startPoint only: a wall starting at
								// the pillar becomes RightWall, and a wall ending at the pillar's
								// x becomes LeftWall only if its start shares the pillar's y.
								// Example: pillar (2,5) and wall (0,5) to (2,5) give LeftWall and
								// slot 0.
								if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.RightWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{
												norm_nullPillar.WallType_gen[1] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{
												norm_nullPillar.WallType_gen[1] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{
												norm_nullPillar.WallType_gen[1] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[1] = 0;
										}
									}
									else if (nullWall.endPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.LeftWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_gen[0] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_gen[0] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_gen[0] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[0] = 0;
										}
									}
								}
							}
						}
					}

					////////////////////////////////////Y側

					for (int l = 0; l < this._yNullWalls_gen[k].Count; l++)
					{
						al = (ArrayList)this._yNullWalls_gen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								// Y lines mirror this with x and y swapped: a start at the pillar
								// gives AboveWall and slot 2, an end at its y gives BelowWall and
								// slot 3.
								if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
								{
									if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
									{
										norm_nullPillar.AboveWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_gen[2] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_gen[2] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_gen[2] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[2] = 0;
										}
									}
									else if (nullWall.endPoint.y == norm_nullPillar.Pillar.Position.y)
									{
										norm_nullPillar.BelowWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_gen[3] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_gen[3] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_gen[3] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[3] = 0;
										}
									}
								}
							}
						}
					}
					//////////////////////////////////////

					for (int l = 0; l < this._xyNullWalls_gen[k].Count; l++)
					{
						al = (ArrayList)this._xyNullWalls_gen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								// Slanted lines test both coordinates of one end: startPoint at
								// the pillar gives RightWall and slot 1, endPoint gives LeftWall
								// and slot 0. The end is tested only when startPoint.y differs
								// from the pillar's y.
								if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.RightWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_gen[1] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_gen[1] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_gen[1] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[1] = 0;
										}
									}
								}
								else if (nullWall.endPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.endPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.LeftWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_gen[0] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_gen[0] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_gen[0] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_gen[0] = 0;
										}
									}
								}
							}
						}
					}
				}

				// The _sen wrappers are matched the same way against the _sen lines, writing
				// WallType_sen.
				for (int i = 0; i < this._nullPillars_sen[k].Count; i++)
				{
					norm_nullPillar = (NullPillar)this._nullPillars_sen[k][i];
					////////////////////////////////////X側
					for (int l = 0; l < this._xNullWalls_sen[k].Count; l++)
					{
						al = (ArrayList)this._xNullWalls_sen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.RightWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[1] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[1] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[1] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[1] = 0;
										}
									}
									else if (nullWall.endPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.LeftWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[0] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[0] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[0] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[0] = 0;
										}
									}
								}
							}
						}
					}

					////////////////////////////////////Y側

					for (int l = 0; l < this._yNullWalls_sen[k].Count; l++)
					{
						al = (ArrayList)this._yNullWalls_sen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
								{
									if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
									{
										norm_nullPillar.AboveWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[2] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[2] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[2] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[2] = 0;
										}
									}
									else if (nullWall.endPoint.y == norm_nullPillar.Pillar.Position.y)
									{
										norm_nullPillar.BelowWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[3] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[3] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[3] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[3] = 0;
										}
									}
								}
							}
						}
					}
					//////////////////////////////////////

					for (int l = 0; l < this._xyNullWalls_sen[k].Count; l++)
					{
						al = (ArrayList)this._xyNullWalls_sen[k][l];

						for (int j = 0; j < al.Count; j++)
						{
							nullWall = (NullWall)al[j];

							if (nullWall.IsTarekabe == true)
							{
								if (nullWall.startPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.startPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.RightWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[1] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[1] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[1] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[1] = 0;
										}
									}
								}
								else if (nullWall.endPoint.y == norm_nullPillar.Pillar.Position.y)
								{
									if (nullWall.endPoint.x == norm_nullPillar.Pillar.Position.x)
									{
										norm_nullPillar.LeftWall = nullWall;
										if (nullWall.opening != null)
										{
											if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.DOOR)
											{

												norm_nullPillar.WallType_sen[0] = 1;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.WINDOW)
											{

												norm_nullPillar.WallType_sen[0] = 2;
											}
											else if (nullWall.opening.WindowType == WindowGlyph.WindowTypes.FULL)
											{

												norm_nullPillar.WallType_sen[0] = 3;
											}

										}
										else
										{
											norm_nullPillar.WallType_sen[0] = 0;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs calc on each wrapper, tags it with its list's judge mode, and removes it when both
		/// components of its Le for that mode are zero or negative. Example: Le_gen (0, 1.5) keeps
		/// the pillar, (0, 0) or (-1, 0) removes it. The index advances only when the pillar is
		/// kept, because removal shifts later items down.
		/// </summary>
		private void cleaningNullPillars()
		{
			for (int k = 0; k < _stories; k++)
			{

				int i = 0;
				while (i < this._nullPillars_gen[k].Count)
				{
					NullPillar nullPillar = (NullPillar)_nullPillars_gen[k][i];
					nullPillar.calc();
					nullPillar.JudgeMode = JudgeModes.GeneralMode;

					if (nullPillar.Le_gen.x <= 0 && nullPillar.Le_gen.y <= 0)
					{
						_nullPillars_gen[k].Remove(nullPillar);
					}
					else
					{
						i++;
					}
				}

				int j = 0;
				while (j < this._nullPillars_sen[k].Count)
				{
					NullPillar nullPillar = (NullPillar)_nullPillars_sen[k][j];
					nullPillar.calc();
					nullPillar.JudgeMode = JudgeModes.SensitiveMode;

					if (nullPillar.Le_sen.x <= 0 && nullPillar.Le_sen.y <= 0)
					{
						_nullPillars_sen[k].Remove(nullPillar);
					}
					else
					{
						j++;
					}
				}
			}
		}


		/// <summary>
		/// Files the surviving wrappers into X and Y lists by their Strength for the list's mode
		/// and sorts each list by position. A wrapper goes to X when Strength x is above zero and
		/// to Y when y is above zero, so it can land in both or neither. The lists are only
		/// appended to, so without a fresh makeNullPillars a second call repeats entries.
		/// </summary>
		private void setNullPillarsList()
		{
			for (int k = 0; k < _stories; k++)
			{

				ArrayList nullPillars = this._nullPillars_gen[k];

				for (int i = 0; i < nullPillars.Count; i++)
				{
					NullPillar nullPillar = (NullPillar)nullPillars[i];
					Geometry.Point2D point;

					if (nullPillar.Strength_gen != null)
					{
						point = nullPillar.Strength_gen;
					}
					else
					{
						// A null Strength is replaced by a new Point2D, whose constructed
						// components then decide the filing.
						point = new Geometry.Point2D();
					}

					if (point.x > 0)
					{
						this._xNullPillars_gen[k].Add(nullPillar);
					}

					if (point.y > 0)
					{
						this._yNullPillars_gen[k].Add(nullPillar);
					}
				}

				nullPillars = this._nullPillars_sen[k];

				for (int i = 0; i < nullPillars.Count; i++)
				{
					NullPillar nullPillar = (NullPillar)nullPillars[i];
					Geometry.Point2D point;

					if (nullPillar.Strength_sen != null)
					{
						point = nullPillar.Strength_sen;
					}
					else
					{
						point = new Geometry.Point2D();
					}

					if (point.x > 0)
					{
						this._xNullPillars_sen[k].Add(nullPillar);
					}

					if (point.y > 0)
					{
						this._yNullPillars_sen[k].Add(nullPillar);
					}
				}

				//X方向の柱配列をY座標の小さい順にソート
				for (int i = 0; i < _xNullPillars_gen[k].Count - 1; i++)
				{
					// Exchange sort: slot i is compared with each later slot and swapped whenever
					// it holds the larger y, so after pass i it holds the smallest remaining y.
					// Example: y values 3, 1, 2 become 1, 3, 2 after the first pass and 1, 2, 3
					// after the second.
					for (int j = i + 1; j < _xNullPillars_gen[k].Count; j++)
					{
						NullPillar first = (NullPillar)this._xNullPillars_gen[k][i];
						NullPillar second = (NullPillar)this._xNullPillars_gen[k][j];

						if (first.Position.y > second.Position.y)
						{
							this._xNullPillars_gen[k][i] = second;
							this._xNullPillars_gen[k][j] = first;
						}
					}
				}

				//Y方向の柱配列をX座標の小さい順にソート
				for (int i = 0; i < _yNullPillars_gen[k].Count - 1; i++)
				{
					// Same exchange sort by x for the Y list.
					for (int j = i + 1; j < _yNullPillars_gen[k].Count; j++)
					{
						NullPillar first = (NullPillar)this._yNullPillars_gen[k][i];
						NullPillar second = (NullPillar)this._yNullPillars_gen[k][j];

						if (first.Position.x > second.Position.x)
						{
							this._yNullPillars_gen[k][i] = second;
							this._yNullPillars_gen[k][j] = first;
						}
					}
				}


				//X方向の柱配列をY座標の小さい順にソート
				for (int i = 0; i < _xNullPillars_sen[k].Count - 1; i++)
				{
					// The _sen lists are sorted by the same rules.
					for (int j = i + 1; j < _xNullPillars_sen[k].Count; j++)
					{
						NullPillar first = (NullPillar)this._xNullPillars_sen[k][i];
						NullPillar second = (NullPillar)this._xNullPillars_sen[k][j];

						if (first.Position.y > second.Position.y)
						{
							this._xNullPillars_sen[k][i] = second;
							this._xNullPillars_sen[k][j] = first;
						}
					}
				}

				//Y方向の柱配列をX座標の小さい順にソート
				for (int i = 0; i < _yNullPillars_sen[k].Count - 1; i++)
				{
					for (int j = i + 1; j < _yNullPillars_sen[k].Count; j++)
					{
						NullPillar first = (NullPillar)this._yNullPillars_sen[k][i];
						NullPillar second = (NullPillar)this._yNullPillars_sen[k][j];

						if (first.Position.x > second.Position.x)
						{
							this._yNullPillars_sen[k][i] = second;
							this._yNullPillars_sen[k][j] = first;
						}
					}
				}
			}
		}


		/// <summary>
		/// Rebuilds wall links on the PillarGlyph objects themselves, using every _gen wall
		/// whatever its IsTarekabe value and whole-point equals instead of per-coordinate tests.
		/// The eight links are cleared first so links from an earlier run do not linger; then each
		/// story is linked, the walls of the pillar above are copied, and the helpers run in a
		/// fixed order.
		/// </summary>
		private void setPillars()
		{
			ArrayList al;

			for (int k = 0; k < _stories; k++)
			{

				// Pillars are taken from _entity by the PILLAR glyph slot here, while the
				// upper-floor copy below walks _pillars.
				al = (ArrayList)this._entity[k][(int)GlyphType.PILLAR];
				for (int i = 0; i < al.Count; i++)
				{
					PillarGlyph normPillar = (PillarGlyph)al[i];
					normPillar.LeftWall = null;
					normPillar.RightWall = null;
					normPillar.AboveWall = null;
					normPillar.BelowWall = null;

					normPillar.UpperLeftWall = null;
					normPillar.UpperRightWall = null;
					normPillar.UpperAboveWall = null;
					normPillar.UpperBelowWall = null;
				}
			}

			for (int k = 0; k < _stories; k++)
			{
				al = (ArrayList)this._entity[k][(int)GlyphType.PILLAR];
				for (int i = 0; i < this._xNullWalls_gen[k].Count; i++)
				{
					ArrayList line = (ArrayList)this._xNullWalls_gen[k][i];
					for (int v = 0; v < line.Count; v++)
					{
						NullWall nullWall = (NullWall)line[v];
						for (int j = 0; j < al.Count; j++)
						{
							PillarGlyph normPillar = (PillarGlyph)al[j];
							// A wall starting at the pillar becomes RightWall and one ending there
							// LeftWall; with several matches the last wall in list order wins, and
							// untouched pillars keep null links.
							if (nullWall.startPoint.equals(normPillar.Position))
							{
								normPillar.RightWall = nullWall;
							}
							else if (nullWall.endPoint.equals(normPillar.Position))
							{
								normPillar.LeftWall = nullWall;
							}
						}
					}
				}
			}

			for (int k = 0; k < _stories; k++)
			{
				al = (ArrayList)this._entity[k][(int)GlyphType.PILLAR];
				for (int i = 0; i < this._yNullWalls_gen[k].Count; i++)
				{
					ArrayList line = (ArrayList)this._yNullWalls_gen[k][i];
					for (int v = 0; v < line.Count; v++)
					{
						NullWall nullWall = (NullWall)line[v];
						for (int j = 0; j < al.Count; j++)
						{
							PillarGlyph normPillar = (PillarGlyph)al[j];
							// For Y walls a start gives AboveWall and an end gives BelowWall.
							if (nullWall.startPoint.equals(normPillar.Position))
							{
								normPillar.AboveWall = nullWall;
							}
							else if (nullWall.endPoint.equals(normPillar.Position))
							{
								normPillar.BelowWall = nullWall;
							}
						}
					}
				}

			}

			//柱と上階柱の記号の開口を入れる
			for (int k = 0; k < _stories - 1; k++)
			{
				// Runs after every story's own links are set, because it reads the links of the
				// pillars one story up; the top story's Upper links are not written here. The
				// first pillar above at an equal position is copied and the search stops.
				for (int i = 0; i < this._pillars[k].Count; i++)
				{
					//変数の宣言
					PillarGlyph pillar = (PillarGlyph)this._pillars[k][i];

					for (int j = 0; j < this._pillars[k + 1].Count; j++)
					{
						PillarGlyph upperPillar = (PillarGlyph)this._pillars[k + 1][j];

						if (upperPillar.Position.equals(pillar.Position))
						{
							pillar.UpperLeftWall = upperPillar.LeftWall;
							pillar.UpperRightWall = upperPillar.RightWall;
							pillar.UpperAboveWall = upperPillar.AboveWall;
							pillar.UpperBelowWall = upperPillar.BelowWall;

							break;
						}
					}
				}
			}

			///柱の階数を入れる
			this.setPillarStories();
			///角柱を入れる
			this.setCornerPillar();
			///柱の土台
			this.setTopPillar();
			///耐力壁
			this.setPillarVT();
			///柱の接合仕様を入れる
			this.setPillarRankIMethod();
		}

		/// <summary>
        /// 柱リストに階数を入れる
        /// </summary>
		public void setPillarStories()
		{
			// Every pillar on every story gets the total story count, not the index of its own
			// story.
			for (int k = 0; k < _stories; k++)
			{
				for (int i = 0; i < this._pillars[k].Count; i++)
				{
					PillarGlyph pillar = (PillarGlyph)_pillars[k][i];
					pillar.Stories = _stories;
				}
			}
		}

        /// <summary>
        /// 柱リストに接合仕様を入れる
        /// </summary>
		public void setPillarRankIMethod()
		{
			for (int k = 0; k < _stories; k++)
			{
				for (int i = 0; i < this._pillars[k].Count; i++)
				{
					PillarGlyph pillar = (PillarGlyph)_pillars[k][i];
					// Every pillar gets the same RankIMethod held by the House.
					pillar.RankIMethod = this.RankIMethod;
				}
			}
		}

        /// <summary>
        /// 柱リストに角フラグを入れる
        /// </summary>
		public void setCornerPillar()
		{
			// Only the first outline of a story is used; an empty outline list or a null first
			// entry leaves IsCorner on that story's pillars unchanged.
			for (int k = 0; k < _stories; k++)
			{
				if (_outlines[k].Count > 0)
				{
					OutLineGlyph outLine = (OutLineGlyph)this._outlines[k][0];

					if (outLine != null)
					{
						for (int i = 0; i < _pillars[k].Count; i++)
						{
							PillarGlyph pillar = (PillarGlyph)_pillars[k][i];
							pillar.IsCorner = false;
							pillar.IsCorner = outLine.isCorner(pillar.Position);
						}
					}
				}

				// For each story below the top, its pillars are also tested against the outline of
				// the story above to set UpperIsCorner; the top story's UpperIsCorner is not
				// written.
				if (k != _stories - 1)
				{
					if (_outlines[k + 1].Count > 0)
					{
						OutLineGlyph outLine = (OutLineGlyph)this._outlines[k + 1][0];
						if (outLine != null)
						{
							for (int i = 0; i < _pillars[k].Count; i++)
							{
								PillarGlyph pillar = (PillarGlyph)_pillars[k][i];
								pillar.UpperIsCorner = false;
								pillar.UpperIsCorner = outLine.isCorner(pillar.Position);
							}
						}
					}
				}
			}
		}
	}
}
