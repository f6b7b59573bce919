/*
 * Part of House: storey-independent settings and their display strings, loading a house from a
 * stream, and the bearing-wall validity check that runs inside calc. Loading deserializes through
 * a binder that accepts only a short list of types, and fills defaults for fields that older files
 * lack. The validity check splits each line of walls into walls with a window, hanging walls
 * (IsTarekabe) and plain walls, and judges them in that order, because hanging and window walls
 * copy their validity from plain walls they touch. It follows chains of connected walls with
 * traceBearingWalls or traceBearingWalls1 and compares the summed length with 600, then copies the
 * results onto pillar flags. calc runs the whole fixed sequence, from loads and accessories
 * through null walls and pillars to the general and sensitive methods and the used-spec lists.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Geometry;
namespace Ralviza
{
  /// <summary>
  /// House の概要の説明です。
  /// </summary>
  public partial class House
  {

/// <summary>
/// 地盤・地耐力
/// </summary>
public int GroundCondition 
{
  get { return _groundCondition; }
  set { _groundCondition = value; }
}

/// <summary>
/// 一般耐力用地盤係数
/// </summary>
public int GroundCondition_gen
{
  get { return _groundCondition_gen; }
  set { _groundCondition_gen = value; }
}

/// <summary>
/// 精密用地盤耐力係数
/// </summary>
public int GroundCondition_sen
{
  get { return _groundCondition_sen; }
  set { _groundCondition_sen = value; }
}

/// <summary>
/// Z: Z Value
/// </summary>
public double FactorZ
{
  get { return _factorZ; }
  set { _factorZ = value; }
}

/// <summary>
/// 一般的手法の柱接合タイプ 
/// </summary>
    public PillarJointGradeEnum PillarJointGrade_gen { get { return _pillarJointGrade_gen; } set {
      _pillarJointGrade_gen = value;
    } }

/// <summary>
/// 精密手法の柱接合タイプ 
/// </summary>
public int PillarJointGrade { get { return _pillarJointGrade;} set {
                                                                _pillarJointGrade = value; } }
    
/// <summary>
/// 柱接合部のタイプ
/// </summary>
public int PillarJointSpecNumber { get { return _pillarJointSpecNumber; } set {
                                                                         // Setting the spec number also writes the static
                                                                         // PillarMaker.DefaultJoint, so the two stay equal
                                                                         // only while changes go through this setter.
                                                                         _pillarJointSpecNumber = value; PillarMaker.DefaultJoint = value; } }

/// <summary>
/// Height
/// </summary>
public double MaxHeight { get { return maxHeight; } set { maxHeight = value; } }

/// <summary>
/// eaves height
/// </summary>
public double EavesHeight { get { return eavesHeight; } set { eavesHeight = value; } }

/// <summary>
/// 建物の重さランク
/// </summary>
public int WeightRank
{
  get { return _weightRank; }
  set { _weightRank = value; }
}

/// <summary>
/// 建物の重さランクの表示文字列
/// </summary>
public string WeightRankString
{
  get {
    // Any value outside the listed cases keeps "不明". That includes rank 3 when _oldReferenceloadCB
    // is outside 0 to 2.
    string s = "不明";
    switch (_weightRank) {
      case 0: s = "軽い建物\t(屋根仕様:石綿スレート板、鉄板葺)"; break;
      case 1: s = "重い建物\t(屋根仕様:桟瓦葺)"; break;
      case 2: s = "非常に重い建物\t(屋根仕様:土葺瓦屋根)"; break;
      // Rank 3 takes its text from _oldReferenceloadCB instead, and those strings carry no tab
      // separator.
      case 3:
        switch (_oldReferenceloadCB) {
          case 0: s = "軽い建物(化粧スレート板、鉄板葺)"; break;
          case 1: s = "重い建物(桟瓦葺)"; break;
          case 2: s = "非常に重い建物(土瓦屋根)"; break;
        }
        break;
    }
    return s;
  }
}

/// <summary>
/// 基礎仕様
/// </summary>
public int Foundation
{
  get { return _foundation; }
  set { _foundation = value; }
}

/// <summary>
/// 基礎仕様の表示文字列
/// </summary>
public string FoundationString
{
  get {
    // Values 0 to 7 each have a text that starts with a Roman-numeral grade before a tab; anything
    // else gives "不明".
    string s = "不明";
    switch (_foundation) {
      case 0: s = "I \t鉄筋コンクリート基礎(健全)"; break;
      case 1: s = "Ⅱ\t鉄筋コンクリート基礎(ひび割れあり)"; break;
      case 2: s = "Ⅱ\t無筋コンクリート基礎(健全)"; break;
      case 3: s = "Ⅱ\t無筋コンクリート基礎(軽微なひび割れあり)"; break;
      case 4: s = "Ⅱ\t玉石基礎(足固めあり)"; break;
      case 5: s = "Ⅲ\t玉石基礎(足固めなし)"; break;
      case 6: s = "Ⅲ\t\t無筋コンクリート基礎(ひび割れあり)"; break;
      case 7: s = "Ⅲ\tその他の基礎(ブロック基礎など)"; break;
    }
    return s;
  }
}

/// <summary>
/// 床仕様
/// </summary>
public int SlabGrade
{
  get { return slabGrade; }
  set { slabGrade = value; }
}

/// <summary>
/// 床仕様の表示文字列
/// </summary>
public string SlabGradeString
{
  get {
    // Only 0 to 2 are named; other values show "不明".
    string s = "不明";
    switch (slabGrade) {
      case 0: s = "合板\tⅠ"; break;
      case 1: s = "火打ち＋荒板\tⅡ"; break;
      case 2: s = "火打ちなし\tⅢ"; break;
    }
    return s;
  }
}

/// <summary>
/// 積雪の表示文字列
/// </summary>
public string SnowDepthString
{
  get {
    string s;
    // In a snow region the surcharge is 0.26 times the depth. For example, _snowDepth 1.5 gives
    // "1.5m\t積雪割増：0.39Z".
    if (_isSnowRegion) {
      s = _snowDepth.ToString() + "m\t積雪割増：";
      s += (0.26 * _snowDepth).ToString("0.00") + "Z";
    }
    else {
      s = "（一般地域のため対象外）";
    }
    return s;
  }
}

/// <summary>
/// 階高さ同じと看做す場合true
/// </summary>
public bool GeneralStoryHeight
{
  get { return _generalstoryheight; }
  set { _generalstoryheight = value; }
}

/// <summary>
/// 尺モジュール。変更時にリスナーへ通知する
/// </summary>
public int Module
{
  get { return _module; }
  set {
    // Setting the same value returns at once, so listeners hear only real changes.
    if (_module == value) return;
    _module = value;
    // With no listener registered the value is stored and nothing else happens.
    if (_houseListeners == null) return;
    foreach (HouseListener listener in _houseListeners) {
      listener.handleModuleChange(_module);
    }
  }
}

/// <summary>
/// すそ壁の表示
/// </summary>
public bool ShowNullWall
{
  get { return _showNullWall; }
  set { _showNullWall = value; }
}

/// <summary>
/// リスナーを登録する
/// </summary>
public void addListener(HouseListener listener)
{
  // The list is created on first registration. Nothing checks for duplicates, so a listener added
  // twice is notified twice.
  if (_houseListeners == null) {
    _houseListeners = new ArrayList();
  }
  _houseListeners.Add(listener);
}

/// <summary>
/// ストリームから建物を読み込む（建物が読めなければ null）
/// </summary>
public static House FromFile(Stream stream)
{
  House house = null;
  IFormatter formatter = new BinaryFormatter();
  // The binder must be set before Deserialize, so that every type name in the stream passes
  // through BindToType.
  formatter.Binder = new HouseBinder();
  // Any exception is swallowed, including the binder's SerializationException and a failed cast,
  // so the caller sees only null.
  try {
    house = (House)formatter.Deserialize(stream);
  }
  catch (Exception) {
  }
  if (house == null) return null;
  // Both set-up calls run only on a house that loaded; the house is returned after them.
  house.initializeViewMode();
  house.makeEntityList();
  return house;
}

/// <summary>
/// 建物ファイルの型を、このプログラムのアセンブリの型と ArrayList、List&lt;int&gt;、Color に限る
/// （それ以外の型名があれば読み込みを止める）
/// </summary>
private sealed class HouseBinder : SerializationBinder
{
  public override Type BindToType(string assemblyName, string typeName) {
    // Only the simple assembly name is compared, so version, culture and key in the stream do not
    // affect this first check.
    string name = new System.Reflection.AssemblyName(assemblyName).Name;
    Type type = null;
    if (Array.IndexOf(new string[] { "Ralviza", "Cad", "Geometry", "mscorlib", "System.Drawing" }, name) >= 0) {
      // Type.GetType yields null for a name it cannot resolve, and the check below then throws.
      type = Type.GetType(typeName + ", " + assemblyName);
    }
    // A resolved type must come from the assembly of House, Cad.Glyph or Point2D, or be exactly
    // ArrayList, List<int> or Color. Other mscorlib or System.Drawing types are rejected even
    // though their assembly passed the first check.
    if (type == null || !(type.Assembly == typeof(House).Assembly || type.Assembly == typeof(Cad.Glyph).Assembly
        || type.Assembly == typeof(Point2D).Assembly
        || type == typeof(ArrayList) || type == typeof(System.Collections.Generic.List<int>) || type == typeof(System.Drawing.Color))) {
      throw new SerializationException("建物ファイルに使えない型です: " + typeName);
    }
    return type;
  }
}

/// <summary>
/// 古いファイルに無いフィールドの既定値
/// </summary>
[OnDeserializing]
private void SetDefaultFieldsOnDeserializing(StreamingContext sc)
{
  // OnDeserializing runs before the stored field values are assigned. These defaults therefore
  // remain only for fields that the file does not contain.
  _typeOfQr_gen = TypeOfQr_gen.Simple;
  _nullPillars_gen = new ArrayList[3];
  _nullPillars_sen = new ArrayList[3];
  _reformYear = -1;

  // Four storey slots, 0 to 3, each start with an empty list.
  _accessories = new ArrayList[4];
  _roofs = new ArrayList[4];
  _compoundWalls = new ArrayList[4];
  for (int story = 0; story < 4; story++) {
    _roofs[story] = new ArrayList();
    _accessories[story] = new ArrayList();
    _compoundWalls[story] = new ArrayList();
  }

  _floorList = new ArrayList();
  _braceJointList = new ArrayList();
  _pillarJointList = new ArrayList();

  _foundationComment = "";
  _munekawara = 0;
  _hirakawara = 0;
  _alonePillar = 0;
  _slabComment1 = "";
  _beamComment1 = "";

  _groundCheck = new bool[6];
  _slabCheck = new bool[5];
  _beamCheck = new bool[3];
  for (int k = 0; k < _groundCheck.Length; k++) _groundCheck[k] = false;
  for (int k = 0; k < _slabCheck.Length; k++) _slabCheck[k] = false;
  for (int k = 0; k < _beamCheck.Length; k++) _beamCheck[k] = false;

  _groundComment = "";
  _slabComment2 = "";
  _beamComment2 = "";
  _roofMaterial = "";
  hybridFactor = 1.0;
  Pi_sen = new double[4];
  _leastDiameters = new double[3];
  _shortFactor_sen = new double[3];
  RankIMethod = RankIMethodConstants.UseNMethod;
}

/// <summary>
/// 壁の有効判定。窓のかかる壁・たれ壁・それ以外に分けて判定し、柱へ反映する
/// </summary>
private void setBearingWallsValid() {
  // The three arrays are the x, y and diagonal walls, each indexed by storey and then by line.
  ArrayList[][] walls = { _xWalls, _yWalls, _xyWalls };
  bool[] done;

  // 柱の有効壁フラグを初期化する
  for (int story = 0; story < Stories; story++)
  {
    for (int i = 0; i < _pillars[story].Count; i++)
    {
      // Pillar flags are cleared for every storey first, so a pillar with no touching wall ends
      // with both flags false.
      PillarGlyph pillar = (PillarGlyph)_pillars[story][i];
      pillar._validWallx = false;
      pillar._validWally = false;
    }
  }

  int storyIndex = -1;
  foreach (ArrayList[] directionWalls in walls) {
    // storyIndex restarts for each direction and advances for every slot, null ones included. This
    // keeps it aligned with the storey index of _entity and _pillars.
    storyIndex = -1;
  foreach (ArrayList storyLines in directionWalls) {
    storyIndex++;
      
    if (storyLines != null) {

    // Collects every plain wall of this storey and direction across all its lines, whether or not
    // it is judged valid. The pillar step later reads IsValid from these walls.
    ArrayList validWalls = new ArrayList();
    foreach (ArrayList line in storyLines) {
      // valid を伝えて行く
      ArrayList windows = (ArrayList)_entity[storyIndex][(int)GlyphType.WINDOW];  // 窓
      ArrayList wallsWithoutWindow = new ArrayList();  // 窓のかからない壁
      ArrayList plainWalls = new ArrayList();  // 窓のかからない壁のうち、たれ壁以外
      ArrayList hangingWalls = new ArrayList();  // たれ壁
      ArrayList wallsWithWindow = new ArrayList();  // 窓のかかる壁
      // 窓のかかる壁とそれ以外に分ける
      for (int i = 0; i < line.Count; i++) {
        int j;
        for (j = 0; j < windows.Count; j++) {
          WindowGlyph window = (WindowGlyph)windows[j];
          // A wall goes to the window group as soon as one window laps it. The break leaves j
          // below windows.Count, and that is how the test after the loop tells the two groups
          // apart.
          if (((BearingWall)line[i]).laped(window)) {
            // 窓のかかる壁にセットする
            wallsWithWindow.Add(line[i]);
            break;
          }
        }
        if (j >= windows.Count) {
          wallsWithoutWindow.Add(line[i]);
        }
      }
      // たれ壁を省く
      for (int i = 0; i < wallsWithoutWindow.Count; i++) {
        if (((BearingWall)wallsWithoutWindow[i]).IsTarekabe)
        {
          hangingWalls.Add(wallsWithoutWindow[i]);
        }
        else {
          plainWalls.Add(wallsWithoutWindow[i]);
          validWalls.Add(wallsWithoutWindow[i]);
        }
      }
      // done marks walls already judged as part of a chain, so each wall is judged once and is
      // never counted into two sums.
      done = new bool[plainWalls.Count];
      for (int i = 0; i < plainWalls.Count; ++i) {
        if (!done[i]) {
          BearingWall current = (BearingWall)plainWalls[i];

          // 筋交い・火打ちの場合はその壁の長さのみによって、有効かどうかが決まる
          if (current is BraceGlyph) {
            // A brace is judged on its own length only, against 900. A diagonal wall is judged on
            // its own length only, against 600.
            current.IsValid = (current.Length >= 900);
            done[i] = true;
          }
          else if (current.slopeType() == SlopeType.Diagonal) {
            current.IsValid = (current.Length >= 600);
            done[i] = true;
          }
          else {
            Point2D plusTerminal;
            Point2D minusTerminal;
            // The plus terminal is the end with the larger x for a horizontal wall, or the larger
            // y for a vertical one. For example, a wall from (1800,0) to (0,0) has plus (1800,0)
            // and minus (0,0).
            if ((current.slopeType() == SlopeType.Horizontal && current.StartPoint.x > current.EndPoint.x)
            || (current.slopeType() == SlopeType.Vertical   && current.StartPoint.y > current.EndPoint.y)) {
              // 始点が終点よりも大きいとき
              plusTerminal = current.StartPoint;
              minusTerminal = current.EndPoint;
            } else {
              plusTerminal = current.EndPoint;
              minusTerminal = current.StartPoint;
            }

            // The sum starts with this wall and grows with each wall the two traces add.
            double currentSum = current.Length;
            done[i] = true;
            // ＋方向（右または下）にある壁を集めてくる
            ArrayList pluses = traceBearingWalls(plainWalls, i, plusTerminal, true, ref currentSum, done);
            // －方向（左または上）にある壁を集めてくる
            ArrayList minuses = traceBearingWalls(plainWalls, i, minusTerminal, false, ref currentSum, done);

            // 連続した壁の長さで有効かどうか
            bool valid = (currentSum >= 600);
            // The whole chain shares one verdict. Two matching walls of 450 and 455 joined end to
            // end sum to 905, so both are valid, while a lone 450 wall is not.
            current.IsValid = valid;
            done[i] = true;

            // 有効と判断された壁を引き連れる
            foreach (int it in pluses) {
              ((BearingWall)plainWalls[it]).IsValid = valid;
            }
            foreach (int it in minuses) {
              ((BearingWall)plainWalls[it]).IsValid = valid;
            }
          }
        }
      }
      // Hanging walls are chained the same way. Their verdict, however, comes from a plain wall at
      // either end of the chain, so the plain walls must already be judged.
      done = new bool[hangingWalls.Count];
      for (int i = 0; i < hangingWalls.Count; ++i) {
        if(!done[i]) {
          BearingWall current = (BearingWall)hangingWalls[i];
          Point2D plusTerminal;
          Point2D minusTerminal;
          if ((current.slopeType() == SlopeType.Horizontal && current.StartPoint.x > current.EndPoint.x)
          || (current.slopeType() == SlopeType.Vertical && current.StartPoint.y > current.EndPoint.y)) {
            // 始点が終点よりも大きいとき
            plusTerminal = current.StartPoint;
            minusTerminal = current.EndPoint;
          } else {
            plusTerminal = current.EndPoint;
            minusTerminal = current.StartPoint;
          }

          double currentSum = current.Length;
          // Each end starts at the wall's own terminal and moves to the farthest terminal that its
          // trace reaches.
          Point2D lastStartPoint = new Point2D(plusTerminal);
          Point2D lastEndPoint = new Point2D(minusTerminal);
          done[i] = true;
          // ＋方向（右または下）にある壁を集めてくる
          ArrayList pluses = traceBearingWalls1(hangingWalls, i, plusTerminal, true, ref currentSum, done, ref lastStartPoint);
          // －方向（左または上）にある壁を集めてくる
          ArrayList minuses = traceBearingWalls1(hangingWalls, i, minusTerminal, false, ref currentSum, done, ref lastEndPoint);
          bool valid = false;

          // The check against plain walls runs only when the chain reaches 600; a shorter chain
          // gets no IsValid written here.
          if (currentSum < 600) {
            valid = false;
            done[i] = true;
          }
          else {
            // LastTerminalをチェックして校正する
            int j;
            for (j = 0; j < plainWalls.Count; j++)
            {
              BearingWall chkWall = (BearingWall)plainWalls[j];
              // The first plain wall with an endpoint at either end of the chain decides the
              // result, even if that wall is invalid.
              if (chkWall.StartPoint.equals(lastStartPoint) || chkWall.StartPoint.equals(lastEndPoint)
                  || chkWall.EndPoint.equals(lastStartPoint) || chkWall.EndPoint.equals(lastEndPoint))
              {
                valid = chkWall.IsValid;
                break;
              }
            }
            // A chain that touches no plain wall is invalid.
            if (j >= plainWalls.Count) {
              valid = false;
            }
            current.IsValid = valid;
            done[i] = true;

            // 有効と判断された壁を引き連れる
            foreach (int it in pluses) {
              ((BearingWall)hangingWalls[it]).IsValid = valid;
            }
            foreach (int it in minuses) {
              ((BearingWall)hangingWalls[it]).IsValid = valid;
            }

          }
        }
      }

      // 窓のかかる壁の有効判定
      done = new bool[wallsWithWindow.Count];
      // Window walls follow the same pattern but are compared with all walls without a window,
      // hanging walls included, so both earlier groups must be judged first.
      for (int i = 0; i < wallsWithWindow.Count; ++i) {
        if (!done[i]) {
          BearingWall current = (BearingWall)wallsWithWindow[i];
          Point2D plusTerminal;
          Point2D minusTerminal;
          if ((current.slopeType() == SlopeType.Horizontal && current.StartPoint.x > current.EndPoint.x)
          || (current.slopeType() == SlopeType.Vertical && current.StartPoint.y > current.EndPoint.y)) {
            // 始点が終点よりも大きいとき
            plusTerminal = current.StartPoint;
            minusTerminal = current.EndPoint;
          }
          else {
            plusTerminal = current.EndPoint;
            minusTerminal = current.StartPoint;
          }

          double currentSum = current.Length;
          Point2D lastStartPoint = new Point2D(plusTerminal);
          Point2D lastEndPoint = new Point2D(minusTerminal);
          done[i] = true;
          // ＋方向（右または下）にある壁を集めてくる
          ArrayList pluses = traceBearingWalls1(wallsWithWindow, i, plusTerminal, true, ref currentSum, done, ref lastStartPoint);
          // －方向（左または上）にある壁を集めてくる
          ArrayList minuses = traceBearingWalls1(wallsWithWindow, i, minusTerminal, false, ref currentSum, done, ref lastEndPoint);
          bool valid = false;

          if (currentSum < 600) {
            valid = false;
            done[i] = true;
          }
          else {
            // LastTerminalをチェックして校正する（接する有効な壁があれば有効）
            int j;
            for (j = 0; j < wallsWithoutWindow.Count; j++) {
              BearingWall chkWall = (BearingWall)wallsWithoutWindow[j];
              if (chkWall.StartPoint.equals(lastStartPoint) || chkWall.StartPoint.equals(lastEndPoint)
                  || chkWall.EndPoint.equals(lastStartPoint) || chkWall.EndPoint.equals(lastEndPoint)) {
                valid = chkWall.IsValid;
                // Unlike the hanging-wall check, the search keeps going past touching invalid
                // walls and stops at the first valid one. Finishing the loop means no touching
                // wall was valid.
                if (valid) {
                  break;
                }
              }
            }
            if (j >= wallsWithoutWindow.Count) {
              valid = false;
            }
            current.IsValid = valid;
            done[i] = true;

            // 有効と判断された壁を引き連れる
            foreach (int it in pluses) {
              ((BearingWall)wallsWithWindow[it]).IsValid = valid;
            }
            foreach (int it in minuses) {
              ((BearingWall)wallsWithWindow[it]).IsValid = valid;
            }

          }
        }
      }
  }
      
  // 柱への反映
      foreach (PillarGlyph p in _pillars[storyIndex])
        {
        // For each pillar, the first wall in validWalls with an endpoint exactly at the pillar
        // sets the flag, and the break ignores any later ones. Each storey's pillars are visited
        // once per direction, so a later direction pass can overwrite an earlier flag.
        foreach (BearingWall q in validWalls)
          {
          // A wall with equal x at both ends runs along y and sets _validWally. A wall with equal
          // y sets _validWallx. Any other wall is diagonal and sets both flags.
          if (q.StartPoint.x == q.EndPoint.x)
            { // X
              if ((p.Position.x == q.StartPoint.x && p.Position.y == q.StartPoint.y)
                  || (p.Position.x == q.EndPoint.x && p.Position.y == q.EndPoint.y))
                {
                  p._validWally = q.IsValid;
                  break;
                }
            }
          else if(q.EndPoint.y == q.StartPoint.y) // Y
              {
                if ((p.Position.x == q.StartPoint.x && p.Position.y == q.StartPoint.y)
                    || (p.Position.x == q.EndPoint.x && p.Position.y == q.EndPoint.y))
                  {
                    p._validWallx = q.IsValid;
                    break;
                  }
              }
          else if ((p.Position.x == q.StartPoint.x && p.Position.y == q.StartPoint.y)
                   || (p.Position.x == q.EndPoint.x && p.Position.y == q.EndPoint.y))
              { // 45°
                p._validWallx = q.IsValid;
                p._validWally = q.IsValid;
                break;
               }
          }
        }
      }
    }
  }
}

/// <summary>
/// たれ壁と窓のかかる壁を処理するアルゴリズム。最後にたどった端点を lastPoint に返す
/// </summary>
private static ArrayList traceBearingWalls1(ArrayList walls, int currentIndex, Point2D currentPoint, bool tracePlus, ref double lengthSum, bool[] done, ref Point2D lastPoint) {
  // Returns the indices of walls chained beyond walls[currentIndex] on one side. They are ordered
  // farthest first, because each level appends its own index after the deeper call returns.
  BearingWall trace                         = (BearingWall)walls[currentIndex];
  SlopeType traceSlope                      = trace.slopeType();
  for (int i = 0; i < walls.Count; i++) {
    if (!done[i]) {
      BearingWall wall = (BearingWall)walls[i];
      // 壁の仕様が似ているかどうか
      if (wall is WallOutGlyph) {
        if (trace is WallOutGlyph) {
          WallOutGlyph traceOut = (WallOutGlyph)trace;
          WallOutGlyph wallOut = (WallOutGlyph)wall;
          if (wall is BraceGlyph) continue;
          if (!traceOut.Spec.match(wallOut.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      else if (wall is WallInGlyph) {
        if (trace is WallInGlyph) {
          WallInGlyph traceIn = (WallInGlyph)trace;
          WallInGlyph wallIn = (WallInGlyph)wall;
          if (wall is BraceGlyph) continue;
          if (!traceIn.Spec.match(wallIn.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      else if (wall is MudWall) {
        if (trace is MudWall) {
          MudWall traceMud = (MudWall)trace;
          MudWall wallMud = (MudWall)wall;
          if (wall is BraceGlyph) continue;
          if (!traceMud.Spec.match(wallMud.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      Point2D wallTerminal;
      // The candidate must share an endpoint with currentPoint, and its other end becomes the next
      // point to trace from.
      if (wall.StartPoint.Equals(currentPoint))
        wallTerminal = wall.EndPoint;
      else if (wall.EndPoint.Equals(currentPoint))
        wallTerminal = wall.StartPoint;
      else continue;

      bool forward;
      // A horizontal trace compares x and any other slope compares y. Tracing plus from (1800,0),
      // a wall from (1800,0) to (2700,0) has 1800 < 2700, which equals true, so it is forward.
      if (traceSlope == SlopeType.Horizontal)
        forward = (currentPoint.x < wallTerminal.x) == tracePlus;
      else
        forward = (currentPoint.y < wallTerminal.y) == tracePlus;

      // The first forward candidate is taken and the trace never branches. Recursion depth equals
      // the chain length, and lastPoint ends at the farthest terminal reached.
      if (forward) {
        lastPoint = new Point2D(wallTerminal);
        lengthSum += wall.Length;
        done[i] = true;
        ArrayList cons = traceBearingWalls1(walls, i, wallTerminal, tracePlus, ref lengthSum, done, ref lastPoint);
        cons.Add(i);
        return cons;
      }
    }
  }
  // No connected forward wall ends the chain with an empty list, leaving lengthSum and lastPoint
  // unchanged.
  return new ArrayList();
}

/// <summary>
/// 実際の処理を行うアルゴリズム
/// </summary>
private static ArrayList traceBearingWalls(ArrayList walls, int currentIndex, Point2D currentPoint, bool tracePlus, ref double lengthSum, bool[] done) {
  // Same chain walk as traceBearingWalls1, but without tracking the last terminal, because plain
  // walls are judged on length alone.
  BearingWall trace                         = (BearingWall)walls[currentIndex];
  SlopeType traceSlope                      = trace.slopeType();
  for(int i = 0; i < walls.Count; i++) {
    if (!done[i]) {
      BearingWall wall = (BearingWall)walls[i];
      // 壁の仕様が似ているかどうか
      if (wall is WallOutGlyph) {
        if (trace is WallOutGlyph) {
          WallOutGlyph traceOut = (WallOutGlyph)trace;
          WallOutGlyph wallOut  = (WallOutGlyph)wall;
          if (wall is BraceGlyph) continue;
          if (!traceOut.Spec.match(wallOut.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      else if (wall is WallInGlyph) {
        if (trace is WallInGlyph) {
          WallInGlyph traceIn = (WallInGlyph)trace;
          WallInGlyph wallIn  = (WallInGlyph)wall;
          if (wall is BraceGlyph) continue;
          if (!traceIn.Spec.match(wallIn.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      else if (wall is MudWall) {
        if (trace is MudWall) {
          MudWall traceMud = (MudWall)trace;
          MudWall wallMud  = (MudWall)wall;
          if (wall is BraceGlyph) continue;
          if (!traceMud.Spec.match(wallMud.Spec)) continue;
          if (wall.slopeType() != traceSlope) continue;
        }
      }
      Point2D wallTerminal;
      if (wall.StartPoint.Equals(currentPoint))
        wallTerminal = wall.EndPoint;
      else if (wall.EndPoint.Equals(currentPoint))
        wallTerminal = wall.StartPoint;
      else continue;
      
      bool forward;
      if (traceSlope == SlopeType.Horizontal)
        forward = (currentPoint.x < wallTerminal.x) == tracePlus;
      else
        forward = (currentPoint.y < wallTerminal.y) == tracePlus;

      if (forward) {
        lengthSum += wall.Length;
        done[i] = true;
        ArrayList cons = traceBearingWalls(walls, i, wallTerminal, tracePlus, ref lengthSum, done);
        cons.Add(i);
        return cons;
      }
    }
  }
  return new ArrayList();
}

/// <summary>
/// すそ壁を作成し、有効判定と壁構成の一覧を作る
/// </summary>
public void setNullWall()
{
  // Each storey runs these steps in this order. The gen and sen validity passes then run once over
  // all storeys, and finally the composition list is built.
  for (int story = 0; story < _stories; story++) {
    makeWalls(story);
    makePositions(story);
    makeNullWalls(story);
    setNullWalls(story);
    setNullWalls_gen(story);
    setNullWalls_sen(story);
  }
  setNullWallsValid_gen();
  setNullWallsValid_sen();
  makeWallCompositions();
}

/// <summary>
/// 壁構成の一覧を作る
/// </summary>
private void makeWallCompositions()
{
  // The list is rebuilt from empty on every call, so composition numbers restart at 0. Numbers are
  // assigned storey by storey, with the general lists before the sensitive ones.
  _wallCompositions = new ArrayList();
  for (int story = 0; story < _stories; story++) {
    ArrayList[] lists = {
      _xNullWalls_gen[story], _yNullWalls_gen[story], _xyNullWalls_gen[story],
      _xNullWalls_sen[story], _yNullWalls_sen[story], _xyNullWalls_sen[story]
    };
    foreach (ArrayList nullWallsList in lists) {
      for (int k = 0; k < nullWallsList.Count; k++) {
        makeWallCompositions_sub((ArrayList)nullWallsList[k]);
      }
    }
  }
}

/// <summary>
/// 有効なすそ壁を壁構成の一覧に登録し、番号を付ける
/// </summary>
private void makeWallCompositions_sub(ArrayList list)
{
  foreach (NullWall nullWall in list) {
    // A null wall with any invalid part gets no number here and keeps whatever Number it already
    // had.
    if (nullWall.brace != null && !nullWall.brace.IsValid) continue;
    if (nullWall.wall1 != null && !nullWall.wall1.IsValid) continue;
    if (nullWall.wall2 != null && !nullWall.wall2.IsValid) continue;
    if (nullWall.mudwall != null && !nullWall.mudwall.IsValid) continue;

    bool isNew = true;
    for (int k = 0; k < _wallCompositions.Count; k++) {
      WallComposition composition = (WallComposition)_wallCompositions[k];
      // A null wall takes the index of the first matching composition. If distinct walls got 0 and
      // 1, a third wall matching the first gets 0.
      if (composition.match(nullWall)) {
        isNew = false;
        nullWall.Number = k;
        break;
      }
    }
    if (isNew) {
      WallComposition composition = new WallComposition(nullWall);
      // A new composition that IsNull is neither stored nor numbered.
      if (!composition.IsNull) {
        nullWall.Number = _wallCompositions.Count;
        _wallCompositions.Add(composition);
      }
    }
  }
}

/// <summary>
/// 使用されている床仕様・筋交い接合部・柱接合部の一覧を作る
/// </summary>
private void makeSpecList()
{
  bool isNew;

  // 床仕様
  _floorList.Clear();
  // Floors are read from storey 1 to _stories, while braces and pillars below start at storey 0,
  // both bounds inclusive.
  for (int story = 1; story <= _stories; story++) {
    foreach (FloorGlyph floor in _floors[story]) {
      FloorSpec spec = floor.Spec;
      if (spec.Name == "不明な床") continue;
      isNew = true;
      foreach (FloorSpec registered in _floorList) {
        // Number rewrites a spec whose name is not in the floor list to entry 0 and returns 0, so
        // building this list can change a floor's spec. The list holds the floors' own spec
        // objects.
        if (spec.Number == registered.Number) {
          isNew = false;
          break;
        }
      }
      if (isNew) {
        _floorList.Add(spec);
      }
    }
  }

  // 筋交い接合部
  _braceJointList.Clear();
  for (int story = 0; story <= _stories; story++) {
    foreach (BraceGlyph brace in _braces[story]) {
      BraceJoint joint = brace.Joint;
      if (joint.Name == "なし" || joint.Name == "不明") continue;
      isNew = true;
      foreach (BraceJoint registered in _braceJointList) {
        if (joint.Number == registered.Number) {
          isNew = false;
          break;
        }
      }
      if (isNew) {
        _braceJointList.Add(joint);
      }
    }
  }

  // 柱接合部（柱脚・柱頭）
  _pillarJointList.Clear();
  for (int story = 0; story <= _stories; story++) {
    foreach (PillarGlyph pillar in _pillars[story]) {
      PillarJoint joint = pillar.BaseJoint;
      // Base and capital joints share one list, so a joint used in both places is listed once.
      if (joint.Name != "不明" && joint.Name != "なし") {
        isNew = true;
        foreach (PillarJoint registered in _pillarJointList) {
          if (joint.Number == registered.Number) {
            isNew = false;
            break;
          }
        }
        if (isNew) {
          _pillarJointList.Add(joint);
        }
      }
      joint = pillar.CapitalJoint;
      if (joint.Name != "不明" && joint.Name != "なし") {
        isNew = true;
        foreach (PillarJoint registered in _pillarJointList) {
          if (joint.Number == registered.Number) {
            isNew = false;
            break;
          }
        }
        if (isNew) {
          _pillarJointList.Add(joint);
        }
      }
    }
  }
}

/// <summary>
/// 一般診断法の計算
/// </summary>
private void calcGeneral()
{
  setP_gen();
  setG_gen();
  setS_gen();
  setSC_gen();
  setRe_gen();
  setQr_gen();
  setEdgeQr_gen();
  setPd_gen();
}

/// <summary>
/// 精密診断法の計算。外形線の無い階があれば計算しない
/// </summary>
private void calcSensitive()
{
  for (int story = 0; story < _stories; story++) {
    // If any storey has no outline, none of the sensitive steps run.
    if (_outlines[story].Count == 0) {
      return;
    }
  }
  setWi_sen();
  setAi_sen();
  setCi_sen();
  setQr_sen();
  setQw_sen();
  setSw_sen();
  setQc_sen();
  setSc_sen();
  setQwc_sen();
  setS_sen();
  setFs_sen();
  setG_sen();
  setSC_sen();
  setRe_sen();
  setFep_sen();
  setFe_sen();
  setQd_sen();
}

/// <summary>
/// 計算全体
/// </summary>
public void calc()
{
  // Set first, so every later step sees the factor for this run.
  hybridFactor = isHybrid ? 1.2 : 1.0;

  setLoad_sen();
  makeRoof();
  calBalcony();
  calStorage();
  calPorch();
  calClipping();
  calFloorLength();
  setArea();
  setEdgeArea();
  getAccessoryComposition();
  // The window walls are set for all four storey slots, whatever _stories is.
  for (int story = 0; story < 4; story++) {
    setWindowWall(story);
  }
  // setNullWall builds compositions before the validity check. makeWallCompositions runs again
  // after setBearingWallsValid and setEdgeNullWall, so the final list reflects the current IsValid
  // values.
  setNullWall();
  // setPillarVT runs both before and after the null-pillar steps.
  setPillarVT();
  setBearingWallsValid();
  setEdgeNullWall();
  makeWallCompositions();
  // The null-pillar and edge-pillar steps run only when _judgeMethod is 1.
  if (_judgeMethod == 1) {
    makeNullPillars();
    setNullPillars();
    cleaningNullPillars();
    setNullPillarsList();
    setEdgePillars();
  }
  setPillarVT();
  setNullWallForPe();
  setNullWallForPrint();
  setEdgeNullWallForPe();
  cleaningNullWalls();
  setPillars();
  setSolidWalls();
  numbering();
  setK();
  calcGeneral();
  calcSensitive();
  makeSpecList();

  // For a one-storey house, the general short factor of storey 0 is forced to 1.0 after
  // calcGeneral, replacing what that step stored.
  if (_stories == 1) {
    shortFactor_gen[_stories - 1] = 1.0;
  }
}
  }
}
