/*
 * Sets up the detail command mode whose execute type is TUNING_DIFFERENTIALPAIRNETLENGTHS, and
 * reports the progress of length tuning for a pair of nets. In creating mode Mode1, State takes
 * both net names from the first route of the first pair segment. It adds each net's temporary
 * route length to the fixed untuned length stored in the tuning info. It then formats both desired
 * and current totals in the environment's unit. Outside Mode1 it shows message 1167. Only PCB and
 * panel editing are targeted.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
  /// <summary>
  /// 詳細コマンド T,D （レングス調整（２本単位））
  /// </summary>
  public class TuningDifferentialPairNetLengthsMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(127450));
      this.StateChangePropertyNames.Add(StringTable.GetString(127437));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      get
      {
        // Any mode other than Mode1 returns early, before the tuning info is read.
        if (this._parent.LibraryManager.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Mode1)
          return LanguageMessages.GetResource((LanguageMessages.Message) 1167);
        TuningDifferentialPairNetLengthsInfo info = this._parent.LibraryManager.Environment.TempEnv.TuningDifferentialPairNetLengthsInfo;
        string unit = this._parent.LibraryManager.Environment.Unit;
        // Both nets come from the same first pair route, so PairSegments and its first segment
        // must each hold at least one element; otherwise First throws InvalidOperationException.
        string route1NetName = info.PairSegments.First<TuningDifferentialPairNetLengthsInfo.PairSegment>().First<TuningDifferentialPairNetLengthsInfo.PairRoute>().Route1.NetName;
        string route2NetName = info.PairSegments.First<TuningDifferentialPairNetLengthsInfo.PairSegment>().First<TuningDifferentialPairNetLengthsInfo.PairRoute>().Route2.NetName;
        // A net with no entry in the temporary NetObjects counts as length 0, so the current total
        // then equals only the untuned length.
        long route1Length = this._parent.LibraryManager.TempDataManager.Objects.NetObjects.ContainsKey(route1NetName) ? RouteLogic.CalcRouteLength((System.Collections.Generic.IEnumerable<AbstractData>) this._parent.LibraryManager.TempDataManager.Objects.NetObjects[route1NetName]) : 0L;
        long route2Length = this._parent.LibraryManager.TempDataManager.Objects.NetObjects.ContainsKey(route2NetName) ? RouteLogic.CalcRouteLength((System.Collections.Generic.IEnumerable<AbstractData>) this._parent.LibraryManager.TempDataManager.Objects.NetObjects[route2NetName]) : 0L;
        // The total is the stored untuned length plus the temporary route length; for example,
        // 12000 plus 3500 gives 15500, before unit conversion.
        long route1TotalLength = info.Route1SameNetNotTuningTargetLengths + route1Length;
        long route2TotalLength = info.Route2SameNetNotTuningTargetLengths + route2Length;
        // Message 1169 takes six arguments, in this order: net name, desired length and current
        // total for route 1, then the same three for route 2. Each length is converted from the
        // internal unit by Du2SomeUnit.
        return System.Renrano_.Message((LanguageMessages.Message) 1169, route1NetName, UnitConverterD.Du2SomeUnit(unit, (double) info.Route1DesiredNetLengths), UnitConverterD.Du2SomeUnit(unit, (double) route1TotalLength), route2NetName, UnitConverterD.Du2SomeUnit(unit, (double) info.Route2DesiredNetLengths), UnitConverterD.Du2SomeUnit(unit, (double) route2TotalLength));
      }
      set => base.State = value;
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode1;

    public TuningDifferentialPairNetLengthsMode(
      Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// Footprint and custom pad editing are left out, unlike the create modes.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[2]
    {
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS;
  }
}
