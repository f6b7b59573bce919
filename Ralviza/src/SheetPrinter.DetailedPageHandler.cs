/*
 * Draws one page of a multi-section report each time the print framework raises PrintPage, and
 * picks the page body from the section counter _pageNumber_sen and the layout chosen by
 * _house.JudgeMethod (0 or 1). Each page gets the same footer: the running page count _contPage at
 * the bottom centre and a stamp built from the DateTime field dt at the bottom right. Fields kept
 * between calls let one section span several pages: the story index _pageStory_sen, the direction
 * _pageDir_sen and the per-story current/total counters. A section repeats until its compared
 * counters show the list finished, then steps to the next. HasMorePages stays true until the last
 * section, so these fields must hold their start values before a print run begins.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        
        #region 線材の横断面グラフ　印刷ルーチン
        /// <summary>
        /// Handles PrintPage, and one call prints exactly one page. Layout 0 runs sections 0 to 18.
        /// Layout 1 runs sections 0 to 19, with an extra pillar section at 12, so each later case
        /// number is one higher than its layout-0 counterpart. Any other JudgeMethod value matches
        /// neither block. That call draws nothing and leaves HasMorePages at its default of false,
        /// which ends the job after that empty page.
        /// </summary>
        private void pd_PrintPage_sen(object sender, PrintPageEventArgs ev)
        {
            // Layout 0. The switch reads _pageNumber_sen once per call, so incrementing it inside
            // a case changes what the next page prints, not this one.
            if (_house.JudgeMethod == 0)
            {
                switch (_pageNumber_sen)
                {
                    // Section 0 is one page. Setting HasMorePages before drawing makes no
                    // difference, because the framework reads it only after the handler returns.
                    case 0:///第一面：耐震診断表１（外観）
                        print_sen1(sender, ev);
                        ev.HasMorePages = true;
                        // Page-number footer, drawn at half the page width and 40 units above the
                        // bottom of PageBounds. _contPage is drawn before it is incremented, so a
                        // run starting with _contPage at 1 labels its first page 1.
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        // Output stamp, drawn 300 units in from the right edge. The date and time
                        // parts are joined without zero padding, so a dt of 9:05:03 prints as
                        // 9:5:3. dt is only read here, so every page of a run carries the same
                        // stamp unless something changes dt between pages.
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t" , new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        // Each page that is drawn increments _contPage exactly once, which keeps
                        // it one ahead of the number just printed.
                        _contPage++;
                        _pageNumber_sen++;
                        break;
                    // Section 1 is a single page and moves straight on to the plan section.
                    case 1:///第二面：耐震診断表（表１）
                        print_sen2(sender, ev);
                        // Every case repeats these same two footer calls after its body, so a
                        // footer change has to be made in each branch of both layouts.
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        _contPage++;
                        break;
                    // Section 2 prints one plan page per story, from _pageStory_sen (0 on entry)
                    // up to _house.Stories - 1, and only the last story's page advances the
                    // section. Example with Stories = 2: story 0 prints and the index moves to 1.
                    // Then story 1 prints, _pageNumber_sen becomes 3 and the index goes back to 0
                    // for later per-story sections.
                    case 2:///第三面から第3面以降:平面図
                        // Both branches expect _pageStory_sen to lie between 0 and Stories - 1.
                        if (_pageStory_sen < _house.Stories - 1)
                        {
                            print_Plan_sen(sender, ev, _pageStory_sen);
                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                        }
                        else if (_pageStory_sen == _house.Stories - 1)
                        {
                            // The last story prints exactly like the others, and this branch also
                            // moves the section on.
                            print_Plan_sen(sender, ev, _pageStory_sen);
                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                            _pageNumber_sen++;
                        }
                        // HasMorePages stays true even after the last story, because sections 3
                        // onward still follow.
                        ev.HasMorePages = true;

                        // After the last story the index wraps to 0 so the next per-story section
                        // starts at the lowest story. For any other story it moves up one for the
                        // following page.
                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            _pageStory_sen = 0;
                        }
                        else
                        {
                            _pageStory_sen++;
                        }
                        break;

                    // Sections 3, 4 and 5 are single pages that each step to the next section.
                    case 3:///立面図１（軸組図）
                        print_sen3(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        _contPage++;
                        break;
                    case 4:///計画概要書第三面
                        print_gen3(sender, ev);
                        ev.HasMorePages = true;
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        _pageNumber_sen++;
                        break;
                    case 5:///計画概要書の続き
                        print_gen31(sender, ev);
                        ev.HasMorePages = true;
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        _pageNumber_sen++;
                        break;
                    // Section 6 can take several pages. It advances only when _wallListPage equals
                    // _wallListPageNumber after the print call. This handler changes neither
                    // field, so the print call or other code must make them equal, or the section
                    // repeats page after page.
                    case 6:/// 壁仕様一覧                        
                        print_wallCompositionList(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        if (_wallListPage == _wallListPageNumber)
                        {
                            _pageNumber_sen++;
                        }
                        break;
                    // Section 7 tests the same pair of wall-list fields as section 6, not a
                    // separate counter. If they are already equal when section 6 ends, this
                    // section prints one page and moves on.
                    case 7:
                        print_acsessoryCompositionList(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        if (_wallListPage == _wallListPageNumber)
                        {
                            _pageNumber_sen++;
                        }
                        break;

                    // Section 8 prints pillar tables story by story, possibly several pages per
                    // story. After each page the story's current count is compared with its total,
                    // and while they differ the same story prints again on the next page.
                    case 8:///柱状況

                        // Finishing the last story's pillars resets the story index to 0 and moves
                        // to section 9. Example with Stories = 2 where story 0 needs two pages:
                        // the pages go story 0, story 0, story 1, then section 9.
                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            print_pillarTable2_sen(sender, ev, _pageStory_sen, true);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;

                            // The story index is the subscript for both counters, so each story
                            // keeps its own progress.
                            if (_pillarCurrentNumber_sen[_pageStory_sen] == _pillarNumber_sen[_pageStory_sen])
                            {
                                _pageStory_sen = 0;
                                _pageNumber_sen++;
                            }
                        }
                        else
                        {
                            // A lower story only moves on to the next story; the section itself
                            // ends only from the last story.
                            print_pillarTable2_sen(sender, ev, _pageStory_sen, true);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                            if (_pillarCurrentNumber_sen[_pageStory_sen] == _pillarNumber_sen[_pageStory_sen])
                            {
                                _pageStory_sen++;
                            }
                        }
                        ev.HasMorePages = true;
                        break;

                    // Sections 9 and 10 are single pages.
                    case 9:///辺長比
                        print_sen4(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;

                    case 10:///床倍率１
                        print_sen41(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;

                    // Section 11 alternates X and Y wall pages per story using _pageDir_sen (0 for
                    // X, 1 for Y). Each direction repeats for the same story until its current
                    // count reaches that story's total. Then X switches to Y, and Y switches back
                    // to X on the next story. Example with Stories = 2 and every list fitting one
                    // page: X story 0, Y story 0, X story 1, Y story 1, then section 12.
                    case 11:///X方向壁率チェック 
                        if (_pageDir_sen == 0)
                        {
                            // For a hybrid house, story 0 is skipped before printing, so the X and
                            // Y pages start at story 1. The check sits only in the X branch,
                            // because that is where each new story begins.
                            if (_house.isHybrid && _pageStory_sen == 0)
                            {
                                _pageStory_sen++;
                            }

                            // The print call and the count check below both use the index after
                            // the hybrid skip, so the check always matches the story just printed.
                            print_sen5x(sender, ev, _pageStory_sen);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;

                            // Only the current story's X counters are checked. The story index
                            // stays the same, so the Y pages for that story print next.
                            if (_xWallCurrentNumber_sen[_pageStory_sen] == _xWallNumber_sen[_pageStory_sen])
                            {
                                _pageDir_sen = 1;
                            }
                            ev.HasMorePages = true;
                        }
                        else
                        {
                            // The Y branch needs no hybrid check, because the X branch for the
                            // same story already moved the index off story 0.
                            print_sen5y(sender, ev, _pageStory_sen);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);


                            _contPage++;
                            ev.HasMorePages = true;
                            // The Y list for this story is finished. _pageDir_sen goes back to 0
                            // before moving on, so the next page is an X page, whether for the
                            // next story or for a later section that reads this field.
                            if (_yWallCurrentNumber_sen[_pageStory_sen] == _yWallNumber_sen[_pageStory_sen])
                            {
                                _pageDir_sen = 0;
                                // After the last story the index returns to 0 for later per-story
                                // sections and the section advances. Otherwise the next story
                                // begins with its X list.
                                if (_pageStory_sen == _house.Stories - 1)
                                {
                                    _pageStory_sen = 0;
                                    _pageNumber_sen++;
                                }
                                else
                                {
                                    _pageStory_sen++;
                                }
                            }
                        }

                        break;

                    // Section 12 in layout 0 is one page with no per-story state.
                    case 12:///X方向柱率チェック2 
                        print_sen6(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    // Section 13 is one page. It sets the story index back to 0 so that section 14
                    // starts from the lowest story, whatever earlier sections left there.
                    case 13:///隅柱等チェック
                        print_sen7(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        _pageStory_sen = 0;
                        break;
                    // Section 14 prints one page per story. As in section 11, a hybrid house skips
                    // story 0, and the skip sits before the print call so story 0 never gets a
                    // page.
                    case 14:///壁線チェック
                        if (_house.isHybrid && _pageStory_sen == 0)
                        {
                            _pageStory_sen++;
                        }
                        print_sen8(sender, ev, _pageStory_sen);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        // The last story's page ends the section and resets the index; any other
                        // story moves the index up one for the next page.
                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            _pageStory_sen = 0;
                            _pageNumber_sen++;
                        }
                        else
                        {
                            _pageStory_sen++;
                        }
                        ev.HasMorePages = true;
                        break;

                    // Section 15 can span several pages. The print call takes no story argument,
                    // and the end test below decides whether the section repeats.
                    case 15:///柱線チェック
                        print_sen9(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        // Advances when the third story's table (and with it table 12) has been
                        // printed and the printed counts for floors 1 to 3 add up to the plan
                        // counts of _floors[1] to _floors[3]; a story never printed (-1) counts 0.
                        // Index 0 of _floors is not counted. Example: counts 8, 7 and 0 print
                        // floors 1 and 2 on one page and floor 3 with table 12 on the next. The
                        // _printedFloor counters are not changed in this handler.
                        if (_printedFloor3 != -1 && Math.Max(_printedFloor1, 0) + Math.Max(_printedFloor2, 0) + _printedFloor3 == _house._floors[1].Count + _house._floors[2].Count + _house._floors[3].Count)///すべて印刷した場合
                        {
                            _pageNumber_sen++;
                        }
                        // HasMorePages stays true whether or not the section advanced, so a
                        // finished section 15 is followed by section 16 on the next call.
                        ev.HasMorePages = true;
                        break;

                    // Sections 16 and 17 are single pages.
                    case 16:///空間の釣り合いチェック
                        print_sen10(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 17:///平面形チェック
                        print_sen11(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    // Section 18 is the last page of layout 0.
                    case 18:///判定結果一覧
                        print_sen12(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        // False tells the framework to stop raising PrintPage, so this is the only
                        // place where a layout-0 job ends normally.
                        ev.HasMorePages = false;
                        // The section counter moves to 19, which matches no case. Nothing here
                        // resets _pageNumber_sen, _contPage or _pageStory_sen, so they have to be
                        // set back before the next print run.
                        _pageNumber_sen++;
                        break;
                }
            }
            // Layout 1. This is a separate if, not an else, so only one block runs per call as
            // long as JudgeMethod does not change during the call.
            if (_house.JudgeMethod == 1)
            {
                // Layout 1 uses the same fields as layout 0, so they start from the same values at
                // the beginning of a run.
                switch (_pageNumber_sen)
                {
                    // Sections 0 to 5 match layout 0 page for page.
                    case 0:///第一面：耐震診断表１（外観）
                        print_sen1(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t" , new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 1:///第二面：耐震診断表（表１）
                        print_sen2(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    // Same plan loop as layout 0: one page per story, and after the last story the
                    // section advances and the index returns to 0.
                    case 2:///第三面から第3面以降:平面図
                        if (_pageStory_sen < _house.Stories - 1)
                        {
                            print_Plan_sen(sender, ev, _pageStory_sen);
                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                        }
                        else if (_pageStory_sen == _house.Stories - 1)
                        {
                            print_Plan_sen(sender, ev, _pageStory_sen);
                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                            _pageNumber_sen++;
                        }
                        ev.HasMorePages = true;

                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            _pageStory_sen = 0;
                        }
                        else
                        {
                            _pageStory_sen++;
                        }
                        break;

                    case 3:///立面図１（軸組図）
                        print_sen3(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        _contPage++;
                        break;
                    case 4:///計画概要書第三面
                        print_gen3(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 5:///計画概要書の続き
                        print_gen31(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    // Unlike layout 0, sections 6 and 7 here are always one page each; the
                    // wall-list fields are not consulted.
                    case 6:/// 壁仕様一覧                        
                        print_wallCompositionList(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 7:
                        print_acsessoryCompositionList(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;

                    // Same story-by-story pillar loop as section 8 of layout 0, ending with the
                    // story index back at 0.
                    case 8:///柱状況

                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            print_pillarTable2_sen(sender, ev, _pageStory_sen, true);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;

                            if (_pillarCurrentNumber_sen[_pageStory_sen] == _pillarNumber_sen[_pageStory_sen])
                            {
                                _pageStory_sen = 0;
                                _pageNumber_sen++;
                            }
                        }
                        else
                        {
                            print_pillarTable2_sen(sender, ev, _pageStory_sen, true);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;
                            if (_pillarCurrentNumber_sen[_pageStory_sen] == _pillarNumber_sen[_pageStory_sen])
                            {
                                _pageStory_sen++;
                            }
                        }
                        ev.HasMorePages = true;
                        break;

                    case 9:///辺長比
                        print_sen4(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;

                    case 10:///床倍率１
                        print_sen41(sender, ev);
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;

                    // Same X/Y wall loop as layout 0's section 11. When it ends, both _pageDir_sen
                    // and _pageStory_sen are 0, which is the starting state section 12 relies on.
                    case 11:///X方向壁率チェック 
                        if (_pageDir_sen == 0)
                        {
                            if (_house.isHybrid && _pageStory_sen == 0)
                            {
                                _pageStory_sen++;
                            }

                            print_sen5x(sender, ev, _pageStory_sen);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;

                            if (_xWallCurrentNumber_sen[_pageStory_sen] == _xWallNumber_sen[_pageStory_sen])
                            {
                                _pageDir_sen = 1;
                            }
                            ev.HasMorePages = true;
                        }
                        else
                        {
                            print_sen5y(sender, ev, _pageStory_sen);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);


                            _contPage++;
                            ev.HasMorePages = true;
                            if (_yWallCurrentNumber_sen[_pageStory_sen] == _yWallNumber_sen[_pageStory_sen])
                            {
                                _pageDir_sen = 0;
                                if (_pageStory_sen == _house.Stories - 1)
                                {
                                    _pageStory_sen = 0;
                                    _pageNumber_sen++;
                                }
                                else
                                {
                                    _pageStory_sen++;
                                }
                            }
                        }

                        break;
                    // Section 12 exists only in layout 1. It repeats the X-then-Y pattern for
                    // pillars using the _xPillar and _yPillar current/total pairs. Unlike the wall
                    // section there is no hybrid skip, so story 0 prints even for a hybrid house.
                    case 12: ///Ｘ方向 耐力要素の特定率
                        if (_pageDir_sen == 0)
                        {
                            print_sen5x2(sender, ev, _pageStory_sen);

                            ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                            ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);
                            _contPage++;

                            // X pages for this story repeat until its X pillar count is complete.
                            // Then the direction flips to Y with the story unchanged.
                            if (_xPillarCurrentNumber_sen[_pageStory_sen] == _xPillarNumber_sen[_pageStory_sen])
                            {
                                _pageDir_sen = 1;
                            }
                            ev.HasMorePages = true;
                            // Leaving the switch here keeps the X page from running on into the Y
                            // printing below.
                            break;
                        }
                       
                        // Reached only when _pageDir_sen is 1.
                        print_sen5y2(sender, ev, _pageStory_sen);
                        
                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);


                        _contPage++;
                        ev.HasMorePages = true;
                        // An unfinished Y pillar count leaves the story index, direction and
                        // section unchanged, so the next call prints the rest of the Y list.
                        if (_yPillarCurrentNumber_sen[_pageStory_sen] != _yPillarNumber_sen[_pageStory_sen])
                        {
                            break;
                        }
                        // The Y list is complete, so the direction returns to X for the next story
                        // or for whatever later code reads it.
                        _pageDir_sen = 0;
                        // After the last story the index returns to 0 and the section moves to 13.
                        // Example with Stories = 2 and one page per list: X 0, Y 0, X 1, Y 1, then
                        // section 13.
                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            _pageStory_sen = 0;
                            ev.HasMorePages = true;
                            _pageNumber_sen++;
                            break;
                        }
                        // Otherwise the next page starts the X list of the next story.
                        _pageStory_sen++;
                        break;
                    // Sections 13 and 14 match layout 0's sections 12 and 13. Section 14 again
                    // resets the story index for the per-story wall-line loop.
                    case 13:///Ｘ方向柱率チェック2 
                        print_sen6(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 14:///隅柱等チェック
                        print_sen7(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        _pageStory_sen = 0;
                        break;
                    // Same per-story loop and hybrid skip as layout 0's section 14, but the page
                    // body comes from print_sen8_2 instead of print_sen8.
                    case 15:///壁線チェック
                        if (_house.isHybrid && _pageStory_sen == 0)
                        {
                            _pageStory_sen++;
                        }
                        print_sen8_2(sender, ev, _pageStory_sen);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        if (_pageStory_sen == _house.Stories - 1)
                        {
                            _pageStory_sen = 0;
                            _pageNumber_sen++;
                        }
                        else
                        {
                            _pageStory_sen++;
                        }
                        ev.HasMorePages = true;
                        break;

                    // Section 16 repeats until the printed floor counts add up, as described
                    // below.
                    case 16:///柱線チェック
                        print_sen9(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        // Same end condition as in method 0. The section ends when the third
                        // story's table has been printed and the printed counts for floors 1 to 3
                        // match the plan counts.
                        if (_printedFloor3 != -1 && Math.Max(_printedFloor1, 0) + Math.Max(_printedFloor2, 0) + _printedFloor3 == _house._floors[1].Count + _house._floors[2].Count + _house._floors[3].Count)///すべて印刷した場合
                        {
                            _pageNumber_sen++;
                        }
                        ev.HasMorePages = true;
                        break;

                    // Sections 17 and 18 are single pages.
                    case 17:///空間の釣り合いチェック
                        print_sen10(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    case 18:///平面形チェック
                        print_sen11(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = true;
                        _pageNumber_sen++;
                        break;
                    // Section 19 is the final page of layout 1. HasMorePages false ends the job,
                    // and the counter moves to 20, which matches no case. The fields are left as
                    // they are, so a new run needs them reset first.
                    case 19:///判定結果一覧
                        print_sen12(sender, ev);

                        ev.Graphics.DrawString(_contPage.ToString(), new Font("ＭＳ 明朝", 10), System.Drawing.Brushes.Black, ev.PageBounds.Width / 2, ev.PageBounds.Height - 40);
                        ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日" + "    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t", new Font("ＭＳ 明朝", 9), System.Drawing.Brushes.Black, ev.PageBounds.Width - 300, ev.PageBounds.Height - 40);

                        _contPage++;
                        ev.HasMorePages = false;
                        _pageNumber_sen++;
                        break;
                }
            }
        }

        #endregion 線材の横断面グラフ　印刷ルーチン
    }
}
