/*
 * Sets up the detail command mode whose execute type is TUNING_NETLENGTHS, which reports length
 * tuning for a single net. In creating mode Mode1, State adds the length of every temporary route
 * object to the stored untuned length. It shows that total beside the desired length, both in the
 * environment's unit. Other modes show message 1167. The default snap mode is Mode1, and only PCB
 * and panel editing are targeted.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;

namespace Renrano.Command.PCB.DetailCommandMode
{
  /// <summary>
  /// 詳細コマンド T,N （レングス調整）
  /// </summary>
  public class TuningNetLengthsMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(127295));
      this.StateChangePropertyNames.Add(StringTable.GetString(127266));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      get
      {
        // The same early return as the pair tuning mode: every mode except Mode1 gets message
        // 1167.
        if (this._parent.LibraryManager.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Mode1)
          return LanguageMessages.GetResource((LanguageMessages.Message) 1167);
        TuningNetLengthsInfo env = this._parent.LibraryManager.Environment.TempEnv.TuningNetLengthsInfo;
        string unit = this._parent.LibraryManager.Environment.Unit;
        // The whole temporary object set is measured, not a per-net entry, so all temporary routes
        // count toward this one total. For example, 8000 untuned plus 2000 temporary gives 10000.
        long totalLength = env.SameNetNotTuningTargetLengths + RouteLogic.CalcRouteLength(this._parent.LibraryManager.TempDataManager.Objects);
        // Message 1170 takes the desired length first, then the current total, both converted by
        // Du2SomeUnit from the internal unit into the unit named by the environment.
        return System.Renrano_.Message((LanguageMessages.Message) 1170, UnitConverterD.Du2SomeUnit(unit, (double) env.DesiredNetLengths), UnitConverterD.Du2SomeUnit(unit, (double) totalLength));
      }
      set => base.State = value;
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode1;

    public TuningNetLengthsMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// A new two-element array is returned on each read.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[2]
    {
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.TUNING_NETLENGTHS;
  }
}
