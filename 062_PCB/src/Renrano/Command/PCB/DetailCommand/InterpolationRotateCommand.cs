/*
 * Keeps wire ends attached to pins when a footprint or pin is moved or edited.
 * GetConnectedRouteWithPin is the shared lookup: it returns routes on the pin's net whose start or
 * end lies in a small square around a point, plus a parallel list saying which end touched. The
 * KeepConnection methods use it to snap those ends onto the pin centre in place, with
 * GetPinPosition supplying the earlier pin centres. GetConnectedRouteInfoWithDevice and
 * ConnectMovedRoutesWithDevPin split the same job in two: first collect wires against the stored
 * footprints, then move the matching temporary copies onto the temporary pin centres. The single
 * shared instance holds a list of wire IDs to leave alone until it is cleared.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
  /// <summary>
  /// ラバーバンド端点の座標補間計算実行クラス
  /// </summary>
  public class InterpolationRotateCommand
  {
    static InterpolationRotateCommand instance;
    /// <summary>
    /// Route IDs that GetConnectedRouteWithPin skips. Null until the first SetIgnoreIDList call;
    /// after that it is the caller's own list object, so later AddRange and ClearIgnoreIDList calls
    /// change that list too.
    /// </summary>
    List<int> IgnoreIDList;
    private InterpolationRotateCommand() { }
    /// <summary>
    /// Created on first access; every caller shares this one instance and therefore the same ignore
    /// list.
    /// </summary>
    public static InterpolationRotateCommand Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new InterpolationRotateCommand();
        }
        return instance;
      }
    }

    /// <summary>
    /// スネーク配線操作に使用するラバーバンド端点の座標補間を行わないIDリストを、RouteRepositionCommandに渡す
    /// </summary>
    public void SetIgnoreIDList(List<int> idList)
    {
      // The first list is kept by reference rather than copied; later lists are appended to it,
      // and duplicate IDs are kept.
      if (IgnoreIDList == null)
      {
        IgnoreIDList = idList;
      }
      else
      {
        IgnoreIDList.AddRange(idList);
      }
    }

    public void ClearIgnoreIDList()
    {
      // Empties the list but keeps the object, so the next SetIgnoreIDList appends into it;
      // nothing happens if no list was ever set.
      IgnoreIDList?.Clear();
    }

    public void KeepConnectionForEditedFootprint(IPCBDataCore window, List<PointL> prev_pin_points, FootPrint dev)
    {
      if (dev == null)
      {
        return;
      }
      //ラバーバンドの接続維持をしない設定ならば処理しない
      if (!window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject)
      {
        return;
      }

      // Pin areas are grouped by shared net name, so each net's teardrops are recalculated once
      // for all its pins.
      var recalcnetpolygons = new Utility.Collection.SafetyNewDictionary<string, HashSet<RectangleLClass>>();
      int count = 0;
      foreach (var pin in dev.GetPins())
      {
        // prev_pin_points is read by position, so it must hold one point per pin in GetPins order,
        // as GetPinPosition returns; a shorter list throws.
        KeepConnectionForEditedPin(window, prev_pin_points[count], pin, true);
        count += 1;
        if (!pin.SharedNetName.IsEmpty())
        {
          recalcnetpolygons[pin.SharedNetName].Add(pin.GetArea());
        }
      }

      foreach (var item in recalcnetpolygons)
      {
        TearDropCommand.RecalcNetAreaTearDrop(window, item.Key, item.Value);
      }
    }

    /// <summary>
    /// ピン中心に配線接続を維持した状態でピンの形状を変更した場合の配線端再計算を行う
    /// </summary>
    public void KeepConnectionForEditedPin(IPCBDataCore window, PointL prevPinPnt, PadStack pin, bool isMemorize = true)
    {
      if (pin == null)
      {
        return;
      }

      List<bool> isStartPnt;
      // isStartPnt is parallel to connectedWires; a wire with both ends at the point appears
      // twice, once for each end.
      var connectedWires = GetConnectedRouteWithPin(window, prevPinPnt, pin, out isStartPnt);

      //これ以降は処理はそれなりに重い
      int count = 0;
      foreach (var wire in connectedWires)
      {
        if (isMemorize)
        {
          wire.BeginMemorizing(window, window.History, false);
        }
        // The wire is taken out of RecalcNetName before its end point changes and added back
        // afterwards.
        window.NetMap.RecalcNetName.Remove(wire);
        //これに伴って配線先端は、ピン中心まで移動させることになる
        if (isStartPnt[count++])
        {
          wire.StartPointX = pin.CenterX;
          wire.StartPointY = pin.CenterY;
        }
        else
        {
          wire.EndPointX = pin.CenterX;
          wire.EndPointY = pin.CenterY;
        }
        window.NetMap.RecalcNetName.Add(wire);
      }
    }

    /// <summary>
    /// 指定したピンに接触している配線を取得する(厳密にはprevPinPntではなくmovedEndPntだが……)
    /// 取得した配線はフットプリント編集用に回転している場合がある
    /// </summary>
    /// <param name="prevPinPnt">厳密にはprevPinPntではなくmovedEndPnt</param>
    /// <param name="out_isStartPnt">所属ピンとの接点に配線始点が接するならばTrue</param>
    public List<Route> GetConnectedRouteWithPin(
      IPCBDataCore window, PointL prevPinPnt, PadStack pin, out List<bool> out_isStartPnt, bool isAddSelectedWire = false)
    {
      var pairPin_conWire = new List<Route>();
      var isSpin = new List<bool>();

      var prev_pin = pin;
      // The body runs at most once; the trailing break makes the loop only a way to exit early
      // when the net name is null.
      while (prev_pin != null)
      {
        string netname = pin.NetName;
        if (netname == null)
        {
          break;
        }
        const long inflate = 8L;//幅８未満の配線は想定されていない
        // This is a square of side 8 centred on the point; for (100, 200) it spans X 96 to 104 and
        // Y 196 to 204.
        var inflate_pin = new RectangleL(prevPinPnt.X - inflate / 2, prevPinPnt.Y - inflate / 2, inflate, inflate);

        // Only objects of the pin's own net are candidates; a net with no objects gives empty
        // results.
        var wires = window.DataManager.Objects.NetObjects.At(netname) ?? new List<AbstractData>();
        //接点チェック
        foreach (var item in wires)
        {
          // Non-route objects and routes on a layer the pin is not enabled for are ignored.
          if (item is Route wire && pin.IsEnableLayer(wire.SharedLayer))
          {
            if (inflate_pin.Contains(wire.GetStartPoint()))
            {
              // Selected wires are skipped as well, unless isAddSelectedWire is true. continue
              // drops the whole wire, which loses nothing because its end point would fail the
              // same checks.
              if (IgnoreIDList != null && IgnoreIDList.Contains(wire.ID))
              {
                continue;
              }
              //除外リストに入った配線は接続維持をしない
              if (window.TempDataManager.SelectedObjects.ContainsKey(item.ID) && !isAddSelectedWire)
              {
                continue;
              }
              pairPin_conWire.Add(wire);
              isSpin.Add(true);
            }
            // This is checked separately from the start, so a short wire with both ends inside the
            // square is added twice, flagged true and then false.
            if (inflate_pin.Contains(wire.GetEndPoint()))
            {
              if (IgnoreIDList != null && IgnoreIDList.Contains(wire.ID))
              {
                continue;
              }
              //除外リストに入った配線は接続維持をしない
              if (window.TempDataManager.SelectedObjects.ContainsKey(item.ID) && !isAddSelectedWire)
              {
                continue;
              }
              pairPin_conWire.Add(wire);
              isSpin.Add(false);
            }
          }
        }
        break;
      }
      out_isStartPnt = isSpin;
      return pairPin_conWire;
    }


    /// <summary>
    /// 編集中のフットプリントではない場合に使用
    /// </summary>
    public List<PointL> GetPinPosition(FootPrint dev)
    {
      var pin_pnts = new List<PointL>();
      if (dev == null)
      {
        // A null footprint gives an empty list, which KeepConnectionForEditedFootprint never reads
        // because it returns on null.
        return pin_pnts;
      }
      foreach (var pin in dev.GetPins())
      {
        // Centres are added in GetPins order, the order in which KeepConnectionForEditedFootprint
        // reads them back.
        pin_pnts.Add(pin.CenterPoint());
      }
      return pin_pnts;
    }

    /// <summary>
    /// フットプリントと接続している配線を取得する
    /// 新規デバイス配置の場合はTempDataManagerから取得する
    /// </summary>
    public int GetConnectedRouteInfoWithDevice(
      IPCBDataCore window, out List<Route> out_wirs, out List<PadStack> out_pins, out List<bool> out_isSpnt, out List<int> out_skipWirIDs)
    {
      var wirs = new List<Route>();
      var pins = new List<PadStack>();
      var isSpin = new List<bool>();
      var skipWirIDs = new List<int>();
      bool isNewPlacementMode = window.CommandManager.IsNewPlacementMode();
      // In new-placement mode nothing is collected: all four lists come back empty and the result
      // is 0.
      if (!isNewPlacementMode)
      {
        var footPrints = new List<FootPrint>();
        foreach (var item in window.TempDataManager.Objects.Objects)
        {
          if (item is FootPrint f)
          {
            footPrints.Add(f);
          }
        }
        bool isIgnoreSelectObj = true;//選択状態としてtempManagerに入っているオブジェクトは、再計算結果軌跡に含まれない
        for (int i = 0; i < footPrints.Count; i++)
        {
          int id = footPrints[i].ID;
          // Only temporary footprints that also exist in DataManager as a footprint are used, and
          // the pins searched belong to the DataManager copy, so wires are found at its stored pin
          // centres.
          if (window.DataManager.Objects.ContainsKey(id) && window.DataManager.Objects[id] is FootPrint model)
          {
            var alst = new List<bool>();
            foreach (var pin in model.GetPins())
            {
              var pin_pnt = pin.CenterPoint();
              // Passing true keeps wires that are currently selected instead of skipping them.
              var wireList = GetConnectedRouteWithPin(window, pin_pnt, pin, out alst, isIgnoreSelectObj);
              for (int j = 0; j < wireList.Count; j++)
              {
                var wir = wireList[j];
                // Teardrop routes are left out. The four output lists stay index-aligned with one
                // entry per kept wire end, and the return value is their common length.
                if (wir.HandleType != Type.ItemHandleType.TEARDROP)
                {
                  wirs.Add(wir);
                  pins.Add(pin);
                  isSpin.Add(alst[j]);
                  skipWirIDs.Add(wir.ID);
                }
              }
              wireList.Clear();
              alst.Clear();
            }
          }
        }
        footPrints.Clear();
        out_wirs = wirs;
        out_pins = pins;
        out_isSpnt = isSpin;
        out_skipWirIDs = skipWirIDs;
        return wirs.Count;
      }
      out_wirs = wirs;
      out_pins = pins;
      out_isSpnt = isSpin;
      out_skipWirIDs = skipWirIDs;
      return 0;
    }

    /// <summary>
    /// フットプリント配置により動かされた配線始終端とピンを押しているかを判定し、押している方を最新のピン位置と接続する。
    /// </summary>
    public void ConnectMovedRoutesWithDevPin(IPCBDataCore window, List<Route> wirs, List<PadStack> pins, List<bool> isSpin)
    {
      // Expects the parallel lists from GetConnectedRouteInfoWithDevice. In new-placement mode, or
      // when the lists are null, empty or of unequal length, nothing is changed.
      if (window.CommandManager.IsNewPlacementMode())
      {
        return;
      }
      if (wirs == null)
      {
        return;
      }
      if (wirs.Count < 1)
      {
        return;
      }

      int count = wirs.Count;
      if (pins == null)
      {
        return;
      }
      if (pins.Count != count)
      {
        return;
      }
      if (isSpin == null || isSpin.Count != count)
      {
        return;
      }
      for (int i = 0; i < count; i++)
      {
        int id = wirs[i].ID;
        // Only wires that have a temporary copy are moved. The pin is looked up among the
        // temporary objects by the stored pin's ID, so its centre is the current, moved position.
        if (window.TempDataManager.Objects.ContainsKey(id))
        {
          var newWir = window.TempDataManager.Objects[id];
          var pin = window.TempDataManager.Objects[pins[i].ID] as PadStack;
          if (isSpin[i])
          {
            newWir.SharedStartPointX = pin.CenterX;
            newWir.SharedStartPointY = pin.CenterY;
          }
          else
          {
            newWir.SharedEndPointX = pin.CenterX;
            newWir.SharedEndPointY = pin.CenterY;
          }
        }
      }
    }
  }
}
