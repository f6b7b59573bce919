/*
 * Each public method prints one kind of sheet for the loaded house. It resets shared page and
 * position counters, attaches one PrintPage handler to a new PrintDocument and shows a
 * PrintDialog. Only when the user presses OK does it store the current time in dt and call Print.
 * The two diagnosis-table prints first walk every story of _house to total its list counts into
 * per-story arrays, and they reapply and then save the page setting held in _pageSetting. The four
 * plan prints force landscape and leave that setting alone. Any exception is shown in a message
 * box instead of propagating.
 */
#region

using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using TextFormater;

#endregion

namespace Ralviza
{
    public partial class SheetPrinter
    {
        //プリント 一般診断------------------------------------------------

        public void print_gen()
        {
            // Every story index below must exist in each _house list array, or the indexing throws
            // and the catch at the end reports it.
            try
            {
                //リストの総数を格納
                for (int j = 0; j < _house.Stories; j++)
                {
                    // Wall-list counts for story j, one per position (north, south, centre, east,
                    // west) and per plain or xy/yx variant.
                    int xn = _house._xNorthNullWalls[j].Count;
                    int xs = _house._xSouthNullWalls[j].Count;
                    int xc = _house._xCenterNullWalls[j].Count;
                    int ye = _house._yEastNullWalls[j].Count;
                    int yw = _house._yWestNullWalls[j].Count;
                    int yc = _house._yCenterNullWalls[j].Count;
                    int xyn = _house._xyNorthNullWalls[j].Count;
                    int xys = _house._xySouthNullWalls[j].Count;
                    int xyc = _house._xyCenterNullWalls[j].Count;
                    int yxe = _house._yxEastNullWalls[j].Count;
                    int yxw = _house._yxWestNullWalls[j].Count;
                    int yxc = _house._yxCenterNullWalls[j].Count;

                    // The _Pe lists are counted with the same twelve-way split and totalled
                    // separately below.
                    int xnp = _house._xNorthNullWalls_Pe[j].Count;
                    int xsp = _house._xSouthNullWalls_Pe[j].Count;
                    int xcp = _house._xCenterNullWalls_Pe[j].Count;
                    int yep = _house._yEastNullWalls_Pe[j].Count;
                    int ywp = _house._yWestNullWalls_Pe[j].Count;
                    int ycp = _house._yCenterNullWalls_Pe[j].Count;
                    int xynp = _house._xyNorthNullWalls_Pe[j].Count;
                    int xysp = _house._xySouthNullWalls_Pe[j].Count;
                    int xycp = _house._xyCenterNullWalls_Pe[j].Count;
                    int yxep = _house._yxEastNullWalls_Pe[j].Count;
                    int yxwp = _house._yxWestNullWalls_Pe[j].Count;
                    int yxcp = _house._yxCenterNullWalls_Pe[j].Count;

                    // Pillar totals are refreshed only when JudgeMethod is 1; for any other method
                    // the pillar arrays keep whatever values they held before this call.
                    if (_house.JudgeMethod == 1)
                    {
                        int xnPillar = _house._xNorthPillars[j].Count;
                        int xsPillar = _house._xSouthPillars[j].Count;
                        int xcPillar = _house._xCenterPillars[j].Count;
                        int yePillar = _house._yEastPillars[j].Count;
                        int ywPillar = _house._yWestPillars[j].Count;
                        int ycPillar = _house._yCenterPillars[j].Count;
                        _xPillarNumber_gen[j] = xnPillar + xsPillar + xcPillar;
                        _yPillarNumber_gen[j] = ywPillar + yePillar + ycPillar;
                    }
                    // Each direction's total sums its plain and diagonal-variant lists. For
                    // example, xn=3, xs=2, xc=1, xyn=0, xys=1 and xyc=0 give an x total of 7 for
                    // this story.
                    _xWallNumber_gen[j] = xn + xs + xc + xyn + xys + xyc;
                    _yWallNumber_gen[j] = ye + yw + yc + yxe + yxw + yxc;
                    _xWallNumber_Pe_gen[j] = xnp + xsp + xcp + xynp + xysp + xycp;
                    _yWallNumber_Pe_gen[j] = yep + ywp + ycp + yxep + yxwp + yxcp;

                    // This is the story's full pillar count, taken from _house._pillars regardless
                    // of JudgeMethod.
                    _pillarNumber_gen[j] = _house._pillars[j].Count;

                    //print current number is 0
                    _pillarCurrentNumber_gen[j] = 0;
                    _xWallPageNumber_gen[j] = (int) Math.Ceiling((double) (_xWallNumber_gen[j]/25));
                    _yWallPageNumber_gen[j] = (int) Math.Ceiling((double) (_yWallNumber_gen[j]/25));

                    // These counters are zeroed on every call, so each run starts from zero
                    // whatever an earlier print left in them.
                    _xWallCurrentNumber_gen[j] = 0;
                    _yWallCurrentNumber_gen[j] = 0;
                    _xWallCurrentNumber_Pe_gen[j] = 0;
                    _yWallCurrentNumber_Pe_gen[j] = 0;
                    _xPillarCurrentNumber_gen[j] = 0;
                    _yPillarCurrentNumber_gen[j] = 0;
                }
                // The wall-composition list is paged by Count/26 + 1. For example, 30 compositions
                // give 2 pages, and an empty list still gives 1.
                _wallListPage = 0;
                _wallListPageNumber = _house.WallCompositions.Count/26 +1;

                _pageNumber_gen = 0;
                _pageStory_gen = 0;

                //pd is a PrintDocument
                var pd = new PrintDocument();
                // _contPage starts at 1 for each run of the general table.
                _contPage = 1;

                // Print raises PrintPage once per page until the handler sets HasMorePages to
                // false, so all page output comes from this handler.
                pd.PrintPage += pd_PrintPage_gen;

                var dlg = new PrintDialog();
                // On 64-bit Windows the older PrintDialog style may fail to appear, so the newer
                // dialog is requested there.
                if (MainForm.Is64BitOperatingSystem())
                {
                    dlg.UseEXDialog = true;
                }
                // The dialog is bound to pd, so the printer the user picks is written into pd's
                // printer settings.
                dlg.Document = pd;

                //保存しておいたページ設定があれば適用
                if (_pageSetting != null)
                {
                    pd.DefaultPageSettings = _pageSetting;
                }

                pd.DocumentName = _house.Name + "一般診断法1診断表";
                // Cancelling returns without printing and without touching dt or _pageSetting.
                DialogResult result = dlg.ShowDialog();


                if (result == DialogResult.OK)
                {
                    // dt is captured only after confirmation, just before the PrintPage events
                    // begin.
                    dt = DateTime.Now;

                    // Print runs through all pages synchronously before the setting is saved
                    // below.
                    pd.Print();

                    //ページ設定を覚えておく
                    _pageSetting = pd.DefaultPageSettings;
                }
            }
            catch (Exception exc)
            {
                // Only the message text is shown, and the method then returns normally.
                MessageBox.Show(exc.Message);
            }
        }

