/*
 * Builds the roof-plan faces for one story from the first outline polygon stored for that story.
 * It closes the outline into edges, draws a bisector at every corner and intersects neighbouring
 * bisectors. It then matches those intersections against the sub-ridge head points that
 * createSubOutline writes into sublist. Each corner pair becomes either a triangular end face or a
 * polygon face traced through the nearest head points; duplicate polygon faces are dropped. Faces
 * are typed from roofSlope, pressed flat when roofShape is 3, and clipped against the outline of
 * the story above when it has one. The method reads _outlines for both this story and the next,
 * and also reads inSideVertex, roofSlope and roofShape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Geometry;

namespace Ralviza
{
    /// <summary>
    /// 主要データ
    /// </summary>
    /// <remarks>図面用データと作図基本線 (屋根の作図) に使う。</remarks>
    public partial class House
    {
        #region 屋根関連
        /// <summary>
        /// 屋根図形グリフ取得
        /// </summary>
        /// <param name="_currentStory"></param>
        /// <returns></returns>
        internal List<RoofGlyph> makeRoofGlyph(int _currentStory)
        {
            // roofs is only ever returned empty, on the early exit below; every glyph the method
            // builds is collected in roofe.
            List<RoofGlyph> roofs = new List<RoofGlyph>();
            List<RoofGlyph> roofe = new List<RoofGlyph>();

            // A story with no outline glyph has nothing to roof, so the caller gets an empty list.
            if(_outlines[_currentStory].Count<=0)return roofs;

            // A new list is built from the first outline glyph's vertices, so adding to or
            // reordering vlist leaves the glyph's own vertex collection untouched.
            List<Point2D> vlist=new List<Point2D>(((OutLineGlyph)_outlines[_currentStory][0]).Vertex);
            // sublist starts empty, and the next call fills it. Every later stage searches it, so
            // that call must come before any of the matching below.
            List<Point2D> sublist = new List<Point2D>();

            //副母屋　頭点
            createSubOutline(vlist,sublist);

            //外周線分
            List<Line2D> linelist = new List<Line2D>();
            // Edge i runs from vertex i to vertex i+1, and the line after the loop adds the
            // closing edge. Four vertices give 0→1, 1→2, 2→3 and then 3→0.
            for (int i = 0; i < vlist.Count-1; i++)
            {
                linelist.Add(new Line2D(vlist[i], vlist[i + 1]));
            }
            linelist.Add(new Line2D(vlist[vlist.Count - 1], vlist[0]));
                          
            //２等分線
            List<BisectorLine2D> nibuntenlist = new List<BisectorLine2D>();
            // Each edge is paired with the next one, and the last edge wraps to edge 0. The
            // bisector for pair i therefore starts at vertex (i+1) mod n, so bisector index k sits
            // at vertex k+1, not vertex k.
            for (int i = 0; i < linelist.Count; i++)
            {
                Line2D Line1;
                Line2D Line2;
                if (i == linelist.Count - 1)
                {
                    Line1 = linelist[i];
                    Line2 = linelist[0];
                }
                else
                {
                    Line1 = linelist[i];
                    Line2 = linelist[i + 1];
                }

                // At a corner that isInsideVertex does not flag, half the corner angle is used. At
                // a flagged corner, π is added before halving, so the direction measured from
                // Line2 grows by π/2. A right-angle corner gives π/4 in the first case and 3π/4 in
                // the second.
                if (!isInsideVertex(Line2.StartPoint, vlist))
                {
                    // Angles is measured at Line2's start point between the previous edge's start
                    // and Line2's end. Normal2D then gives the second point of the bisector from
                    // that edge and the half angle.
                    double theta = Bisector.Angles(Line1.StartPoint, Line2.StartPoint, Line2.EndPoint);
                    Point2D sankaku = Bisector.Normal2D(Line2.StartPoint, Line2.EndPoint, theta / 2);

                    BisectorLine2D bisector = new BisectorLine2D(Line2.StartPoint, sankaku);
                    // Both neighbouring edges are kept on the bisector, because the triangle and
                    // match tests below read them back through Line1 and Line2.
                    bisector.Line1 = Line1;
                    bisector.Line2 = Line2;
                    nibuntenlist.Add(bisector);
                }
                else
                {
                    // Same construction as the other branch, with π added to the measured angle
                    // before it is halved.
                    double theta = Bisector.Angles(Line1.StartPoint, Line2.StartPoint, Line2.EndPoint) + Math.PI;
                    Point2D sankaku = Bisector.Normal2D(Line2.StartPoint, Line2.EndPoint, theta / 2);

                    BisectorLine2D bisector = new BisectorLine2D(Line2.StartPoint, sankaku);
                    bisector.Line1 = Line1;
                    bisector.Line2 = Line2;
                    nibuntenlist.Add(bisector);
                }
            }
            
            //交点
            List<Point2D> kousatenlist = new List<Point2D>();
            // Bisector i meets bisector i+1, and the last bisector meets bisector 0, so there is
            // one candidate apex per corner pair. These points are used later only to exclude
            // sublist points from a face's in-between vertices.
            for (int i = 0; i < nibuntenlist.Count; i++)
            {
                BisectorIntersectPoint2D apex;
                if (i == nibuntenlist.Count - 1)
                {
                    apex = new BisectorIntersectPoint2D(nibuntenlist[i].Intersect(nibuntenlist[0]));
                    apex.BisectLine1 = nibuntenlist[i];
                    apex.BisectLine2 = nibuntenlist[0];
                }
                else
                {
                    apex = new BisectorIntersectPoint2D(nibuntenlist[i].Intersect(nibuntenlist[i + 1]));
                    apex.BisectLine1 = nibuntenlist[i];
                    apex.BisectLine2 = nibuntenlist[i + 1];
                }
                kousatenlist.Add(apex);
            }
            
            // The per-story entry in inSideVertex is cast to a list of indexes and used as indexes
            // into nibuntenlist. Two indexes add one extra intersection. Three or more indexes a,
            // b, c add a∩b, b∩c and c∩a in cyclic order. Zero or one index adds nothing.
            List<int> insideIndexes = (List<int>)inSideVertex[_currentStory];
            if (insideIndexes.Count == 2)
            {
                kousatenlist.Add(new BisectorIntersectPoint2D(nibuntenlist[insideIndexes[0]].Intersect(nibuntenlist[insideIndexes[1]])));
            }
            else if (insideIndexes.Count > 2)
            {
                for (int i = 0; i < insideIndexes.Count; i++)
                {
                    if (i == insideIndexes.Count - 1)
                    {
                        kousatenlist.Add(new BisectorIntersectPoint2D(nibuntenlist[insideIndexes[i]].Intersect(nibuntenlist[insideIndexes[0]])));
                    }
                    else
                    {
                        kousatenlist.Add(new BisectorIntersectPoint2D(nibuntenlist[insideIndexes[i]].Intersect(nibuntenlist[insideIndexes[i + 1]])));
                    }
                }
            }
            
            //２等分を引いた時に十分な点の個数を満たていない時舌の処理
            //法線のベクトルの太線とひげの生えた線を外周と母屋を結ぶ線とする。
            List<RoofGlyph> shitaKonnai = new List<RoofGlyph>();
            // hutoisen holds triangular faces, each built from a head point plus the two ends of
            // an outline edge. kabe holds each triangle's head point at the same index, and the
            // flat-roof step relies on that alignment.
            List<RoofGlyph> hutoisen = new List<RoofGlyph>();
            List<Point2D> kabe = new List<Point2D>();
            // Main pass over the same corner pairs as above. The apex is recomputed here, and
            // copies of both bisectors are taken as oneLine and twotLine for the face tracing.
            for (int i = 0; i < nibuntenlist.Count; i++)
            {

                BisectorIntersectPoint2D apex;
                BisectorLine2D oneLine;
                BisectorLine2D twotLine;
                if (i == nibuntenlist.Count - 1)
                {
                    apex = new BisectorIntersectPoint2D(nibuntenlist[i].Intersect(nibuntenlist[0]));
                    apex.BisectLine1 = nibuntenlist[i];
                    apex.BisectLine2 = nibuntenlist[0];
                    oneLine = new BisectorLine2D(nibuntenlist[i]);
                    twotLine = new BisectorLine2D(nibuntenlist[0]);
                }
                else
                {
                    apex = new BisectorIntersectPoint2D(nibuntenlist[i].Intersect(nibuntenlist[i + 1]));
                    apex.BisectLine1 = nibuntenlist[i];
                    apex.BisectLine2 = nibuntenlist[i + 1];
                    oneLine = new BisectorLine2D(nibuntenlist[i]);
                    twotLine = new BisectorLine2D(nibuntenlist[i + 1]);
                }
                // The apex is compared with every head point. si is declared outside the loop so
                // that, once the loop ends, si < sublist.Count means a triangle was made and si ==
                // sublist.Count means none was.
                int si = 0;
                for (; si < sublist.Count; si++)
                {
                    if (apex.Equals(sublist[si], true))
                    {
                        // Before a triangle is accepted, this looks for a different head point
                        // that lies on the first bisector, rounded to whole units, and is nearer
                        // to the bisector's start than the apex. Such a point means the bisector
                        // is cut short before reaching the apex.
                        int t = 0;
                        for (; t < sublist.Count; t++)
                        {
                            if (t != si &&
                                Math.Round(apex.BisectLine1.DistanceFromPointNormal(sublist[t]), 0) == 0 &&
                                Math.Round(Point2D.distance(apex.BisectLine1.StartPoint, sublist[t]), 0) < Math.Round(Point2D.distance(apex.BisectLine1.StartPoint, apex), 0))
                            {
                                break;
                            }
                        }
                        // t reaching the end means no nearer head point was found. If one was
                        // found, the si loop simply continues with the next head point.
                        if (t >= sublist.Count)
                        {
                            Point2D lastLine;
                            Point2D firstLine;
                            // The shared outline edge is chosen by object identity. If the first
                            // bisector's Line1 is the same pair of point objects as either edge of
                            // the second bisector, that edge is used; otherwise its Line2 is used.
                            if ((ReferenceEquals(apex.BisectLine1.Line1.StartPoint, apex.BisectLine2.Line1.StartPoint) &&
                                ReferenceEquals(apex.BisectLine1.Line1.EndPoint, apex.BisectLine2.Line1.EndPoint)) ||
                                (ReferenceEquals(apex.BisectLine1.Line1.StartPoint, apex.BisectLine2.Line2.StartPoint) &&
                                ReferenceEquals(apex.BisectLine1.Line1.EndPoint, apex.BisectLine2.Line2.EndPoint)))
                            {
                                lastLine = new Point2D(apex.BisectLine1.Line1.StartPoint);
                                firstLine = new Point2D(apex.BisectLine1.Line1.EndPoint);
                            }
                            else
                            {
                                lastLine = new Point2D(apex.BisectLine1.Line2.StartPoint);
                                firstLine = new Point2D(apex.BisectLine1.Line2.EndPoint);
                            }
                            // Vertex order is head point, then edge start, then edge end. Later
                            // code reads vertex 0 as the apex and compares vertices 1 and 2 to
                            // tell a vertical edge from a horizontal one.
                            RoofGlyph tmpGlf = new RoofGlyph(new Point2D[3] { sublist[si], lastLine, firstLine });
                            tmpGlf.ElementType = RoofGlyph.RoofElementType.Wall1;
                            tmpGlf.Slope = (float)roofSlope[_currentStory];
                            hutoisen.Add(tmpGlf);
                            kabe.Add(sublist[si]);
                            // Leaving the si loop here keeps si below sublist.Count, so the
                            // polygon branch is skipped for this pair.
                            break;                            
                        }
                        
                    }

                }
                // No triangle was accepted, so a polygon face is traced. First it finds the head
                // point on each bisector that lies closest to that bisector's start.
                if (si >= sublist.Count)
                {
                    List<Point2D> shitaPoint = new List<Point2D>();
                    // A head point counts as on the line when its normal distance rounds to 0,
                    // which means under 0.5 units. The index stays -1 when no head point lies on
                    // the line.
                    int firstShitaP = -1;
                    double minDis = -1;
                    for (int t = 0; t < sublist.Count; t++)
                    {
                        if (Math.Round(oneLine.DistanceFromPointNormal(sublist[t]), 0) == 0)
                        {
                            if (minDis == -1)
                            {
                                minDis = Point2D.distance(oneLine.StartPoint, sublist[t]);
                                firstShitaP = t;
                            }
                            else if (minDis > Point2D.distance(oneLine.StartPoint, sublist[t]))
                            {
                                minDis = Point2D.distance(oneLine.StartPoint, sublist[t]);
                                firstShitaP = t;
                            }
                        }
                    }
                    // Despite its name, maxDis holds the smallest distance found, because it is
                    // replaced whenever a nearer point appears. lastShitaP is therefore the
                    // nearest head point on twotLine.
                    int lastShitaP = -1;
                    double maxDis = -1;
                    for (int t = 0; t < sublist.Count; t++)
                    {
                        if (Math.Round(twotLine.DistanceFromPointNormal(sublist[t]), 0) == 0)
                        {
                            if (maxDis == -1)
                            {
                                maxDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                lastShitaP = t;
                            }
                            else if (maxDis > Point2D.distance(twotLine.StartPoint, sublist[t]))
                            {
                                maxDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                lastShitaP = t;
                            }
                        }
                    }
                    // The match flags pick one of three face shapes below. A first match takes
                    // priority over a last match when both are found.
                    bool hasFirstMatch = false;
                    bool hasLastMatch = false;
                    int firstMatchIndex = 0;
                    // This search runs only when oneLine starts at an inside corner. It looks for
                    // another inside-corner bisector, at a different start point, that passes
                    // through oneLine's nearest head point.
                    if (isInsideVertex(oneLine.StartPoint, vlist))
                    {

                        // firstMatchIndex is declared outside the loop so it still holds the
                        // matching bisector's index after the break.
                        for (firstMatchIndex = 0; firstMatchIndex < nibuntenlist.Count; firstMatchIndex++)
                        {
                            if (firstMatchIndex != i && isInsideVertex(nibuntenlist[firstMatchIndex].StartPoint, vlist) &&
                                !nibuntenlist[firstMatchIndex].StartPoint.Equals(oneLine.StartPoint) &&
                                Math.Round(nibuntenlist[firstMatchIndex].DistanceFromPointNormal(sublist[firstShitaP]), 0) == 0)
                            {
                                // A candidate only counts when oneLine's Line2 and the candidate's
                                // Line1 are both vertical (equal X ends) or both horizontal (equal
                                // Y ends). Without this, a bisector that happens to cross the head
                                // point at an angle would be taken.
                                if (oneLine.Line2.StartPoint.X == oneLine.Line2.EndPoint.X &&
                                    nibuntenlist[firstMatchIndex].Line1.EndPoint.X == nibuntenlist[firstMatchIndex].Line1.StartPoint.X)
                                {
                                    hasFirstMatch = true;
                                    break;
                                }
                                else if (oneLine.Line2.StartPoint.Y == oneLine.Line2.EndPoint.Y &&
                                    nibuntenlist[firstMatchIndex].Line1.EndPoint.Y == nibuntenlist[firstMatchIndex].Line1.StartPoint.Y)
                                {
                                    hasFirstMatch = true;
                                    break;
                                }
                            }
                        }

                    }
                    int lastMatchIndex = 0;
                    // Mirror of the first search for twotLine, with the edge roles swapped:
                    // twotLine's Line1 is compared against the candidate's Line2.
                    if (isInsideVertex(twotLine.StartPoint, vlist))
                    {
                        for (lastMatchIndex = 0; lastMatchIndex < nibuntenlist.Count; lastMatchIndex++)
                        {
                            if (lastMatchIndex != i && isInsideVertex(nibuntenlist[lastMatchIndex].StartPoint, vlist) &&
                                !nibuntenlist[lastMatchIndex].StartPoint.Equals(twotLine.StartPoint) &&
                                Math.Round(nibuntenlist[lastMatchIndex].DistanceFromPointNormal(sublist[lastShitaP]), 0) == 0)
                            {
                                if (twotLine.Line1.StartPoint.X == twotLine.Line1.EndPoint.X &&
                                    nibuntenlist[lastMatchIndex].Line2.EndPoint.X == nibuntenlist[lastMatchIndex].Line2.StartPoint.X)
                                {
                                    hasLastMatch = true;
                                    break;
                                }
                                else if (twotLine.Line1.StartPoint.Y == twotLine.Line1.EndPoint.Y &&
                                    nibuntenlist[lastMatchIndex].Line2.EndPoint.Y == nibuntenlist[lastMatchIndex].Line2.StartPoint.Y)
                                {
                                    hasLastMatch = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Seven-point face: oneLine's head point, the matched corner, the corner of
                    // the bisector before it, that bisector's nearest head point, twotLine's
                    // nearest head point, twotLine's corner and oneLine's corner.
                    if (hasFirstMatch == true)
                    {
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                        shitaPoint.Add(nibuntenlist[firstMatchIndex].StartPoint);
                        BisectorLine2D sbl;
                        // The bisector before it wraps to the last one when firstMatchIndex is 0.
                        if (firstMatchIndex > 0)
                        {
                            sbl = new BisectorLine2D(nibuntenlist[firstMatchIndex - 1]);
                            shitaPoint.Add(sbl.StartPoint);
                        }
                        else
                        {
                            sbl = new BisectorLine2D(nibuntenlist[nibuntenlist.Count - 1]);
                            shitaPoint.Add(sbl.StartPoint);
                        }
                        // firstShitaP and minDis are reset and reused for the nearest-point search
                        // along the preceding bisector sbl.
                        firstShitaP = -1;
                        minDis = -1;
                        for (int t = 0; t < sublist.Count; t++)
                        {
                            if (Math.Round(sbl.DistanceFromPointNormal(sublist[t]), 0) == 0)
                            {
                                if (minDis == -1)
                                {
                                    minDis = Point2D.distance(sbl.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                                else if (minDis > Point2D.distance(sbl.StartPoint, sublist[t]))
                                {
                                    minDis = Point2D.distance(sbl.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                            }
                        }
                        // The nearest head point on sbl goes in as vertex 3, which the in-between
                        // point collection below treats as the far end of the face.
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                        firstShitaP = -1;
                        minDis = -1;
                        for (int t = 0; t < sublist.Count; t++)
                        {
                            if (Math.Round(twotLine.DistanceFromPointNormal(sublist[t]), 0) == 0)
                            {
                                if (minDis == -1)
                                {
                                    minDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                                else if (minDis > Point2D.distance(twotLine.StartPoint, sublist[t]))
                                {
                                    minDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                            }
                        }
                        // The search is repeated along twotLine, and the result is added before
                        // twotLine's and oneLine's corners close the outline.
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                        shitaPoint.Add(twotLine.StartPoint);
                        shitaPoint.Add(oneLine.StartPoint);
                    }
                    else if (hasLastMatch == true)
                    {
                        // Seven-point face for a last match: oneLine's head point, both corners of
                        // the pair, twotLine's head point, the matched corner, the corner after
                        // it, and that next bisector's nearest head point.
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                        shitaPoint.Add(oneLine.StartPoint);
                        shitaPoint.Add(twotLine.StartPoint);
                        shitaPoint.Add(new Point2D(sublist[lastShitaP]));
                        shitaPoint.Add(nibuntenlist[lastMatchIndex].StartPoint);
                        // The bisector after lastMatchIndex wraps to bisector 0 when lastMatchIndex is
                        // the last index.
                        if (lastMatchIndex < nibuntenlist.Count - 1)
                        {
                            BisectorLine2D sbl = new BisectorLine2D(nibuntenlist[lastMatchIndex + 1]);
                            shitaPoint.Add(sbl.StartPoint);
                        }
                        else
                        {
                            BisectorLine2D sbl = new BisectorLine2D(nibuntenlist[0]);
                            shitaPoint.Add(sbl.StartPoint);
                        }
                        firstShitaP = -1;
                        minDis = -1;
                        for (int t = 0; t < sublist.Count; t++)
                        {
                            // sbl is rebuilt on every pass, but it always refers to the same
                            // bisector, the one after lastMatchIndex, wrapping to 0.
                            BisectorLine2D sbl;
                            if (lastMatchIndex < nibuntenlist.Count - 1)
                            {
                                sbl = new BisectorLine2D(nibuntenlist[lastMatchIndex + 1]);
                            }
                            else
                            {
                                sbl = new BisectorLine2D(nibuntenlist[0]);
                            }
                            if (Math.Round(sbl.DistanceFromPointNormal(sublist[t]), 0) == 0)
                            {
                                if (minDis == -1)
                                {
                                    minDis = Point2D.distance(sbl.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                                else if (minDis > Point2D.distance(sbl.StartPoint, sublist[t]))
                                {
                                    minDis = Point2D.distance(sbl.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                            }
                        }
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                    }
                    else
                    {
                        // Plain four-point face: oneLine's head point, oneLine's corner,
                        // twotLine's corner, twotLine's head point. Points 0 and 3 are the two
                        // head points at the ridge ends.
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                        shitaPoint.Add(oneLine.StartPoint);
                        firstShitaP = -1;
                        minDis = -1;
                        for (int t = 0; t < sublist.Count; t++)
                        {
                            if (Math.Round(twotLine.DistanceFromPointNormal(sublist[t]), 0) == 0)
                            {
                                if (minDis == -1)
                                {
                                    minDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                                else if (minDis > Point2D.distance(twotLine.StartPoint, sublist[t]))
                                {
                                    minDis = Point2D.distance(twotLine.StartPoint, sublist[t]);
                                    firstShitaP = t;
                                }
                            }
                        }
                        shitaPoint.Add(twotLine.StartPoint);
                        shitaPoint.Add(new Point2D(sublist[firstShitaP]));
                    }
                    // Every branch above adds at least four points. Points 0 and 3 bound a range,
                    // and head points inside that range are added as extra vertices between them.
                    if (shitaPoint.Count >= 4)
                    {
                        List<Point2D> tmpPoint = new List<Point2D>();
                        for (int j = 0; j < sublist.Count; j++)
                        {
                            // The four branches differ only in which of points 0 and 3 has the
                            // larger X and the larger Y. In each, strict "between" tests run from
                            // the smaller value to the larger.
                            if (shitaPoint[0].X > shitaPoint[3].X)
                            {
                                if (shitaPoint[0].Y > shitaPoint[3].Y)
                                {
                                    // A head point is taken when its rounded X lies strictly
                                    // between the two ends and it is not one of the bisector
                                    // intersections. For example, with ends (3000,500) and
                                    // (1000,500), the point (2000,500) is taken.
                                    if (Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[3].X, 0) &&
                                        !sublist[j].isInList(kousatenlist))
                                    {
                                        tmpPoint.Add(sublist[j]);
                                    }
                                    else if (Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[0].X, 0) ||
                                        Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[3].X, 0))
                                    {
                                        if (Math.Round(sublist[j].Y, 0) < Math.Round(shitaPoint[0].Y, 0) &&
                                            Math.Round(sublist[j].Y, 0) > Math.Round(shitaPoint[3].Y, 0))
                                        {
                                            tmpPoint.Add(sublist[j]);
                                        }
                                    }
                                    else
                                    {
                                        // This branch is reached only by a point whose X is
                                        // strictly between the ends but that is a bisector
                                        // intersection. Such a point is still taken when its
                                        // rounded Y equals either end's Y.
                                        if ((Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[0].Y, 0) ||
                                        Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[3].Y, 0)) &&
                                        (Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[3].X, 0)))
                                            tmpPoint.Add(sublist[j]);
                                    }
                                }
                                else
                                {
                                    if (Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[3].X, 0) &&
                                        !sublist[j].isInList(kousatenlist))
                                    {
                                        tmpPoint.Add(sublist[j]);
                                    }
                                    else if (Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[0].X, 0) ||
                                        Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[3].X, 0))
                                    {
                                        if (Math.Round(sublist[j].Y, 0) > Math.Round(shitaPoint[0].Y, 0) &&
                                            Math.Round(sublist[j].Y, 0) < Math.Round(shitaPoint[3].Y, 0))
                                        {
                                            tmpPoint.Add(sublist[j]);
                                        }
                                    }
                                    else
                                    {
                                        if ((Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[0].Y, 0) ||
                                        Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[3].Y, 0)) &&
                                        (Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[3].X, 0)))
                                            tmpPoint.Add(sublist[j]);
                                    }
                                }
                            }
                            else
                            {
                                if (shitaPoint[0].Y > shitaPoint[3].Y)
                                {
                                    if (Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[3].X, 0) &&
                                        !sublist[j].isInList(kousatenlist))
                                    {
                                        tmpPoint.Add(sublist[j]);
                                    }
                                    else if (Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[0].X, 0) ||
                                        Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[3].X, 0))
                                    {
                                        if (Math.Round(sublist[j].Y, 0) < Math.Round(shitaPoint[0].Y, 0) &&
                                            Math.Round(sublist[j].Y, 0) > Math.Round(shitaPoint[3].Y, 0))
                                        {
                                            tmpPoint.Add(sublist[j]);
                                        }
                                    }
                                    else
                                    {
                                        if ((Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[0].Y, 0) ||
                                        Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[3].Y, 0)) &&
                                        (Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[3].X, 0)))
                                            tmpPoint.Add(sublist[j]);
                                    }
                                }
                                else
                                {
                                    if (Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[3].X, 0) &&
                                        !sublist[j].isInList(kousatenlist))
                                    {
                                        tmpPoint.Add(sublist[j]);
                                    }
                                    else if (Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[0].X, 0) ||
                                        Math.Round(sublist[j].X, 0) == Math.Round(shitaPoint[3].X, 0))
                                    {
                                        if (Math.Round(sublist[j].Y, 0) > Math.Round(shitaPoint[0].Y, 0) &&
                                            Math.Round(sublist[j].Y, 0) < Math.Round(shitaPoint[3].Y, 0))
                                        {
                                            tmpPoint.Add(sublist[j]);
                                        }
                                    }
                                    else
                                    {
                                        if ((Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[0].Y, 0) ||
                                        Math.Round(sublist[j].Y, 0) == Math.Round(shitaPoint[3].Y, 0)) &&
                                        (Math.Round(sublist[j].X, 0) > Math.Round(shitaPoint[0].X, 0) &&
                                        Math.Round(sublist[j].X, 0) < Math.Round(shitaPoint[3].X, 0)))
                                            tmpPoint.Add(sublist[j]);
                                    }
                                }
                            }

                        }
                        // Exchange sort of the collected points by ascending X. Swapped entries
                        // are replaced with new Point2D copies, so tmpPoint ends up holding copies
                        // rather than the sublist objects.
                        for (int j = 0; j < tmpPoint.Count - 1; j++)
                        {
                            for (int k = j + 1; k < tmpPoint.Count; k++)
                            {
                                if (tmpPoint[k].X < tmpPoint[j].X)
                                {
                                    Point2D tmpP = new Point2D(tmpPoint[k]);
                                    tmpPoint[k] = new Point2D(tmpPoint[j]);
                                    tmpPoint[j] = new Point2D(tmpP);
                                }
                            }
                        }
                        // Points are appended so the outline runs from end 3 back toward end 0.
                        // With end 0 at X=1000, end 3 at X=3000 and collected points at 1500 and
                        // 2500, the order becomes 3000→2500→1500, and the outline then closes to
                        // 1000.
                        if (shitaPoint[3].X > shitaPoint[0].X)
                        {
                            for (int j = tmpPoint.Count - 1; j >= 0; j--)
                            {
                                shitaPoint.Add(tmpPoint[j]);
                            }
                        }
                        else
                        {
                            shitaPoint.AddRange(tmpPoint);
                        }
                        // The face is built from the finished point list in order and takes the
                        // story's slope. Its element type is set in the classification pass below.
                        RoofGlyph tmpRoof = new RoofGlyph(shitaPoint.ToArray());
                        tmpRoof.Slope = (float)roofSlope[_currentStory];

                        // The same face can be traced from more than one corner pair, so a face
                        // that RoofGlyph.Equals reports equal to a stored one is skipped.
                        int kmax;
                        for (kmax = 0; kmax < shitaKonnai.Count; kmax++)
                        {
                            if (RoofGlyph.Equals(tmpRoof, shitaKonnai[kmax]))
                                break;
                        }
                        if (kmax >= shitaKonnai.Count)
                            shitaKonnai.Add(tmpRoof);
                    }
                }
            }
                                    
            // Collects each triangle's apex (vertex 0) so that faces touching a triangle apex can
            // be recognised.
            List<Point2D> hutoisenTen = new List<Point2D>();
            for (int i = 0; i < hutoisen.Count; i++)
            {
                hutoisenTen.Add(new Point2D(hutoisen[i].x(0), hutoisen[i].y(0)));
                
            }
            // A face touching a triangle apex becomes Normal when the story slope is 15 or less. A
            // face touching none becomes Wall2 at that slope. Any face becomes Wall1 when the
            // slope is above 15. With slope 10, a face sharing an apex is Normal; with slope 20
            // every face is Wall1.
            for (int i = 0; i < shitaKonnai.Count; i++)
            {
                bool hutoisenBool = false;
                for (int j = 0; j < shitaKonnai[i].VertexCount; j++)
                {
                    if (shitaKonnai[i].Vertex[j].isInList(hutoisenTen))
                    {
                        hutoisenBool = true;
                        break;
                    }
                }
                if (hutoisenBool && roofSlope[_currentStory] <= 15)
                {
                    shitaKonnai[i].ElementType = RoofGlyph.RoofElementType.Normal;
                }
                else if (!hutoisenBool && roofSlope[_currentStory] <= 15)
                {
                    shitaKonnai[i].ElementType = RoofGlyph.RoofElementType.Wall2;
                }
                else
                {
                    shitaKonnai[i].ElementType = RoofGlyph.RoofElementType.Wall1;
                }
            }
            
            
            //陸屋根
            if (roofShape[_currentStory] == 3)
            {
                // temp holds one entry per triangle. An entry keeps NaN in both coordinates unless
                // the triangle's edge is exactly vertical or horizontal.
                List<Point2D> temp = new List<Point2D>();
                for (int i = 0; i < hutoisen.Count; i++)
                {
                    temp.Add(new Point2D(Double.NaN, Double.NaN));
                }
                for (int i = 0; i < hutoisen.Count; i++)
                {
                    // For a vertical edge (vertices 1 and 2 share X), the apex X is moved onto the
                    // edge's X and recorded. For a horizontal edge, the same is done with Y.
                    // Either way the triangle collapses onto its edge.
                    if (hutoisen[i].x(1) == hutoisen[i].x(2))
                    {
                        temp[i] = new Point2D(hutoisen[i].x(1), Double.NaN);
                        hutoisen[i].setx(hutoisen[i].x(1), 0);
                    }
                    else if (hutoisen[i].y(1) == hutoisen[i].y(2))
                    {
                        temp[i] = new Point2D(Double.NaN, hutoisen[i].y(1));
                        hutoisen[i].sety(hutoisen[i].y(1), 0);
                    }
                }
                // inz is a flat list of four-value records: face index, axis (0 for X, 1 for Y),
                // new coordinate, vertex index. The records are applied in a separate loop after
                // all matches are found.
                List<double> inz = new List<double>();
                for (int i = 0; i < kabe.Count; i++)
                {
                    // kabe and hutoisen grow together, so index i names the same triangle in kabe,
                    // temp and hutoisen.
                    if (i < temp.Count)
                    {
                        if (!Double.IsNaN(temp[i].X) || !Double.IsNaN(temp[i].Y))
                        {
                            for (int j = 0; j < shitaKonnai.Count; j++)
                            {
                                for (int k = 0; k < shitaKonnai[j].n(); k++)
                                {
                                    if (!Double.IsNaN(temp[i].X))
                                    {
                                        // Each face vertex that matches the triangle's head point,
                                        // after rounding both coordinates, is recorded for the
                                        // same move the triangle's apex received.
                                        if (Math.Round(shitaKonnai[j].x(k), 0) == Math.Round(kabe[i].X, 0) &&
                                            Math.Round(shitaKonnai[j].y(k), 0) == Math.Round(kabe[i].Y, 0))
                                        {
                                            inz.Add(j);
                                            inz.Add(0);
                                            inz.Add(temp[i].X);
                                            inz.Add(k);
                                        }
                                    }
                                    else if (!Double.IsNaN(temp[i].Y))
                                    {
                                        if (Math.Round(shitaKonnai[j].y(k), 0) == Math.Round(kabe[i].Y, 0) &&
                                            Math.Round(shitaKonnai[j].x(k), 0) == Math.Round(kabe[i].X, 0))
                                        {
                                            inz.Add(j);
                                            inz.Add(1);
                                            inz.Add(temp[i].Y);
                                            inz.Add(k);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Records are read four at a time; the second value selects setx or sety for that
                // face vertex.
                for (int i = 0; i < inz.Count; i += 4)
                {
                    if (inz[i + 1] == 0)
                    {
                        shitaKonnai[(int)inz[i]].setx(inz[i + 2], (int)inz[i + 3]);
                    }
                    else
                    {
                        shitaKonnai[(int)inz[i]].sety(inz[i + 2], (int)inz[i + 3]);
                    }
                }
                // Only Wall2 faces are adjusted here. Their vertices are split into those that
                // equal a vertex of the story outline (tmp) and the rest (tmp2).
                for (int i = 0; i < shitaKonnai.Count; i++)
                {
                    double tmpx = Double.NaN;
                    double tmpy = Double.NaN;
                    List<Point2D> tmp2 = new List<Point2D>();
                    if (shitaKonnai[i].ElementType == RoofGlyph.RoofElementType.Wall2)
                    {
                        List<Point2D> tmp = new List<Point2D>();
                        for (int j = 0; j < shitaKonnai[i].VertexCount; j++)
                        {
                            int k = 0;
                            for (; k < ((OutLineGlyph)_outlines[_currentStory][0]).VertexCount; k++)
                            {
                                if (shitaKonnai[i].Vertex[j].Equals(((OutLineGlyph)_outlines[_currentStory][0]).Vertex[k], true))
                                {
                                    tmp.Add(shitaKonnai[i].Vertex[j]);
                                    break;
                                }
                            }
                            if (k >= ((OutLineGlyph)_outlines[_currentStory][0]).VertexCount)
                            {
                                tmp2.Add(shitaKonnai[i].Vertex[j]);
                            }
                        }
                        // When exactly two vertices lie on the outline and their X values differ,
                        // their edge is taken as an eave, and tmpy gets the first one's Y. For
                        // example, (0,0) and (6000,0) give tmpy = 0.
                        if (tmp.Count == 2)
                        {
                            if (tmp[0].X != tmp[1].X)
                            {
                                tmpy = tmp[0].Y;
                            }
                        }
                        // Every vertex, in any face, that equals one of this face's inner vertices
                        // is moved to Y = tmpy, which presses the Wall2 face flat onto its eave
                        // line. Nothing moves while tmpy is still NaN.
                        for (int j = 0; j < shitaKonnai.Count; j++)
                        {
                            for (int l = 0; l < tmp2.Count; l++)
                            {
                                for (int k = 0; k < shitaKonnai[j].VertexCount; k++)
                                {
                                    if (tmp2[l].Equals(shitaKonnai[j].Vertex[k], true))
                                    {
                                        if (!Double.IsNaN(tmpx))
                                        {
                                            shitaKonnai[j].Vertex[k].X = tmpx;
                                        }
                                        if (Double.IsNaN(tmpy)) break;
                                        shitaKonnai[j].Vertex[k].Y = tmpy;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < shitaKonnai.Count; i++)
            {
                // This reads the outline list of the story above, so _outlines must hold an entry
                // for _currentStory + 1. When that story has an outline, each face is cut down to
                // the part outside it.
                if (_outlines[_currentStory + 1].Count > 0)
                {
                    ArrayList sa = new ArrayList();
                    RoofGlyph face = shitaKonnai[i];

                    // Normal faces are clipped as they stand. Other types are clipped from a
                    // polygon built from face.PrevVertex. Every resulting piece keeps the face's
                    // type and slope.
                    if (face.ElementType == RoofGlyph.RoofElementType.Normal)
                    {
                        // Polygon2D.difference adds the remaining pieces to sa, so one face may
                        // yield zero, one or several glyphs.
                        Polygon2D.difference(
                            shitaKonnai[i],
                            (Polygon2D)_outlines[_currentStory + 1][0],
                            ref sa);

                        for (int j = 0; j < sa.Count; j++)
                        {
                            RoofGlyph tmpr = new RoofGlyph((Polygon2D)sa[j]);
                            tmpr.ElementType = face.ElementType;
                            tmpr.Slope = face.Slope;
                            roofe.Add(tmpr);
                        }
                    }
                    else
                    {
                        Polygon2D.difference(
                            new Polygon2D(face.PrevVertex),
                            (Polygon2D)_outlines[_currentStory + 1][0],
                            ref sa);

                        for (int j = 0; j < sa.Count; j++)
                        {
                            RoofGlyph tmpr = new RoofGlyph((Polygon2D)sa[j]);
                            // On a flat roof, each clipped piece is pressed back onto its vertical
                            // or horizontal edge line, taken from the face's vertices 1 and 2.
                            if (roofShape[_currentStory] == 3)
                            {
                                if (face.Vertex[1].X == face.Vertex[2].X)
                                {
                                    for (int l = 0; l < tmpr.VertexCount; l++)
                                    {
                                        tmpr.Vertex[l].X = face.Vertex[1].X;
                                    }
                                }
                                else if (face.Vertex[1].Y == face.Vertex[2].Y)
                                {
                                    for (int l = 0; l < tmpr.VertexCount; l++)
                                    {
                                        tmpr.Vertex[l].Y = face.Vertex[1].Y;
                                    }
                                }
                            }
                            tmpr.ElementType = face.ElementType;
                            tmpr.Slope = face.Slope;
                            roofe.Add(tmpr);
                        }
                    }
                }
                else
                {
                    // With nothing above, the face is added whole after its slope is set.
                    RoofGlyph face = shitaKonnai[i];
                    face.Slope = (float)roofSlope[_currentStory];
                    roofe.Add(face);
                }
            }
            // Triangles are clipped the same way, always starting from their PrevVertex polygon.
            // Their type is reassigned: Wall1 on a flat roof, otherwise Normal, replacing the
            // Wall1 set when they were built.
            for (int i = 0; i < hutoisen.Count; i++)
            {
                if (_outlines[_currentStory + 1].Count > 0)
                {
                    ArrayList sa = new ArrayList();
                    RoofGlyph face = hutoisen[i];
                    Polygon2D.difference(
                        new Polygon2D(face.PrevVertex),
                        (Polygon2D)_outlines[_currentStory + 1][0],
                        ref sa);

                    for (int j = 0; j < sa.Count; j++)
                    {
                        RoofGlyph tmpr = new RoofGlyph((Polygon2D)sa[j]);
                        // On a flat roof each piece is pressed onto its triangle's vertical or
                        // horizontal edge line, as is done for the polygon faces above.
                        if (roofShape[_currentStory] == 3)
                        {
                            if (face.Vertex[1].X == face.Vertex[2].X)
                            {
                                for (int l = 0; l < tmpr.VertexCount; l++)
                                {
                                    tmpr.Vertex[l].X = face.Vertex[1].X;
                                }
                            }
                            else if (face.Vertex[1].Y == face.Vertex[2].Y)
                            {
                                for (int l = 0; l < tmpr.VertexCount; l++)
                                {
                                    tmpr.Vertex[l].Y = face.Vertex[1].Y;
                                }
                            }
                            tmpr.ElementType = RoofGlyph.RoofElementType.Wall1;
                        }
                        else
                        {
                            tmpr.ElementType = RoofGlyph.RoofElementType.Normal;
                        }
                        tmpr.Slope = face.Slope;
                        roofe.Add(tmpr);
                    }
                }
                else
                {
                    // With no outline above, the triangle is added unclipped, with the same type
                    // rule and the story slope.
                    RoofGlyph face = hutoisen[i];
                    if (roofShape[_currentStory] == 3)
                    {
                        face.ElementType = RoofGlyph.RoofElementType.Wall1;
                    }
                    else
                    {
                        face.ElementType = RoofGlyph.RoofElementType.Normal;
                    }
                    face.Slope = (float)roofSlope[_currentStory];
                    roofe.Add(face);
                }
            }
            // The result lists all polygon-face glyphs first, followed by all triangle glyphs.
            return roofe;
        }
        #endregion
    }

}
