/*
 * Renders one story of the house as a plan on a GDI+ Graphics, and supplies read-only properties
 * that turn stored survey values into report text and seismic judgement figures. The two plan
 * methods fit the union of all stories' outlines into the caller's pixel box. That box is padded
 * by two modules per side and snapped to the module grid, so every story is drawn at the same
 * scale and offset. Model x maps to d*x+oxx and model y to -d*y+oyy, so larger y goes up the
 * screen. Each plan method then lays a dashed module grid, numbered street markers, and the
 * story's walls and pillars over it; later calls paint over earlier ones. draw instead uses a
 * scale and origin chosen by the caller, and the attention properties pick fixed Japanese messages
 * from integer codes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using Cad;
using Geometry;
using TextFormater;

namespace Ralviza
{
	/// <summary>
	/// House の概要の説明です。
	/// </summary>
	public partial class House
	{
		#region 描画メソッド

		/// <summary>
		/// 耐力要素の平面図を描く
		/// </summary>
		public void drawBearingElement(Graphics g,int left,int right,int top,int bottom,int story,bool isGeneral){
			// Bounds start at the opposite extremes so the first outline found replaces all four.
			// They then grow to the union of every story's outline, not just the story being
			// drawn, which keeps scale and grid fixed when switching stories.
			double x_left=double.MaxValue;
			double x_right=double.MinValue;
			double y_top=double.MinValue;
			double y_bottom=double.MaxValue;
			for(int i=0;i<_stories;i++){
				if(_outlines[i].Count <= 0)continue;
				// Only the first glyph in each story's outline list contributes to the bounds.
				OutLineGlyph outline = (OutLineGlyph)_outlines[i][0];
				if(outline == null)continue;
				Geometry.Rectangle2D rect=outline.bounds();
				double l=rect.left();
				double r=rect.right();
				double t=rect.top();
				double b=rect.bottom();
				// Each side is rounded to the nearest module and pushed two modules outward,
				// leaving room for street markers and zone labels. Example with _module 910:
				// outline left 0 and right 9100 give l = round(0-2)*910 = -1820 and r =
				// round(10+2)*910 = 10920.
				l=Math.Round(l/_module -2)*_module;
				r=Math.Round(r/_module +2)*_module;
				t=Math.Round(t/_module +2)*_module;
				b=Math.Round(b/_module -2)*_module;
				if(x_left > l){
					x_left = l;
				}
				if(x_right < r){
					x_right = r;
				}
				if(y_top < t){
					y_top = t;
				}
				if(y_bottom > b){
					y_bottom = b;
				}
			}

			// Scale in pixels per model unit: the smaller of the vertical and horizontal fits, so
			// the padded box stays inside the pixel area with its aspect ratio kept. Example: a
			// 600x400 px area and a 12740x12740 box give d = min(400/12740, 600/12740) ≈ 0.0314.
			double d=Math.Min((top-bottom)/(y_top-y_bottom),(right-left)/(x_right-x_left));
			// These offsets put model x_left on pixel column left and model y_top on pixel row
			// bottom. Because of the -d*y mapping, the bottom argument is the upper pixel edge and
			// top is the lower one.
			int oxx=(int)Math.Round(-d*x_left+left);
			int oyy=(int)Math.Round(d*y_top+bottom);;
			

			// The outline is drawn first so everything after it is painted over it. The last draw3
			// argument here is 0, while accessories and walls below pass 1.
			if(story < _stories && _outlines[story].Count > 0){
				OutLineGlyph outline=(OutLineGlyph)_outlines[story][0];
				if(outline != null){
					outline.draw3(g,d,oxx,oyy,0);
				}
			}
			
			// Floors use draw2 with the fitted scale and offsets.
			if(story < _stories){
				ArrayList floors=_floors[story];
				for(int i=0;i<floors.Count;i++){
					FloorGlyph floor=(FloorGlyph)floors[i];
					floor.draw2(g,d,oxx,oyy);
				}
			}

			// Dashed hairline grid at every module across the padded box. Both ends are module
			// multiples, so the -1820..10920 example yields 15 vertical lines.
			Pen p=new Pen(Brushes.Black,0.3f);
			p.DashStyle = DashStyle.Dash;

			// Pixel edges of the padded box, reused by the grid, street markers and zone lines.
			float ytop = (float)(-d*y_top+oyy);
			float ybottom = (float)(-d*y_bottom+oyy);
			float xleft = (float)(d*x_left+oxx);
			float xright = (float)(d*x_right+oxx);
			for(double x=x_left;x<=x_right;x+=_module){
				float fx=(float)(d*x+oxx);
				g.DrawLine(p,fx,ytop,fx,ybottom);
			}
			for(double y=y_bottom;y<=y_top;y+=_module){
				float fy=(float)(-d*y+oyy);
				g.DrawLine(p,xleft,fy,xright,fy);
			}
			// Each VStreet Position is a model y. Its marker is a stub and small fork left of the
			// grid, labelled "Y" plus its 1-based list index, so the numbering follows list order.
			for(int i=0;i<_vStreets.Count;i++){
				VStreet vStreet=(VStreet)_vStreets[i];
				float vy = (float)vStreet.Position;
				vy = (float)Math.Round(-d*vy)+oyy;
				float x=xleft;
				g.DrawLine(Pens.Black,x,vy,x-5,vy);
				g.DrawLine(Pens.Black,x-5,vy,x-5,vy+5);
				g.DrawLine(Pens.Black,x-5,vy,x-5,vy-5);
				g.DrawLine(Pens.Black,x-5,vy+5,x-10,vy+5);
				g.DrawLine(Pens.Black,x-5,vy-5,x-10,vy-5);
				g.DrawLine(Pens.Black,x-5,vy,x-10,vy+5);
				g.DrawLine(Pens.Black,x-5,vy,x-10,vy-5);
				g.DrawString("Y"+(i+1).ToString(),new Font("Arial",6),
					Brushes.Black,new RectangleF(x-30,vy-5,20,10));
			}
			// Each HStreet Position is a model x. Its marker sits above the grid's top edge
			// (smaller pixel y), labelled "X" plus its 1-based list index.
			for(int i=0;i<_hStreets.Count;i++){
				HStreet hStreet=(HStreet)_hStreets[i];
				float yb=ytop;
				float xx = (float)hStreet.Position;
				xx = (float)Math.Round(d*xx)+oxx;
				g.DrawLine(Pens.Black,xx,yb,xx,yb-5);
				g.DrawLine(Pens.Black,xx,yb-5,xx-5,yb-5);
				g.DrawLine(Pens.Black,xx,yb-5,xx+5,yb-5);
				g.DrawLine(Pens.Black,xx-5,yb-10,xx-5,yb-5);
				g.DrawLine(Pens.Black,xx+5,yb-10,xx+5,yb-5);
				g.DrawLine(Pens.Black,xx-5,yb-10,xx,yb-5);
				g.DrawLine(Pens.Black,xx+5,yb-10,xx,yb-5);
				g.DrawString("X"+(i+1).ToString(),new Font("Arial",6),
					Brushes.Black,new RectangleF(xx-10,yb-25,20,10));
			}

			// Dash-dot lines span the grid at this story's north, south, east and west positions.
			// A filled triangle marks one end of each line: up for "a", down for "b", right for
			// "ロ" and left for "イ".
			float zoneY;
			Pen p2=new Pen(Brushes.Black,1);
			p2.DashStyle = DashStyle.DashDot;

			PointF[] pt=new PointF[3];

			// North and south positions are model y values and use -d*y+oyy. East and west below
			// are model x values and use d*x+oxx.
			zoneY=(float)(-d*_north[story])+oyy;
			g.DrawLine(p2,xleft,zoneY,xright,zoneY);
			pt[0]= new PointF(xleft,zoneY);
			pt[1]= new PointF(xleft,zoneY-10);
			pt[2]= new PointF(xleft+5,zoneY);
			g.FillPolygon(Brushes.Black,pt);
			g.DrawString("a",new Font("Arial",9),
				Brushes.Black,new PointF(xleft+10,zoneY-30));

			zoneY=(float)(-d*_south[story])+oyy;
			g.DrawLine(p2,xleft,zoneY,xright,zoneY);
			pt[0]= new PointF(xleft,zoneY);
			pt[1]= new PointF(xleft,zoneY+10);
			pt[2]= new PointF(xleft+5,zoneY);
			g.FillPolygon(Brushes.Black,pt);
			g.DrawString("b",new Font("Arial",9),
				Brushes.Black,new PointF(xleft+10,zoneY+18));

			float zoneX=(float)(d*_east[story])+oxx;
			g.DrawLine(p2,zoneX,ybottom,zoneX,ytop);
			pt[0]= new PointF(zoneX,ybottom);
			pt[1]= new PointF(zoneX+10,ybottom);
			pt[2]= new PointF(zoneX,ybottom-5);
			g.FillPolygon(Brushes.Black,pt);
			g.DrawString("ロ",new Font("Arial",9),
				Brushes.Black,new PointF(zoneX+15,ybottom-30));

			zoneX=(float)(d*_west[story])+oxx;
			g.DrawLine(p2,zoneX,ybottom,zoneX,ytop);
			pt[0]= new PointF(zoneX,ybottom);
			pt[1]= new PointF(zoneX-10,ybottom);
			pt[2]= new PointF(zoneX,ybottom-5);
			g.FillPolygon(Brushes.Black,pt);
			g.DrawString("イ",new Font("Arial",9),
				Brushes.Black,new PointF(zoneX-25,ybottom-30));
			// Accessories are drawn after the zone lines and before the walls, so walls overlay
			// them.
			if(story < _stories){
				ArrayList accessories=_accessories[story];
				for(int i=0;i<accessories.Count;i++){
					Cad.Glyph acce=(Cad.Glyph)accessories[i];
					acce.draw3(g,d,oxx,oyy,1);
				}
			}
			if(story < _stories){
				// && binds tighter than ||, so this branch runs when JudgeMethod is 1 in any mode,
				// or when JudgeMethod is 0 in GeneralMode. It draws the x, y and xy null-wall
				// groups plus the two Pr lists; the else branch draws only the three groups. In
				// both branches isGeneral picks the _gen or _sen set.
				if(JudgeMethod==0 && JudgeMode==JudgeModes.GeneralMode || JudgeMethod==1){
					if(isGeneral){
						// Each group entry is itself an ArrayList of glyphs, hence the two-level
						// loop. The Pr lists hold glyphs directly.
						ArrayList xNullWalls=_xNullWalls_gen[story];
						for(int j=0;j<xNullWalls.Count;j++){
							ArrayList xNullWall = (ArrayList)xNullWalls[j];
							for(int k=0;k<xNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)xNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						ArrayList yNullWalls=_yNullWalls_gen[story];
						for(int j=0;j<yNullWalls.Count;j++){
							ArrayList yNullWall = (ArrayList)yNullWalls[j];
							for(int k=0;k<yNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)yNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						ArrayList xyNullWalls=_xyNullWalls_gen[story];
						for(int j=0;j<xyNullWalls.Count;j++){
							ArrayList xyNullWall = (ArrayList)xyNullWalls[j];
							for(int k=0;k<xyNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)xyNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						//x Pr null wall
						ArrayList xNullWallsPr=_xNullWalls_Pr_gen[story];
						for(int j=0;j<xNullWallsPr.Count;j++){
							Cad.Glyph xNullWall=(Cad.Glyph)xNullWallsPr[j];
							xNullWall.draw3(g,d,oxx,oyy,1);
						}
						//y Pr null wall
						ArrayList yNullWallsPr=_yNullWalls_Pr_gen[story];
						for(int j=0;j<yNullWallsPr.Count;j++){
							Cad.Glyph yNullWall=(Cad.Glyph)yNullWallsPr[j];
							yNullWall.draw3(g,d,oxx,oyy,1);
						}
					}else{
						ArrayList xNullWalls=_xNullWalls_sen[story];
						for(int j=0;j<xNullWalls.Count;j++){
							ArrayList xNullWall = (ArrayList)xNullWalls[j];
							for(int k=0;k<xNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)xNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						ArrayList yNullWalls=_yNullWalls_sen[story];
						for(int j=0;j<yNullWalls.Count;j++){
							ArrayList yNullWall = (ArrayList)yNullWalls[j];
							for(int k=0;k<yNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)yNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						ArrayList xyNullWalls=_xyNullWalls_sen[story];
						for(int j=0;j<xyNullWalls.Count;j++){
							ArrayList xyNullWall = (ArrayList)xyNullWalls[j];
							for(int k=0;k<xyNullWall.Count;k++){
								Cad.Glyph wall=(Cad.Glyph)xyNullWall[k];
								wall.draw3(g,d,oxx,oyy,1);
							}
						}
						//x Pr null wall
						ArrayList xNullWallsPr=_xNullWalls_Pr_sen[story];
						for(int j=0;j<xNullWallsPr.Count;j++){
							Cad.Glyph xNullWall=(Cad.Glyph)xNullWallsPr[j];
							xNullWall.draw3(g,d,oxx,oyy,1);
						}
						//y Pr null wall
						ArrayList yNullWallsPr=_yNullWalls_Pr_sen[story];
						for(int j=0;j<yNullWallsPr.Count;j++){
							Cad.Glyph yNullWall=(Cad.Glyph)yNullWallsPr[j];
							yNullWall.draw3(g,d,oxx,oyy,1);
						}
					}
				}else{
					// The same three grouped lists as above, chosen by isGeneral, without the Pr
					// lists.
					ArrayList xNullWalls;
					if(isGeneral){
						xNullWalls=_xNullWalls_gen[story];
					}else{
						xNullWalls=_xNullWalls_sen[story];
					}
					for(int j=0;j<xNullWalls.Count;j++){
						ArrayList xNullWall = (ArrayList)xNullWalls[j];
						for(int k=0;k<xNullWall.Count;k++){
							Cad.Glyph wall=(Cad.Glyph)xNullWall[k];
							wall.draw3(g,d,oxx,oyy,1);
						}
					}
					ArrayList yNullWalls;
					if(isGeneral){
						yNullWalls=_yNullWalls_gen[story];
					}else{
						yNullWalls=_yNullWalls_sen[story];
					}
					for(int j=0;j<yNullWalls.Count;j++){
						ArrayList yNullWall = (ArrayList)yNullWalls[j];
						for(int k=0;k<yNullWall.Count;k++){
							Cad.Glyph wall=(Cad.Glyph)yNullWall[k];
							wall.draw3(g,d,oxx,oyy,1);
						}
					}
					ArrayList xyNullWalls;
					if(isGeneral){
						xyNullWalls=_xyNullWalls_gen[story];
					}else{
						xyNullWalls=_xyNullWalls_sen[story];
					}
					for(int j=0;j<xyNullWalls.Count;j++){
						ArrayList xyNullWall = (ArrayList)xyNullWalls[j];
						for(int k=0;k<xyNullWall.Count;k++){
							Cad.Glyph wall=(Cad.Glyph)xyNullWall[k];
							wall.draw3(g,d,oxx,oyy,1);
						}
					}
				}
			}
			
			// winPillars collects the pillars drawn plainly. It is filled only when JudgeMethod is
			// 1; otherwise it stays empty and every story pillar is drawn further down.
			ArrayList winPillars=new ArrayList();
			if(story < _stories){
				ArrayList pillars=_pillars[story];
				if(JudgeMethod == 1){
					if(JudgeMode==JudgeModes.GeneralMode){
						// A pillar joins winPillars only if this scan runs past the last
						// null-pillar entry. For an entry matching the pillar, the first non-null
						// wall in the order right, left, above, below decides. No opening, or an
						// opening with isHaveWallUnder, breaks the scan and keeps the pillar out.
						// An opening without wall under continues to the next entry. An entry
						// whose walls are all null also lets the scan go on, as does one whose
						// only wall is below with an opening lacking wall under.
						for(int i=0;i<pillars.Count;i++){
							int j;
							for(j=0;j<_nullPillars_gen[story].Count;j++){
								NullPillar nullPillar=(NullPillar)_nullPillars_gen[story][j];
								if(nullPillar.Pillar.Equals(pillars[i])){
									if(nullPillar.RightWall != null){
										if(nullPillar.RightWall.opening == null){
											break;
										}else{
											if(!nullPillar.RightWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.LeftWall != null){
										if(nullPillar.LeftWall.opening==null){
											break;
										}else{
											if(!nullPillar.LeftWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.AboveWall != null){
										if(nullPillar.AboveWall.opening == null){
											break;
										}else{
											if(!nullPillar.AboveWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.BelowWall != null){
										if(nullPillar.BelowWall.opening == null ||
											nullPillar.BelowWall.opening.isHaveWallUnder)
										break;
									}
								}
							}
							if(j >= _nullPillars_gen[story].Count){
								winPillars.Add(pillars[i]);
							}
						}
					}else{
						// The same test as the GeneralMode loop, run against the _sen list.
						for(int i=0;i<pillars.Count;i++){
							int j;
							for(j=0;j<_nullPillars_sen[story].Count;j++){
								NullPillar nullPillar=(NullPillar)_nullPillars_sen[story][j];
								if(nullPillar.Pillar.Equals(pillars[i])){
									if(nullPillar.RightWall != null){
										if(nullPillar.RightWall.opening == null){
											break;
										}else{
											if(!nullPillar.RightWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.LeftWall != null){
										if(nullPillar.LeftWall.opening==null){
											break;
										}else{
											if(!nullPillar.LeftWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.AboveWall != null){
										if(nullPillar.AboveWall.opening == null){
											break;
										}else{
											if(!nullPillar.AboveWall.opening.isHaveWallUnder){
												continue;
											}else{
												break;
											}
										}
									}
									if(nullPillar.BelowWall != null){
										if(nullPillar.BelowWall.opening == null ||
											nullPillar.BelowWall.opening.isHaveWallUnder)
											break;
									}
								}
							}
							if(j >= _nullPillars_sen[story].Count){
								winPillars.Add(pillars[i]);
							}
						}
					}
				}
				//検討用の通し柱
				ArrayList outNullPillars=new ArrayList();
				// From here on, pillars refers to the mode's NullPillar list. outNullPillars keeps
				// the entries whose Pillar is not in winPillars.
				if(JudgeMethod == 1){
					if(JudgeMode==JudgeModes.GeneralMode){
						pillars=_nullPillars_gen[story];
					}else{
						pillars=_nullPillars_sen[story];
					}
					for(int i=0;i<pillars.Count;i++){
						NullPillar nullPillar=(NullPillar)pillars[i];
						int j;
						for(j=0;j<winPillars.Count;j++){
							PillarGlyph pillar=(PillarGlyph)winPillars[j];
							if(nullPillar.Pillar.Equals(pillar)){
								break;
							}
						}
						if(j >= winPillars.Count){
							outNullPillars.Add(nullPillar);
						}
					}
					//通し柱壁抜けを描く
					for(int i=0;i<outNullPillars.Count;i++){
						// Their null-wall marks are drawn before any pillar, so the pillars paint
						// over them.
						NullPillar nullPillar=(NullPillar)outNullPillars[i];
						nullPillar.drawNullWall(g,d,oxx,oyy,0);
					}
				}
				//通し柱を描く
				if(winPillars.Count > 0){
					for(int i=0;i<winPillars.Count;i++){
						Cad.Glyph pillar=(Cad.Glyph)winPillars[i];
						pillar.draw3(g,d,oxx,oyy,0);
					}
				}else{
					// Reached when winPillars is empty. pillars is then the story's pillar list,
					// unless JudgeMethod is 1, in which case it holds the NullPillar list assigned
					// above.
					for(int i=0;i<pillars.Count;i++){
						Cad.Glyph pillar=(Cad.Glyph)pillars[i];
						pillar.draw3(g,d,oxx,oyy,0);
					}
				}
				//検討用の通し柱を描く
				if(JudgeMethod == 1){
					// draw4 runs last, so these pillars sit on top of everything else.
					for(int i=0;i<outNullPillars.Count;i++){
						NullPillar nullPillar=(NullPillar)outNullPillars[i];
						nullPillar.draw4(g,d,oxx,oyy,0);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same fitting, grid and street markers as drawBearingElement. It then draws only
		/// the story's unsuffixed x and y null-wall groups and every pillar, all with flag 0, with
		/// no outline, floors, zone lines or mode checks.
		/// </summary>
		public void drawPillar(Graphics g,int left,int right,int top,int bottom,int story){
			double x_left=double.MaxValue;
			double x_right=double.MinValue;
			double y_top=double.MinValue;
			double y_bottom=double.MaxValue;
			for(int i=0;i<_stories;i++){
				if(_outlines[i].Count <= 0)continue;
				OutLineGlyph outline = (OutLineGlyph)_outlines[i][0];
				if(outline == null)continue;
				Geometry.Rectangle2D rect=outline.bounds();
				double l=rect.left();
				double r=rect.right();
				double t=rect.top();
				double b=rect.bottom();
				l=Math.Round(l/_module -2)*_module;
				r=Math.Round(r/_module +2)*_module;
				t=Math.Round(t/_module +2)*_module;
				b=Math.Round(b/_module -2)*_module;
				if(x_left > l){
					x_left = l;
				}
				if(x_right < r){
					x_right = r;
				}
				if(y_top < t){
					y_top = t;
				}
				if(y_bottom > b){
					y_bottom = b;
				}
			}

			double d=Math.Min((top-bottom)/(y_top-y_bottom),(right-left)/(x_right-x_left));
			int oxx=(int)Math.Round(-d*x_left+left);
			int oyy=(int)Math.Round(d*y_top+bottom);;
			

			Pen p=new Pen(Brushes.Black,0.3f);
			p.DashStyle = DashStyle.Dash;

			float ytop = (float)(-d*y_top+oyy);
			float ybottom = (float)(-d*y_bottom+oyy);
			float xleft = (float)(d*x_left+oxx);
			float xright = (float)(d*x_right+oxx);
			for(double x=x_left;x<=x_right;x+=_module){
				float fx=(float)(d*x+oxx);
				g.DrawLine(p,fx,ytop,fx,ybottom);
			}
			for(double y=y_bottom;y<=y_top;y+=_module){
				float fy=(float)(-d*y+oyy);
				g.DrawLine(p,xleft,fy,xright,fy);
			}

			for(int i=0;i<_vStreets.Count;i++){
					VStreet vStreet=(VStreet)_vStreets[i];
					float yy = (float)vStreet.Position;
					yy = (float)Math.Round(-d*yy)+oyy;
					float x=xleft;
					g.DrawLine(Pens.Black,x,yy,x-5,yy);
					g.DrawLine(Pens.Black,x-5,yy,x-5,yy+5);
					g.DrawLine(Pens.Black,x-5,yy,x-5,yy-5);
					g.DrawLine(Pens.Black,x-5,yy+5,x-10,yy+5);
					g.DrawLine(Pens.Black,x-5,yy-5,x-10,yy-5);
					g.DrawLine(Pens.Black,x-5,yy,x-10,yy+5);
					g.DrawLine(Pens.Black,x-5,yy,x-10,yy-5);
					g.DrawString("Y"+(i+1).ToString(),new Font("Arial",6),
						Brushes.Black,new RectangleF(x-30,yy-5,20,10));
			}
			for(int i=0;i<_hStreets.Count;i++){
				HStreet hStreet=(HStreet)_hStreets[i];
				float yb=ytop;
				float xx = (float)hStreet.Position;
				xx = (float)Math.Round(d*xx)+oxx;
				g.DrawLine(Pens.Black,xx,yb,xx,yb-5);
				g.DrawLine(Pens.Black,xx,yb-5,xx-5,yb-5);
				g.DrawLine(Pens.Black,xx,yb-5,xx+5,yb-5);
				g.DrawLine(Pens.Black,xx-5,yb-10,xx-5,yb-5);
				g.DrawLine(Pens.Black,xx+5,yb-10,xx+5,yb-5);
				g.DrawLine(Pens.Black,xx-5,yb-10,xx,yb-5);
				g.DrawLine(Pens.Black,xx+5,yb-10,xx,yb-5);
				g.DrawString("X"+(i+1).ToString(),new Font("Arial",6),
					Brushes.Black,new RectangleF(xx-10,yb-25,20,10));
			}

			// Walls are drawn before pillars so the pillars overlay them.
			if(story < _stories){
				ArrayList xNullWalls=_xNullWalls[story];
				for(int j=0;j<xNullWalls.Count;j++){
					ArrayList xNullWall = (ArrayList)xNullWalls[j];
					for(int k=0;k<xNullWall.Count;k++){
						Cad.Glyph wall=(Cad.Glyph)xNullWall[k];
						wall.draw3(g,d,oxx,oyy,0);
					}
				}
				ArrayList yNullWalls=_yNullWalls[story];
				for(int j=0;j<yNullWalls.Count;j++){
					ArrayList yNullWall = (ArrayList)yNullWalls[j];
					for(int k=0;k<yNullWall.Count;k++){
						Cad.Glyph wall=(Cad.Glyph)yNullWall[k];
						wall.draw3(g,d,oxx,oyy,0);
					}
				}
				ArrayList pillars=_pillars[story];
				for(int i=0;i<pillars.Count;i++){
					Cad.Glyph pillar=(Cad.Glyph)pillars[i];
					pillar.draw3(g,d,oxx,oyy,0);
				}
			}

		}

		/// <summary>
		/// Draws the story's entities through draw2 with the caller's scale and origin, layers 0 to
		/// 8 in order, so higher layers paint over lower ones. _entity[story] must hold at least
		/// nine ArrayList layers. No bounds fitting happens here.
		/// </summary>
		public void draw(Graphics g,float scale,int ox,int oy,int story){
			if(story < _stories){
				ArrayList storyEntities = _entity[story];
				for(int i=0;i<9;i++){
					ArrayList layer = (ArrayList)storyEntities[i];
					for(int j=0;j<layer.Count;j++){
						Cad.Glyph glyph  = (Cad.Glyph)layer[j];
						glyph.draw2(g,scale,ox,oy);
					}
				}
			}
		}

		#endregion 

		#region プロパティ

		public Geometry.Point2D Center{
			get{
				OutLineGlyph outline;
				Geometry.Rectangle2D rect;
				double left,right,top,bottom;
				
				// Seeds from story 0, or from zero on every side when story 0 has no outline; in
				// that case the origin becomes part of the union.
				if(_outlines[0].Count > 0){
					outline = (OutLineGlyph)_outlines[0][0];
					rect = outline.bounds();
					left=rect.left();
					right=rect.right();
					top=rect.top();
					bottom=rect.bottom();
				}else{
					left=right=top=bottom=0;
				}

				for(int i=1;i<_stories;i++){
					if(_outlines[i].Count <= 0)continue;
					outline = (OutLineGlyph)_outlines[i][0];
					rect = outline.bounds();
					if(left > rect.left()){
						left=rect.left();
					}
					if(right < rect.right()){
						right=rect.right();
					}
					if(top < rect.top()){
						top=rect.top();
					}
					if(bottom > rect.bottom()){
						bottom=rect.bottom();
					}
				}
				double xCenter = (left+right)/2;
				double yCenter = (top+bottom)/2;
				// The integer cast truncates toward zero, snapping the midpoint to a module
				// multiple. Example: _module 910 with left 0 and right 10000 gives 5000, and
				// 5000/910 ≈ 5.49 → 5 → 4550.
				int xModules = (int)(xCenter/_module);
				int yModules = (int)(yCenter/_module);
				xCenter = xModules*_module;
				yCenter = yModules*_module;
				return new Geometry.Point2D(xCenter,yCenter);
			}
		}


		/// <summary>
		/// 基礎種類別の注意文
		/// </summary>
		public string FoundationAttention{
			get{
				string attention="";
				// Codes 1 to 7 map to fixed notices joined by \r\n, and any other code returns an
				// empty string. Codes 3 and 6 give identical text, and 4 and 5 differ only in
				// their first notice.
				switch(_foundation){
					case 1:
						attention="◆ひび割れが生じている場合、内部の鉄筋が錆びて、コンクリートを壊す可能性があります。補修が必要です。\r\n";
						attention+="◆建物が不同沈下しています。地盤改良などにより改善をはかる必要があります。";
						break;
					case 2:
						attention="◆アンカーボルト、引き抜き金物が十分な性能を発揮できない場合があります。こうした箇所には補強が必要です。";
						attention+="◆地震時に、基礎が曲げ破壊し上部構造の性能を十分に発揮できない可能性があります。鉄筋コンクリート基礎などを沿えて基礎を補強する必要があります。";
						break;
					case 3:
						attention="◆建物が不同沈下しています。地盤改良などにより改善をはかる必要があります。\r\n";
						attention+="◆アンカーボルト、引き抜き金物が十分な性能を発揮できない場合があります。こうした箇所には補強が必要です。\r\n";
						attention+="◆地震時に、基礎が曲げ破壊し上部構造の性能を十分に発揮できない可能性があります。鉄筋コンクリート基礎などを沿えて基礎を補強する必要があります。";
						break;
					case 4:
						attention="◆建物の一体性が弱い場合、基礎を踏み外して建物がバラバラになる可能性があります。床を補強するなど、建物が一体で動くような工夫をする必要があります。\r\n";
						attention+="◆玉石を、きちんと固定してください。\r\n";
						attention+="◆柱、束と玉石がきちんと接していない場合には、補修が必要です。";
						break;
					case 5:
						attention="◆建物の一体性が弱い場合、基礎を踏み外して建物がバラバラになる可能性があります。床を補強するか、足固めを設置するなど、建物が一体で動くような工夫をする必要があります。\r\n";
						attention+="◆玉石を、きちんと固定してください。\r\n";
						attention+="◆柱、束と玉石がきちんと接していない場合には、補修が必要です。";
						break;
					case 6:
						attention="◆建物が不同沈下しています。地盤改良などにより改善をはかる必要があります。\r\n";
						attention+="◆アンカーボルト、引き抜き金物が十分な性能を発揮できない場合があります。こうした箇所には補強が必要です。\r\n";
						attention+="◆地震時に、基礎が曲げ破壊し上部構造の性能を十分に発揮できない可能性があります。鉄筋コンクリート基礎などを沿えて基礎を補強する必要があります。";
						break;
					case 7:
						attention="◆建物の一体性が弱い場合、基礎を踏み外して建物がバラバラになる可能性があります。足固めを設置するなど、建物が一体で動くような工夫をする必要があります。";
						break;
					default:
						break;
				}
				return attention;
			}
		}
		/// <summary>
		/// 地盤・液状化のコメント
		/// </summary>
		public string GroundAttention
		{
			get
			{
				string attention="";
				// Text is produced only when _groundCondition_gen is 2 and groundSolution_gen is
				// 0, 1 or 2. Every line ends in \r\n, so callers get a trailing line break.
				if(_groundCondition_gen == 2){//悪いと判定されたとき
					if(groundSolution_gen == 0){
						attention= "地盤が悪いため、地震時に木造住宅を大きく揺らせるような揺れ方をする可能性があります。\r\n";
						attention+="地盤が液状化する可能性があります。\r\n";
					}else if(groundSolution_gen==1){
						attention= "表層の地盤が悪いため、地震時に木造住宅を大きく揺らせるような揺れ方をする可能性があります。\r\n";
						attention+= "地盤が液状化する可能性があります。\r\n";
					}else if(groundSolution_gen==2){
						attention= "表層の地盤が悪いため、地震時に木造住宅を大きく揺らせるような揺れ方をする可能性があります。\r\n";
						attention+= "不同沈下が起こる可能性があります。\r\n";
						attention+="地盤が液状化する可能性があります。\r\n";
					}
				}
				return attention;
			}
		}

		/// <summary>
		/// 地形が造成地の場合のメッセージ
		/// </summary>
		public string LandFormAttention
		{
			get
			{
				string attention="";
				// Same pattern: only LandForm 1 with landSolution_gen 0 to 2 yields text. Each
				// case shares the first two lines and picks a different third.
				if(LandForm==1){//擁壁がある場合
					if(landSolution_gen==0){
						attention= "擁壁が崩れると、建物直下の地盤が崩壊する可能性があります。\r\n";
						attention+="擁壁が崩れると、崩れた土砂が建物を押し出す可能性があります。\r\n";
						attention+="擁壁のコンクリートに大きなひび割れがある場合は補修しましょう。\r\n";
					}else if(landSolution_gen==1){
						attention= "擁壁が崩れると、建物直下の地盤が崩壊する可能性があります。\r\n";
						attention+="擁壁が崩れると、崩れた土砂が建物を押し出す可能性があります。\r\n";
						attention+="石積が崩れていたりはらみだしていたりする部分は、補修しましょう。\r\n";
					}else if(landSolution_gen==2){
						attention= "擁壁が崩れると、建物直下の地盤が崩壊する可能性があります。\r\n";
						attention+="擁壁が崩れると、崩れた土砂が建物を押し出す可能性があります。\r\n";
						attention+="コンクリート擁壁を設置しましょう。\r\n";
					}
				}
				return attention;
			}
		}

		/// <summary>
		/// 一般診断法の耐震性判定値
		/// </summary>
		public double TotalJudgeValue_gen{
			get{
				// When isHybrid is set, the loop starts at story index 1, leaving the first story
				// out.
				int sIndex = 0;
				if(isHybrid){
					sIndex=1;
				}
				//1階耐力要素から算出される，「建物が倒壊する」指標値
				double tJudgeValue=Pd[sIndex].x/Qr_gen[sIndex];
				for(int i=sIndex;i<_stories;i++){
					double xRatio=Pd[i].x/Qr_gen[i];
					double yRatio=Pd[i].y/Qr_gen[i];
					//階ごとに算出される，「建物が倒壊する」指標値の最小値
					//全体として，「建物が倒壊する」指標値がもっとも小さいときの値
					if(tJudgeValue > xRatio){
						tJudgeValue = xRatio;
					}
					if(tJudgeValue > yRatio){
						tJudgeValue = yRatio;
					}
				}
				return tJudgeValue;
			}
		}

		/// <summary>
		/// 一般診断法の耐震性判定文
		/// </summary>
		public string TotalJudgeString_gen{
			get{
				// Bands at 1.5, 1.0 and 0.7, each inclusive of its lower bound. Example: 0.9 falls
				// in the third band. A NaN value fails every comparison and lands in the last
				// branch.
				double tmpValue=TotalJudgeValue_gen;
				string judge="";
				if(tmpValue>=1.5){
					judge="倒壊しない";
				}else if(tmpValue >= 1.0){
					judge="一応倒壊しない";
				}else if(tmpValue >= 0.7){
					judge="倒壊する可能性がある";
				}else{
					judge="倒壊する可能性が高い";
				}
				return judge;
			}
		}

		/// <summary>
		/// 雪国か
		/// </summary>
		public bool IsSnowRegion{
			get{
				return _isSnowRegion;
			}
			set{
				_isSnowRegion = value;
			}
		}
		
		/// <summary>
		/// 積雪の深さ
		/// </summary>
		public float SnowDepth{
			get{
				return _snowDepth;
			}
			set{
				_snowDepth = value;
			}
		}

		/// <summary>
		/// 築年数
		/// </summary>
		public int PastYear{
			get{
				// Whole calendar years from the local clock, ignoring month. A house completed
				// late in a year therefore counts one year on the next January 1.
				return DateTime.Now.Year - CompletionYear;
			}
		}

		/// <summary>
		/// 築年数が10年以上か
		/// </summary>
		public bool Over10Years{
			get{
				bool over = false;
				// Exactly 10 years counts as over.
				if(PastYear >= 10){
					over = true;
				}
				return over;
			}
		}

		public ArrayList HStreets{
			get{
				// Returns the same ArrayList instance the drawing methods iterate, so changes made
				// through it show up on the next draw.
				return _hStreets;
			}
		}
		public ArrayList VStreets{
			get{
				return _vStreets;
			}
		}

		public int Use{
			get{
				return _use;
			}
			set{
				_use = value;
			}
		}
		public string UseString{
			get{
				// The label number is the code plus one. Any code other than 0 or 1, including
				// negatives, gives "3:その他".
				if(_use == 0){
					return "1:住宅";
				}
				if(_use == 1){
					return "2:店舗併用";
				}
				return "3:その他";
			}
		}

		public void OnStoryChange(){
			// Only forwards to setPillarStories; nothing else runs here.
			setPillarStories();
		}
		#endregion
	}
}
