/*
 * Works out, for each storey, the stiffness centres, torsional radii, eccentricity ratios and the
 * per-direction floor factors stored in E. setSC_gen, setS_gen and setSC_sen run two passes over
 * the null-wall lists, and over the pillars when _judgeMethod is 1. The first pass finds a
 * strength-weighted centre and the second sums strength times squared distance from it into a
 * radius. setRe_gen and setRe_sen then divide the offset between that centre and G_gen or G_sen by
 * the radius, so they depend on the centre routines having run. Four routines fill E, either from
 * the side PQ ratios or from Re_gen. setNullWallsValid_* sets IsBoardValid on walls by the total
 * length of connected solid runs.
 */
using System;
using System.Collections;
using Geometry;

namespace Ralviza
{
    public partial class House
    {
        /// <summary>
        /// For each storey, builds a two-part floor factor from the PQ ratios of the opposite sides
        /// and slabGrade, and stores it in E[i]. The x part comes from north/south, the y part from
        /// west/east.
        /// </summary>
        private void seteKfl_gen()
        {
            double eKflX = 1.0;//X方向の低減係数（北・南の側端部の充足率から求める）
            double eKflY = 1.0;//Y方向の低減係数（西・東の側端部の充足率から求める）
            // eKflX and eKflY are declared outside the loop, but every branch sets them, so no
            // value carries over from one storey to the next.
            for (int i = 0; i < _stories; i++)
            {
                // Declared fresh for each storey and then sorted so the larger ratio is always the
                // divisor in the formulas below.
                double smallerRatio = 0.0;
                double largerRatio = 0.0;
                //東西方向の床の計算
                //直交集計
                if (northPQratio[i] < southPQratio[i])
                {
                    // When the two ratios are equal, the else branch takes them in the other
                    // order, which gives the same values.
                    smallerRatio = northPQratio[i];
                    largerRatio = southPQratio[i];
                }
                else
                {
                    smallerRatio = southPQratio[i];
                    largerRatio = northPQratio[i];
                }
                //平家対策
                if (largerRatio == 0)
                {
                    // This test comes first so that none of the later branches divides by a zero
                    // largerRatio. In that case the factor is 0, not 1.
                    eKflX = 0;
                }
                else if (smallerRatio >= 1)
                {
                    // When even the smaller side reaches 1, the factor is 1 whatever slabGrade is.
                    eKflX = 1.0;
                }
                else if (slabGrade == 0)
                {
                    // Example for grade 0: Q1 = 0.2 and Q2 = 0.8 give 0.25, below 0.5, so the
                    // factor is (0.2 + 0.8) / (2 * 0.8) = 0.625.
                    if ((smallerRatio / largerRatio) >= 0.5)
                    {
                        eKflX = 1.0;
                    }
                    else
                    {
                        // (Q1 + Q2) / (2 * Q2) is the mean of the two ratios over the larger one.
                        // It runs from 0.5 when Q1 is 0 up to 0.75 at a ratio of 0.5, where the
                        // branch above switches to 1.0.
                        eKflX = (smallerRatio + largerRatio) / (2.0 * largerRatio);
                    }
                }
                else if (slabGrade == 1)
                {
                    // Grade 1 takes the mean of the grade 0 value and the value from the last
                    // branch. Example: Q1 = 0.2 and Q2 = 0.8 give (0.625 + 1.0 / 2.0) / 2 =
                    // 0.5625.
                    if ((smallerRatio / largerRatio) >= 0.5)
                    {
                        // Averages 1.0 with (Q1 + Q2) / (2.5 * Q2). Example: Q1 = 0.6 and Q2 = 0.8
                        // give 1.4 / 2.0 = 0.7, so eKflX is (1 + 0.7) / 2 = 0.85.
                        eKflX = (1.0 + (smallerRatio + largerRatio) / (largerRatio * 2.5)) / 2.0;
                    }
                    else
                    {
                        // When Q1 is 0, this gives (0.5 + 0.4) / 2 = 0.45, the lowest grade 1
                        // value.
                        eKflX = ((smallerRatio + largerRatio) / (2.0 * largerRatio) + (smallerRatio + largerRatio) / (largerRatio * 2.5)) / 2.0;
                    }
                }
                else
                {
                    // Any slabGrade other than 0 or 1 falls through to here. Example: Q1 = 0.2 and
                    // Q2 = 0.8 give 1.0 / 2.0 = 0.5.
                    eKflX = (smallerRatio + largerRatio) / (largerRatio * 2.5);
                }

                //南北方向の床の計算
                smallerRatio = 0;
                largerRatio = 0;
                //直交集計
                if (westPQratio[i] < eastPQratio[i])
                {
                    // West and east are sorted the same way as north and south were for X. The
                    // branches below mirror the X branches one for one, so any change to one
                    // direction has to be made to the other too.
                    smallerRatio = westPQratio[i];
                    largerRatio = eastPQratio[i];
                }
                else
                {
                    smallerRatio = eastPQratio[i];
                    largerRatio = westPQratio[i];
                }

                //平家対策
                if (largerRatio == 0)
                {
                    // Same zero guard as for X: a storey with both west and east ratios at 0 gets
                    // an eKflY of 0.
                    eKflY = 0;
                }
                else if (smallerRatio >= 1)
                {
                    eKflY = 1.0;
                }
                else if (slabGrade == 0)
                {
                    // Example: west 0.3 and east 0.5 give 0.6, which is at least 0.5, so grade 0
                    // sets eKflY to 1.0.
                    if ((smallerRatio / largerRatio) >= 0.5)
                    {
                        eKflY = 1.0;
                    }
                    else
                    {
                        eKflY = (smallerRatio + largerRatio) / (2.0 * largerRatio);
                    }
                }
                else if (slabGrade == 1)
                {
                    if ((smallerRatio / largerRatio) >= 0.5)
                    {
                        // Example: 0.3 and 0.5 give 0.8 / 1.25 = 0.64, so eKflY is (1 + 0.64) / 2
                        // = 0.82.
                        eKflY = (1.0 + (smallerRatio + largerRatio) / (largerRatio * 2.5)) / 2.0;
                    }
                    else
                    {
                        eKflY = ((smallerRatio + largerRatio) / (2.0 * largerRatio) + (smallerRatio + largerRatio) / (largerRatio * 2.5)) / 2.0;
                    }
                }
                else
                {
                    // Example: 0.1 and 0.4 give 0.5 / 1.0 = 0.5.
                    eKflY = (smallerRatio + largerRatio) / (largerRatio * 2.5);
                }
                // X comes from the north/south pair and Y from the west/east pair. A new Point2D
                // is built for each storey.
                E[i] = new Point2D(eKflX, eKflY);
            }
        }
        /// <summary>
        /// Sets floorMag_gen to the area-weighted mean floor Mag per storey, then sets E[i] from
        /// Re_gen and slabGrade using a piecewise formula that is 1.0 below 0.15 and a constant at
        /// 0.60 and above.
        /// </summary>
        private void seteKfl_gen2()
        {
            // Sized for three storeys, so _stories must not be more than 3.
            floorMag_gen = new double[3];
            // First pass: the area-weighted mean of floor Mag for each storey. Example: floors of
            // area 10 with Mag 1.0 and area 30 with Mag 2.0 give (10 + 60) / 40 = 1.75.
            for (int i = 0; i < _stories; i++)
            {
                double area;
                double totalArea = 0;
                double mag = 0;
                double totalMag = 0;
                // Floors are read from _floors[i + 1], so storey i uses index i + 1.
                for (int j = 0; j < _floors[i + 1].Count; j++)
                {
                    // Every entry is cast to FloorGlyph, so a storey's floor list has to hold only
                    // FloorGlyph objects or the cast throws InvalidCastException.
                    FloorGlyph fg = (FloorGlyph)_floors[i + 1][j];
                    area = fg.area();
                    totalArea += area;
                    mag = fg.Spec.Mag;
                    totalMag += mag * area;
                }
                // If a storey has no floors, totalArea is 0 and the result is NaN rather than an
                // exception.
                floorMag_gen[i] = totalMag / totalArea;
            }

            // The second pass reads only Re_gen and SlabGrade, so setRe_gen has to have filled
            // Re_gen for every storey first. It reads the SlabGrade property, whereas the other
            // routines here read the slabGrade field.
            for (int i = 0; i < _stories; i++)
            {
                double eKflX;
                double eKflY;
                // Each grade applies five bands to Re x and Re y separately: below 0.15, 0.15 to
                // 0.30, 0.30 to 0.45, 0.45 to 0.60, and 0.60 and above. Every test is a strict
                // less-than, so each band includes its lower bound.
                if (this.SlabGrade == 0)
                {

                    // Example for grade 0: Re = 0.2 gives 1 / (0.666 + 0.5) ≈ 0.858; Re = 0.5
                    // gives (3.6 - 1.0) / 6 ≈ 0.433, and the 0.4 floor takes over from 0.60.
                    if (Re_gen[i].x < 0.15)
                    {
                        eKflX = 1.0;
                    }
                    else if (Re_gen[i].x < 0.30)
                    {
                        // This band is the same for every grade. At Re 0.15 it gives 1 / 0.9995 ≈
                        // 1.0005, just above the 1.0 of the band below, and it falls to about
                        // 0.667 at 0.30.
                        eKflX = 1.0 / (3.33 * Re_gen[i].x + 0.5);
                    }
                    else if (Re_gen[i].x < 0.45)
                    {
                        // At Re 0.30 this gives 3.0 / (3 * 1.499) ≈ 0.667, matching the band
                        // before it. At 0.45 it gives 2.7 / 5.9955 ≈ 0.450.
                        eKflX = (3.6 - 2.0 * Re_gen[i].x) / (3.0 * (3.33 * Re_gen[i].x + 0.5));
                    }
                    else if (Re_gen[i].x < 0.60)
                    {
                        // At Re 0.45 this gives 2.7 / 6 = 0.45, close to the band before. At 0.60
                        // it gives 2.4 / 6 = 0.4.
                        eKflX = (3.6 - 2.0 * Re_gen[i].x) / 6.0;
                    }
                    else
                    {
                        eKflX = 0.4;
                    }
                    // The Y component repeats the X bands on Re_gen[i].y.
                    if (Re_gen[i].y < 0.15)
                    {
                        eKflY = 1.0;
                    }
                    else if (Re_gen[i].y < 0.30)
                    {
                        eKflY = 1.0 / (3.33 * Re_gen[i].y + 0.5);
                    }
                    else if (Re_gen[i].y < 0.45)
                    {
                        eKflY = (3.6 - 2.0 * Re_gen[i].y) / (3.0 * (3.33 * Re_gen[i].y + 0.5));
                    }
                    else if (Re_gen[i].y < 0.60)
                    {
                        eKflY = (3.6 - 2.0 * Re_gen[i].y) / 6.0;
                    }
                    else
                    {
                        eKflY = 0.4;
                    }
                }
                else if (this.SlabGrade == 1)
                {
                    // Below 0.30, grade 1 uses the same values as grade 0. Only the two middle
                    // bands and the final constant differ.
                    if (Re_gen[i].x < 0.15)
                    {
                        eKflX = 1.0;
                    }
                    else if (Re_gen[i].x < 0.30)
                    {
                        eKflX = 1.0 / (3.33 * Re_gen[i].x + 0.5);
                    }
                    else if (Re_gen[i].x < 0.45)
                    {
                        // For grade 1 the 0.45 to 0.60 band gives (2.3 - 0.5) / 4 = 0.45 at Re =
                        // 0.5, falling to 0.425 at 0.60, which equals the constant used beyond it.
                        eKflX = (2.3 - 1.0 * Re_gen[i].x) / (2.0 * (3.33 * Re_gen[i].x + 0.5));
                    }
                    else if (Re_gen[i].x < 0.60)
                    {
                        // At Re 0.45 this gives 1.85 / 4 = 0.4625, and the band before gives 1.85
                        // / 3.997 ≈ 0.463 at the same point.
                        eKflX = (2.3 - 1.0 * Re_gen[i].x) / 4.0;
                    }
                    else
                    {
                        eKflX = 0.425;
                    }
                    // Y repeats the grade 1 bands on Re_gen[i].y.
                    if (Re_gen[i].y < 0.15)
                    {
                        eKflY = 1.0;
                    }
                    else if (Re_gen[i].y < 0.30)
                    {
                        eKflY = 1.0 / (3.33 * Re_gen[i].y + 0.5);
                    }
                    else if (Re_gen[i].y < 0.45)
                    {
                        eKflY = (2.3 - 1.0 * Re_gen[i].y) / (2.0 * (3.33 * Re_gen[i].y + 0.5));
                    }
                    else if (Re_gen[i].y < 0.60)
                    {
                        eKflY = (2.3 - 1.0 * Re_gen[i].y) / 4.0;
                    }
                    else
                    {
                        eKflY = 0.425;
                    }

                }
                else
                {
                    if (Re_gen[i].x < 0.15)
                    {
                        eKflX = 1.0;
                    }
                    else if (Re_gen[i].x < 0.30)
                    {
                        eKflX = 1.0 / (3.33 * Re_gen[i].x + 0.5);
                    }
                    else if (Re_gen[i].x < 0.45)
                    {
                        // Any slabGrade other than 0 or 1 uses these formulas. At Re = 0.60 the
                        // band gives (3.3 - 0.6) / 6 = 0.45, which equals the constant used beyond
                        // it.
                        eKflX = (3.3 - 1.0 * Re_gen[i].x) / (3.0 * (3.33 * Re_gen[i].x + 0.5));
                    }
                    else if (Re_gen[i].x < 0.60)
                    {
                        // At Re 0.45 this gives 2.85 / 6 = 0.475, and the band before gives 2.85 /
                        // 5.9955 ≈ 0.475 there.
                        eKflX = (3.3 - 1.0 * Re_gen[i].x) / 6.0;
                    }
                    else
                    {
                        eKflX = 0.45;
                    }
                    // Y repeats these bands on Re_gen[i].y.
                    if (Re_gen[i].y < 0.15)
                    {
                        eKflY = 1.0;
                    }
                    else if (Re_gen[i].y < 0.30)
                    {
                        eKflY = 1.0 / (3.33 * Re_gen[i].y + 0.5);
                    }
                    else if (Re_gen[i].y < 0.45)
                    {
                        eKflY = (3.3 - 1.0 * Re_gen[i].y) / (3.0 * (3.33 * Re_gen[i].y + 0.5));
                    }
                    else if (Re_gen[i].y < 0.60)
                    {
                        eKflY = (3.3 - 1.0 * Re_gen[i].y) / 6.0;
                    }
                    else
                    {
                        eKflY = 0.45;
                    }
                }
                // Writes to the same E array as seteKfl_gen, setE_gen and setE_gen2, so whichever
                // of them runs last decides E.
                E[i] = new Point2D(eKflX, eKflY);
            }

        }

