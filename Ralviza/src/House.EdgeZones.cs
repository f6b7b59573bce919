/*
 * Classifies the pillars and required walls of a House story by story. It works from the first
 * outline of each story, from the _north/_south and _east/_west dividing lines, and from the _gen
 * wall and pillar lists. setTopPillar and setPillarVT compare each story's pillars with its own
 * outline and the outline of the story above, then write OnTopFloor and VT onto each pillar.
 * setNullWalls links each required wall of one story to the bearing walls, pillars and window
 * openings lying on it. setEdgePillars and setEdgeNullWall rebuild the per-story edge lists,
 * splitting diagonal walls that cross a dividing line. writeNullWalls dumps the _gen and _sen wall
 * lists to text files.
 */
using System;
using System.Collections;
using Geometry;

namespace Ralviza {
  /// <summary>
  /// 建物を構成するクラス
  /// </summary>
  public partial class House {

    /// <summary>
    /// 各階の柱が最上階の柱かどうかを設定する
    /// </summary>
    public void setTopPillar() {
      // Only the first outline of each story is used; any further entries in _outlines[i] are
      // never examined by these methods.
      OutLineGlyph outline = null; //外周   
      PillarGlyph pillar = null;
      //i階の柱を一つ上の階の外周と比較する
      for (int i = 0; i < _stories - 1; i++) {
        // When story i+1 has no outline, every pillar on story i counts as topmost, so a pillar is
        // marked as not on top only when an upper outline passes through it.
        if (_outlines[i + 1].Count > 0) {
          outline = (OutLineGlyph)_outlines[i + 1][0];
          if (outline != null) {
            //上階の外周上にある柱は最上階の柱ではない
            for (int j = 0; j < _pillars[i].Count; j++) {
              pillar = (PillarGlyph)_pillars[i][j];
              // A pillar crossed by the upper outline continues into the story above, so
              // OnTopFloor is false; every other pillar of story i is set true, which overwrites
              // any value left from an earlier call.
              if (outline.intersects(pillar))
                pillar.OnTopFloor = false;
              else
                pillar.OnTopFloor = true;
            }
          }
          else {
            // A null first outline is handled like a missing one: all pillars of story i become
            // top pillars.
            for (int j = 0; j < _pillars[i].Count; j++) {
              pillar = (PillarGlyph)_pillars[i][j];
              pillar.OnTopFloor = true;
            }
          }
        }
        else {
          //上階に外周がない場合は最上階の柱とする
          for (int j = 0; j < _pillars[i].Count; j++) {
            pillar = (PillarGlyph)_pillars[i][j];
            pillar.OnTopFloor = true;
          }
        }
        }

        //最上階
        for (int j = 0; j < _pillars[_stories - 1].Count; j++) {
          // The highest story has nothing above it, so all its pillars are topmost; with _stories
          // = 3 this covers _pillars[2], after the loop has handled stories 0 and 1.
          pillar = (PillarGlyph)_pillars[_stories - 1][j];
          pillar.OnTopFloor = true;
        
      }
    }

