/*
 * Prints the report one page per PrintPage call. Each call runs one print_* method for the current
 * state and then draws the same footer, so the page order comes only from the state changes inside
 * pd_PrintPage_gen. A run goes through print_gen1, one plan per floor, print_gen3 and print_gen31,
 * the two composition lists, per-floor pillar tables, print_gen4 and, with the Simple option,
 * print_gen41. It then prints per-floor X and Y wall tables, the print_gen6x group or print_gen6,
 * print_gen7 and finally print_gen8. States that span several pages compare counters that this
 * method only reads, so the print methods decide when a table is finished. _house.Stories,
 * JudgeMethod, Qr_genOption and isHybrid are read again on every call, so changing them during a
 * job changes the rest of the page path.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Cad;
using System.Drawing.Text;
using System.Timers;
using TextFormater;

namespace Ralviza
{
	/// <summary>
	/// プリント用ドキュメント
	/// </summary>
	public partial class SheetPrinter
	{
		
		/// <summary>
		/// Draws one page per PrintPage call and keeps its progress in fields. _pageNumber_gen
		/// picks the section (0 to 13) and _pageStory_gen the floor. _pageDir_gen picks the
		/// direction step, _wallTableStep and _section6Step the table within a step, and
		/// _contPage holds the printed page number. Each call sets HasMorePages; only state 13
		/// ends the job.
		/// </summary>
		public void pd_PrintPage_gen(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			// JudgeMethod 0 selects the first layout and any other value the second. The layouts
			// differ in cases 5, 6, 10 and 11.
			if(_house.JudgeMethod == 0)
			{
				// The switch value is the section. Every case that draws something follows it with
				// the same two footer calls and _contPage++, so _contPage counts only pages that
				// were drawn on.
				switch(_pageNumber_gen)
				{
					case 0:
						print_gen1(sender,ev);
						// The footer puts _contPage in 10-point ＭＳ 明朝 at half the width of
						// PageBounds and 40 units above its bottom. PageBounds is the whole sheet,
						// so printer margins are ignored. The point given to DrawString is the
						// top-left of the text, so the number starts at the centre line rather
						// than being centred on it. On an A4 portrait page of 827 by 1169
						// hundredths of an inch it starts at (413, 1129).
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						// The output stamp is drawn on the same baseline, 300 units left of the
						// right edge, which is x = 527 on an 827-wide page. Its parts are joined
						// from the fields of dt with 年, 月, 日 and colons by plain concatenation, so
						// nothing is zero-padded: hour 9, minute 5 and second 3 print as 9:5:3.
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);

						// _contPage is raised only after the footer is drawn, so at the start of
						// each call it already holds the number of the page about to be printed.
						_contPage++;
						ev.HasMorePages = true;
						// State 1 reads _pageStory_gen without setting it, so the index must be 0
						// when the job starts for the plans to begin with the lowest floor.
						_pageNumber_gen++;
						break;
					
					case 1:
						
						// This prints one plan page per floor index. A lower floor only moves the
						// index up by one. The top floor (Stories - 1) also adds 2 to the section.
						// With Stories = 3 the calls print floors 0, 1 and 2, and then the section
						// goes from 1 to 3 with the index back at 0.
						if(_pageStory_gen < (_house.Stories-1))
						{
							print_Plan_gen(sender,ev,_pageStory_gen);
					
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
						}
						else if(_pageStory_gen == (_house.Stories-1))
						{	print_Plan_gen(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							// Adding 2 takes the section from 1 straight to 3 on the same call
							// that prints the top floor.
							_pageNumber_gen+=2;
						}
						ev.HasMorePages = true;
						// This floor update is a separate test after the branch above, so it runs
						// on the same call. Wrapping to 0 on the top floor leaves the index ready
						// for the pillar tables in state 7, because states 3 to 6 do not touch it.
						if(_pageStory_gen == (_house.Stories-1))
							_pageStory_gen = 0;
						else
							_pageStory_gen++;
						break;

					case 2:
					
					
						_pageNumber_gen++;
						ev.HasMorePages = true;
						
						break;
					case 3:
						// States 3 and 4 each print exactly one page and move on; neither takes a
						// floor index.
						print_gen3(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 4:
						print_gen31(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 5:
						// print_wallCompositionList is called once per page. The section stays at
						// 5 until _wallListPage equals _wallListPageNumber. This method never
						// changes either counter, so the list method has to bring them level, or
						// state 5 is entered again on every call.
						print_wallCompositionList(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						if(_wallListPage == _wallListPageNumber)
						{
							_pageNumber_gen++;
						}
						ev.HasMorePages = true;
						break;
					case 6:
						// State 6 compares the same pair of counters as state 5. If they still
						// match on entry and print_acsessoryCompositionList leaves them alone,
						// this section ends after one page. It runs longer only when that method
						// first sets the counters apart and later makes them equal again.
						print_acsessoryCompositionList(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						if(_wallListPage == _wallListPageNumber)
						{
							_pageNumber_gen++;
						}
						ev.HasMorePages = true;
						break;
					
					case 7:
						// bif is always true and is only passed through to print_pillarTable2_gen.
						bool bif;
						
						bif = true;
						// Pillar tables start from index 0, left there by state 1. A floor's page
						// repeats until _pillarCurrentNumber_gen and _pillarNumber_gen match at
						// that index, so both arrays need at least Stories entries. With Stories =
						// 1, index 0 is also the top floor and this branch is the only one taken.
						// With Stories = 2, two pages for floor 0 and one for floor 1 take three
						// calls, and the last resets the index and moves to state 8.
						if(_pageStory_gen == (_house.Stories-1))
						{
							print_pillarTable2_gen(sender,ev,_pageStory_gen, bif);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							if(_pillarCurrentNumber_gen[_pageStory_gen] == _pillarNumber_gen[_pageStory_gen])
							{
								_pageStory_gen = 0;
								_pageNumber_gen++;
							}
						}
						else
						{
							print_pillarTable2_gen(sender,ev,_pageStory_gen, bif);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							// A lower floor moves the index up by one only once its counters
							// match. Otherwise the next call prints the same floor again.
							if(_pillarCurrentNumber_gen[_pageStory_gen] == _pillarNumber_gen[_pageStory_gen])
							{
								_pageStory_gen ++;
							}
						}
						ev.HasMorePages = true;
						
						break;	

					
					case 8:
						// print_gen4 prints a single page in every Qr_genOption mode; only the
						// next state depends on the option.
						print_gen4(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						// Without the Simple option, state 9 is skipped and the job goes straight to
						// the wall checks in case 10.
						if(_house.Qr_genOption == House.TypeOfQr_gen.Simple)
						{
							_pageNumber_gen++;
						}else
						{
							_pageNumber_gen+=2;
						}
						break;
					case 9:
						// From case 8 this state is reached only with Simple.
						if(_house.Qr_genOption == House.TypeOfQr_gen.Simple)
						{
							print_gen41(sender,ev);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
						}
						// HasMorePages and the section step sit outside the Simple test. A visit
						// here without Simple therefore draws nothing, leaves _contPage unchanged
						// and still moves on to state 10.
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					
					case 10:
						// In this layout _pageDir_gen 0 means the X tables and any other value the
						// Y tables of the current floor.
						if(_pageDir_gen == 0)
						{
							// For a hybrid house the index is raised from 0 to 1 before anything
							// is drawn, so floor 0 gets no wall tables. The test can match only at
							// the start of this section, because the Y branch sets the index back
							// to 0 only when it also leaves state 10. With Stories = 2 and
							// isHybrid, only floor 1 is printed here.
							if  (_house.isHybrid == true && _pageStory_gen == 0)
							{
								_pageStory_gen += 1;
							}
							// _wallTableStep steps through three tables for one floor in the X direction.
							// State 0 repeats until this floor's wall counters match, and state 1
							// repeats until the Pe counters match. State 2 is always a single page
							// that hands over to the Y direction and resets _wallTableStep. Nothing in
							// this method moves the counters compared here, so the print methods
							// must advance them, or the same state repeats on every call.
							switch(_wallTableStep)
							{
								case 0:
									// Each state prints at least one page even when its counters
									// already match on entry. A floor therefore takes at least six
									// calls here: X states 0, 1 and 2, then Y states 0, 1 and 2.
									print_gen5x(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									// The X wall counters are read at the current floor index.
									// After the hybrid step that index can be 1 on the first call.
									if(_xWallCurrentNumber_gen[_pageStory_gen] == _xWallNumber_gen[_pageStory_gen])
									{
										_wallTableStep++;
									}
									break;
								case 1:
									print_gen5x_1(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									if(_xWallCurrentNumber_Pe_gen[_pageStory_gen] == _xWallNumber_Pe_gen[_pageStory_gen])
									{
										_wallTableStep++;
									}
									break;
								case 2:
									print_gen5x_2(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									// Switching to Y keeps _pageStory_gen, so the Y tables that
									// follow belong to the same floor as the X tables just
									// printed.
									_pageDir_gen = 1;
									_wallTableStep = 0;
									break;
							}

						}
						//Y方向X-PE壁鉛直力判定点統計表
						else
						{
							// The Y branch repeats the X pattern with the y counters. Only its
							// state 2 moves the floor or ends the section.
							switch(_wallTableStep)
							{
								case 0:
									print_gen5y(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;

									if(_yWallCurrentNumber_gen[_pageStory_gen] == _yWallNumber_gen[_pageStory_gen])
									{
										_wallTableStep++;
									}
									break;
								case 1:
									print_gen5y_1(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									if(_yWallCurrentNumber_Pe_gen[_pageStory_gen] == _yWallNumber_Pe_gen[_pageStory_gen])
									{
										_wallTableStep++;
									}
									break;
								case 2:
									print_gen5y_2(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									// Putting _pageDir_gen and _wallTableStep back to 0 makes the
									// next floor start again at the X wall table. On the top floor
									// the index also goes back to 0, which the per-floor step in
									// state 11 depends on.
									_pageDir_gen = 0;
									_wallTableStep = 0;
									if(_pageStory_gen == (_house.Stories-1))
									{
										_pageStory_gen = 0;
										_pageNumber_gen++;
									}
									else
									{
										_pageStory_gen++;
									}
									break;
							}
						
						}
						break;
					case 11:
						if(_house.Qr_genOption != House.TypeOfQr_gen.Simple)
						{
							// _section6Step runs 0 and 1 once each, 2 once per floor, 3 once, and then
							// any value from 4 prints the closing page, resets _section6Step and leaves
							// the section. With Stories = 3 that is 2 + 3 + 1 + 1 = 7 pages.
							switch(_section6Step)
							{
								case 0:
									print_gen61(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								case 1:
									print_gen62(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								case 2:
									// print_gen63 is the only page in this group that takes the
									// floor index. State 11 has no hybrid test, so it is called
									// for floor 0 as well, even though state 10 skipped that floor
									// for a hybrid house.
									print_gen63(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
										// The floor index comes in at 0 from case 10. _section6Step only
										// moves on after the top floor, so print_gen63 gets one
										// page per floor.
										if(_pageStory_gen == (_house.Stories-1))
											{
												_pageStory_gen = 0;
												_section6Step += 1;
											}
											else
											{
												_pageStory_gen++;
											}
									break;
								case 3:
									// print_gen64 is a single page between the per-floor pages and
									// the closing print_gen65 page.
									print_gen64(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								default:
									print_gen65(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step = 0;
									_pageNumber_gen++;
									break;
							}
						}
						else
						{
							// With Simple this section is one print_gen6 page, and _section6Step
							// is neither read nor changed.
							print_gen6(sender,ev);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							ev.HasMorePages = true;
							_pageNumber_gen++;
						}
						break;
					case 12:
						// print_gen7 prints one page; the next call goes to the last state.
						print_gen7(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 13:
						// ev.Cancel is checked straight after print_gen8. When it is set, an
						// exception is thrown whose message asks the user to enter the ground
						// notes under 表示, 診断結果, 一般診断 and 注意事項. The throw comes before the footer,
						// _contPage++ and the state change, so every counter keeps the value it
						// had for this page.
						print_gen8(sender,ev);
						if(ev.Cancel)
						{
							throw new Exception("「表示」→「診断結果」→「一般診断」→「注意事項」\nの「地盤の注意事項」に注意事項を記入して下さい");
						}
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						// Only state 13 sets HasMorePages to false. _pageNumber_gen ends at 14,
						// which no case handles, and this method never resets _pageNumber_gen,
						// _contPage or _pageStory_gen. All of them must be set back before another
						// job starts.
						ev.HasMorePages = false;
						_pageNumber_gen++;
						break;
				}
			}
			else
			{
				// The second layout shares states 0 to 4, 7 to 9, 12 and 13 with the first. Here
				// states 5 and 6 are single pages, state 10 walks _pageDir_gen through six tables
				// per floor, and state 11 calls print_gen63_2 for each floor.
				switch(_pageNumber_gen)
				{


                    case 0:
						print_gen1(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					
					case 1:
						
						// The floor loop is the same as in the first layout. It prints Stories
						// plan pages, then jumps from section 1 to 3 with the index back at 0.
						if(_pageStory_gen < (_house.Stories-1))
						{
							print_Plan_gen(sender,ev,_pageStory_gen);
					
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
						}
						else if(_pageStory_gen == (_house.Stories-1))
						{
							print_Plan_gen(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							_pageNumber_gen+=2;
						}
						ev.HasMorePages = true;
						if(_pageStory_gen == (_house.Stories-1))
							_pageStory_gen = 0;
						else
							_pageStory_gen++;

						break;

					case 2:
					
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 3:
						print_gen3(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 4:
						print_gen31(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 5:
						// Unlike the first layout, _wallListPage is not read here.
						// print_wallCompositionList gets exactly one call, and the section moves
						// on regardless of the list's length.
						print_wallCompositionList(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 6:
						// print_acsessoryCompositionList likewise gets a single call here, with no
						// counter test.
						print_acsessoryCompositionList(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					
					case 7:
						bool bif;
						
						bif = true;
						// The pillar loop is the same as in the first layout, including the need
						// for _pillarCurrentNumber_gen and _pillarNumber_gen to have at least
						// Stories entries.
						if(_pageStory_gen == (_house.Stories-1))
						{
							print_pillarTable2_gen(sender,ev,_pageStory_gen, bif);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							if(_pillarCurrentNumber_gen[_pageStory_gen] == _pillarNumber_gen[_pageStory_gen])
							{
								_pageStory_gen = 0;
								_pageNumber_gen++;
							}
						}
						else
						{
							print_pillarTable2_gen(sender,ev,_pageStory_gen, bif);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							if(_pillarCurrentNumber_gen[_pageStory_gen] == _pillarNumber_gen[_pageStory_gen])
							{
								_pageStory_gen ++;
							}
						}
						ev.HasMorePages = true;
						
						break;	

					
					case 8:
						print_gen4(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						// Simple adds 1 to reach print_gen41 in state 9. Any other option adds 2
						// and goes straight to the wall tables.
						_pageNumber_gen += _house.Qr_genOption == House.TypeOfQr_gen.Simple ? 1 : 2;
						break;
					case 9:
						// As in the first layout, case 8 comes here only with Simple.
						if(_house.Qr_genOption == House.TypeOfQr_gen.Simple)
						{
							print_gen41(sender,ev);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
						}
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					
					case 10:
						// In this layout _pageDir_gen takes six values and _wallTableStep is not
						// used. 0 is the _xWall counters, 1 the _xPillar counters, 2 one X page, 3
						// the _yWall counters, 4 the _yPillar counters, and 5 one Y page followed
						// by the floor step.
						if(_pageDir_gen == 0)
						{
							// The hybrid skip of floor 0 works as in the first layout. It is
							// tested only while _pageDir_gen is 0.
							if  (_house.isHybrid == true && _pageStory_gen == 0)
							{
								_pageStory_gen += 1;
							}
							// States 0, 1, 3 and 4 each repeat until their counters match at the
							// current floor, while 2 and 5 are always a single page. A floor
							// therefore takes at least six calls. If the X walls need two pages
							// and every other table one, the floor takes seven.
							print_gen5x2(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							if(_xWallCurrentNumber_gen[_pageStory_gen] == _xWallNumber_gen[_pageStory_gen])
							{
								_pageDir_gen = 1;
							}
							ev.HasMorePages = true;
						}
						else if(_pageDir_gen == 1)
						{
							print_gen5x2_2(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							// The x pillar arrays are indexed by the floor as well, so they also
							// need at least Stories entries.
							if(_xPillarCurrentNumber_gen[_pageStory_gen] == _xPillarNumber_gen[_pageStory_gen])
							{
								_pageDir_gen = 2;
							}
							ev.HasMorePages = true;
						}
						else if(_pageDir_gen == 2)
						{
							print_gen5x2_3(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							_pageDir_gen = 3;
							ev.HasMorePages = true;
						}
						else if(_pageDir_gen == 3)
						{
							print_gen5y2(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							if(_yWallCurrentNumber_gen[_pageStory_gen] == _yWallNumber_gen[_pageStory_gen])
							{
								_pageDir_gen = 4;
							}
							ev.HasMorePages = true;
						}
						//Y方向X-PE壁鉛直力判定点統計表
						else if(_pageDir_gen == 4)
						{
							print_gen5y2_2(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							// The y pillar counters decide when state 4 ends. As in the other
							// repeating states, only the print method can bring them level.
							if(_yPillarCurrentNumber_gen[_pageStory_gen] == _yPillarNumber_gen[_pageStory_gen])
							{
								_pageDir_gen = 5;
							}
							ev.HasMorePages = true;
						}
						else if(_pageDir_gen == 5)
						{
							print_gen5y2_3(sender,ev,_pageStory_gen);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							// Going back to 0 before the floor test makes the next floor start at
							// the X wall table. The top floor resets the index to 0 for state 11
							// and leaves the section.
							_pageDir_gen = 0;
							ev.HasMorePages = true;
							if(_pageStory_gen == (_house.Stories-1))
							{
								_pageStory_gen = 0;
								_pageNumber_gen++;
							}
							else
							{
								_pageStory_gen++;
							}
						}
						break;
					case 11:
						if(_house.Qr_genOption != House.TypeOfQr_gen.Simple)
						{
							switch(_section6Step)
							{
								case 0:
									print_gen61(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								case 1:
									print_gen62(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								case 2:
									// print_gen63_2 receives every floor from 0 to Stories - 1,
									// including floor 0 of a hybrid house, because only state 10
									// skips that floor.
									print_gen63_2(sender,ev,_pageStory_gen);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									// The floor loop matches the first layout, but this layout
									// calls print_gen63_2. _section6Step moves on only after the top
									// floor.
									if(_pageStory_gen == (_house.Stories-1))
									{
										_pageStory_gen = 0;
										_section6Step += 1;
									}
									else
									{
										_pageStory_gen++;
									}
									break;
								case 3:
									print_gen64(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step += 1;
									break;
								default:
									print_gen65(sender,ev);
									ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
									ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
									_contPage++;
									ev.HasMorePages = true;
									_section6Step = 0;
									_pageNumber_gen++;
									break;
							}
						}
						else
						{
							// With Simple the section is one print_gen6 page, as in the first
							// layout, and it goes straight on to state 12.
							print_gen6(sender,ev);
							ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
							ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
							_contPage++;
							ev.HasMorePages = true;
							_pageNumber_gen++;
						}
						break;
					case 12:
						print_gen7(sender,ev);
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						ev.HasMorePages = true;
						_pageNumber_gen++;
						break;
					case 13:
						// As in the first layout, a set ev.Cancel after print_gen8 throws before
						// the footer and leaves every counter unchanged.
						print_gen8(sender,ev);
						if(ev.Cancel)
						{
							throw new Exception("「表示」→「診断結果」→「一般診断」→「注意事項」\nの「地盤の注意事項」に注意事項を記入して下さい");
						}
						ev.Graphics.DrawString(_contPage.ToString(),new System.Drawing.Font("ＭＳ 明朝",10),System.Drawing.Brushes.Black,ev.PageBounds.Width/2,ev.PageBounds.Height - 40);
						ev.Graphics.DrawString("診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t",new System.Drawing.Font("ＭＳ 明朝",9),System.Drawing.Brushes.Black,ev.PageBounds.Width - 300,ev.PageBounds.Height - 40);
						_contPage++;
						// The job ends here in this layout too, with _pageNumber_gen left at 14
						// until it is reset for another job.
						ev.HasMorePages = false;
						_pageNumber_gen++;
						break;
				}
			}
		}
	}
}
