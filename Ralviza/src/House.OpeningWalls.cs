/*
 * Sorts each story's walls into bands set by that story's north, south, east and west lines,
 * taking only walls that carry an opening or that have IsTarekabe set and no opening. It also
 * builds flat lists of the same walls for calculation and for print. It sums the porch area that
 * Polygon2D.difference yields against the first outline and turns it into a weight. It numbers
 * walls and pillars with story-prefixed signs, and draws one story's plan with grid, street marks,
 * glyphs and band lines. The grouped general and _sen wall sets and the band lines must be filled
 * before the sorting and drawing run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Geometry;
using Cad;

namespace Ralviza
{
    public partial class House
    {
        //開口付きの壁を外壁線の四周と中央の領域ごとに振り分けるメソッド
        private void setEdgeNullWallForPe()
        {
            // Every band array is rebuilt on each call with three story slots, so _stories must
            // not exceed three here. The plain X and Y sets classify a wall by its single
            // position() value. The XY sets take inclined walls and classify them by the extent of
            // their end points.
            _xNorthNullWalls_Pe = new ArrayList[3]; //脚注(2) X 北周りについて
            _xSouthNullWalls_Pe = new ArrayList[3]; //脚注(2) X 南周りについて
            _xCenterNullWalls_Pe = new ArrayList[3]; //脚注(2) X 中周りについて
            _yWestNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 西周りについて
            _yEastNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 東周りについて
            _yCenterNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 中周りについて

            _xyNorthNullWalls_Pe = new ArrayList[3]; //脚注(2) X 北周りについて(XY)
            _xySouthNullWalls_Pe = new ArrayList[3]; //脚注(2) X 南周りについて(XY)
            _xyCenterNullWalls_Pe = new ArrayList[3]; //脚注(2) X 中周りについて(XY)
            _yxWestNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 西周りについて (XY)
            _yxEastNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 東周りについて（XY）
            _yxCenterNullWalls_Pe = new ArrayList[3]; //脚注(2) Y 中周りについて(XY)

            for (int st = 0; st < _stories; st++)
            {
                #region FOR X_DIRECTION
                this._xNorthNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 北周りについて
                this._xSouthNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 南周りについて
                this._xCenterNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 中周りについて

                this._xyNorthNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 北周りについて(XY)
                this._xySouthNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 南周りについて(XY)
                this._xyCenterNullWalls_Pe[st] = new ArrayList(); //脚注(2) X 中周りについて(XY)

                // _xNullWalls_gen[st] holds groups, each an ArrayList of NullWall, so the two
                // loops flatten every group of the story into the three band lists.
                for (int i = 0; i < this._xNullWalls_gen[st].Count; i++)
                {
                    ArrayList temp = (ArrayList)this._xNullWalls_gen[st][i];
                    for (int j = 0; j < temp.Count; j++)
                    {
                        NullWall nullWall = (NullWall)temp[j];
                        // && binds tighter than ||, so a wall passes when it has an opening object
                        // and haveOpening is true, or when IsTarekabe is set and it has no opening
                        // object; every other wall is skipped. The same test recurs in every loop
                        // of this file.
                        if (nullWall.opening != null && nullWall.haveOpening == true || (nullWall.IsTarekabe && nullWall.opening == null))
                        {

                            // The north test runs first, so a wall at or above north goes north
                            // and one at or below south goes south. Example with north 8000 and
                            // south 1000: position 8000 goes north, 1000 south and 4550 center.
                            // Each entry is a new NullWall built from the original rather than the
                            // original instance.
                            if (nullWall.position() >= this._north[st]) // 北側
                            {
                                this._xNorthNullWalls_Pe[st].Add(new NullWall(nullWall));

                            }
                            else if (nullWall.position() <= this._south[st])
                            {
                                this._xSouthNullWalls_Pe[st].Add(new NullWall(nullWall));


                            }
                            else
                            {
                                this._xCenterNullWalls_Pe[st].Add(new NullWall(nullWall));

                            }
                        }
                    }
                }

                // The inclined set is scanned twice, once here for the north and south bands and
                // again in the Y region for east and west, with a different angle filter each
                // time.
                for (int i = 0; i < this._xyNullWalls_gen[st].Count; i++)
                {
                    ArrayList temp = (ArrayList)this._xyNullWalls_gen[st][i];
                    for (int j = 0; j < temp.Count; j++)
                    {
                        NullWall nullWall = (NullWall)temp[j];
                        if (nullWall.opening != null && nullWall.haveOpening == true || (nullWall.IsTarekabe && nullWall.opening == null))
                        {

                            // Only walls within 45 degrees of the X axis are taken here: 0 <
                            // Degree <= 45 or -45 <= Degree < 0. A Degree of exactly 0 matches
                            // neither half, and a wall at exactly 45 or -45 also passes the
                            // Y-direction filter below, so it lands in both band sets.
                            if (nullWall.Degree > 0 && nullWall.Degree <= 45 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) <= 45)
                            {
                                // Inclined walls go by their Y extent: wholly at or above north
                                // goes north, wholly at or below south goes south, and strictly
                                // between both goes center. These lists receive the same NullWall
                                // instance that sits in _xyNullWalls_gen, not a new object.
                                if (Math.Min(nullWall.startPoint.Y, nullWall.endPoint.Y) >= _north[st]) // 北側
                                {
                                    this._xyNorthNullWalls_Pe[st].Add(nullWall);
                                }
                                else if (Math.Max(nullWall.startPoint.Y, nullWall.endPoint.Y) <= _south[st])
                                {
                                    this._xySouthNullWalls_Pe[st].Add(nullWall);
                                }
                                else if (Math.Max(nullWall.startPoint.Y, nullWall.endPoint.Y) < _north[st] && Math.Min(nullWall.startPoint.Y, nullWall.endPoint.Y) > _south[st])//全体的内側
                                {
                                    this._xyCenterNullWalls_Pe[st].Add(nullWall);
                                }
                                else // その他なし
                                {
                                    // Here the wall straddles a band line. Only two shapes are
                                    // cut: crossing north with the lower end inside the center
                                    // band, or crossing south with the upper end inside it. A wall
                                    // reaching past both lines matches neither branch and is added
                                    // to no list.
                                    double maxY = Math.Max(nullWall.startPoint.Y, nullWall.endPoint.Y);
                                    double minY = Math.Min(nullWall.startPoint.Y, nullWall.endPoint.Y);
                                    if (maxY > _north[st] && minY < _north[st] && minY > _south[st])
                                    {
                                        // split cuts the wall at the given value; in these calls
                                        // true goes with a Y value and false with an X value. The
                                        // branches take piece 0 to be the part on the startPoint
                                        // side: with north 8000, start Y 7000 and end Y 9000, the
                                        // start lies below north, so piece 0 goes to center and
                                        // piece 1 to north.
                                        ArrayList tempN = nullWall.split(_north[st], true);
                                        if (nullWall.startPoint.Y < _north[st])
                                        {
                                            this._xyCenterNullWalls_Pe[st].Add(tempN[0]);
                                            this._xyNorthNullWalls_Pe[st].Add(tempN[1]);
                                        }
                                        else
                                        {
                                            this._xyCenterNullWalls_Pe[st].Add(tempN[1]);
                                            this._xyNorthNullWalls_Pe[st].Add(tempN[0]);
                                        }

                                    }
                                    else if (maxY < _north[st] && minY < _south[st] && maxY > _south[st])
                                    {
                                        // Same cut at the south line: with south 1000, start Y 500
                                        // and end Y 3000, the start lies below south, so piece 0
                                        // goes south and piece 1 center.
                                        ArrayList tempS = nullWall.split(_south[st], true);
                                        if (nullWall.startPoint.Y < _south[st])
                                        {
                                            this._xyCenterNullWalls_Pe[st].Add(tempS[1]);
                                            this._xySouthNullWalls_Pe[st].Add(tempS[0]);
                                        }
                                        else
                                        {
                                            this._xyCenterNullWalls_Pe[st].Add(tempS[0]);
                                            this._xySouthNullWalls_Pe[st].Add(tempS[1]);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
                #endregion
                #region FOR Y_DIRECTION

                // 東西周りの無開口壁
                this._yEastNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 東周りについて
                // The Y-direction walls mirror the X ones, with east and west in place of north
                // and south.
                this._yWestNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 西周りについて
                this._yCenterNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 中周りについて

                this._yxEastNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 東周りについて（XY）
                this._yxWestNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 西周りについて (XY)
                this._yxCenterNullWalls_Pe[st] = new ArrayList(); //脚注(2) Y 中周りについて(XY)

                for (int i = 0; i < this._yNullWalls_gen[st].Count; i++)
                {
                    ArrayList temp = (ArrayList)this._yNullWalls_gen[st][i];
                    for (int j = 0; j < temp.Count; j++)
                    {
                        NullWall nullWall = (NullWall)temp[j];
                        if (nullWall.opening != null && nullWall.haveOpening == true || (nullWall.IsTarekabe && nullWall.opening == null))
                        {
                            // The east test runs first. Example with east 9100 and west 0:
                            // position 9100 goes east, 0 goes west and 4550 goes center, each as a
                            // new NullWall.
                            if (nullWall.position() >= this._east[st]) //東側
                            {
                                this._yEastNullWalls_Pe[st].Add(new NullWall(nullWall));

                            }
                            else if (nullWall.position() <= this._west[st])
                            {
                                this._yWestNullWalls_Pe[st].Add(new NullWall(nullWall));


                            }
                            else
                            {
                                this._yCenterNullWalls_Pe[st].Add(new NullWall(nullWall));

                            }
                        }
                    }
                }


                // This pass takes 45 <= Degree < 90 or Degree <= -45, so a Degree of 90 and angles
                // strictly between -45 and 45 are left out of these lists.
                for (int i = 0; i < this._xyNullWalls_gen[st].Count; i++)
                {
                    ArrayList temp = (ArrayList)this._xyNullWalls_gen[st][i];
                    for (int j = 0; j < temp.Count; j++)
                    {
                        NullWall nullWall = (NullWall)temp[j];
                        if (nullWall.opening != null && nullWall.haveOpening == true || (nullWall.IsTarekabe && nullWall.opening == null))
                        {
                            // (45， 90)
                            if (nullWall.Degree >= 45 && nullWall.Degree < 90 || nullWall.Degree < 0 && Math.Abs(nullWall.Degree) >= 45)
                            {
                                // Band choice goes by X extent: wholly at or right of east goes
                                // east, wholly at or left of west goes west, and strictly between
                                // goes center. As in the X pass, the original instance is added.
                                if (Math.Min(nullWall.startPoint.X, nullWall.endPoint.X) >= _east[st])
                                {
                                    this._yxEastNullWalls_Pe[st].Add(nullWall);
                                }
                                else if (Math.Max(nullWall.startPoint.X, nullWall.endPoint.X) <= _west[st])
                                {
                                    this._yxWestNullWalls_Pe[st].Add(nullWall);
                                }
                                else if (Math.Max(nullWall.startPoint.X, nullWall.endPoint.X) < _east[st] && Math.Min(nullWall.startPoint.X, nullWall.endPoint.X) > _west[st])
                                {
                                    this._yxCenterNullWalls_Pe[st].Add(nullWall);
                                }
                                else  // その他なし
                                {
                                    // Only a wall crossing west with its right end inside the
                                    // band, or crossing east with its left end inside it, is cut.
                                    // One reaching past both lines is added to no list.
                                    double maxX = Math.Max(nullWall.startPoint.X, nullWall.endPoint.X);
                                    double minX = Math.Min(nullWall.startPoint.X, nullWall.endPoint.X);
                                    if (maxX > _west[st] && minX < _west[st] && maxX < _east[st])
                                    {
                                        // With west 0, start X 500 and end X -400, the start is
                                        // right of west, so piece 0 (start side) goes center and
                                        // piece 1 goes west.
                                        ArrayList westPieces = nullWall.split(_west[st], false);
                                        if (nullWall.startPoint.X > _west[st])
                                        {
                                            this._yxCenterNullWalls_Pe[st].Add(westPieces[0]);
                                            this._yxWestNullWalls_Pe[st].Add(westPieces[1]);
                                        }
                                        else
                                        {
                                            this._yxCenterNullWalls_Pe[st].Add(westPieces[1]);
                                            this._yxWestNullWalls_Pe[st].Add(westPieces[0]);
                                        }

                                    }
                                    else if (maxX > _east[st] && minX < _east[st] && minX > _west[st])
                                    {
                                        // With east 9100, start X 8000 and end X 9500, the start
                                        // is left of east, so piece 0 goes center and piece 1 goes
                                        // east.
                                        ArrayList eastPieces = nullWall.split(_east[st], false);
                                        if (nullWall.startPoint.X < _east[st])
                                        {
                                            this._yxCenterNullWalls_Pe[st].Add(eastPieces[0]);
                                            this._yxEastNullWalls_Pe[st].Add(eastPieces[1]);
                                        }
                                        else
                                        {
                                            this._yxCenterNullWalls_Pe[st].Add(eastPieces[1]);
                                            this._yxEastNullWalls_Pe[st].Add(eastPieces[0]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }

        }

        //開口付きの筋交いと諸壁だけを一つの集合にまとめるメゾット
        private void setNullWallForPe()
        {
            // The outer arrays are created only when null, with three story slots each. The
            // per-story lists inside are replaced on every call, so repeated calls do not
            // accumulate entries.
            if (this._xNullWalls_Pe_gen == null)
            {
                this._xNullWalls_Pe_gen = new ArrayList[3];
            }
            if (this._yNullWalls_Pe_gen == null)
            {
                this._yNullWalls_Pe_gen = new ArrayList[3];
            }
            if (this._xyNullWalls_Pe_gen == null)
            {
                this._xyNullWalls_Pe_gen = new ArrayList[3];
            }
            for (int i = 0; i < Stories; i++)
            {
                // No band split is made here. Each story gets one flat list per direction holding
                // a new NullWall for every wall that passes the opening test, inclined ones
                // included, in group order.
                this._xNullWalls_Pe_gen[i] = new ArrayList();
                for (int j = 0; j < this._xNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xNullWalls_gen[i][j];
                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._xNullWalls_Pe_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
                this._yNullWalls_Pe_gen[i] = new ArrayList();
                for (int j = 0; j < this._yNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._yNullWalls_gen[i][j];

                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._yNullWalls_Pe_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
                this._xyNullWalls_Pe_gen[i] = new ArrayList();
                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xyNullWalls_gen[i][j];
                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._xyNullWalls_Pe_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
            }

        }

        //開口付きの筋交いと諸壁、真壁だけを印刷用の集合にまとめるメゾット
        private void setNullWallForPrint()
        {
            // The same opening test as setNullWallForPe is applied twice. The _Pr_gen lists come
            // from the general sets and so hold the same walls as the _Pe_gen lists, but as
            // separate NullWall objects; the _Pr_sen lists come from the _sen sets.
            if (this._xNullWalls_Pr_gen == null)
            {
                this._xNullWalls_Pr_gen = new ArrayList[3];
            }
            if (this._yNullWalls_Pr_gen == null)
            {
                this._yNullWalls_Pr_gen = new ArrayList[3];
            }
            if (this._xyNullWalls_Pr_gen == null)
            {
                this._xyNullWalls_Pr_gen = new ArrayList[3];
            }

            for (int i = 0; i < Stories; i++)
            {
                this._xNullWalls_Pr_gen[i] = new ArrayList();
                for (int j = 0; j < this._xNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xNullWalls_gen[i][j];
                    for (int k = 0; k < temp.Count; k++)
                    {

                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true
                            || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null)
                            )
                        {

                            this._xNullWalls_Pr_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
                this._yNullWalls_Pr_gen[i] = new ArrayList();
                for (int j = 0; j < this._yNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._yNullWalls_gen[i][j];

                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._yNullWalls_Pr_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }

                this._xyNullWalls_Pr_gen[i] = new ArrayList();
                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xyNullWalls_gen[i][j];

                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._xyNullWalls_Pr_gen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
            }




            // The _sen family repeats the same steps, reading _xNullWalls_sen, _yNullWalls_sen and
            // _xyNullWalls_sen. These must hold a grouped list for every story below Stories.
            if (this._xNullWalls_Pr_sen == null)
            {
                this._xNullWalls_Pr_sen = new ArrayList[3];
            }
            if (this._yNullWalls_Pr_sen == null)
            {
                this._yNullWalls_Pr_sen = new ArrayList[3];
            }
            if (this._xyNullWalls_Pr_sen == null)
            {
                this._xyNullWalls_Pr_sen = new ArrayList[3];
            }
            for (int i = 0; i < Stories; i++)
            {
                this._xNullWalls_Pr_sen[i] = new ArrayList();
                for (int j = 0; j < this._xNullWalls_sen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xNullWalls_sen[i][j];
                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._xNullWalls_Pr_sen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
                this._yNullWalls_Pr_sen[i] = new ArrayList();
                for (int j = 0; j < this._yNullWalls_sen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._yNullWalls_sen[i][j];

                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._yNullWalls_Pr_sen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }

                this._xyNullWalls_Pr_sen[i] = new ArrayList();
                for (int j = 0; j < this._xyNullWalls_sen[i].Count; j++)
                {
                    ArrayList temp = (ArrayList)this._xyNullWalls_sen[i][j];

                    for (int k = 0; k < temp.Count; k++)
                    {
                        if (((NullWall)temp[k]).opening != null && ((NullWall)temp[k]).haveOpening == true || (((NullWall)temp[k]).IsTarekabe && ((NullWall)temp[k]).opening == null))
                        {
                            this._xyNullWalls_Pr_sen[i].Add(new NullWall((NullWall)temp[k]));
                        }
                    }
                }
            }


        }

        //バルコニーについて計算するメソッド
        private void calPorch()
        {
            // The porch, outside-area and storage arrays have four story slots and are created
            // only when null. _storages is allocated here but not filled by this method.
            if (this._porches1 == null)
            {
                this._porches1 = new ArrayList[4];
            }
            if (this.porchOutOfOutlineArea1 == null)
            {
                this.porchOutOfOutlineArea1 = new double[4];
            }
            if (this._storages == null)
            {
                this._storages = new ArrayList[4];
            }

            // porchWeightA is replaced on every call, so weights summed earlier are discarded. A
            // new double array already starts at zero; the loop only restates that for the stories
            // in use.
            porchWeightA = new double[4];
            for (int st = 0; st < this._stories; st++)
            {
                porchWeightA[st] = 0;
            }

            // The porch list and outside area are reset for each story before refilling, so
            // running this twice gives the same totals rather than doubling them.
            for (int count = 0; count < Stories; count++)
            {
                this._porches1[count] = new ArrayList();
                porchOutOfOutlineArea1[count] = 0;

                // Without an outline the story's porches are neither collected nor measured, so
                // _porches1 stays empty and the area stays 0.
                if (_outlines[count].Count > 0)
                {
                    for (int i = 0; i < _accessories[count].Count; i++)
                    {
                        // Only accessories whose Type is Poach are taken, and the list holds the
                        // same glyph objects as _accessories.
                        if (((AccessoryGlyph)_accessories[count][i]).Type == AccessoryGlyph.AccessoryType.Poach)
                        {
                            _porches1[count].Add(_accessories[count][i]);
                        }
                    }

                    if (_porches1[count].Count > 0)
                    {
                        for (int i = 0; i < _porches1[count].Count; i++)
                        {
                            double tempArea = 0;
                            ArrayList tempDifference = new ArrayList();
                            // For each porch, the polygons that Polygon2D.difference returns for
                            // it against the story's first outline are collected. Only that first
                            // outline is used, even when the story has more.
                            Polygon2D.difference((AccessoryGlyph)_porches1[count][i], (OutLineGlyph)_outlines[count][0], ref tempDifference);
                            for (int j = 0; j < tempDifference.Count; j++)
                            {
                                // Each piece's area comes from a FloorGlyph built around it. The
                                // sum goes into the story's area and, multiplied by _porchLoad,
                                // into its weight. Example: pieces of 1.5 and 0.5 give 2.0, and
                                // with _porchLoad 600 the weight grows by 1200.
                                tempArea += new FloorGlyph((Polygon2D)tempDifference[j]).Area;
                            }
                            porchOutOfOutlineArea1[count] += tempArea;
                            porchWeightA[count] += tempArea * this._porchLoad;
                        }
                    }
                    else
                    {
                        porchOutOfOutlineArea1[count] = 0;

                    }

                }
                else
                {
                    porchOutOfOutlineArea1[count] = 0;
                }


            }
        }

        /// <summary>
        /// Gives walls and pillars of each story a sign made of the one-based story number followed
        /// by a counter padded to two digits. Example: story index 1 and the fifth wall give "2" +
        /// "05" = "205". From the hundredth item on, the counter has three digits, as in "2100".
        /// Walls and pillars have separate counters, and both restart at 1 for each story.
        /// </summary>
        public void numbering()
        {
            for (int st = 0; st < _stories; st++)
            {
                // _judgeMethod picks the wall set: 0 numbers the grouped null-wall lists and 1 the
                // flat solid-wall lists; any other value changes no wall sign. X walls come first
                // and Y walls continue the same counter, so with 12 X walls the first Y wall of
                // story index 0 gets "113".
                if (_judgeMethod == 0)
                {
                    int wsn = 1;
                    for (int i = 0; i < _xNullWalls[st].Count; i++)
                    {
                        ArrayList temp = (ArrayList)_xNullWalls[st][i];
                        for (int j = 0; j < temp.Count; j++)
                        {
                            ((NullWall)temp[j]).sign = (st + 1).ToString() + wsn.ToString("00");
                            wsn++;
                        }
                    }
                    for (int i = 0; i < _yNullWalls[st].Count; i++)
                    {
                        ArrayList temp = (ArrayList)_yNullWalls[st][i];
                        for (int j = 0; j < temp.Count; j++)
                        {
                            ((NullWall)temp[j]).sign = (st + 1).ToString() + wsn.ToString("00");
                            wsn++;
                        }
                    }
                }
                else if (_judgeMethod == 1)//precise
                {
                    // The solid-wall lists are flat, so each entry is cast to NullWall directly.
                    // Inclined walls are not numbered in either mode.
                    int wsn = 1;
                    for (int i = 0; i < _xSolidWalls[st].Count; i++)
                    {
                        ((NullWall)_xSolidWalls[st][i]).sign = (st + 1).ToString() + wsn.ToString("00");
                        wsn++;
                    }
                    for (int i = 0; i < _ySolidWalls[st].Count; i++)
                    {
                        ((NullWall)_ySolidWalls[st][i]).sign = (st + 1).ToString() + wsn.ToString("00");
                        wsn++;
                    }
                }

                // A pillar with IsRunningHead gets a sign only when its Story equals the story
                // being numbered, and the counter advances only when a sign is given. A
                // running-head pillar of another story keeps whatever sign it already had.
                int psn = 1;
                for (int i = 0; i < _pillars[st].Count; i++)
                {
                    PillarGlyph tempGlyph = (PillarGlyph)_pillars[st][i];
                    if (tempGlyph.IsRunningHead)
                    {
                        if (tempGlyph.Story == st)
                        {
                            tempGlyph.sign = (st + 1).ToString() + psn.ToString("00");
                            psn++;
                        }
                    }
                    else
                    {
                        tempGlyph.sign = (st + 1).ToString() + psn.ToString("00");
                        psn++;
                    }
                }
            }

        }

        /// <summary>
        /// Draws one story's plan into the pixel box given by left, right, top and bottom: a dashed
        /// module grid over the bounds of every story outline, the street marks, the story's
        /// glyphs, then the four band lines. top is expected to be the larger pixel value, because
        /// scale divides by top - bottom and the model's top edge maps to pixel bottom.
        /// </summary>
        public void draw(Graphics g, int left, int right, int top, int bottom, int story)
        {

            // xLeft ends as the smallest left edge and xRight as the largest right edge, yTop as
            // the highest top and yBottom as the lowest bottom. At least one story needs an outline,
            // otherwise these stay at their starting extremes.
            double xLeft = double.MaxValue;
            double xRight = double.MinValue;
            double yTop = double.MinValue;
            double yBottom = double.MaxValue;

            for (int count = 0; count < _stories; count++)
            {

                // Only the first outline of each story counts toward the bounds.
                OutLineGlyph outline = _outlines[count].Count > 0 ? (OutLineGlyph)_outlines[count][0] : null;
                if (outline != null)
                {
                    Rectangle2D bounds = outline.bounds();
                    double l = bounds.left();
                    double r = bounds.right();
                    double t = bounds.top();
                    double b = bounds.bottom();
                    // Each edge is rounded to the module grid and pushed two modules outward as a
                    // margin. Example with _module 910: a left edge of 1000 gives 1000/910 - 2 =
                    // -0.90, rounded to -1, so -910. A right edge of 9000 gives 11.89, rounded to
                    // 12, so 10920.
                    l = Math.Round(l / this._module - 2) * this._module;
                    r = Math.Round(r / this._module + 2.0) * this._module;
                    t = Math.Round(t / this._module + 2) * this._module;
                    b = Math.Round(b / this._module - 2.0) * this._module;



                    if (xLeft > l) { xLeft = l; }
                    if (xRight < r) { xRight = r; }
                    if (yTop < t) { yTop = t; }
                    if (yBottom > b) { yBottom = b; }
                }
            }
            // scale is the smaller of the two pixel-per-unit ratios, so the whole extent fits and
            // the aspect ratio is kept. Example: 600 pixels over a height of 12000 gives 0.05 and
            // 800 pixels over a width of 20000 gives 0.04, so 0.04 is used.
            double scale = Math.Min((top - bottom) / (yTop - yBottom), (right - left) / (xRight - xLeft));
            // With this offset a model X of xLeft lands on pixel left. Rounding to int can shift
            // the drawing by up to half a pixel.
            int tempX = (int)Math.Round(-scale * xLeft + left);
            // The screen Y value is -scale * y + tempY, so larger model Y values are drawn higher up
            // the screen.
            int tempY = (int)Math.Round(scale * yTop + bottom);

            // The grid has one dashed line per module, from the left to the right bound and from
            // the bottom to the top bound. Since the bounds are module multiples, the lines fall
            // on module multiples.
            Pen myPen1 = new Pen(Brushes.Black, 0.3f);
            myPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            float gridTop = (float)(-scale * yTop + tempY);
            float gridBottom = (float)(-scale * yBottom + tempY);
            float gridLeft = (float)(scale * xLeft + tempX);
            float gridRight = (float)(scale * xRight + tempX);


            for (double x = xLeft; x <= xRight; x += this._module)
            {
                float gridX = (float)(scale * x + tempX);
                g.DrawLine(myPen1, gridX, gridTop, gridX, gridBottom);
            }

            for (double y = yBottom; y <= yTop; y += this._module)
            {
                float gridY = (float)(-scale * y + tempY);
                g.DrawLine(myPen1, gridLeft, gridY, gridRight, gridY);
            }

            // Vertical axis marks are placed by their Position through the Y mapping and drawn at
            // the left edge gridLeft with labels Y1, Y2 and so on.
            for (int i = 0; i < _vStreets.Count; i++)
            {
                VStreet vStreet = (VStreet)_vStreets[i];

                // Only the scaled value is rounded before the integer offset is added, so marks
                // land on whole pixels while grid lines keep fractional positions.
                float markY = (float)vStreet.Position;
                markY = (float)Math.Round(-scale * markY) + tempY;
                float markX = gridLeft;
                g.DrawLine(Pens.Black, markX, markY, markX - 5, markY);
                g.DrawLine(Pens.Black, markX - 5, markY, markX - 5, markY + 5);
                g.DrawLine(Pens.Black, markX - 5, markY, markX - 5, markY - 5);
                g.DrawLine(Pens.Black, markX - 5, markY + 5, markX - 10, markY + 5);
                g.DrawLine(Pens.Black, markX - 5, markY - 5, markX - 10, markY - 5);
                g.DrawLine(Pens.Black, markX - 5, markY, markX - 10, markY + 5);
                g.DrawLine(Pens.Black, markX - 5, markY, markX - 10, markY - 5);
                g.DrawString("Y" + (i + 1).ToString(), new Font("Arial", 6), Brushes.Black, new RectangleF(markX - 30, markY - 5, 20, 10));
            }
            // Horizontal axis marks use the X mapping and are drawn above the top edge gridTop with
            // labels X1, X2 and so on.
            for (int i = 0; i < _hStreets.Count; i++)
            {
                HStreet hStreet = (HStreet)_hStreets[i];
                float markY = gridTop;
                float markX = (float)hStreet.Position;
                markX = (float)Math.Round(scale * markX) + tempX;

                g.DrawLine(Pens.Black, markX, markY, markX, markY - 5);
                g.DrawLine(Pens.Black, markX, markY - 5, markX - 5, markY - 5);
                g.DrawLine(Pens.Black, markX, markY - 5, markX + 5, markY - 5);
                g.DrawLine(Pens.Black, markX - 5, markY - 10, markX - 5, markY - 5);
                g.DrawLine(Pens.Black, markX + 5, markY - 10, markX + 5, markY - 5);
                g.DrawLine(Pens.Black, markX - 5, markY - 10, markX, markY - 5);
                g.DrawLine(Pens.Black, markX + 5, markY - 10, markX, markY - 5);
                g.DrawString("X" + (i + 1).ToString(), new Font("Arial", 6), Brushes.Black, new RectangleF(markX - 10, markY - 25, 20, 10));
            }


            // Glyphs are drawn only for an existing story index. Accessories are drawn first, then
            // outlines over them, then layers 2 to 8 in index order, so later layers cover earlier
            // ones. Every glyph gets the same scale and offsets as the grid.
            if (story < this._stories)
            {
                ArrayList storyEntities = this._entity[story];
                ArrayList layer;
                layer = (ArrayList)storyEntities[(int)GlyphType.ACCESSORY];
                for (int i = 0; i < layer.Count; i++)
                {
                    Glyph glyph = (Glyph)layer[i];
                    glyph.draw2(g, scale, tempX, tempY);
                }
                layer = (ArrayList)storyEntities[(int)GlyphType.OUTLINE];
                for (int i = 0; i < layer.Count; i++)
                {
                    Glyph glyph = (Glyph)layer[i];
                    glyph.draw2(g, scale, tempX, tempY);
                }

                for (int i = 2; i < 9; i++)
                {
                    layer = (ArrayList)storyEntities[i];
                    for (int j = 0; j < layer.Count; j++)
                    {
                        Glyph glyph = (Glyph)layer[j];
                        glyph.draw2(g, scale, tempX, tempY);
                    }
                }
            }

            // The band lines are drawn outside the story check, so story must still be a valid
            // index into _north, _south, _east and _west.
            float zoneLine;
            Pen myPen = new Pen(Brushes.Black, 1);
            myPen.DashStyle = DashStyle.DashDot;
            PointF[] arrowHead = new PointF[3];

            // Each band line is a dash-dot line across the full grid, using the grid's own
            // mapping. North and south map through Y and span gridLeft to gridRight; east and west
            // map through X and span gridBottom to gridTop.
            zoneLine = (float)(-scale * this._north[story]) + tempY;
            g.DrawLine(myPen, gridRight, zoneLine, gridLeft, zoneLine);
            arrowHead[0] = new PointF(gridRight, zoneLine);
            // The north head is a filled triangle at the right end pointing up the screen, 10
            // pixels toward smaller pixel Y, with "a" above it. The south head mirrors it downward
            // with "b" below.
            arrowHead[1] = new PointF(gridRight, zoneLine - 10);
            arrowHead[2] = new PointF(gridRight + 5, zoneLine);
            g.FillPolygon(Brushes.Black, arrowHead);
            g.DrawString("a", new Font("Arial", 9), Brushes.Black, new PointF(gridRight + 10, zoneLine - 30));

            zoneLine = (float)(-scale * this._south[story]) + tempY;
            g.DrawLine(myPen, gridRight, zoneLine, gridLeft, zoneLine);
            arrowHead[0] = new PointF(gridRight, zoneLine);
            arrowHead[1] = new PointF(gridRight, zoneLine + 10);
            arrowHead[2] = new PointF(gridRight + 5, zoneLine);
            g.FillPolygon(Brushes.Black, arrowHead);
            g.DrawString("b", new Font("Arial", 9), Brushes.Black, new PointF(gridRight + 10, zoneLine + 18));

            zoneLine = (float)(scale * this._east[story]) + tempX;
            g.DrawLine(myPen, zoneLine, gridBottom, zoneLine, gridTop);
            arrowHead[0] = new PointF(zoneLine, gridBottom);
            // The east and west heads sit at the grid's bottom end, pointing right for east and
            // left for west. Each label is drawn on that side of its line.
            arrowHead[1] = new PointF(zoneLine + 10, gridBottom);
            arrowHead[2] = new PointF(zoneLine, gridBottom - 5);
            g.FillPolygon(Brushes.Black, arrowHead);
            g.DrawString("ロ", new Font("Arial", 9), Brushes.Black, new PointF(zoneLine + 15, gridBottom - 30));

            zoneLine = (float)(scale * this._west[story]) + tempX;
            g.DrawLine(myPen, zoneLine, gridBottom, zoneLine, gridTop);
            arrowHead[0] = new PointF(zoneLine, gridBottom);
            arrowHead[1] = new PointF(zoneLine - 10, gridBottom);
            arrowHead[2] = new PointF(zoneLine, gridBottom - 5);
            g.FillPolygon(Brushes.Black, arrowHead);
            g.DrawString("イ", new Font("Arial", 9), Brushes.Black, new PointF(zoneLine - 25, gridBottom - 30));
        }


    }
}