		/// <summary>
     ///  VTの設定
     /// </summary>
    public void setPillarVT() {
      //一階建ての場合
      if (_stories == 1) {
        // With one story, a pillar on the ground outline lies on the outer wall and is not carried
        // upward, so it gets 3. Only story counts 1, 2 and 3 have a branch; with any other count
        // no VT is written, and pillars off the outlines keep their previous VT.
        if (_outlines[0].Count > 0) {
          OutLineGlyph outline1 = null;
          PillarGlyph groundPillar = null;
          outline1 = (OutLineGlyph)_outlines[0][0];
          if (outline1 != null) {
            for (int j = 0; j < _pillars[0].Count; j++) {
              groundPillar = (PillarGlyph)_pillars[0][j];
              if (outline1.intersects(groundPillar)) {
                groundPillar.VT = 3;
              }
            }
            return;
          }
        }
      }
      //二階建ての場合
      else if (_stories == 2) {
        // Both stories need at least one outline, or no pillar is touched. Example: a ground
        // pillar on both outlines gets 2, one on the ground outline only gets 3, and one on
        // neither keeps its old VT.
        if (_outlines[0].Count > 0 && _outlines[1].Count > 0) {
          OutLineGlyph outline1 = null;
          OutLineGlyph outline2 = null;
          PillarGlyph groundPillar = null;
          PillarGlyph upperPillar = null;
          outline1 = (OutLineGlyph)_outlines[0][0];
          outline2 = (OutLineGlyph)_outlines[1][0];
          //２階部分の外周上の柱はvt１
          if (outline2 != null) {
            // Upper-story pillars are set first; the ground-floor pass below runs only when the
            // ground outline is also non-null.
            for (int i = 0; i < _pillars[1].Count; i++) {
              upperPillar = (PillarGlyph)_pillars[1][i];
              if (outline2.intersects(upperPillar)) {
                upperPillar.VT = 1;
              }
            }
            //１階部分
            if (outline1 != null) {
              for (int i = 0; i < _pillars[0].Count; i++) {
                groundPillar = (PillarGlyph)_pillars[0][i];
                //設計用外壁線上にあるか、2階以上の設計用外壁線上にあるかを調べる
                if (outline1.intersects(groundPillar) && outline2.intersects(groundPillar)) {
                  groundPillar.VT = 2;//設計用外壁線上にありそれより上階までとおっている。

                }
                else if (outline1.intersects(groundPillar) && !outline2.intersects(groundPillar))
                  groundPillar.VT = 3;//設計用外壁線上にあるが2階まで通っていない

              }
              return;
            }
          }
        }
      }

      //三階建ての場合
      else if (_stories == 3) {
        // Each level is tested against its own outline and the one directly above it: story 2
        // against outline3, story 1 against outline2 and outline3, and story 0 against outline1
        // and outline2, never against outline3.
        if (_outlines[0].Count > 0 && _outlines[1].Count > 0 && _outlines[2].Count > 0) {
          OutLineGlyph outline1 = null;
          OutLineGlyph outline2 = null;
          OutLineGlyph outline3 = null;
          PillarGlyph pillar = null;
          outline1 = (OutLineGlyph)_outlines[0][0];
          outline2 = (OutLineGlyph)_outlines[1][0];
          outline3 = (OutLineGlyph)_outlines[2][0];

          //3階部分
          if (outline3 != null) {
            for (int i = 0; i < _pillars[2].Count; i++) {
              pillar = (PillarGlyph)_pillars[2][i];
              if (outline3.intersects(pillar))
                pillar.VT = 1;//最上階（3階）の柱なのでvt1
            }

            //2階部分
            for (int i = 0; i < _pillars[1].Count; i++) {
              pillar = (PillarGlyph)_pillars[1][i];
              // A second-story pillar on both outlines gets 2, and one on outline2 alone gets 1,
              // like a top pillar. A pillar off outline2 is left unchanged, even when outline3
              // passes through it.
              if (!outline3.intersects(pillar) && outline2.intersects(pillar)) //2階の外周上にあり3階まで通っていない
                pillar.VT = 1;
              else if (outline3.intersects(pillar) && outline2.intersects(pillar))
                pillar.VT = 2;//3階2階とも通っている
            }

            //1階部分
            for (int i = 0; i < _pillars[0].Count; i++) {
              pillar = (PillarGlyph)_pillars[0][i];
              // Same rule as the two-story ground floor: 2 when the pillar also lies on the
              // story-2 outline, 3 when it lies on the ground outline only.
              if (outline2.intersects(pillar) && outline1.intersects(pillar)) //外部線上にありそれより上階まで通っている
                pillar.VT = 2;
              else if (!outline2.intersects(pillar) && outline1.intersects(pillar))
                pillar.VT = 3;//外壁線上にある　２階まで貫いていない
            }

          }
        }


      }
     }

