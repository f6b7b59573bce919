/*
 * Page handlers for a PrintDocument's PrintPage event, each printing one sheet per call and
 * deciding whether another follows. They share two counters that persist between calls so each
 * event continues where the previous one stopped: _pageNumber_sen picks the section and
 * _pageStory_sen picks the story. Section 0 prints one page per story, then resets the story
 * counter and moves on; later sections print one page each until HasMorePages is set false. Every
 * page also carries the output time held in dt near its bottom-right corner.
 */
using System.Drawing;
using System.Drawing.Printing;
namespace Ralviza
{
	public partial class SheetPrinter
	{
		/// <summary>
		/// Two sections: one plan page per story, then a single spec page that ends the job; the
		/// full run starts at the first plan only if both counters are 0 when printing begins.
		/// </summary>
		public void pd_PrintPage_plan(object sender, PrintPageEventArgs ev){
			switch(_pageNumber_sen){
				case 0: //見取図zu
					print_plan(sender, ev, this._pageStory_sen);

					// Date and time parts are joined as plain integers with no padding, so 9:05:03
					// prints as 9:5:3; the text starts 300 units left of the right edge of
					// PageBounds and 40 above its bottom.
					ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
					// With Stories = 2 the calls go story 0, story 1, then the spec page:
					// HasMorePages stays true after the last story so section 1 gets a call of its
					// own.
					if(_pageStory_sen == _house.Stories-1){
						_pageStory_sen = 0;
						ev.HasMorePages = true;
						_pageNumber_sen = _pageNumber_sen + 1;
					}else{
						_pageStory_sen = _pageStory_sen + 1;
						ev.HasMorePages = true;
					}
					break;
				case 1:
					{
						print_spec(sender, ev);

						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						ev.HasMorePages = false;
						break;
					}
				// Any other section value draws nothing and leaves HasMorePages at its default
				// false, which ends the job.
				default:
					break;

			}
		}
		/// <summary>
		/// Three sections: bearing element pages per story, the spec page, then the wall
		/// composition list.
		/// </summary>
		public void pd_PrintPage_bearingElements(object sender, PrintPageEventArgs ev){
			switch(_pageNumber_sen){
				case 0:
					{
						// GeneralMode is the only mode that passes true; every other JudgeMode
						// prints with false.
						if(this._house.JudgeMode == JudgeModes.GeneralMode){
							print_bearingElement(sender, ev, _pageStory_sen, true);
						}else{
							print_bearingElement(sender, ev, _pageStory_sen, false);
						}
						if(_pageStory_sen == _house.Stories-1){
							_pageStory_sen = 0;
							ev.HasMorePages = true;
							_pageNumber_sen = _pageNumber_sen + 1;
						}else{
							_pageStory_sen = _pageStory_sen + 1;
							ev.HasMorePages = true;
						}
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						break;
					}
				case 1:
					{
						print_spec(sender, ev);
						// Advancing here routes the next call to the wall composition list in case
						// 2.
						this._pageNumber_sen = this._pageNumber_sen + 1;
						ev.HasMorePages = true;

						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						break;
					}
				case 2:
					{
						print_wallCompositionList(sender, ev);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						// Setting the section back to 0 lets a later run through this handler
						// start at the per-story pages; _pageStory_sen is already 0 from the end
						// of section 0.
						_pageNumber_sen = 0;
						ev.HasMorePages = false;
						break;
					}
				default:
					break;

			}
		}
		/// <summary>
		/// Same three-section flow as pd_PrintPage_pillar_gen: pillar plans per story, a pillar
		/// table, then the joint page that ends the job.
		/// </summary>
		public void pd_PrintPage_pillar_sen(object sender, PrintPageEventArgs ev){
			switch(_pageNumber_sen){
				case 0:
					{
						print_pillarPlan(sender, ev, _pageStory_sen);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						if(_pageStory_sen == _house.Stories-1){
							_pageStory_sen = 0;
							ev.HasMorePages = true;
							_pageNumber_sen = _pageNumber_sen + 1;
						}else{
							_pageStory_sen = _pageStory_sen + 1;
							ev.HasMorePages = true;
						}

						break;
					}
				case 1:
					{
						print_pillarTable_sen(sender, ev);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						ev.HasMorePages = true;
						_pageNumber_sen = _pageNumber_sen + 1;
						break;
					}
				case 2:
					{
						print_pillarJoint(sender, ev);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						ev.HasMorePages = false;
						break;
					}
				default:
					break;
			}
		}
		/// <summary>
		/// Differs from pd_PrintPage_pillar_sen only in calling print_pillarTable_gen for section
		/// 1.
		/// </summary>
		public void pd_PrintPage_pillar_gen(object sender, PrintPageEventArgs ev){
			switch(_pageNumber_sen){
				case 0:
					{
						print_pillarPlan(sender, ev, _pageStory_sen);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						if(_pageStory_sen == _house.Stories-1){
							_pageStory_sen = 0;
							ev.HasMorePages = true;
							_pageNumber_sen = _pageNumber_sen + 1;
						}else{
							_pageStory_sen = _pageStory_sen + 1;
							ev.HasMorePages = true;
						}

						break;
					}
				case 1:
					{
						print_pillarTable_gen(sender, ev);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						// Keeps the job going so the joint page in case 2 is printed on the next
						// call.
						ev.HasMorePages = true;
						_pageNumber_sen = _pageNumber_sen + 1;
						break;
					}
				case 2:
					{
						print_pillarJoint(sender, ev);
						ev.Graphics.DrawString("診断表出力日："+dt.Year+"年"+dt.Month+"月"+dt.Day+"日"+"    " + dt.Hour+":" + dt.Minute+":"+ dt.Second+ "    \t",
			new Font("ＭＳ 明朝", 9), Brushes.Black,   ev.PageBounds.Width - 300, ev.PageBounds.Height-40);
						ev.HasMorePages = false;//強制終了
						break;
					}
				default:
					break;
			}
		}
	}
}
