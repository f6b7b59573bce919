/*
 * Computes midpoints from the first outline of one story by walking its vertices along x
 * (direction true) or y (direction false). The vertices are copied and sorted, then grouped into
 * an ArrayList that mixes Line2D entries, for neighbours sharing the sort coordinate, with lone
 * Point2D entries. Jogs are then merged away: a short line that sits between two lines at the same
 * coordinate. Neighbouring entries are paired through Line2D.makeLineFromLine or
 * makeLineFromPoint; each pair's centers are appended, and the produced line is written back so
 * the next step builds on it. If no edge between consecutive vertices is vertical, the result is
 * empty.
 */
using Cad;
using Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ralviza
{
    /// <summary>
    /// 家全体
    /// </summary>
    public partial class House
    {
        //! 中点の取得メソッド
        public List<Point2D> getMidPoints(int _currentStory, Boolean direction)
        {
            //符号の降順にソートされた中点
            List<Point2D> midPoints = new List<Point2D>();

            //ソートされた短扶壁地覆によって構成された建物の立体線
            ArrayList solidLines = new ArrayList();
            //-------------------------------------------------------

            if (_outlines[_currentStory].Count <= 0)
            {
                // A story whose outline list is empty yields an empty result without reading any
                // vertices.
                return midPoints;
            }

            // Only the first outline glyph of the story is used; its vertices go into a new list,
            // so the sorting below reorders this list and not the glyph's own Vertex collection.
            List<Point2D> vertexPoints = new List<Point2D>(((OutLineGlyph)_outlines[_currentStory][0]).Vertex);

            //検査1（地覆だけで構成されているか）
            bool hasVerticalEdge = false;
            // Edges are taken between consecutive vertices only; if none of them has a vertical
            // slope, the method returns the empty list for either direction.
            for (int i = 0; i < vertexPoints.Count - 1; i++)
            {
                Line2D _templine;
                if (i == vertexPoints.Count - 1)
                {
                    _templine = new Line2D(vertexPoints[i], vertexPoints[0]);
                }
                else
                {
                    _templine = new Line2D(vertexPoints[i], vertexPoints[i + 1]);
                }
                if (_templine.slopeType() == Line2D.SlopeType.Vertical)
                {
                    hasVerticalEdge = true;
                    // One vertical edge is enough to pass the check, so the scan stops at the
                    // first one.
                    break;
                }
            }
            //検査1終了----------------
            if (hasVerticalEdge)
            {
                // direction true works along x and groups vertices into vertical lines; the else
                // branch repeats every step with x and y swapped and groups them into horizontal
                // lines.
                if (direction)
                {
                    #region ...
                    //立体線を作成
                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {
                        // Exchange sort: after pass i, slot i holds the smallest x among slots i
                        // onward, so the list ends in ascending x; the order of equal x is left to
                        // the next loop.
                        for (int j = i + 1; j < vertexPoints.Count; j++)
                        {
                            if (vertexPoints[i].x > vertexPoints[j].x)
                            {
                                Point2D temp = vertexPoints[i];
                                vertexPoints[i] = vertexPoints[j];
                                vertexPoints[j] = temp;
                            }
                        }
                    }
                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {
                        // Among neighbours with equal x the higher y is moved first; setting i to
                        // -1 restarts the scan after every swap, so the loop ends only when no
                        // adjacent equal-x pair is out of order. Example: (0,0),(0,5) becomes
                        // (0,5),(0,0).
                        if (vertexPoints[i].x == vertexPoints[i + 1].x && vertexPoints[i].y < vertexPoints[i + 1].y)
                        {
                            Point2D temp = vertexPoints[i];
                            vertexPoints[i] = vertexPoints[i + 1];
                            vertexPoints[i + 1] = temp;
                            i = -1;
                        }
                    }
                    //-x二つの頂点からなる立体線の作成
                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {
                        // Two neighbours sharing an x become one vertical Line2D from the upper to
                        // the lower vertex; any other vertex stays a lone Point2D, so later steps
                        // test each entry's type with is. Example: (0,5),(0,0),(3,2),(6,5),(6,0)
                        // gives Line (0,5)-(0,0), Point (3,2), Line (6,5)-(6,0).
                        if (vertexPoints[i].x == vertexPoints[i + 1].x)
                        {
                            solidLines.Add(new Line2D(vertexPoints[i], vertexPoints[i + 1]));
                            // The extra increment skips the partner vertex that already became the
                            // line's end.
                            i = i + 1;
                        }
                        else
                        {
                            solidLines.Add(vertexPoints[i]);
                        }
                    }

                    //二つの頂点からなる立体線のStartPointとEndPointのX成分を整える
                    for (int i = 0; i < solidLines.Count; i++)
                    {
                        if (solidLines[i] is Line2D)
                        {
                            // Swapping end points changes the Line2D object held in the list;
                            // every line here was created just above.
                            Line2D castData = (Line2D)solidLines[i];
                            // Makes StartPoint the upper end of every line; the merge below
                            // compares StartPoint.y as the top and EndPoint.y as the bottom.
                            if (castData.StartPoint.y < castData.EndPoint.y)
                            {
                                Point2D temp = castData.StartPoint;
                                castData.StartPoint = castData.EndPoint;
                                castData.EndPoint = temp;
                            }
                        }
                    }

                    //最終並び替え--------------------------
                    //−X 方向へ線が外側に飛び出している場合、
                    //    上下の直線とその線を合併
                    for (int i = 0; i < solidLines.Count; i++)
                    {
                        // Each line in turn is tested as a possible jog: a line whose top meets
                        // the bottom of one line and whose bottom meets the top of another.
                        if (solidLines[i] is Line2D)
                        {
                            Line2D rightLine = (Line2D)solidLines[i];
                            Line2D upLine = null;
                            Line2D downLine = null;
                            for (int j = 0; j < solidLines.Count; j++)
                            {
                                // Lines with a larger start x are searched first. downLine is one
                                // whose top y equals this line's bottom y, and upLine is one whose
                                // bottom y equals this line's top y; later matches overwrite
                                // earlier ones.
                                if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint.x > rightLine.StartPoint.x)
                                {
                                    if (((Line2D)solidLines[j]).StartPoint.y == rightLine.EndPoint.y)
                                    {
                                        downLine = (Line2D)solidLines[j];
                                    }
                                    if (((Line2D)solidLines[j]).EndPoint.y == rightLine.StartPoint.y)
                                    {
                                        upLine = (Line2D)solidLines[j];
                                    }
                                    if (upLine != null && downLine != null)
                                    {
                                        // Setting j to the last index ends the loop after this
                                        // pass once both neighbours are found.
                                        j = solidLines.Count - 1;
                                    }
                                }
                            }
                            // If either neighbour is still missing, lines with a smaller start x
                            // are searched from the end of the list backwards; a match there can
                            // replace a neighbour already found on the other side.
                            if ((downLine == null || upLine == null))
                            {
                                for (int j = solidLines.Count - 1; j >= 0; j--)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint.x < rightLine.StartPoint.x)
                                    {
                                        if (((Line2D)solidLines[j]).StartPoint.y == rightLine.EndPoint.y)
                                        {
                                            downLine = (Line2D)solidLines[j];
                                        }
                                        if (((Line2D)solidLines[j]).EndPoint.y == rightLine.StartPoint.y)
                                        {
                                            upLine = (Line2D)solidLines[j];
                                        }
                                        if (upLine != null && downLine != null)
                                        {
                                            // Setting j to 0 ends the backward loop after this
                                            // pass.
                                            j = 0;
                                        }
                                    }
                                }
                            }
                            // Merging happens only when both neighbours stand at the same x.
                            // Example: upLine at x=10 from y=20 to 15, this line at x=12 from 15
                            // to 5 and downLine at x=10 from 5 to 0 become one line at x=10 from
                            // 20 to 0.
                            if (upLine != null && downLine != null && upLine.StartPoint.x == downLine.StartPoint.x)
                            {
                                Line2D tempLine = new Line2D(upLine.StartPoint, downLine.EndPoint);
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    // Entries are matched by their end points with Point2D's ==
                                    // operator; the merged line takes upLine's slot, so its place
                                    // in the order is kept.
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == upLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == upLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                        solidLines.Insert(j, tempLine);
                                    }
                                }
                                // Then downLine and the jog line itself are dropped from the list.
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == downLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == downLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                    }
                                }
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == rightLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == rightLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                    }
                                }
                                // The list has changed, so the scan restarts from the first entry;
                                // it stops once a full pass merges nothing.
                                i = -1;
                            }
                        }
                    }
                    //並び替え終了----------------------------

                    //主端部を検出
                    //主端部と主端部に含まれない地覆毎に中点静止角を取得
                    for (int i = 0; i < solidLines.Count - 1; i++)
                    {
                        // Pairs each entry with the next. solidLines[i] is cast to Line2D; for i
                        // above 0 that slot holds the line the previous iteration wrote into slot
                        // i+1.
                        if (solidLines[i + 1] is Line2D)
                        {
                            Line2D downLine = null; //戻り値
                            // makeLineFromLine returns one line and hands back a second through
                            // the ref argument. This line's center and the returned line's center
                            // form one pair, and the ref line takes slot i+1 so the next pair
                            // starts from it.
                            Line2D upLine = Line2D.makeLineFromLine((Line2D)solidLines[i], (Line2D)solidLines[i + 1], ref downLine, direction);

                            //群を構成する
                            midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i]));
                            midPoints.Add(Line2D.CenterPointOfLine(upLine));

                            solidLines.RemoveAt(i + 1);
                            solidLines.Insert(i + 1, downLine);
                        }
                        else if (solidLines[i + 1] is Point2D)
                        {
                            //折れ点を検出
                            if (i == 0)
                            {
                                // At the first entry the connecting line is built directly, not
                                // through makeLineFromPoint, in one way for a leading line and
                                // another for a leading point.
                                if (solidLines[0] is Line2D)
                                {
                                    Line2D _solidLine_f = (Line2D)solidLines[0];
                                    midPoints.Add(Line2D.CenterPointOfLine(_solidLine_f));
                                    // _hOM_3d is the y where the connecting line starts: the lower
                                    // end of the first line if the point lies above both its ends,
                                    // otherwise the upper end. Example: first line at x=0 from
                                    // y=10 to 0 with point (5,12) gives y=0, line (5,0)-(5,12),
                                    // center (5,6); point (5,8) gives y=10, center (5,9).
                                    double _hOM_3d = 0;
                                    if (((Point2D)solidLines[i + 1]).y > _solidLine_f.StartPoint.y && ((Point2D)solidLines[i + 1]).y > _solidLine_f.EndPoint.y)
                                    {
                                        if (_solidLine_f.StartPoint.y > _solidLine_f.EndPoint.y)
                                        {
                                            _hOM_3d = _solidLine_f.EndPoint.y;
                                        }
                                        else
                                        {
                                            _hOM_3d = _solidLine_f.StartPoint.y;
                                        }
                                    }
                                    else
                                    {
                                        if (_solidLine_f.StartPoint.y > _solidLine_f.EndPoint.y)
                                        {
                                            _hOM_3d = _solidLine_f.StartPoint.y;
                                        }
                                        else
                                        {
                                            _hOM_3d = _solidLine_f.EndPoint.y;
                                        }
                                    }
                                    // The new line is vertical at the point's x; it replaces the
                                    // point in slot 1 so the next iteration pairs from it.
                                    Point2D _startPoint = new Point2D(((Point2D)solidLines[i + 1]).x, _hOM_3d);
                                    Line2D lm = new Line2D(_startPoint, (Point2D)solidLines[i + 1]);
                                    midPoints.Add(Line2D.CenterPointOfLine(lm));
                                    solidLines.RemoveAt(i + 1);
                                    solidLines.Insert(i + 1, lm);
                                }
                                else
                                {
                                    // When the list starts with a lone point, that point itself is
                                    // the first midpoint, and the connecting line runs vertically
                                    // at the second point's x, starting at the first point's y.
                                    Point2D _p_lm = (Point2D)solidLines[0];
                                    midPoints.Add(_p_lm);
                                    Point2D _sP_lm = new Point2D(((Point2D)solidLines[i + 1]).x, _p_lm.y);
                                    Line2D lm = new Line2D(_sP_lm, (Point2D)solidLines[i + 1]);
                                    midPoints.Add(Line2D.CenterPointOfLine(lm));
                                    solidLines.RemoveAt(i + 1);
                                    solidLines.Insert(i + 1, lm);
                                }
                            }
                            else
                            {
                                // For a later lone point, makeLineFromPoint derives the connecting
                                // line from the line in slot i and the point; the pair is the two
                                // centers, and that line takes the point's place.
                                Line2D lm = Line2D.makeLineFromPoint((Line2D)solidLines[i], (Point2D)solidLines[i + 1], direction);
                                //群を構成する
                                midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i]));
                                midPoints.Add(Line2D.CenterPointOfLine(lm));

                                //配列を差し換える
                                solidLines.RemoveAt(i + 1);
                                solidLines.Insert(i + 1, lm);
                            }
                            //最後尾に達した場合に於ける中点の配列を整える
                            if (i + 2 == solidLines.Count - 1) //ここがOUTEKI
                            {
                                // i+1番まで上の処理が行われ
                                //i+2番目と立体線の最末尾が同じとなった場合はここの処理が行われる
                                //i+2番目がLine2Dもしくは立体線の要素数が３以上であったST場合にここの処理が行われる
                                // The same Point2D object is added twice.
                                midPoints.Add(midPoints[midPoints.Count - 1]);
                                // This block runs when exactly one entry is left after slot i+1.
                                // The repeated midpoint and that last entry's center, or the point
                                // itself, close the final pair. The i++ plus the loop's own
                                // increment ends the loop, so the entry is not paired again.
                                if (solidLines[i + 2] is Line2D)
                                {
                                    midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i + 2]));
                                }
                                else if (solidLines[i + 2] is Point2D)
                                {
                                    midPoints.Add((Point2D)solidLines[i + 2]);
                                }

                                //終了
                                i++;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    //並び替えスタート------------

                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {
                        // Same exchange sort on y, but descending: slot i takes the largest
                        // remaining y.
                        for (int j = i + 1; j < vertexPoints.Count; j++)
                        {
                            if (vertexPoints[i].y < vertexPoints[j].y)
                            {
                                Point2D temp = vertexPoints[i];
                                vertexPoints[i] = vertexPoints[j];
                                vertexPoints[j] = temp;
                            }
                        }
                    }
                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {
                        // Among equal y the larger x goes first, with the same restart after every
                        // swap.
                        if (vertexPoints[i].y == vertexPoints[i + 1].y && vertexPoints[i].x < vertexPoints[i + 1].x)
                        {
                            Point2D temp = vertexPoints[i];
                            vertexPoints[i] = vertexPoints[i + 1];
                            vertexPoints[i + 1] = temp;
                            i = -1;
                        }
                    }
                    //-x二つの頂点からなる立体線の作成
                    for (int i = 0; i < vertexPoints.Count - 1; i++)
                    {

                        // Neighbours sharing a y become one horizontal line from the right vertex
                        // to the left one; other vertices stay lone points, and the increment
                        // skips the consumed partner.
                        if (vertexPoints[i].y == vertexPoints[i + 1].y)
                        {
                            solidLines.Add(new Line2D(vertexPoints[i], vertexPoints[i + 1]));
                            i = i + 1;
                        }
                        else
                        {
                            solidLines.Add(vertexPoints[i]);
                        }
                    }


                    //二つの頂点からなる立体線のStartPointとEndPointのY成分を整える
                    for (int i = 0; i < solidLines.Count; i++)
                    {
                        if (solidLines[i] is Line2D)
                        {
                            Line2D castData = (Line2D)solidLines[i];
                            // StartPoint becomes the right end of every horizontal line, matching
                            // the top end used in the x branch.
                            if (castData.StartPoint.x < castData.EndPoint.x)
                            {
                                Point2D temp = castData.StartPoint;
                                castData.StartPoint = castData.EndPoint;
                                castData.EndPoint = temp;
                            }
                        }
                    }

                    //最終並び替え--------------------------
                    //−Y 方向へ線が外側に飛び出している場合、
                    //    上下の直線とその線を合併
                    for (int i = 0; i < solidLines.Count; i++)
                    {
                        if (solidLines[i] is Line2D)
                        {
                            // rightLine is one whose right end x equals this line's left end x,
                            // and leftLine one whose left end x equals this line's right end x.
                            // Lines with a smaller start y are searched first, then those with a
                            // larger start y from the end backwards.
                            Line2D upLine = (Line2D)solidLines[i];
                            Line2D rightLine = null;
                            Line2D leftLine = null;
                            for (int j = 0; j < solidLines.Count; j++)
                            {
                                if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint.y < upLine.StartPoint.y)
                                {
                                    if (((Line2D)solidLines[j]).StartPoint.x == upLine.EndPoint.x)
                                    {
                                        rightLine = (Line2D)solidLines[j];
                                    }
                                    if (((Line2D)solidLines[j]).EndPoint.x == upLine.StartPoint.x)
                                    {
                                        leftLine = (Line2D)solidLines[j];
                                    }
                                    if (leftLine != null && rightLine != null)
                                    {
                                        j = solidLines.Count - 1;
                                    }
                                }
                            }
                            if ((rightLine == null || leftLine == null))
                            {
                                for (int j = solidLines.Count - 1; j >= 0; j--)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint.y > upLine.StartPoint.y)
                                    {
                                        if (((Line2D)solidLines[j]).StartPoint.x == upLine.EndPoint.x)
                                        {
                                            rightLine = (Line2D)solidLines[j];
                                        }
                                        if (((Line2D)solidLines[j]).EndPoint.x == upLine.StartPoint.x)
                                        {
                                            leftLine = (Line2D)solidLines[j];
                                        }
                                        if (leftLine != null && rightLine != null)
                                        {
                                            j = 0;
                                        }
                                    }
                                }
                            }
                            // Example: leftLine at y=0 from x=20 to 15, this line at y=2 from 15
                            // to 5 and rightLine at y=0 from 5 to 0 merge into one line at y=0
                            // from 20 to 0. The merged line takes leftLine's slot, and this line
                            // and rightLine are removed.
                            if (leftLine != null && rightLine != null && leftLine.StartPoint.y == rightLine.StartPoint.y)
                            {
                                Line2D tempLine = new Line2D(leftLine.StartPoint, rightLine.EndPoint);
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == leftLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == leftLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                        solidLines.Insert(j, tempLine);
                                    }
                                }
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == upLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == upLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                    }
                                }
                                for (int j = 0; j < solidLines.Count; j++)
                                {
                                    if (solidLines[j] is Line2D && ((Line2D)solidLines[j]).StartPoint == rightLine.StartPoint && ((Line2D)solidLines[j]).EndPoint == rightLine.EndPoint)
                                    {
                                        solidLines.RemoveAt(j);
                                    }
                                }
                                // Restart after any merge, as in the x branch.
                                i = -1;
                            }
                        }
                    }
                    //並び替え終了-------------

                    //主端部を検出
                    //主端部と主端部に含まれない地覆毎に中点静止角を取得
                    for (int i = 0; i < solidLines.Count - 1; i++)
                    {
                        if (solidLines[i + 1] is Line2D)
                        {
                            Line2D leftLine = null; //戻り値
                            // Same pairing as in the x branch; the line returned through the ref
                            // argument goes back into slot i+1.
                            Line2D rightLine = Line2D.makeLineFromLine((Line2D)solidLines[i], (Line2D)solidLines[i + 1], ref leftLine, direction);

                            //群を構成する
                            midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i]));
                            midPoints.Add(Line2D.CenterPointOfLine(rightLine));

                            solidLines.RemoveAt(i + 1);
                            solidLines.Insert(i + 1, leftLine);
                        }
                        else if (solidLines[i + 1] is Point2D)
                        {
                            //折れ点を検出
                            if (i == 0)
                            {
                                if (solidLines[0] is Line2D)
                                {
                                    Line2D _solidLine_f = (Line2D)solidLines[0];
                                    midPoints.Add(Line2D.CenterPointOfLine(_solidLine_f));
                                    double _hOM_3d = 0;
                                    // The x branch's rule on x: if the point lies right of both
                                    // ends, the smaller x is taken, otherwise the larger. Example:
                                    // first line at y=0 from x=10 to 0 with point (12,5) gives
                                    // x=0, line (0,5)-(12,5), center (6,5).
                                    if (((Point2D)solidLines[i + 1]).x > _solidLine_f.StartPoint.x && ((Point2D)solidLines[i + 1]).x > _solidLine_f.EndPoint.x)
                                    {
                                        if (_solidLine_f.StartPoint.x > _solidLine_f.EndPoint.x)
                                        {
                                            _hOM_3d = _solidLine_f.EndPoint.x;
                                        }
                                        else
                                        {
                                            _hOM_3d = _solidLine_f.StartPoint.x;
                                        }
                                    }
                                    else
                                    {
                                        if (_solidLine_f.StartPoint.x > _solidLine_f.EndPoint.x)
                                        {
                                            _hOM_3d = _solidLine_f.StartPoint.x;
                                        }
                                        else
                                        {
                                            _hOM_3d = _solidLine_f.EndPoint.x;
                                        }
                                    }

                                    // The connecting line is horizontal at the point's y and
                                    // replaces the point in slot 1.
                                    Point2D _startPoint = new Point2D(_hOM_3d, ((Point2D)solidLines[i + 1]).y);
                                    Line2D lm = new Line2D(_startPoint, (Point2D)solidLines[i + 1]);
                                    midPoints.Add(Line2D.CenterPointOfLine(lm));
                                    solidLines.RemoveAt(i + 1);
                                    solidLines.Insert(i + 1, lm);
                                }
                                else
                                {
                                    Point2D _p_lm = (Point2D)solidLines[0];
                                    midPoints.Add(_p_lm);
                                    // From a lone first point, the line runs horizontally at the
                                    // second point's y, starting at the first point's x.
                                    Point2D _sP_lm = new Point2D(_p_lm.x, ((Point2D)solidLines[i + 1]).y);
                                    Line2D lm = new Line2D(_sP_lm, (Point2D)solidLines[i + 1]);
                                    midPoints.Add(Line2D.CenterPointOfLine(lm));
                                    solidLines.RemoveAt(i + 1);
                                    solidLines.Insert(i + 1, lm);
                                }
                            }
                            else
                            {
                                // Later lone points go through makeLineFromPoint, as in the x
                                // branch.
                                Line2D lm = Line2D.makeLineFromPoint((Line2D)solidLines[i], (Point2D)solidLines[i + 1], direction);
                                //群を構成する
                                midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i]));
                                midPoints.Add(Line2D.CenterPointOfLine(lm));

                                //配列を差し換える
                                solidLines.RemoveAt(i + 1);
                                solidLines.Insert(i + 1, lm);
                            }
                            //最後尾に達した場合に於ける中点の配列を整える
                            if (i + 2 == solidLines.Count - 1)//ここがOUTEKI
                            {
                                // Final pair as in the x branch: the last midpoint is repeated,
                                // then the last entry's center or the point itself is added.
                                midPoints.Add(midPoints[midPoints.Count - 1]);
                                if (solidLines[i + 2] is Line2D)
                                {

                                    midPoints.Add(Line2D.CenterPointOfLine((Line2D)solidLines[i + 2]));
                                }
                                else if (solidLines[i + 2] is Point2D)
                                {
                                    midPoints.Add((Point2D)solidLines[i + 2]);
                                }
                                // With the loop's own increment, this moves i to the end and stops
                                // the pairing.
                                i++;
                            }
                        }
                    }
                }//end of else statement
            }

            // Empty when the story has no outline or the outline has no vertical edge; otherwise
            // midpoints are appended two per pairing step, in the order of the sorted entries.
            return midPoints;
        }
    }
}