		/// <summary>
    /// 　必要壁に耐力壁・柱・開口を設定する関数
		/// </summary>
		/// <param name="story"></param>
    void setNullWalls(int story) {
      // Works on one story. The X, Y and XY passes below repeat the same three steps for each
      // required wall: attach the overlapping bearing walls, link the pillars at its end points,
      // then attach openings.
      ArrayList nullWalls; //必要壁　
      // This is the WINDOW slot of _entity for the story; entries that are not WindowGlyph are
      // skipped in the opening step.
      ArrayList walls = (ArrayList)_entity[story][(int)GlyphType.WINDOW];//部材
      // Pillars of this story, matched against wall end points by exact position.
      ArrayList pillars = (ArrayList)_entity[story][(int)GlyphType.PILLAR];//柱
      ArrayList bearings;//耐力壁
      NullWall nullwall;//中心線
      BearingWall bearing;//耐力壁中心線
      WallOutGlyph wo;//外壁中心線
      WallInGlyph wi;//内壁中心線
      BraceGlyph br;//筋交い中心線
      MudWall mw;//特記壁中心線
      WindowGlyph wind;//開口
      PillarGlyph pillar;//設計用柱中心

      //X方向の必要壁
      for (int i = 0; i < _xNullWalls[story].Count; i++) {
        // Required walls and bearing walls are paired by the same index i, so _xWalls[story] must
        // hold at least as many centre lines as _xNullWalls[story].
        nullWalls = (ArrayList)_xNullWalls[story][i];//壁の必要がある中心線
        bearings = (ArrayList)_xWalls[story][i];//同じ中心線上の耐力壁
        for (int k = 0; k < nullWalls.Count; k++) {
          nullwall = (NullWall)nullWalls[k];//各必要壁に対して
          // Every overlapping bearing wall is handed to the required wall, so when several of one
          // kind overlap, the matching setter is called once for each of them.
          for (int j = 0; j < bearings.Count; j++) {
            bearing = (BearingWall)bearings[j];//中心線を調査
            if (bearing.laped(nullwall)) {
              // The type checks run in order and the first match wins, so each bearing wall goes
              // through at most one setter; a bearing of none of the four kinds is ignored.
              if (bearing is WallOutGlyph) {
                wo = (WallOutGlyph)bearing;
                if (wo.isNormalDirection()) {
                  nullwall.setWall1(wo);
                }
                else {
                  nullwall.setWall2(wo);
                }
              }
              else if (bearing is WallInGlyph) {
                wi = (WallInGlyph)bearing;
                // Inner walls use the opposite mapping from outer walls: normal direction goes to
                // setWall2 and the reverse direction to setWall1.
                if (wi.isNormalDirection())
                  nullwall.setWall2(wi);
                else
                  nullwall.setWall1(wi);
              }
              else if (bearing is BraceGlyph) {
                br = (BraceGlyph)bearing;
                nullwall.setBrace(br);
              }
              else if (bearing is MudWall) {
                mw = (MudWall)bearing;
                nullwall.setMudWall(mw);
              }
            }
          }



          //設計用柱と必要壁の端点の調査
          for (int j = 0; j < pillars.Count; j++) {
            // The start point is checked before the end point, so a pillar matching the start is
            // not tested against the end. For X walls the start pillar gets the wall as its
            // RightWall and the end pillar as its LeftWall.
            pillar = (PillarGlyph)pillars[j];
            //必要壁の端点が設計用柱の位置にあれば　互いに関連付ける
            if (nullwall.startPoint.equals(pillar.Position)) {
              nullwall.SPillar = pillar;
              pillar.RightWall = nullwall;
            }
            else if (nullwall.endPoint.equals(pillar.Position)) {
              nullwall.EPillar = pillar;
              pillar.LeftWall = nullwall;
            }
          }

          //必要壁と開口の重なりの調査
          for (int j = 0; j < walls.Count; j++) {
            // Each overlapping window overwrites opening, so the last one in the list is kept;
            // haveOpening is only ever set to true here and is never cleared.
            if (walls[j] is WindowGlyph) {
              wind = (WindowGlyph)walls[j];
              if (wind.laped(nullwall)) {
                nullwall.opening = wind;
                if (wind.isHaveWallUnder)//壁があるかどうか
                  nullwall.haveOpening = true;
              }
            }
          }


        }
      }

      //Ｙ方向の必要壁（Ｘで書いたものとほぼ同じ）--------------------------------
      for (int i = 0; i < _yNullWalls[story].Count; i++) {
        // Y walls follow the X pass, but the pillar links use AboveWall for the start point and
        // BelowWall for the end point.
        nullWalls = (ArrayList)_yNullWalls[story][i];
        // Paired by index with _yWalls, just as the X pass pairs with _xWalls.
        bearings = (ArrayList)_yWalls[story][i];
        for (int k = 0; k < nullWalls.Count; k++) {
          nullwall = (NullWall)nullWalls[k];
          for (int j = 0; j < bearings.Count; j++) {
            bearing = (BearingWall)bearings[j];
            if (bearing.laped(nullwall)) {
              if (bearing is WallOutGlyph) {
                wo = (WallOutGlyph)bearing;
                if (wo.isNormalDirection()) {
                  nullwall.setWall1(wo);
                }
                else {
                  nullwall.setWall2(wo);
                }
              }
              else if (bearing is WallInGlyph) {
                wi = (WallInGlyph)bearing;
                if (wi.isNormalDirection())
                  nullwall.setWall2(wi);
                else
                  nullwall.setWall1(wi);
              }
              else if (bearing is BraceGlyph) {
                br = (BraceGlyph)bearing;
                nullwall.setBrace(br);
              }
              else if (bearing is MudWall) {
                mw = (MudWall)bearing;
                nullwall.setMudWall(mw);
              }
            }
          }
          for (int j = 0; j < pillars.Count; j++) {
            pillar = (PillarGlyph)pillars[j];
            if (nullwall.startPoint.equals(pillar.Position)) {
              nullwall.SPillar = pillar;
              pillar.AboveWall = nullwall;
            }
            else if (nullwall.endPoint.equals(pillar.Position)) {
              nullwall.EPillar = pillar;
              pillar.BelowWall = nullwall;
            }
          }
          for (int j = 0; j < walls.Count; j++) {
            if (walls[j] is WindowGlyph) {
              wind = (WindowGlyph)walls[j];
              if (wind.laped(nullwall)) {
                nullwall.opening = wind;
                if (wind.isHaveWallUnder)
                  nullwall.haveOpening = true;
              }
            }
          }
        }
      }
      //Ｘｙ方向の必要壁（Ｙで引いたものとほぼ同じ）--------------------------------
      for (int i = 0; i < _xyNullWalls[story].Count; i++) {
        // Diagonal walls reuse the Y pillar links. This pass runs after the Y pass, so a pillar at
        // a diagonal wall's start has its AboveWall replaced, even if a Y wall was linked there
        // earlier.
        nullWalls = (ArrayList)_xyNullWalls[story][i];
        bearings = (ArrayList)_xyWalls[story][i];
        for (int k = 0; k < nullWalls.Count; k++) {
          nullwall = (NullWall)nullWalls[k];
          for (int j = 0; j < bearings.Count; j++) {
            bearing = (BearingWall)bearings[j];
            if (bearing.laped(nullwall)) {
              if (bearing is WallOutGlyph) {
                wo = (WallOutGlyph)bearing;
                if (wo.isNormalDirection()) {
                  nullwall.setWall1(wo);
                }
                else {
                  nullwall.setWall2(wo);
                }
              }
              else if (bearing is WallInGlyph) {
                wi = (WallInGlyph)bearing;
                if (wi.isNormalDirection())
                  nullwall.setWall2(wi);
                else
                  nullwall.setWall1(wi);
              }
              else if (bearing is BraceGlyph) {
                br = (BraceGlyph)bearing;
                nullwall.setBrace(br);
              }
              else if (bearing is MudWall) {
                mw = (MudWall)bearing;
                nullwall.setMudWall(mw);
              }
            }
          }
          for (int j = 0; j < pillars.Count; j++) {
            pillar = (PillarGlyph)pillars[j];
            if (nullwall.startPoint.equals(pillar.Position)) {
              nullwall.SPillar = pillar;
              pillar.AboveWall = nullwall;
            }
            else if (nullwall.endPoint.equals(pillar.Position)) {
              nullwall.EPillar = pillar;
              pillar.BelowWall = nullwall;
            }
          }
          for (int j = 0; j < walls.Count; j++) {
            if (walls[j] is WindowGlyph) {
              wind = (WindowGlyph)walls[j];
              if (wind.laped(nullwall)) {
                nullwall.opening = wind;
                if (wind.isHaveWallUnder)
                  nullwall.haveOpening = true;
              }
            }
          }
        }
      }

    }

