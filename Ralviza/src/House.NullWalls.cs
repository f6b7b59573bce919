/*
 * Computes, story by story, the quantities of a seismic wall check for the _sen fields. Null walls
 * are cut from bearing walls at the grid positions of each line, copied into per-mode lists in
 * which adjoining IsTarekabe segments may be merged, and summed into wall stiffness Sw; pillar
 * strength and rigidity give Qc and Sc. S = Sw + Sc drives relative displacement and the stiffness
 * factor Fs, eccentricity Re and floor Mag drive Fep, Fef and Fe, and Qd = Qwc·Fs·Fe divided by Qr
 * gives judge_sen. The shared field _judgeMethod picks the rules: 0 counts every wall and no
 * pillars, while 1 skips IsTarekabe walls and adds pillars. Data flow fixes the order:
 * makeNullWalls before setNullWalls_gen/_sen, setSw_sen and setSc_sen before setS_sen and
 * setFs_sen, setQc_sen before setQwc_sen, and Fs and Fe before setQd_sen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Geometry;
using Cad;

namespace Ralviza
{
    public partial class House
    {
        #region Swの設定
        /// <summary>
        /// 存在壁のセット
        /// </summary>
        public void setSw_sen()
        {
            // For each story, the x component of every counted wall's Sww() goes into sx and the y
            // component into sy, read from the x list, the xy list and the y list in turn. Each
            // list is a list of lines, and each line is an ArrayList of NullWall.
            for (int i = 0; i < _stories; i++)
            {
                // Swn_sen is reset here and not written again by this method, so it keeps this
                // freshly constructed value.
                Sww_sen[i] = new Point2D();
                Swn_sen[i] = new Point2D();
                Sw_sen[i] = new Point2D();

                double sx = 0.0;
                double sy = 0.0;

                //ｘ方向
                ArrayList walls = _xNullWalls_sen[i];
                //ｘ方向
                for (int k = 0; k < walls.Count; k++)
                {
                    ArrayList wall = (ArrayList)walls[k];
                    for (int l = 0; l < wall.Count; l++)
                    {
                        NullWall nullWall = (NullWall)wall[l];

                        // With _judgeMethod 0 every wall counts; with 1 walls flagged IsTarekabe
                        // are left out; with any other value nothing is added, and the story ends
                        // with (0, 0) sums.
                        if (_judgeMethod == 0)
                        {
                            sx += nullWall.Sww().x;
                        }
                        else if (_judgeMethod == 1)
                        {
                            if (!nullWall.IsTarekabe)
                            {
                                sx += nullWall.Sww().x;
                            }
                        }
                    }
                }

                //xy方向
                walls = _xyNullWalls_sen[i];

                for (int k = 0; k < walls.Count; k++)
                {
                    ArrayList wall = (ArrayList)walls[k];
                    for (int l = 0; l < wall.Count; l++)
                    {
                        NullWall nullWall = (NullWall)wall[l];

                        if (_judgeMethod == 0)
                        {
                            // A diagonal wall is sorted by its Degree: Degree 30 adds only x, 60
                            // adds only y, and -60 adds only y. Both bounds at 45 are inclusive,
                            // so 45 and -45 add to both x and y. Degree 0 and 90 match neither
                            // test and add nothing.
                            if ((0 < nullWall.Degree && nullWall.Degree <= 45) || (0 > nullWall.Degree && Math.Abs(nullWall.Degree) <= 45))
                            {
                                sx += nullWall.Sww().x;
                            }
                            if ((45 <= nullWall.Degree && nullWall.Degree < 90) || (0 > nullWall.Degree && Math.Abs(nullWall.Degree) >= 45))
                            {
                                sy += nullWall.Sww().y;
                            }
                        }
                        else if (_judgeMethod == 1)
                        {
                            if (!nullWall.IsTarekabe)
                            {
                                if ((0 < nullWall.Degree && nullWall.Degree <= 45) || (0 > nullWall.Degree && Math.Abs(nullWall.Degree) <= 45))
                                {
                                    sx += nullWall.Sww().x;
                                }
                                if ((45 <= nullWall.Degree && nullWall.Degree < 90) || (0 > nullWall.Degree && Math.Abs(nullWall.Degree) >= 45))
                                {
                                    sy += nullWall.Sww().y;
                                }
                            }
                        }
                    }
                }

                //ｙ方向
                walls = _yNullWalls_sen[i];

                for (int k = 0; k < walls.Count; k++)
                {
                    ArrayList wall = (ArrayList)walls[k];
                    for (int l = 0; l < wall.Count; l++)
                    {
                        NullWall nullWall = (NullWall)wall[l];
                        if (_judgeMethod == 0)
                        {
                            sy += nullWall.Sww().y;
                        }
                        else if (_judgeMethod == 1)
                        {
                            if (!nullWall.IsTarekabe)
                            {
                                sy += nullWall.Sww().y;
                            }
                        }
                    }
                }

                // Sww_sen and Sw_sen receive the same sums; setS_sen later reads Sw_sen.
                Sww_sen[i] = new Point2D(sx, sy);
                Sw_sen[i] = new Point2D(sx, sy);
            }
        }

        #endregion

        #region Qcの設定
        /// <summary>
        /// 壁の強さのセット
        /// </summary>
        private void setQc_sen()
        {
            // Under method 0 pillars carry no strength, so Qc_sen is zero for every story. Under
            // any value other than 0 or 1, Qc_sen is left as it was.
            if (_judgeMethod == 0)
            {
                for (int i = 0; i < _stories; i++)
                {
                    Qc_sen[i] = new Point2D(0.0, 0.0);
                }
            }
            else if (_judgeMethod == 1)
            {
                // The x strength comes only from the pillars in the x list and the y strength only
                // from the pillars in the y list. A story with no pillars gets (0, 0).
                for (int i = 0; i < _stories; i++)
                {
                    double sx = 0.0;
                    double sy = 0.0;

                    for (int k = 0; k < _xNullPillars_sen[i].Count; k++)
                    {
                        NullPillar nullPillar = (NullPillar)_xNullPillars_sen[i][k];
                        sx += nullPillar.ModifiedStrength_sen.x;
                    }
                    for (int k = 0; k < _yNullPillars_sen[i].Count; k++)
                    {
                        NullPillar nullPillar = (NullPillar)_yNullPillars_sen[i][k];
                        sy += nullPillar.ModifiedStrength_sen.y;
                    }

                    Qc_sen[i] = new Point2D(sx, sy);
                }
            }
        }
        #endregion

        #region Scの設定
        /// <summary>
        /// 壁の剛性のセット
        /// </summary>
        private void setSc_sen()
        {
            // Mirrors setQc_sen, but sums ModifiedRigidity_sen. The result is added to Sw_sen in
            // setS_sen.
            if (_judgeMethod == 0)
            {
                for (int i = 0; i < _stories; i++)
                {
                    Sc_sen[i] = new Point2D(0.0, 0.0);
                }
            }
            else if (_judgeMethod == 1)
            {
                for (int i = 0; i < _stories; i++)
                {
                    double sx = 0.0;
                    double sy = 0.0;

                    for (int k = 0; k < _xNullPillars_sen[i].Count; k++)
                    {
                        NullPillar nullPillar = (NullPillar)_xNullPillars_sen[i][k];
                        sx += nullPillar.ModifiedRigidity_sen.x;
                    }
                    for (int k = 0; k < _yNullPillars_sen[i].Count; k++)
                    {
                        NullPillar nullPillar = (NullPillar)_yNullPillars_sen[i][k];
                        sy += nullPillar.ModifiedRigidity_sen.y;
                    }

                    Sc_sen[i] = new Point2D(sx, sy);
                }
            }
        }
        #endregion

        #region Qwcの設定
        /// <summary>
        /// Adds wall strength Qw_sen, which is filled outside this file, to pillar strength Qc_sen
        /// for each story, so setQc_sen has to run first.
        /// </summary>
        private void setQwc_sen()
        {
            for (int i = 0; i < _stories; i++)
            {
                Qwc_sen[i] = Qw_sen[i] + Qc_sen[i];
            }
        }
        #endregion

        #region Qdの設定
        /// <summary>
        /// 層の終局せん断耐力のセット。
        /// </summary>
        private void setQd_sen()
        {
            // Two passes are made. The first scales the combined strength by the stiffness factor
            // Fs and the eccentricity factor Fe for each axis. The second divides by the story's
            // scalar Qr_sen to give the ratio stored in judge_sen.
            double temp_x = 0.0;
            double temp_y = 0.0;
            for (int i = 0; i < _stories; i++)
            {
                // Example: Qwc.x = 100, Fs.x = 1.0 and Fe.x = 0.8 give Qd.x = 80.
                temp_x = Qwc_sen[i].x * Fs_sen[i].x * Fe_sen[i].x;
                temp_y = Qwc_sen[i].y * Fs_sen[i].y * Fe_sen[i].y;
                Qd_sen[i] = new Point2D(temp_x, temp_y);
            }
            for (int i = 0; i < _stories; i++)
            {
                // Example: with Qd.x = 80 and Qr = 50, judge.x = 1.6. Qr is not checked for zero,
                // so a zero Qr gives an infinite or NaN ratio under double division.
                temp_x = Qd_sen[i].x / Qr_sen[i];
                temp_y = Qd_sen[i].y / Qr_sen[i];
                judge_sen[i] = new Point2D(temp_x, temp_y);
            }
        }
        #endregion

        #region Sの設定
        /// <summary>
        /// 層の剛性S[4]のセット。
        /// </summary>
        private void setS_sen()
        {
            // Story stiffness is wall stiffness plus pillar stiffness, taken per axis. setSw_sen
            // and setSc_sen must already have run.
            for (int i = 0; i < _stories; i++) S_sen[i] = Sw_sen[i] + Sc_sen[i];
        }
        #endregion

        #region Fsセットする
        /// <summary>
        /// 層の剛性率Fsのセット。
        /// </summary>
        private void setFs_sen()
        {
            //相対変位
            for (int i = 0; i < _stories; i++)
            {
                // Relative displacement is DA = Qr / S per axis; an axis with zero stiffness gets
                // 0 instead of dividing. Example: Qr = 50 and S.x = 200 give DA.x = 0.25.
                double temp_x, temp_y;
                if (S_sen[i].x == 0.0) temp_x = 0.0;
                else temp_x = Qr_sen[i] / S_sen[i].x;
                if (S_sen[i].y == 0.0) temp_y = 0.0;
                else temp_y = Qr_sen[i] / S_sen[i].y;
                DA_sen[i] = new Point2D(temp_x, temp_y);
                // iDA is the reciprocal of DA, and a zero DA axis stays 0. Example: DA.x = 0.25
                // gives iDA.x = 4.
                if (temp_x != 0.0 && temp_y != 0.0)
                {
                    iDA_sen[i] = new Point2D(1.0 / temp_x, 1.0 / temp_y);
                }
                else if (temp_x != 0.0)
                {
                    iDA_sen[i] = new Point2D(1.0 / temp_x, 0.0);
                }
                else if (temp_y != 0.0)
                {
                    iDA_sen[i] = new Point2D(0.0, 1.0 / temp_y);
                }
                else
                {
                    iDA_sen[i] = new Point2D(0.0, 0.0);
                }
            }


            //iDAの平均の逆数をセットする。
            double tempx = 0.0;
            double tempy = 0.0;
            // begin and end set which stories are averaged and by how many the sum is divided.
            // With isHybrid, index 0 is skipped and the divisor drops by one to match.
            int begin = 0;
            int end = _stories;
            if (isHybrid)
            {
                begin = 1;
                end = _stories - 1;
            }
            // The loop always runs to _stories. Example with 3 stories: non-hybrid sums iDA[0..2]
            // and divides by 3; hybrid sums iDA[1..2] and divides by 2.
            for (int i = begin; i < _stories; i++)
            {
                tempx += iDA_sen[i].x;
                tempy += iDA_sen[i].y;
            }
            // In hybrid mode with a single story, end is 0, so this division follows double rules
            // and does not raise an error.
            tempx /= end;
            tempy /= end;
            iDAave_sen = new Point2D(tempx, tempy);

            //剛性率
            for (int i = 0; i < _stories; i++)
            {
                double rsX, rsY;
                // The stiffness ratio Rs is each story's iDA over the average. An average of zero
                // gives Rs = 0 rather than a division.
                if (iDAave_sen.x != 0.0) rsX = iDA_sen[i].x / iDAave_sen.x;
                else rsX = 0.0;
                if (iDAave_sen.y != 0.0) rsY = iDA_sen[i].y / iDAave_sen.y;
                else rsY = 0.0;
                Rs_sen[i] = new Point2D(rsX, rsY);
            }

            for (int i = 0; i < _stories; i++)
            {
                double fx, fy;

                // Below or at Rs = 0.6 the factor rises from 0.5 toward 1. Example: Rs = 0 gives
                // 1/2 = 0.5, Rs = 0.3 gives 1/1.5 ≈ 0.667, and Rs = 0.6 gives exactly 1, so the
                // two branches meet at 0.6.
                if (Rs_sen[i].x <= 0.6)
                {
                    fx = 1.0 / (2 - Rs_sen[i].x / 0.6);
                }
                else
                {
                    fx = 1.0;
                }

                if (Rs_sen[i].y <= 0.6)
                {
                    fy = 1.0 / (2 - Rs_sen[i].y / 0.6);
                }
                else
                {
                    fy = 1.0;
                }

                Fs_sen[i] = new Point2D(fx, fy);
            }
        }
        #endregion

        #region Fepを設定する
        /// <summary>
        /// 偏心率の大きさによる低減係数のセット
        /// </summary>
        private void setFep_sen()
        {
            // Each axis uses three bands of the eccentricity Re. Up to 0.15 the factor is 1; up to
            // 0.45 it is 1/(3.33·Re + 0.5), so Re = 0.3 gives 1/1.499 ≈ 0.667; above 0.45 it is
            // 0.5.
            for (int i = 0; i < _stories; i++)
            {
                double x;
                double y;

                //偏心率の大きさよる低減係数をセットする
                if (Re_sen[i].x <= 0.15) { x = 1.0; }
                else if (Re_sen[i].x <= 0.45) { x = 1.0 / (3.33 * Re_sen[i].x + 0.500); }
                else { x = 0.50; }
                if (Re_sen[i].y <= 0.15) { y = 1.0; }
                else if (Re_sen[i].y <= 0.45) { y = 1.0 / (3.33 * Re_sen[i].y + 0.500); }
                else { y = 0.50; }
                Fep_sen[i] = new Point2D(x, y);
            }
        }
        #endregion

        #region Fefをセットする
        /// <summary>
        /// 平面の形状の大きさによる低減係数のセット
        /// </summary>
        private void setFef_sen()
        {
            // 増分解析を入れれば不要になるかもしれない処理。
            for (int i = 0; i < _stories; i++)
            {
                // floorMag_sen is the area-weighted mean of Spec.Mag over the floors of _floors[i
                // + 1]. The floor list is one index ahead of the story index. Example: floors of
                // area 10 and 30 with Mag 0.4 and 0.8 give (4 + 24) / 40 = 0.7.
                double A;//床の面積
                double Acc = 0.0;
                double sum = 0.0;
                for (int j = 0; j < _floors[i + 1].Count; j++)
                {
                    FloorGlyph floor = (FloorGlyph)_floors[i + 1][j];
                    A = floor.area();
                    Acc += A;
                    sum += floor.Spec.Mag * A;
                }
                // A story with no floors gives 0/0 = NaN. NaN fails both the < 0.5 and < 1.0 tests
                // below, so such a story falls into the last band.
                floorMag_sen[i] = sum / Acc;
            }
            //平面形状による低減係数

            for (int i = 0; i < _stories; i++)
            {
                double x;
                double y;
                // The table has three Mag bands (< 0.5, < 1.0, otherwise) and three Re bands (<
                // 0.3, < 0.6, otherwise). The factor is 1 for small eccentricity and falls more
                // steeply when Mag is small. Example: Mag 0.7 and Re.x 0.4 give x = 0.925.
                if (floorMag_sen[i] < 0.500)
                {
                    if (Re_sen[i].x < 0.300) { x = 1.000; }
                    else if (Re_sen[i].x < 0.600) { x = 0.900; }
                    else { x = 0.800; }
                    if (Re_sen[i].y < 0.300) { y = 1.000; }
                    else if (Re_sen[i].y < 0.600) { y = 0.900; }
                    else { y = 0.800; }
                }
                else if (floorMag_sen[i] < 1.000)
                {
                    if (Re_sen[i].x < 0.300) { x = 1.000; }
                    else if (Re_sen[i].x < 0.600) { x = 0.925; }
                    else { x = 0.850; }
                    if (Re_sen[i].y < 0.300) { y = 1.000; }
                    else if (Re_sen[i].y < 0.600) { y = 0.925; }
                    else { y = 0.850; }
                }
                else
                {
                    if (Re_sen[i].x < 0.300) { x = 1.000; }
                    else if (Re_sen[i].x < 0.600) { x = 0.950; }
                    else { x = 0.900; }
                    if (Re_sen[i].y < 0.300) { y = 1.000; }
                    else if (Re_sen[i].y < 0.600) { y = 0.950; }
                    else { y = 0.900; }
                }
                // Fef_sen only stores the factor here; setFe_sen works out its own combined factor
                // and does not read Fef_sen.
                Fef_sen[i] = new Point2D(x, y);
            }
        }
        #endregion

        #region Feをセットする
        /// <summary>
        /// 各層の平面の形状の大きさ及び偏心率から求める低減係数のセット。
        /// 総合剛性低減率の求め方による低減率をFeにセットする。
        /// Fep*Fefを比較して、値の大きい方がFeになる。
        /// </summary>
        private void setFe_sen()
        {
            // Created on first use with three slots, so the loop below can index it only for story
            // indices 0 to 2.
            if (Fe_sen == null)
            {
                Fe_sen = new Point2D[3];
            }

            for (int i = 0; i < _stories; i++)
            {
                double A;               //床の面積
                double Acc = 0.0;
                double sum = 0.0;
                // Unlike setFef_sen, this reads the Area property and then discards the summed
                // floor area in favour of Area[i]. The weighted Mag sum is therefore divided by
                // the story area held in Area.
                for (int j = 0; j < _floors[i + 1].Count; j++)
                {
                    FloorGlyph floor = (FloorGlyph)_floors[i + 1][j];
                    A = floor.Area;
                    Acc += A;
                    sum += floor.Spec.Mag * A;
                }
                Acc = Area[i];
                // When Area[i] is zero the result is infinite or NaN. An infinite value falls in
                // the last Mag band, and NaN fails both comparisons below and also lands there.
                floorMag_sen[i] = sum / Acc;
            }

            // 増分解析を入れれば不要になる処理。
            for (int i = 0; i < _stories; i++)
            {
                double x;
                double y;
                // Each Mag band has five Re bands. Below 0.15 the factor is 1, from 0.15 to 0.3 it
                // is 1/(3.33·Re + 0.5), and from 0.3 to 0.6 the numerator falls with Re. At 0.6
                // and above it is a constant that the 0.45–0.6 formula reaches at Re = 0.6.
                if (floorMag_sen[i] < 0.500)
                {
                    // Example for Mag < 0.5: Re 0.35 gives (3.6 − 0.7)/(3·1.6655) ≈ 0.580, Re 0.5
                    // gives 2.6/6 ≈ 0.433, and Re 0.6 gives 2.4/6 = 0.40, equal to the constant
                    // above it. At Re 0.3 both neighbouring formulas give about 0.667.
                    if (Re_sen[i].x < 0.150) { x = 1.000; }
                    else if (Re_sen[i].x < 0.300) { x = 1.0 / (3.33 * Re_sen[i].x + 0.500); }
                    else if (Re_sen[i].x < 0.450) { x = (3.60 - 2.00 * Re_sen[i].x) / (3.00 * (3.33 * Re_sen[i].x + 0.500)); }
                    else if (Re_sen[i].x < 0.600) { x = (3.60 - 2.00 * Re_sen[i].x) / 6.00; }
                    else { x = 0.40; }
                    if (Re_sen[i].y < 0.150) { y = 1.000; }
                    else if (Re_sen[i].y < 0.300) { y = 1.0 / (3.33 * Re_sen[i].y + 0.500); }
                    else if (Re_sen[i].y < 0.450) { y = (3.60 - 2.00 * Re_sen[i].y) / (3.00 * (3.33 * Re_sen[i].y + 0.500)); }
                    else if (Re_sen[i].y < 0.600) { y = (3.60 - 2.00 * Re_sen[i].y) / 6.00; }
                    else { y = 0.40; }
                }
                else if (floorMag_sen[i] < 1.000)
                {
                    // Middle Mag band: the linear part is (2.3 − Re), which at Re 0.6 gives 1.7/4
                    // = 0.425, matching the constant for Re ≥ 0.6.
                    if (Re_sen[i].x < 0.150) { x = 1.000; }
                    else if (Re_sen[i].x < 0.300) { x = 1.0 / (3.33 * Re_sen[i].x + 0.500); }
                    else if (Re_sen[i].x < 0.450) { x = (2.30 - 1.00 * Re_sen[i].x) / (2.00 * (3.33 * Re_sen[i].x + 0.500)); }
                    else if (Re_sen[i].x < 0.600) { x = (2.30 - 1.00 * Re_sen[i].x) / 4.00; }
                    else { x = 0.425; }
                    if (Re_sen[i].y < 0.150) { y = 1.000; }
                    else if (Re_sen[i].y < 0.300) { y = 1.0 / (3.33 * Re_sen[i].y + 0.500); }
                    else if (Re_sen[i].y < 0.450) { y = (2.30 - 1.00 * Re_sen[i].y) / (2.00 * (3.33 * Re_sen[i].y + 0.500)); }
                    else if (Re_sen[i].y < 0.600) { y = (2.30 - 1.00 * Re_sen[i].y) / 4.00; }
                    else { y = 0.425; }
                }
                else
                {
                    // Highest Mag band: the numerator is (3.3 − Re), which at Re 0.6 gives 2.7/6 =
                    // 0.45, matching the constant for Re ≥ 0.6.
                    if (Re_sen[i].x < 0.150) { x = 1.000; }
                    else if (Re_sen[i].x < 0.300) { x = 1.0 / (3.33 * Re_sen[i].x + 0.500); }
                    else if (Re_sen[i].x < 0.450) { x = (3.30 - 1.00 * Re_sen[i].x) / (3.00 * (3.33 * Re_sen[i].x + 0.500)); }
                    else if (Re_sen[i].x < 0.600) { x = (3.30 - 1.00 * Re_sen[i].x) / 6.00; }
                    else { x = 0.45; }
                    if (Re_sen[i].y < 0.150) { y = 1.000; }
                    else if (Re_sen[i].y < 0.300) { y = 1.0 / (3.33 * Re_sen[i].y + 0.500); }
                    else if (Re_sen[i].y < 0.450) { y = (3.30 - 1.00 * Re_sen[i].y) / (3.00 * (3.33 * Re_sen[i].y + 0.500)); }
                    else if (Re_sen[i].y < 0.600) { y = (3.30 - 1.00 * Re_sen[i].y) / 6.00; }
                    else { y = 0.45; }
                }
                // setQd_sen multiplies this factor directly into Qd_sen.
                Fe_sen[i] = new Point2D(x, y);
            }
        }
        #endregion






        #region 存在壁

        /// <summary>
        /// 各階の存在壁の計算
        /// </summary>
        private void makeNullWalls(int story)
        {
            #region X方向

            // The x-direction result for the story is rebuilt from scratch. Entry i of
            // _xNullWalls[story] holds the segments for line i of _xPositions[story] and
            // _xWalls[story], so those two lists must share the same line order.
            _xNullWalls[story] = new ArrayList();
            double a;
            double b;
            double posi;
            Point2D segmentStart;
            Point2D segmentEnd;
            // For each line, every bearing wall is cut at each pair of consecutive grid positions
            // that lie inside the wall's x extent.
            for (int i = 0; i < _xPositions[story].Count; i++)
            {
                ArrayList wallList = new ArrayList();
                for (int j = 0; j < ((ArrayList)_xWalls[story][i]).Count; j++)
                {
                    BearingWall brg = ((ArrayList)_xWalls[story][i])[j] as BearingWall;
                    // posi is the fixed coordinate the segment is placed on; only the x
                    // coordinates come from the grid.
                    posi = brg.position();
                    // Loops to Count − 1 because each step pairs position jj with jj + 1. A line
                    // with fewer than two positions produces no segments.
                    for (int jj = 0; jj < ((ArrayList)_xPositions[story][i]).Count - 1; jj++)
                    {
                        a = (double)((ArrayList)_xPositions[story][i])[jj];
                        b = (double)((ArrayList)_xPositions[story][i])[jj + 1];
                        // Both ends must fall inside the wall's span, bounds included. Example:
                        // positions [0, 910, 1820] and a wall from 1820 to 0 give segments 0–910
                        // and 910–1820. A wall from 0 to 1300 gives only 0–910.
                        if (a >= Math.Min(brg.StartPoint.x, brg.EndPoint.x) && a <= Math.Max(brg.StartPoint.x, brg.EndPoint.x)
                        && b >= Math.Min(brg.StartPoint.x, brg.EndPoint.x) && b <= Math.Max(brg.StartPoint.x, brg.EndPoint.x))
                        {
                            segmentStart = new Point2D(a, posi);
                            segmentEnd = new Point2D(b, posi);
                            NullWall nw = new NullWall(this, segmentStart, segmentEnd);
                            // Duplicate check: a segment is dropped when an earlier one on the
                            // line has the same x ends in either order. Only x is compared, so two
                            // walls covering the same span on this line produce one segment.
                            int k = 0;
                            for (; k < wallList.Count; k++)
                            {
                                if (nw.startPoint.x == ((NullWall)wallList[k]).startPoint.x && nw.endPoint.x == ((NullWall)wallList[k]).endPoint.x)
                                {
                                    break;
                                }
                                else if (nw.startPoint.x == ((NullWall)wallList[k]).endPoint.x && nw.endPoint.x == ((NullWall)wallList[k]).startPoint.x)
                                {
                                    break;
                                }
                            }
                            // k reaches Count only when the search loop found no match, so this is
                            // the "not a duplicate" case.
                            if (k >= wallList.Count)
                            {
                                nw.Story = story;
                                wallList.Add(nw);
                            }
                        }
                    }
                }
                // The list is appended even when empty, which keeps the line index aligned with
                // the position list.
                _xNullWalls[story].Add(wallList);
            }

            #endregion

            #region Y方向

            // Same procedure as the x direction with the roles of x and y swapped: the grid
            // positions give y, and posi gives the fixed x.
            _yNullWalls[story] = new ArrayList();
            for (int i = 0; i < _yPositions[story].Count; i++)
            {
                ArrayList wallList = new ArrayList();
                for (int j = 0; j < ((ArrayList)_yWalls[story][i]).Count; j++)
                {
                    BearingWall brg = ((ArrayList)_yWalls[story][i])[j] as BearingWall;
                    posi = brg.position();
                    for (int jj = 0; jj < ((ArrayList)_yPositions[story][i]).Count - 1; jj++)
                    {
                        a = (double)((ArrayList)_yPositions[story][i])[jj];
                        b = (double)((ArrayList)_yPositions[story][i])[jj + 1];
                        if (a <= Math.Max(brg.StartPoint.y, brg.EndPoint.y) && a >= Math.Min(brg.StartPoint.y, brg.EndPoint.y)
                        && b <= Math.Max(brg.StartPoint.y, brg.EndPoint.y) && b >= Math.Min(brg.StartPoint.y, brg.EndPoint.y))
                        {
                            segmentStart = new Point2D(posi, a);
                            segmentEnd = new Point2D(posi, b);
                            NullWall nw = new NullWall(this, segmentStart, segmentEnd);
                            int k = 0;
                            for (; k < wallList.Count; k++)
                            {
                                if (nw.startPoint.y == ((NullWall)wallList[k]).startPoint.y && nw.endPoint.y == ((NullWall)wallList[k]).endPoint.y)
                                {
                                    break;
                                }
                                else if (nw.startPoint.y == ((NullWall)wallList[k]).endPoint.y && nw.endPoint.y == ((NullWall)wallList[k]).startPoint.y)
                                {
                                    break;
                                }
                            }
                            if (k >= wallList.Count)
                            {
                                nw.Story = story;
                                wallList.Add(nw);
                            }
                        }
                    }
                }
                _yNullWalls[story].Add(wallList);
            }

            #endregion

            #region XY方向

            // The xy array is created lazily with three slots, one per story index 0 to 2.
            if (_xyNullWalls == null)
            {
                _xyNullWalls = new System.Collections.ArrayList[3];
            }

            _xyNullWalls[story] = new ArrayList();
            // Diagonal walls are not cut at grid positions. Each wall becomes one NullWall over
            // its own full extent.
            for (int i = 0; i < _xyWalls[story].Count; i++)
            {
                ArrayList wallList = new ArrayList();
                ArrayList paste = new ArrayList();
                for (int j = 0; j < ((ArrayList)_xyWalls[story][i]).Count; j++)
                {
                    BearingWall brg = ((ArrayList)_xyWalls[story][i])[j] as BearingWall;
                    // paste keeps the walls already accepted on this line. A wall for which laped
                    // reports an overlap with any of them is skipped, so among overlapping walls
                    // the one listed first wins.
                    int k = 0;
                    for (k = 0; k < paste.Count; k++)
                    {
                        BearingWall pst = paste[k] as BearingWall;
                        if (brg.laped(pst))
                        {
                            break;
                        }
                    }
                    if (k >= paste.Count)
                    {
                        paste.Add(brg);
                        // New Point2D values are built from the wall's end points rather than
                        // passed in directly.
                        segmentStart = new Point2D(brg.StartPoint);
                        segmentEnd = new Point2D(brg.EndPoint);
                        NullWall nw = new NullWall(this, segmentStart, segmentEnd);
                        nw.Story = story;
                        wallList.Add(nw);
                    }
                }
                _xyNullWalls[story].Add(wallList);
            }

            #endregion

        }

        /// <summary>
        /// 一般方法
        /// </summary>
        /// <param name="story"></param>
        private void setNullWalls_gen(int story)
        {
            // unionNullWalls calls Clear on these per-story lists, so they have to exist before it
            // runs.
            _xNullWalls_gen[story] = new System.Collections.ArrayList();
            _yNullWalls_gen[story] = new System.Collections.ArrayList();

            if (_xyNullWalls_gen == null)
            {
                _xyNullWalls_gen = new System.Collections.ArrayList[3];
            }

            // The merge limit of 120.0 applies only when _judgeMethod is 1. There, two adjoining
            // IsTarekabe segments merge only if the first one's EPillar Diameter is below 120.
            _xyNullWalls_gen[story] = new System.Collections.ArrayList();

            //同符号を足し合わせて一つの壁とする。
            //足し合わせる前のリストからコピーしてくる。
            unionNullWalls(story, 120.0, _xNullWalls_gen, _yNullWalls_gen, _xyNullWalls_gen);


            ArrayList walls;
            NullWall wall;

            // Every copied wall in the x, y and xy lists is tagged GeneralMode so later
            // calculations on it use the general rules.
            for (int i = 0; i < _xNullWalls_gen[story].Count; i++)
            {
                walls = (ArrayList)_xNullWalls_gen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.GeneralMode;
                }
            }

            for (int i = 0; i < _yNullWalls_gen[story].Count; i++)
            {
                walls = (ArrayList)_yNullWalls_gen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.GeneralMode;
                }
            }

            for (int i = 0; i < _xyNullWalls_gen[story].Count; i++)
            {
                walls = (ArrayList)_xyNullWalls_gen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.GeneralMode;
                }
            }
        }


        /// <summary>
        /// 鋭敏度方法
        /// </summary>
        /// <param name="story"></param>
        private void setNullWalls_sen(int story)
        {
            // Same steps as setNullWalls_gen, but the walls are written to the _sen lists and
            // tagged SensitiveMode.
            _xNullWalls_sen[story] = new System.Collections.ArrayList();
            _yNullWalls_sen[story] = new System.Collections.ArrayList();
            
            if (_xyNullWalls_sen == null)
            {
                _xyNullWalls_sen = new System.Collections.ArrayList[3];
            }

            // A limit of -1.0 means that, under method 1, merging requires an EPillar Diameter
            // below -1. Segments next to a pillar of zero or positive diameter are therefore kept
            // apart.
            _xyNullWalls_sen[story] = new System.Collections.ArrayList();

            //同符号を足し合わせて一つの壁とする。
            //足し合わせる前のリストからコピーしてくる。
            unionNullWalls(story, -1.0, _xNullWalls_sen, _yNullWalls_sen, _xyNullWalls_sen);
            
            
            ArrayList walls;
            NullWall wall;

            // The tags go on the copies made by unionNullWalls; the base lists from makeNullWalls
            // keep whatever mode they had.
            for (int i = 0; i < _xNullWalls_sen[story].Count; i++)
            {
                walls = (ArrayList)_xNullWalls_sen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.SensitiveMode;
                }
            }

            for (int i = 0; i < _yNullWalls_sen[story].Count; i++)
            {
                walls = (ArrayList)_yNullWalls_sen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.SensitiveMode;
                }
            }

            for (int i = 0; i < _xyNullWalls_sen[story].Count; i++)
            {
                walls = (ArrayList)_xyNullWalls_sen[story][i];
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    wall.JudgeMode = JudgeModes.SensitiveMode;
                }
            }          
        }



        /// <summary>
        /// 存在壁をコピーし、繋がった垂れ壁を一つの壁にまとめる。
        /// </summary>
        /// <param name="story">階数</param>
        /// <param name="diameter">何cmまでの柱を無視するか、負の値であれば無視の規定がない。</param>
        private void unionNullWalls(
            int story, 
            double diameter, 
            System.Collections.ArrayList[] xList, 
            System.Collections.ArrayList[] yList, 
            System.Collections.ArrayList[] xyList)
        {
            
            // Each target list is rebuilt from copies made with NullWall's copy constructor, so
            // merging and tagging the results leave _xNullWalls, _yNullWalls and _xyNullWalls as
            // built by makeNullWalls.
            xList[story].Clear();

            ArrayList walls;
            NullWall wall;

            //ｘ方向
            for (int i = 0; i < _xNullWalls[story].Count; i++)
            {
                walls = (ArrayList)_xNullWalls[story][i];
                ArrayList nullWalls = new ArrayList();
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    NullWall copy = new NullWall(wall);
                    nullWalls.Add(copy);
                }
                xList[story].Add(nullWalls);
            }

            yList[story].Clear();

            //ｙ方向
            for (int i = 0; i < _yNullWalls[story].Count; i++)
            {
                walls = (ArrayList)_yNullWalls[story][i];
                ArrayList nullWalls = new ArrayList();
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    NullWall copy = new NullWall(wall);
                    nullWalls.Add(copy);
                }
                yList[story].Add(nullWalls);
            }

            // The xy copies are only copied; none of the merge passes below touch them.
            xyList[story].Clear();

            //xy方向
            for (int i = 0; i < _xyNullWalls[story].Count; i++)
            {
                walls = (ArrayList)_xyNullWalls[story][i];
                ArrayList nullWalls = new ArrayList();
                for (int j = 0; j < walls.Count; j++)
                {
                    wall = (NullWall)walls[j];
                    NullWall copy = new NullWall(wall);
                    nullWalls.Add(copy);
                }
                xyList[story].Add(nullWalls);
            }

            // Only _judgeMethod 0 and 1 merge anything. For any other value the lists stay as
            // plain copies.
            if (_judgeMethod == 0)
            {
                #region //ｘ方向

                //nullWallsの始点のところで並び替えを行う。
                for (int i = 0; i < xList[story].Count; i++)
                {
                    // Each line is first put in ascending order of startPoint.x. The nested loop
                    // swaps whenever an earlier entry starts after a later one, which leaves the
                    // smallest remaining start at position j after each outer pass.
                    walls = (ArrayList)xList[story][i];

                    //始まりの順に並び替える
                    #region nullWallsの始点のところで並び替えを行う
                    for (int j = 0; j < walls.Count - 1; j++)
                    {
                        for (int k = j + 1; k < walls.Count; k++)
                        {

                            NullWall nw1 = (NullWall)walls[j];
                            NullWall nw2 = (NullWall)walls[k];

                            //nw1のx座標の方がnw2のx座標より大きければ並び替えをする。
                            if (nw1.startPoint.x > nw2.startPoint.x)
                            {
                                object temp = walls[j];
                                walls[j] = walls[k];
                                walls[k] = temp;
                            }
                        }
                    }
                    #endregion
                    //同じ×座標のNullWallが繋がっていたら和集合を行う。
                    int m = 0;
                    // Adjacent segments are merged when the first ends exactly where the next
                    // starts (exact double equality) and both are IsTarekabe. After a merge m is
                    // not advanced, so chains collapse: 0–910, 910–1820 and 1820–2730 become one
                    // 0–2730 segment.
                    while(m < walls.Count - 1)
                    {
                        wall = (NullWall)walls[m];
                        NullWall next = (NullWall)walls[m + 1];

                        if (wall.endPoint.x == next.startPoint.x)
                        {
                            if (wall.IsTarekabe)
                            {
                                if (next.IsTarekabe)
                                {
                                    walls[m] = NullWall.union(wall, next);
                                    // The list shrinks by one, so the loop bound Count − 1 is
                                    // re-read on the next pass and m + 1 now points at the element
                                    // after the removed one.
                                    walls.Remove(next);
                                }
                                else
                                {
                                    m++;
                                }
                            }
                            else
                            {
                                m++;
                            }
                        }
                        else
                        {
                            // A gap, or a segment that is not IsTarekabe on either side, ends the
                            // chain; the scan moves on one place.
                            m++;
                        }
                    }
                }

                #endregion

                #region //ｙ方向

                //nullWallsの始点のところで並び替えを行う。
                for (int i = 0; i < yList[story].Count; i++)
                {
                    // Same sort and merge as the x pass, comparing y coordinates.
                    walls = (ArrayList)yList[story][i];

                    //始まりの順に並び替える
                    #region nullWallsの始点のところで並び替えを行う

                    for (int j = 0; j < walls.Count - 1; j++)
                    {
                        for (int k = j + 1; k < walls.Count; k++)
                        {

                            NullWall nw1 = (NullWall)walls[j];
                            NullWall nw2 = (NullWall)walls[k];

                            //nw1のy座標の方がnw2のy座標より大きければ並び替えをする。
                            if (nw1.startPoint.y > nw2.startPoint.y)
                            {
                                object temp = walls[j];
                                walls[j] = walls[k];
                                walls[k] = temp;
                            }
                        }
                    }

                    #endregion

                    //同じｙ座標のNullWallが繋がっていたら和集合を行う。
                    int m = 0;
                    while (m < walls.Count - 1)
                    {
                        wall = (NullWall)walls[m];
                        NullWall next = (NullWall)walls[m + 1];

                        if (wall.endPoint.y == next.startPoint.y)
                        {
                            if (wall.IsTarekabe)
                            {
                                if (next.IsTarekabe)
                                {
                                    walls[m] = NullWall.union(wall, next);
                                    walls.Remove(next);
                                }
                                else
                                {
                                    m++;
                                }
                            }
                            else
                            {
                                m++;
                            }
                        }
                        else
                        {
                            m++;
                        }
                    }
                }
                #endregion

            }
            else if (_judgeMethod == 1)
            {
                #region //ｘ方向

                //nullWallsの始点のところで並び替えを行う。
                for (int i = 0; i < xList[story].Count; i++)
                {
                    // Method 1 sorts exactly as method 0 does; it differs only in the extra
                    // diameter test at the merge step.
                    walls = (ArrayList)xList[story][i];

                    //始まりの順に並び替える
                    #region nullWallsの始点のところで並び替えを行う

                    for (int j = 0; j < walls.Count - 1; j++)
                    {
                        for (int k = j + 1; k < walls.Count; k++)
                        {

                            NullWall nw1 = (NullWall)walls[j];
                            NullWall nw2 = (NullWall)walls[k];

                            //nw1のx座標の方がnw2のx座標より大きければ並び替えをする。
                            if (nw1.startPoint.x > nw2.startPoint.x)
                            {
                                object temp = walls[j];
                                walls[j] = walls[k];
                                walls[k] = temp;
                            }
                        }
                    }

                    #endregion

                    //同じ×座標のNullWallが繋がっていたら和集合を行う。
                    int m = 0;
                    while (m < walls.Count - 1)
                    {
                        wall = (NullWall)walls[m];
                        NullWall next = (NullWall)walls[m + 1];

                        if (wall.endPoint.x == next.startPoint.x)
                        {
                            if (wall.IsTarekabe)
                            {
                                if (next.IsTarekabe)
                                {
                                    // A merge also needs the current segment's EPillar Diameter to
                                    // be below the limit passed in (120.0 for the general lists,
                                    // -1.0 for the sensitive lists). If the test fails, the pair
                                    // stays separate and the scan moves on.
                                    if (wall.EPillar.Diameter < diameter)
                                    {
                                        walls[m] = NullWall.union(wall, next);
                                        walls.Remove(next);
                                    }
                                    else
                                    {
                                        m++;
                                    }
                                }
                                else
                                {
                                    m++;
                                }
                            }
                            else
                            {
                                m++;
                            }
                        }
                        else
                        {
                            m++;
                        }
                    }
                }
                #endregion

                #region //ｙ方向

                //nullWallsの始点のところで並び替えを行う。
                for (int i = 0; i < yList[story].Count; i++)
                {
                    // y-direction version of the method 1 pass, comparing y coordinates.
                    walls = (ArrayList)yList[story][i];

                    //始まりの順に並び替える
                    #region nullWallsの始点のところで並び替えを行う

                    for (int j = 0; j < walls.Count - 1; j++)
                    {
                        for (int k = j + 1; k < walls.Count; k++)
                        {

                            NullWall nw1 = (NullWall)walls[j];
                            NullWall nw2 = (NullWall)walls[k];

                            //nw1のy座標の方がnw2のy座標より大きければ並び替えをする。
                            if (nw1.startPoint.y > nw2.startPoint.y)
                            {
                                object temp = walls[j];
                                walls[j] = walls[k];
                                walls[k] = temp;
                            }
                        }
                    }

                    #endregion

                    //同じｙ座標のNullWallが繋がっていたら和集合を行う。
                    int m = 0;
                    while (m < walls.Count - 1)
                    {
                        wall = (NullWall)walls[m];
                        NullWall next = (NullWall)walls[m + 1];

                        if (wall.endPoint.y == next.startPoint.y)
                        {
                            if (wall.IsTarekabe)
                            {
                                if (next.IsTarekabe)
                                {
                                    // Same diameter rule as the x pass; after a merge, the merged
                                    // segment is checked again against the next one.
                                    if (wall.EPillar.Diameter < diameter)
                                    {
                                        walls[m] = NullWall.union(wall, next);
                                        walls.Remove(next);
                                    }
                                    else
                                    {
                                        m++;
                                    }
                                }
                                else
                                {
                                    m++;
                                }
                            }
                            else
                            {
                                m++;
                            }
                        }
                        else
                        {
                            m++;
                        }
                    }
                }

                #endregion
            }
        }

        #endregion


  
        #region 比較用関数
        //自動遷移の差し替え分を除いた存在壁。 
        private void cleaningNullWalls_gen(ArrayList list)
        {
            NullWall wall;
            // The same filter runs once for each story over the one list that was passed in. Both
            // branches of the _judgeMethod test apply the identical rule.
            for (int i = 0; i < _stories; i++)
            {
                if (this._judgeMethod == 0)
                {
                    int k = 0;
                    // A wall is removed when it is IsTarekabe or when its Pw() has zero norm. k
                    // advances only when nothing was removed, so the element that shifts into slot
                    // k is checked too. Example: [T, zero-Pw, ok] reduces to [ok].
                    while (k < list.Count)
                    {
                        wall = (NullWall)list[k];
                        if (wall.IsTarekabe) list.Remove(wall);
                        else if(wall.Pw().norm() == 0.0) list.Remove(wall);
                        else k++;
                    }
                }
                else
                {
                    int k = 0;
                    while (k < list.Count)
                    {
                        wall = (NullWall)list[k];
                        if (wall.IsTarekabe) list.Remove(wall);
                        else if (wall.Pw().norm() == 0.0) list.Remove(wall);
                        else k++;
                    }
                }
            }
        }

        #endregion
    }
}