        /// <summary>
        /// E_gen（存在壁）をセットする
        /// </summary>
        private void setE_gen()
        {
            // These start values are always overwritten by a table lookup before they are stored.
            double east_west_for_eKfl = 1.0;
            double north_south_for_eKfl = 1.0;


            for (int i = 0; i < _stories; i++)
            {
                // ratio is the column index, 0 to 3, taken from northPQratio: below 0.33 gives 0,
                // 0.33 up to 0.66 gives 1, 0.66 up to 1 gives 2, and 1 or more gives 3. Example:
                // 0.5 gives column 1.
                int ratio = 0;

                //東西方向
                if (northPQratio[i] >= 1)
                {
                    ratio = 3;
                }
                else if (northPQratio[i] >= 0.66)
                {
                    ratio = 2;
                }
                else if (northPQratio[i] >= 0.33)
                {
                    ratio = 1;
                }
                else
                {
                    ratio = 0;
                }

                // The row is band * 3 + slabGrade, so slabGrade must be 0, 1 or 2 to stay inside
                // its band. Example: southPQratio 0.7 with slabGrade 1 gives row 7.
                int grade = 0;
                if (southPQratio[i] >= 1)
                {
                    grade = 9 + slabGrade;
                }
                else if (southPQratio[i] >= 0.66)
                {
                    grade = 6 + slabGrade;
                }
                else if (southPQratio[i] >= 0.33)
                {
                    grade = 3 + slabGrade;
                }
                else
                {
                    grade = 0 + slabGrade;
                }

                //算出
                east_west_for_eKfl = E_Table[grade][ratio];

                //南北方向
                if (westPQratio[i] >= 1)
                {
                    // West picks the column for Y, as north did for X. ratio is reassigned on
                    // every branch, so the X column does not carry over.
                    ratio = 3;
                }
                else if (westPQratio[i] >= 0.66)
                {
                    ratio = 2;
                }
                else if (westPQratio[i] >= 0.33)
                {
                    ratio = 1;
                }
                else
                {
                    ratio = 0;
                }

                // East picks the row for Y with the same band * 3 + slabGrade layout. Example:
                // eastPQratio 0.2 with slabGrade 2 gives row 2.
                if (eastPQratio[i] >= 1)
                {
                    grade = 9 + slabGrade;
                }
                else if (eastPQratio[i] >= 0.66)
                {
                    grade = 6 + slabGrade;
                }
                else if (eastPQratio[i] >= 0.33)
                {
                    grade = 3 + slabGrade;
                }
                else
                {
                    grade = 0 + slabGrade;
                }

                //算出
                north_south_for_eKfl = E_Table[grade][ratio];
                // E_Table must have at least 12 rows of at least 4 entries for slabGrade 2 in the
                // top band to be reachable. X comes from north and south, Y from west and east.
                E[i] = new Point2D(east_west_for_eKfl, north_south_for_eKfl);
            }

        }
        /// <summary>
        /// Sets E by the band Re_gen falls in: up to 0.3 gives 1.0; over 0.3 up to 0.6 gives 0.7,
        /// 0.5 or 0.3 by slabGrade; over 0.6 gives 0.6, 0.45 or 0.3.
        /// </summary>
        private void setE_gen2()
        {
            // With any other slabGrade the switch leaves the value unchanged, so a storey can keep
            // the value from the storey before, or 1.0 on the first.
            double XdirectionE = 1.0;
            double YdirectionE = 1.0;
            // Here the band limits include their upper bound (<= 0.3, <= 0.6), unlike the strict
            // tests in seteKfl_gen2. Example: Re exactly 0.3 gives 1.0, and Re 0.45 with slabGrade
            // 1 gives 0.5.
            for (int i = 0; i < _stories; i++)
            {
                if (Re_gen[i].x <= 0.3)
                {
                    XdirectionE = 1.0;
                }
                else if (Re_gen[i].x <= 0.6)
                {
                    switch (slabGrade)
                    {
                        case 0:
                            XdirectionE = 0.7;
                            break;
                        case 1:
                            XdirectionE = 0.5;
                            break;
                        case 2:
                            XdirectionE = 0.3;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // slabGrade 2 gives 0.3 in both upper bands, so for that grade only the 0.3
                    // limit makes a difference.
                    switch (slabGrade)
                    {
                        case 0:
                            XdirectionE = 0.6;
                            break;
                        case 1:
                            XdirectionE = 0.45;
                            break;
                        case 2:
                            XdirectionE = 0.3;
                            break;
                        default:
                            break;
                    }
                }
                // Y uses Re_gen[i].y with the same bands and values as X.
                if (Re_gen[i].y <= 0.3)
                {
                    YdirectionE = 1.0;
                }
                else if (Re_gen[i].y <= 0.6)
                {
                    switch (slabGrade)
                    {
                        case 0:
                            YdirectionE = 0.7;
                            break;
                        case 1:
                            YdirectionE = 0.5;
                            break;
                        case 2:
                            YdirectionE = 0.3;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (slabGrade)
                    {
                        case 0:
                            YdirectionE = 0.6;
                            break;
                        case 1:
                            YdirectionE = 0.45;
                            break;
                        case 2:
                            YdirectionE = 0.3;
                            break;
                        default:
                            break;
                    }
                }

                E[i] = new Point2D(XdirectionE, YdirectionE);
            }
        }
        /// <summary>
        /// Re_genをセットする関数
        /// </summary>
        private void setRe_gen()
        {
            if (e_gen == null)
            {
                // Only created here if null, and sized for three storeys.
                e_gen = new Point2D[3];
            }

            // Reads SC_gen, G_gen and re_gen for every storey, so the centre and radius routines
            // have to run first. Re_gen is not allocated here, so it must already hold a Point2D
            // for each storey.
            for (int i = 0; i < _stories; i++)
            {
                // A new Point2D for each storey replaces any earlier offset.
                e_gen[i] = new Point2D();
                // The x offset here feeds Re_gen.y below and the y offset feeds Re_gen.x. Each
                // ratio divides the offset across an axis by the radius stored for that axis.
                e_gen[i].x = Math.Abs(SC_gen[i].x - G_gen[i].x);
                e_gen[i].y = Math.Abs(SC_gen[i].y - G_gen[i].y);

                // A zero re_gen, which setSC_gen gives when a direction has no strength, makes
                // this Infinity or NaN; that value then lands in the top band of the E lookups.
                Re_gen[i].x = (Math.Abs(SC_gen[i].y - G_gen[i].y)) / re_gen[i].x;
                // Example: SC x 4, G x 1 and re_gen.y 10 give 0.3, which setE_gen2 puts in its
                // lowest band as 1.0. Likewise SC y 5, G y 3 and re_gen.x 10 give Re_gen.x = 0.2.
                Re_gen[i].y = (Math.Abs(SC_gen[i].x - G_gen[i].x)) / re_gen[i].y;

                if (_judgeMode == JudgeModes.GeneralMode)
                {
                    // Only the generic mode writes the display circles. The stiffness centre shown
                    // is the SC_gen used for Re_gen above.
                    cg[i].center = new Point2D(G_gen[i]);
                    // cg and cr must already hold an object for each storey. Only their centre and
                    // radius are replaced, each with a new Point2D built from the source.
                    cg[i].radius = new Point2D(re_gen[i]);
                    cr[i].center = new Point2D(SC_gen[i]);
                }
            }
        }
        /// <summary>
        /// Re_senをセットする関数
        /// </summary>
        private void setRe_sen()
        {
            // Same computation as setRe_gen on the sen data. Here both Re_sen and e_sen entries
            // are recreated, but those arrays and SC_sen, G_sen and re_sen must already exist with
            // an entry for each storey.
            for (int i = 0; i < _stories; i++)
            {
                Re_sen[i] = new Point2D();
                e_sen[i] = new Point2D();
                e_sen[i].x = Math.Abs(SC_sen[i].x - G_sen[i].x);
                e_sen[i].y = Math.Abs(SC_sen[i].y - G_sen[i].y);

                // Example: SC_sen y 6, G_sen y 2 and re_sen.x 8 give Re_sen.x = 0.5. A zero re_sen
                // from setSC_sen gives Infinity or NaN, as in setRe_gen.
                Re_sen[i].x = (Math.Abs(SC_sen[i].y - G_sen[i].y)) / re_sen[i].x;
                Re_sen[i].y = (Math.Abs(SC_sen[i].x - G_sen[i].x)) / re_sen[i].y;

                if (_judgeMode == JudgeModes.SensitiveMode)
                {
                    // Each Re routine writes the circles only in its own mode, so only the one
                    // matching _judgeMode changes cg and cr.
                    cg[i].center = new Point2D(G_sen[i]);
                    cg[i].radius = new Point2D(re_sen[i]);
                    cr[i].center = new Point2D(SC_sen[i]);
                }
            }
        }

        /// <summary>
        /// S_genをセットする関数
        /// </summary>
        private void setS_gen()
        {
            // nwTemp and nwTempList are shared by all storeys and loops, and every use assigns
            // them first.
            NullWall nwTemp;
            ArrayList nwTempList;
            for (int i = 0; i < _stories; i++)
            {
                // The sums are fresh for each storey. totalQ and totalQX collect X-direction
                // strength and its first moment in y; totalP and totalPY do the same for the Y
                // direction.
                double totalQ = 0;
                double totalQX = 0;
                double xTemp;
                double yTemp;
                double eachPw;
                double totalP = 0;
                double totalPY = 0;
                double newXTemp;

                //X方向
                for (int j = 0; j < this._xNullWalls_gen[i].Count; j++)
                {
                    // Each entry of _xNullWalls_gen[i] is a list of NullWall, and each wall acts
                    // at the midpoint of its start and end y. Example: a wall from y 0 to y 910
                    // with Pw().x 2 adds 2 to totalQ and 910 to totalQX.
                    nwTempList = (ArrayList)this._xNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        // With as, an entry that is not a NullWall becomes null and the next line
                        // throws, so these lists must hold only NullWall objects.
                        nwTemp = nwTempList[k] as NullWall;
                        yTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2;
                        eachPw = nwTemp.Pw().x;
                        totalQ += eachPw;
                        totalQX += eachPw * yTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    // XY walls count in both directions: their Pw().x is added here and their
                    // Pw().y in the Y pass.
                    nwTempList = (ArrayList)this._xyNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = nwTempList[k] as NullWall;
                        yTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2;
                        eachPw = nwTemp.Pw().x;
                        totalQ += eachPw;
                        totalQX += eachPw * yTemp;
                    }
                }


                // A direction with no strength puts its centre coordinate at 0 instead of dividing
                // by zero.
                if (totalQ == 0)
                {
                    //X方向のSC
                    yTemp = 0;
                }
                else
                {
                    // Example: strengths of 2 at y 0 and 2 at y 1000 give a yTemp of 500.
                    yTemp = totalQX / totalQ;
                }

                // Starts the second pass: the torsional term sums strength times the squared
                // distance from the centre just found, so the centre has to be known first.
                totalQX = 0;
                for (int j = 0; j < this._xNullWalls_gen[i].Count; j++)
                {
                    nwTempList = (ArrayList)this._xNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        // Continuing the example, offsets of -500 and 500 each add 2 * 250000, so
                        // totalQX becomes 1000000.
                        newXTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2 - yTemp;
                        totalQX += nwTemp.Pw().x * newXTemp * newXTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    nwTempList = (ArrayList)this._xyNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = nwTempList[k] as NullWall;
                        newXTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2 - yTemp;
                        totalQX += nwTemp.Pw().x * newXTemp * newXTemp;
                    }
                }

                //Y方向
                for (int j = 0; j < this._yNullWalls_gen[i].Count; j++)
                {
                    // The Y pass mirrors the X pass, using x midpoints and Pw().y. totalP and
                    // totalPY started at 0, so no X sums mix in.
                    nwTempList = (ArrayList)_yNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        xTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2;
                        eachPw = nwTemp.Pw().y;
                        totalP += eachPw;
                        totalPY += eachPw * xTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    nwTempList = (ArrayList)this._xyNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        xTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2;
                        eachPw = nwTemp.Pw().y;
                        totalP += eachPw;
                        totalPY += eachPw * xTemp;
                    }
                }




                if (totalP == 0)
                {
                    //Y方向
                    xTemp = 0;
                }
                else
                {
                    // xTemp is the strength-weighted mean x of the Y-direction and XY walls.
                    xTemp = totalPY / totalP;
                }

                //X方向のSC
                totalPY = 0;
                // Second Y pass: squared x distances from xTemp, weighted by Pw().y, make up the Y
                // share of the torsional term.
                for (int j = 0; j < this._yNullWalls_gen[i].Count; j++)
                {
                    nwTempList = (ArrayList)_yNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        newXTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2 - xTemp;
                        totalPY += nwTemp.Pw().y * newXTemp * newXTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_gen[i].Count; j++)
                {
                    nwTempList = (ArrayList)this._xyNullWalls_gen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        newXTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2 - xTemp;
                        totalPY += nwTemp.Pw().y * newXTemp * newXTemp;
                    }
                }