		/// <summary>
    /// 外部に面した柱の関数
		/// </summary>
    void setEdgePillars() {
      //ある地点より北と南にある柱を組み分ける	
      for (int k = 0; k < _stories; k++) {
        // Lists are replaced on every call, so pillars from an earlier run do not accumulate.
        _xNorthPillars[k] = new ArrayList();
        _xSouthPillars[k] = new ArrayList();
        _xCenterPillars[k] = new ArrayList();
        _yWestPillars[k] = new ArrayList();
        _yEastPillars[k] = new ArrayList();
        _yCenterPillars[k] = new ArrayList();

        //X方向の設計用柱　i階
        for (int i = 0; i < _xNullPillars_gen[k].Count; i++) {
          NullPillar nullPillar = (NullPillar)_xNullPillars_gen[k][i];//設計用柱
          // Only pillars with positive X strength are sorted; the rest land in no list. The north
          // test runs first, so with _north = 8 and _south = 2 a pillar at y = 8 goes north, one
          // at y = 2 goes south and one at y = 5 goes to center.
          if (nullPillar.Strength_gen.x > 0) {
            if (nullPillar.Position.y >= _north[k])
              _xNorthPillars[k].Add(nullPillar);//設計用柱　北を準備
            else if (nullPillar.Position.y <= _south[k])
              _xSouthPillars[k].Add(nullPillar);//設計用柱　南を準備
            else
              _xCenterPillars[k].Add(nullPillar);//設計用柱　そのほかを準備
          }
        }

        //Y方向の設計用柱　i階
        for (int i = 0; i < _yNullPillars_gen[k].Count; i++) {
          NullPillar nullPillar = (NullPillar)_yNullPillars_gen[k][i];
          if (nullPillar.Strength_gen.y > 0) {
            // Y pillars are sorted on x in the same order: x >= _east goes east and x <= _west
            // goes west. For example, with _east = 10 and _west = 3, x = 3 goes west and x = 6
            // goes to center.
            if (nullPillar.Position.x >= _east[k])
              _yEastPillars[k].Add(nullPillar);//設計用柱東を準備
            else if (nullPillar.Position.x <= _west[k])
              _yWestPillars[k].Add(nullPillar);//設計用柱西を準備
            else
              _yCenterPillars[k].Add(nullPillar);//設計用柱　そのほかを準備
          }
        }
      }
    }