        //プリント Pillar 一般診断------------------------------------------------

        public void print_pillarPlans_gen()
        {
            try
            {
                // This general pillar plan resets the _sen page counters, the same fields the
                // precise-diagnosis prints use.
                _pageNumber_sen = 0;
                _pageStory_sen = 0;
                //pd is a PrintDocument
                var pd = new PrintDocument();
                pd.PrintPage += pd_PrintPage_pillar_gen;
                // Landscape is set on the default page settings before the dialog opens, so the
                // dialog starts from that orientation.
                pd.DefaultPageSettings.Landscape = true;

                var dlg = new PrintDialog();
                if (MainForm.Is64BitOperatingSystem())
                {
                    //64bitOSはTRUE
                    dlg.UseEXDialog = true;
                }
                dlg.Document = pd;
                pd.DocumentName = _house.Name + "柱配置図";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // dt is set only on OK, so a cancelled dialog leaves the previous timestamp in
                    // place.
                    dt = DateTime.Now;
                    pd.Print();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        //プリント Pillar 精密診断------------------------------------------------

        public void print_pillarPlans_sen()
        {
            try
            {
                // Page number and story are zeroed so each run starts from the first page and
                // story.
                _pageNumber_sen = 0;
                _pageStory_sen = 0;
                //pd is a PrintDocument
                var pd = new PrintDocument();
                pd.PrintPage += pd_PrintPage_pillar_sen;
                // Plan sheets are forced to landscape and never take the stored _pageSetting.
                pd.DefaultPageSettings.Landscape = true;

                var dlg = new PrintDialog();
                if (MainForm.Is64BitOperatingSystem())
                {
                    //64bitOSはTRUE
                    dlg.UseEXDialog = true;
                }
                dlg.Document = pd;
                pd.DocumentName = _house.Name + "柱配置図";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    dt = DateTime.Now;
                    pd.Print();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //プリント 共通-----------------------------------------------------------------------------------

        public void print_plans()
        {
            try
            {
                // The plan print needs only the page and story counters; it resets none of the
                // per-story list counts.
                _pageNumber_sen = 0;
                _pageStory_sen = 0;
                //pd is a PrintDocument
                var pd = new PrintDocument();
                pd.PrintPage += pd_PrintPage_plan;
                pd.DefaultPageSettings.Landscape = true;

                var dlg = new PrintDialog();
                if (MainForm.Is64BitOperatingSystem())
                {
                    //64bitOSはTRUE
                    dlg.UseEXDialog = true;
                }
                dlg.Document = pd;
                pd.DocumentName = _house.Name + "平面図";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    dt = DateTime.Now;
                    pd.Print();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        //プリント 共通-----------------------------------------------------------------------------------

        public void print_bearingElements()
        {
            try
            {
                _pageNumber_sen = 0;
                _pageStory_sen = 0;
                _wallListPage = 0;
                // The bearing-element print also pages the wall-composition list, using the same
                // Count/26 + 1 rule as the diagnosis tables.
                _wallListPageNumber = _house.WallCompositions.Count/26 + 1;
                //pd is a PrintDocument
                var pd = new PrintDocument();
                pd.PrintPage += pd_PrintPage_bearingElements;
                pd.DefaultPageSettings.Landscape = true;

                var dlg = new PrintDialog();
                if (MainForm.Is64BitOperatingSystem())
                {
                    //64bitOSはTRUE
                    dlg.UseEXDialog = true;
                }
                dlg.Document = pd;
                pd.DocumentName = _house.Name + "耐力要素配置図";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    dt = DateTime.Now;
                    pd.Print();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        //プリント 精密診断----------------------------------------------------

        public void print_sen()
        {
            try
            {
                _pageNumber_sen = 0;
                _pageStory_sen = 0;

                // All three _printedFloor markers are set to -1 before each precise-diagnosis run.
                _printedFloor1 = -1;
                _printedFloor2 = -1;
                _printedFloor3 = -1;


                // This loop visits stories 0 to Stories-1; with zero stories it leaves every array
                // untouched.
                for (int j = 0; j < _house.Stories; j++)
                {
                    //リストの総数を格納

                    _xWallNumber_sen[j] = _house._xSolidWalls[j].Count;
                    // In the precise method, wall totals come straight from the solid-wall lists
                    // for each direction instead of summing several position lists.
                    _yWallNumber_sen[j] = _house._ySolidWalls[j].Count;
                    // As in the general table, the pillar totals here are updated only for
                    // JudgeMethod 1.
                    if (_house.JudgeMethod == 1)
                    {
                        _xPillarNumber_sen[j] = _house._xNullPillars_sen[j].Count;
                        _yPillarNumber_sen[j] = _house._yNullPillars_sen[j].Count;
                    }

                    //ページ数はリスト総数÷列数(1ページ/30）
                    _xWallPageNumber_sen[j] = (int) Math.Ceiling((double) (_xWallNumber_sen[j]/30));
                    _yWallPageNumber_sen[j] = (int) Math.Ceiling((double) (_yWallNumber_sen[j]/30));

                    //印刷した数を０にリセット
                    _xWallCurrentNumber_sen[j] = 0;
                    // Zeroing the positions here lets the same SheetPrinter print the table again
                    // from the start.
                    _yWallCurrentNumber_sen[j] = 0;
                    _xPillarCurrentNumber_sen[j] = 0;
                    _yPillarCurrentNumber_sen[j] = 0;

                    // The total pillar count is set for every story whatever the judge method.
                    _pillarNumber_sen[j] = _house._pillars[j].Count;
                    //print current number is 0
                    _pillarCurrentNumber_sen[j] = 0;
                }

                _wallListPage = 0;
                // The list page is reset to 0, and the page count follows the same Count/26 + 1
                // rule.
                _wallListPageNumber = _house.WallCompositions.Count/26 + 1;

                //pd is a PrintDocument
                var pd = new PrintDocument();
                // _contPage restarts at 1, matching the general table print.
                _contPage = 1;
                pd.PrintPage += pd_PrintPage_sen;

                var dlg = new PrintDialog();
                if (MainForm.Is64BitOperatingSystem())
                {
                    //64bitOSはTRUE
                    dlg.UseEXDialog = true;
                }
                dlg.Document = pd;

                //保存しておいたページ設定があれば適用
                if (_pageSetting != null)
                {
                    // The general and precise tables share one stored page setting, so a change
                    // made in either carries over to the other.
                    pd.DefaultPageSettings = _pageSetting;
                }

                pd.DocumentName = _house.Name + "精密診断法1診断表";
                DialogResult result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    dt = DateTime.Now;

                    // The page setting is saved only after Print returns, and only on this OK
                    // path.
                    pd.Print();

                    //ページ設定を覚えておく
                    _pageSetting = pd.DefaultPageSettings;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
    }
}