                // Both radii use the same sum of the X and Y torsional terms. They differ only in
                // which direction's strength they divide by.
                double exForRegidity;
                double eyForRegidity;

                if (totalQ == 0)
                {
                    exForRegidity = 0;

                }
                else
                {
                    // The radius is the square root of the total torsional stiffness over the
                    // strength in one direction. Example: a total of 200 with totalQ 2 gives 10.
                    exForRegidity = Math.Sqrt((totalQX + totalPY) / totalQ);
                }
                if (totalP == 0)
                {
                    eyForRegidity = 0;
                }
                else
                {
                    eyForRegidity = Math.Sqrt((totalQX + totalPY) / totalP);
                }


                // S_gen stores x from the Y-direction walls and y from the X-direction walls.
                // re_gen is the same array setSC_gen writes, so whichever of the two runs later
                // decides the radii that setRe_gen uses.
                S_gen[i] = new Point2D(xTemp, yTemp);
                re_gen[i] = new Point2D(exForRegidity, eyForRegidity);
            }
        }

        /// <summary>
        /// SC_genをセットする関数
        /// </summary>
        private void setSC_gen()
        {
            if (SC_gen == null)
            {
                // Only created here if null, and sized for three storeys.
                SC_gen = new Point2D[3];
            }

            NullWall nw_temp;
            ArrayList walls;
            // Same two-pass scheme as setS_gen, except that pillars can join the sums and the
            // centre goes to SC_gen.
            for (int i = 0; i < _stories; ++i)
            {
                SC_gen[i] = new Point2D();

                // Every sum starts at 0 for each storey. x_temp and y_temp first hold midpoints
                // and later the centre coordinates.
                double totalQ = 0.0;
                double totalQX = 0.0;
                double x_temp = 0.0;
                double y_temp = 0.0;
                double each_Pw = 0.0;
                double totalP = 0.0;
                double totalPY = 0.0;


                //X方向
                //壁
                for (int j = 0; j < _xNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        y_temp = (double)(nw_temp.startPoint.y + nw_temp.endPoint.y) / 2d;

                        //pwなのでgenericによるもの
                        each_Pw = nw_temp.Pw().x;
                        totalQ += each_Pw;
                        totalQX += each_Pw * y_temp;
                    }
                }

                for (int j = 0; j < _xyNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xyNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        y_temp = (double)(nw_temp.startPoint.y + nw_temp.endPoint.y) / 2;
                        each_Pw = nw_temp.Pw().x;
                        totalQ += each_Pw;
                        totalQX += each_Pw * y_temp;
                    }
                }

                // Pillars are added to the weighted sums only when _judgeMethod is 1. They must
                // also be added in the squared-distance pass below, so both passes use the same
                // set of members.
                if (_judgeMethod == 1)
                {   //柱
                    NullPillar np;
                    for (int j = 0; j < _xNullPillars_gen[i].Count; ++j)
                    {
                        // A pillar acts at its Position.Y with Strength_gen.X. It has a single
                        // point, so no midpoint is taken. Example: a pillar at Y 300 with strength
                        // 0.5 adds 0.5 to totalQ and 150 to totalQX.
                        np = (NullPillar)_xNullPillars_gen[i][j];
                        y_temp = np.Position.Y;
                        each_Pw = np.Strength_gen.X;
                        totalQ += each_Pw;
                        totalQX += each_Pw * y_temp;
                    }
                }

                double new_x_temp;

                if (totalQ == 0)
                {
                    //X方向のSC
                    y_temp = 0d;
                }
                else
                {
                    // Example: a wall of strength 2 at y 0 plus that pillar give (0 + 150) / 2.5 =
                    // 60.
                    y_temp = totalQX / totalQ;
                }

                // Once y_temp is known, the first-moment sum is no longer needed, so totalQX is
                // reused for the squared-distance sum.
                totalQX = 0;

                for (int j = 0; j < _xNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        new_x_temp = (double)(nw_temp.startPoint.y + nw_temp.endPoint.y) / 2 - y_temp;
                        totalQX += nw_temp.Pw().x * new_x_temp * new_x_temp;
                    }
                }

                for (int j = 0; j < _xyNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xyNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        new_x_temp = (double)(nw_temp.startPoint.y + nw_temp.endPoint.y) / 2 - y_temp;
                        totalQX += nw_temp.Pw().x * new_x_temp * new_x_temp;
                    }
                }

                if (_judgeMethod == 1)
                {
                    NullPillar np;
                    for (int j = 0; j < _xNullPillars_gen[i].Count; ++j)
                    {
                        np = (NullPillar)_xNullPillars_gen[i][j];
                        // Example: the pillar at Y 300 with the centre at 60 adds 0.5 * 240 * 240
                        // = 28800.
                        new_x_temp = np.Position.Y - y_temp;
                        each_Pw = np.Strength_gen.X;
                        totalQX += each_Pw * new_x_temp * new_x_temp;
                    }
                }

                //Y方向
                for (int j = 0; j < _yNullWalls_gen[i].Count; ++j)
                {
                    // The Y pass mirrors the X pass, using x midpoints and Pw().y. XY walls are
                    // added again here with their Y strength.
                    walls = (ArrayList)_yNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        x_temp = (double)(nw_temp.startPoint.x + nw_temp.endPoint.x) / 2;
                        each_Pw = nw_temp.Pw().y;
                        totalP += each_Pw;
                        totalPY += each_Pw * x_temp;
                    }
                }

                for (int j = 0; j < _xyNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xyNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        x_temp = (double)(nw_temp.startPoint.x + nw_temp.endPoint.x) / 2;
                        each_Pw = nw_temp.Pw().y;
                        totalP += each_Pw;
                        totalPY += each_Pw * x_temp;
                    }
                }

                if (_judgeMethod == 1)
                {
                    NullPillar np;
                    for (int j = 0; j < _yNullPillars_gen[i].Count; ++j)
                    {
                        np = (NullPillar)_yNullPillars_gen[i][j];
                        // Y pillars use Position.X and Strength_gen.Y, mirroring the X pillar
                        // case.
                        x_temp = np.Position.X;
                        each_Pw = np.Strength_gen.Y;
                        totalP += each_Pw;
                        totalPY += each_Pw * x_temp;
                    }
                }

                if (totalP == 0)
                {
                    //Y方向
                    x_temp = 0;
                }
                else
                {
                    x_temp = totalPY / totalP;
                }

                //X方向のSC
                totalPY = 0;

                for (int j = 0; j < _yNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_yNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        new_x_temp = (double)(nw_temp.startPoint.x + nw_temp.endPoint.x) / 2 - x_temp;
                        totalPY += nw_temp.Pw().y * new_x_temp * new_x_temp;
                    }
                }

                for (int j = 0; j < _xyNullWalls_gen[i].Count; ++j)
                {
                    walls = (ArrayList)_xyNullWalls_gen[i][j];

                    for (int k = 0; k < walls.Count; ++k)
                    {
                        nw_temp = (NullWall)walls[k];
                        new_x_temp = (double)(nw_temp.startPoint.x + nw_temp.endPoint.x) / 2 - x_temp;
                        totalPY += nw_temp.Pw().y * new_x_temp * new_x_temp;
                    }
                }

                if (_judgeMethod == 1)
                {
                    NullPillar np;
                    for (int j = 0; j < _yNullPillars_gen[i].Count; ++j)
                    {
                        np = (NullPillar)_yNullPillars_gen[i][j];
                        new_x_temp = np.Position.X - x_temp;
                        each_Pw = np.Strength_gen.Y;
                        totalPY += each_Pw * new_x_temp * new_x_temp;
                    }
                }

                double exForRegidity;
                double eyForRegidity;

                // exForRegidity divides by the X strength and eyForRegidity by the Y strength, so
                // the direction with more strength gets the smaller radius. Example: a total of
                // 200 with totalP 8 gives 5.
                if (totalQ == 0)
                {
                    exForRegidity = 0;

                }
                else
                {
                    exForRegidity = Math.Sqrt((totalQX + totalPY) / totalQ);
                }
                if (totalP == 0)
                {
                    eyForRegidity = 0;
                }
                else
                {
                    eyForRegidity = Math.Sqrt((totalQX + totalPY) / totalP);
                }

                // SC_gen holds x from the Y members and y from the X members. re_gen is shared
                // with setS_gen.
                SC_gen[i] = new Point2D(x_temp, y_temp);
                re_gen[i] = new Point2D(exForRegidity, eyForRegidity);
            }
        }

        /// <summary>
        /// SC_senをセットする関数
        /// </summary>
        private void setSC_sen()
        {
            NullWall nwTemp;
            // Same as setSC_gen for the sen lists, except that walls use Sww() instead of Pw() and
            // pillars use ModifiedRigidity_sen. SC_sen and re_sen are not allocated here and must
            // already exist.
            for (int i = 0; i < _stories; i++)
            {
                double totalQ = 0;
                double totalQX = 0;
                double xTemp;
                double yTemp;
                double eachPw;
                double totalP = 0;
                double totalPY = 0;

                //X方向
                for (int j = 0; j < this._xNullWalls_sen[i].Count; j++)
                {
                    // The list variable is declared inside each loop, and the cast needs every
                    // entry of _xNullWalls_sen[i] to be an ArrayList.
                    ArrayList nwTempList = (ArrayList)this._xNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        yTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2;
                        eachPw = nwTemp.Sww().x;
                        totalQ += eachPw;
                        totalQX += eachPw * yTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)this._xyNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        yTemp = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2;
                        eachPw = nwTemp.Sww().x;
                        totalQ += eachPw;
                        totalQX += eachPw * yTemp;
                    }
                }

                // As in the generic version, pillars count only when _judgeMethod is 1, both here
                // and in the squared-distance pass.
                if (_judgeMethod == 1)
                {//柱
                    for (int j = 0; j < _xNullPillars_sen[i].Count; j++)
                    {
                        NullPillar np = (NullPillar)_xNullPillars_sen[i][j];
                        // Reads Position.y and ModifiedRigidity_sen.x, where setSC_gen reads
                        // Position.Y and Strength_gen.X.
                        yTemp = np.Position.y;
                        eachPw = np.ModifiedRigidity_sen.x;
                        totalQ += eachPw;
                        totalQX += eachPw * yTemp;
                    }
                }

                if (totalQ == 0)
                {
                    //X方向のSC
                    yTemp = 0;
                }
                else
                {
                    yTemp = totalQX / totalQ;
                }

                totalQX = 0;
                for (int j = 0; j < this._xNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)this._xNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        double xTemp_after;
                        nwTemp = (NullWall)nwTempList[k];
                        // The distance is measured in y from yTemp and then squared, so walls on
                        // either side of the centre add the same amount.
                        xTemp_after = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2 - yTemp;
                        totalQX += nwTemp.Sww().x * xTemp_after * xTemp_after;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)this._xyNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        double xTemp_after;
                        nwTemp = (NullWall)nwTempList[k];
                        xTemp_after = (double)(nwTemp.startPoint.y + nwTemp.endPoint.y) / 2 - yTemp;
                        totalQX += nwTemp.Sww().x * xTemp_after * xTemp_after;
                    }
                }

                if (_judgeMethod == 1)
                {
                    for (int j = 0; j < _xNullPillars_sen[i].Count; j++)
                    {
                        NullPillar np = (NullPillar)_xNullPillars_sen[i][j];

                        double yTemp_after = np.Position.y - yTemp;
                        eachPw = np.ModifiedRigidity_sen.x;
                        totalQX += eachPw * yTemp_after * yTemp_after;
                    }
                }

                //Y方向
                for (int j = 0; j < _yNullWalls_sen[i].Count; j++)
                {
                    // The Y pass mirrors the X pass, using x midpoints and Sww().y. XY walls are
                    // counted again here with their Y value.
                    ArrayList nwTempList = (ArrayList)this._yNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = nwTempList[k] as NullWall;
                        xTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2;
                        eachPw = nwTemp.Sww().y;
                        totalP += eachPw;
                        totalPY += eachPw * xTemp;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)this._xyNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        nwTemp = (NullWall)nwTempList[k];
                        xTemp = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2;
                        eachPw = nwTemp.Sww().y;
                        totalP += eachPw;
                        totalPY += eachPw * xTemp;
                    }
                }

                if (_judgeMethod == 1)
                {
                    for (int j = 0; j < this._yNullPillars_sen[i].Count; j++)
                    {
                        NullPillar np = (NullPillar)_yNullPillars_sen[i][j];
                        xTemp = np.Position.x;
                        eachPw = np.ModifiedRigidity_sen.y;
                        totalP += eachPw;
                        totalPY += eachPw * xTemp;
                    }
                }

                if (totalP == 0)
                {
                    //Y方向
                    xTemp = 0;
                }
                else
                {
                    xTemp = totalPY / totalP;
                }

                //X方向のSC
                totalPY = 0;

                for (int j = 0; j < this._yNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)_yNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        double xTemp_after;
                        nwTemp = nwTempList[k] as NullWall;
                        xTemp_after = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2 - xTemp;
                        totalPY += nwTemp.Sww().y * xTemp_after * xTemp_after;
                    }
                }

                for (int j = 0; j < this._xyNullWalls_sen[i].Count; j++)
                {
                    ArrayList nwTempList = (ArrayList)this._xyNullWalls_sen[i][j];
                    for (int k = 0; k < nwTempList.Count; k++)
                    {
                        double xTemp_after;
                        nwTemp = nwTempList[k] as NullWall;
                        xTemp_after = (double)(nwTemp.startPoint.x + nwTemp.endPoint.x) / 2 - xTemp;
                        totalPY += nwTemp.Sww().y * xTemp_after * xTemp_after;
                    }
                }

                if (this._judgeMethod == 1)
                {
                    for (int j = 0; j < _yNullPillars_sen[i].Count; j++)
                    {
                        NullPillar np = (NullPillar)_yNullPillars_sen[i][j];
                        double xTemp_after;
                        xTemp_after = np.Position.x - xTemp;
                        eachPw = np.ModifiedRigidity_sen.y;
                        totalPY += eachPw * xTemp_after * xTemp_after;
                    }
                }

                double exForRegidity;
                double eyForRegidity;

                if (totalQ == 0)
                {
                    exForRegidity = 0;
                }
                else
                {
                    exForRegidity = Math.Sqrt((totalQX + totalPY) / totalQ);
                }
                if (totalP == 0)
                {
                    eyForRegidity = 0;
                }
                else
                {
                    eyForRegidity = Math.Sqrt((totalQX + totalPY) / totalP);
                }

                // These results go to SC_sen and re_sen, which setRe_sen reads.
                SC_sen[i] = new Point2D(xTemp, yTemp);
                re_sen[i] = new Point2D(exForRegidity, eyForRegidity);
            }
        }
        /// <summary>
        /// Applies the solid-wall length rule to the X, Y and XY wall lists of the generic set;
        /// setNullWallsValid_sen does the same for the sen set.
        /// </summary>
        private void setNullWallsValid_gen()
        {
            //X方向
            this.setNullWallsValid_subFunction(this._xNullWalls_gen);

            //Y方向
            this.setNullWallsValid_subFunction(this._yNullWalls_gen);

            //XY方向
            this.setNullWallsValid_subFunction(this._xyNullWalls_gen);
        }

        /// <summary>
        /// Makes the same three calls as setNullWallsValid_gen, on the sen lists. Each list array
        /// is handled on its own, so a wall object that appears in more than one list is evaluated
        /// once per list and keeps the flag from the last call.
        /// </summary>
        private void setNullWallsValid_sen()
        {
            //X方向
            this.setNullWallsValid_subFunction(_xNullWalls_sen);

            //Y方向
            this.setNullWallsValid_subFunction(this._yNullWalls_sen);

            //XY方向
            this.setNullWallsValid_subFunction(this._xyNullWalls_sen);
        }

        /// <summary>
        /// 壁倍率の最小単位を設定するための関数
        /// </summary>
        /// <param name="mainList">処理するNullWall入りのリスト</param>
        private void setNullWallsValid_subFunction(ArrayList[] mainList)
        {
            // mainList needs an entry for each storey, and each entry is a list of wall lists.
            // Runs are looked for only inside one inner list, never across two.
            for (int i = 0; i < this._stories; i++)
            {
                ArrayList subList = mainList[i];
                for (int k = 0; k < subList.Count; k++)
                {
                    ArrayList end = (ArrayList)subList[k];

                    // lenTemp is reset at the start of every run, so length never carries from one
                    // run to the next.
                    double lenTemp = 0.0;
                    // j is advanced inside the body: a solid run jumps past all walls it covered
                    // (j = l), any other wall moves on by one, so each wall gets IsBoardValid set
                    // exactly once.
                    for (int j = 0; j < end.Count;)
                    {
                        NullWall wall = (NullWall)end[j];
                        lenTemp = 0.0;
                        if (wall.IsSolidWall)
                        {
                            // The run starts with the current solid wall's own length.
                            lenTemp = wall.norm();
                            NullWall nextWall;
                            bool isConnected = false;
                            int l;
                            // A run grows only while the next wall in list order is solid and
                            // connects to the previous wall of the run; the first wall that
                            // fails either test ends the run and l stops there.
                            for (l = j + 1; l < end.Count; ++l)
                            {
                                nextWall = (NullWall)end[l];
                                // Connection is tested between neighbours in list order, so the
                                // order of walls in the inner list decides which walls form a run.
                                isConnected = ((NullWall)end[l - 1]).IsConnect(nextWall);
                                if (!nextWall.IsSolidWall || !isConnected)
                                {
                                    break;
                                }
                                lenTemp += nextWall.norm();
                            }

                            bool isExceed = false;
                            // A run shorter than 455 in the units of norm() has its walls marked
                            // not valid; 455 or more marks them valid. Example: two connected
                            // solid walls of 200 and 200 give 400, so both are invalid; adding a
                            // third of 100 gives 500 and all three become valid.
                            if (lenTemp < 455)
                            {
                                isExceed = false;
                            }
                            else
                            {
                                isExceed = true;
                            }

                            // Every wall in the run, from j up to but not including l, gets the
                            // same flag, so one short run invalidates all its members together.
                            for (int m = j; m < l; ++m)
                            {
                                NullWall nw = (NullWall)end[m];
                                nw.IsBoardValid = isExceed;
                            }


                            // A lone solid wall with no solid, connected neighbour gives l = j +
                            // 1. When the run reaches the end of the list, l equals end.Count and
                            // the outer loop stops.
                            j = l;

                        }
                        else
                        {
                            // Walls that are not solid are always marked valid; the length rule
                            // only applies to solid walls.
                            wall.IsBoardValid = true;
                            j++;
                        }
                    }

                }
            }
        }
    }
}