		/// <summary>
		/// 必要壁を北・南・中部（東・西・中部）に振り分ける
		/// </summary>
    void setEdgeNullWall() {
      //階ごとにリストを準備
      for (int k = 0; k < _stories; k++) {
        //X方向
        _xNorthNullWalls[k] = new ArrayList();
        _xSouthNullWalls[k] = new ArrayList();
        _xCenterNullWalls[k] = new ArrayList();
        // The diagonal arrays are created lazily with three slots, so k, and therefore _stories,
        // must stay below 3 here.
        if (_xyNorthNullWalls == null)
          _xyNorthNullWalls = new ArrayList[3];
        _xyNorthNullWalls[k] = new ArrayList();
        if (_xySouthNullWalls == null)
          _xySouthNullWalls = new ArrayList[3];
        _xySouthNullWalls[k] = new ArrayList();
        if (_xyCenterNullWalls == null)
          _xyCenterNullWalls = new ArrayList[3];
        _xyCenterNullWalls[k] = new ArrayList();

        //X方向の必要壁を振り分ける
        for (int i = 0; i < _xNullWalls_gen[k].Count; i++) {
          ArrayList line = (ArrayList)_xNullWalls_gen[k][i];
          for (int j = 0; j < line.Count; j++) {
            NullWall nullWall = (NullWall)line[j];
            // X walls are sorted by position() using the same inclusive bounds as the X pillars,
            // and only when Pw().x is positive.
            if (nullWall.Pw().x > 0) {
              if (nullWall.position() >= _north[k])//北
                _xNorthNullWalls[k].Add(nullWall);
              else if (nullWall.position() <= _south[k])//南
                _xSouthNullWalls[k].Add(nullWall);
              else//それ以外
                _xCenterNullWalls[k].Add(nullWall);
            }
          }
        }


        //XY方向のうちX寄りの必要壁を北・南・中部に振り分ける
        for (int i = 0; i < _xyNullWalls_gen[k].Count; i++) {
          ArrayList diagonalLine = (ArrayList)_xyNullWalls_gen[k][i];//XY方向の必要壁
          for (int j = 0; j < diagonalLine.Count; j++) {
            NullWall diagonalWall = (NullWall)diagonalLine[j];
            // Accepts any nonzero Degree whose magnitude is at most 45; Degree 0 is excluded.
            // Exactly 45 and -45 also pass the Y-ward test further down, so such a wall is sorted
            // in both passes.
            if ((diagonalWall.Degree > 0 && Math.Abs(diagonalWall.Degree) <= 45) || (diagonalWall.Degree < 0 && Math.Abs(diagonalWall.Degree) <= 45)) {//中心線の向きによって処理が分岐
              if (diagonalWall.Pw().x > 0) {
                // Unlike the straight X walls, these tests are strict and use the wall's whole Y
                // span. With _north = 8, a wall spanning y = 9 to 12 goes north, while one
                // spanning y = 8 to 12 falls through to the split branch.
                if (Math.Min(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y) > _north[k])//北
                  _xyNorthNullWalls[k].Add(diagonalWall);
                else if (Math.Max(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y) < _south[k])//南
                  _xySouthNullWalls[k].Add(diagonalWall);
                else if (Math.Max(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y) <= _north[k] && Math.Min(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y) >= _south[k])//それ以外
                  _xyCenterNullWalls[k].Add(diagonalWall);
                else {
                  double tempmax = Math.Max(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y);
                  double tempmin = Math.Min(diagonalWall.startPoint.Y, diagonalWall.endPoint.Y);
                  // Splits at the line that is crossed (north if the top end lies past it,
                  // else south). The order of the pieces follows the start point.
                  ArrayList pieces = diagonalWall.split(tempmax > _north[k] ? _north[k] : _south[k], true);
                  // Example with _north = 8 and _south = 2: a wall from y = 5 to y = 10 is split
                  // at 8, and because it starts below 8, pieces[0] (y 5 to 8) goes to center and
                  // pieces[1] (y 8 to 10) goes north.
                  if (tempmax > _north[k] && tempmin < _north[k] && tempmin > _south[k]) {//北線をまたぐ場合
                    if (diagonalWall.startPoint.Y < _north[k])
                      //始点が北線より南の場合、分割部材[0]を中部、[1]を北部に格納
                    {
                      _xyCenterNullWalls[k].Add(pieces[0]);
                      _xyNorthNullWalls[k].Add(pieces[1]);
                    }
                    else//それ以外の場合
                    {
                      _xyCenterNullWalls[k].Add(pieces[1]);
                      _xyNorthNullWalls[k].Add(pieces[0]);
                    }
                  }
                  else if (tempmax < _north[k] && tempmin < _south[k] && tempmax > _south[k])//南線をまたぐ場合
                  {
                    // Example with _south = 2: a wall from y = 0 to y = 4 is split at 2; it starts
                    // south of the line, so pieces[0] (y 0 to 2) goes south and pieces[1] goes to
                    // center.
                    if (diagonalWall.startPoint.Y < _south[k])
                      //始点が南線より南の場合、分割部材[0]を南部、[1]を中部に格納
                    {
                      _xyCenterNullWalls[k].Add(pieces[1]);
                      _xySouthNullWalls[k].Add(pieces[0]);
                    }
                    else
                      //それ以外の場合
                    {
                      _xyCenterNullWalls[k].Add(pieces[0]);
                      _xySouthNullWalls[k].Add(pieces[1]);
                    }
                  }
                }
              }
            }
          }
        }

        //Y方向の必要壁をとる
        //Y方向
        _yEastNullWalls[k] = new ArrayList();
        _yWestNullWalls[k] = new ArrayList();
        _yCenterNullWalls[k] = new ArrayList();
        // Same lazy three-slot creation as on the X side, under the same limit on k.
        if (_yxEastNullWalls == null)
          _yxEastNullWalls = new ArrayList[3];
        _yxEastNullWalls[k] = new ArrayList();
        if (_yxWestNullWalls == null)
          _yxWestNullWalls = new ArrayList[3];
        _yxWestNullWalls[k] = new ArrayList();
        if (_yxCenterNullWalls == null)
          _yxCenterNullWalls = new ArrayList[3];
        _yxCenterNullWalls[k] = new ArrayList();

        for (int i = 0; i < _yNullWalls_gen[k].Count; i++) {
          ArrayList line = (ArrayList)_yNullWalls_gen[k][i];
          for (int j = 0; j < line.Count; j++) {
            NullWall nullWall = (NullWall)line[j];
            // Y walls use Pw().y and compare position() with _east first and then _west, both
            // inclusive.
            if (nullWall.Pw().y > 0) {
              if (nullWall.position() >= _east[k])
                _yEastNullWalls[k].Add(nullWall);
              else if (nullWall.position() <= _west[k])
                _yWestNullWalls[k].Add(nullWall);
              else
                _yCenterNullWalls[k].Add(nullWall);
            }
          }
        }


        //XY方向のうちY寄りの必要壁をとる 区別は中心線の角度
        for (int i = 0; i < _xyNullWalls_gen[k].Count; i++) {
          ArrayList diagonalLine = (ArrayList)_xyNullWalls_gen[k][i];
          for (int j = 0; j < diagonalLine.Count; j++) {
            NullWall diagonalWall = (NullWall)diagonalLine[j];
            // Y-ward diagonals have a Degree from 45 up to, but not including, 90, or a negative
            // Degree of magnitude 45 or more; no lower limit is set on the negative side.
            if ((diagonalWall.Degree >= 45 && diagonalWall.Degree < 90) || (diagonalWall.Degree < 0 && Math.Abs(diagonalWall.Degree) >= 45)) {//45度以上の向き
              if (diagonalWall.Pw().y > 0) {
                // East and west are tested strictly against the wall's whole X span, mirroring the
                // north and south tests for X-ward diagonals.
                if (Math.Min(diagonalWall.startPoint.X, diagonalWall.endPoint.X) > _east[k])//東壁
                  _yxEastNullWalls[k].Add(diagonalWall);
                else if (Math.Max(diagonalWall.startPoint.X, diagonalWall.endPoint.X) < _west[k])//西壁
                  _yxWestNullWalls[k].Add(diagonalWall);
                else if (Math.Max(diagonalWall.startPoint.X, diagonalWall.endPoint.X) <= _east[k] && Math.Min(diagonalWall.startPoint.X, diagonalWall.endPoint.X) >= _west[k])//中部
                  _yxCenterNullWalls[k].Add(diagonalWall);
                else {
                  double tempmax = Math.Max(diagonalWall.startPoint.X, diagonalWall.endPoint.X);
                  double tempmin = Math.Min(diagonalWall.startPoint.X, diagonalWall.endPoint.X);
                  // Splits at the line that is crossed (west if the east end stays short of
                  // the east line, else east).
                  ArrayList pieces = diagonalWall.split(tempmax < _east[k] ? _west[k] : _east[k], false);
                  // Example with _west = 3 and _east = 10: a wall from x = 6 to x = 1 is split at
                  // 3; it starts east of 3, so pieces[0] (x 6 to 3) goes to center and pieces[1]
                  // goes west.
                  if (tempmax > _west[k] && tempmin < _west[k] && tempmax < _east[k]) {
                    if (diagonalWall.startPoint.X > _west[k]) {
                      _yxCenterNullWalls[k].Add(pieces[0]);
                      _yxWestNullWalls[k].Add(pieces[1]);
                    }
                    else {
                      _yxCenterNullWalls[k].Add(pieces[1]);
                      _yxWestNullWalls[k].Add(pieces[0]);
                    }
                  }
                  else if (tempmax > _east[k] && tempmin < _east[k] && tempmin > _west[k]) {
                    // East crossing mirrors the west case: a wall from x = 8 to x = 12 is split at
                    // 10 and starts below it, so pieces[0] goes to center and pieces[1] goes east.
                    if (diagonalWall.startPoint.X < _east[k]) {
                      _yxCenterNullWalls[k].Add(pieces[0]);
                      _yxEastNullWalls[k].Add(pieces[1]);
                    }
                    else {
                      _yxCenterNullWalls[k].Add(pieces[1]);
                      _yxEastNullWalls[k].Add(pieces[0]);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Writes two text files for one story into a folder relative to the working directory: one
    /// holding the _gen lists and one holding the _sen lists, each in X, Y, XY order. The file name
    /// uses story + 1 but the header uses story, so story 0 writes NullWalls_gen1.txt with the
    /// header 0F,nullWalls.
    /// </summary>
    void writeNullWalls(int story) {
      ArrayList line;
      NullWall nw;
      // A StreamWriter opened with only a path replaces any existing file, and it throws if the
      // folder does not exist.
      System.IO.StreamWriter sw = new System.IO.StreamWriter("デバッグ\\NullWalls_gen" + (story + 1).ToString() + ".txt");
      sw.WriteLine(story.ToString() + "F,nullWalls");
      for (int i = 0; i < _xNullWalls_gen[story].Count; i++) {
        line = (ArrayList)_xNullWalls_gen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          // Write adds no line break, so records are separated only by whatever toString returns.
          sw.Write(nw.toString());
        }
      }
      for (int i = 0; i < _yNullWalls_gen[story].Count; i++) {
        line = (ArrayList)_yNullWalls_gen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          sw.Write(nw.toString());
        }
      }
      for (int i = 0; i < _xyNullWalls_gen[story].Count; i++) {
        line = (ArrayList)_xyNullWalls_gen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          sw.Write(nw.toString());
        }
      }
      sw.Close();

      // The writer variable is reused for the second file once the first file has been closed.
      sw = new System.IO.StreamWriter("デバッグ\\NullWalls_sen" + (story + 1).ToString() + ".txt");
      sw.WriteLine(story.ToString() + "F,nullWalls");
      for (int i = 0; i < _xNullWalls_sen[story].Count; i++) {
        line = (ArrayList)_xNullWalls_sen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          sw.Write(nw.toString());
        }
      }
      for (int i = 0; i < _yNullWalls_sen[story].Count; i++) {
        line = (ArrayList)_yNullWalls_sen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          sw.Write(nw.toString());
        }
      }
      for (int i = 0; i < _xyNullWalls_sen[story].Count; i++) {
        line = (ArrayList)_xyNullWalls_sen[story][i];
        for (int j = 0; j < line.Count; j++) {
          nw = (NullWall)line[j];
          sw.Write(nw.toString());
        }
      }
      sw.Close();
    }



  }
}
