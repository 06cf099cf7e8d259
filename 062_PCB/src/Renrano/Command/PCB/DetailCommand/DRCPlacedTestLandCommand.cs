/*
 * Reports nets that have no test land: each net that is not dummy or empty and has pad stacks is
 * scanned, and a net whose pad stacks include none under a test-land footprint gets one DRC error
 * at those pad stacks' centers. Check runs the scan only when the setting is active, and errors go
 * into the board's shared error dictionary.
 */
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand;

public class DRCPlacedTestLandCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
{
  internal DRCPlacedTestLandCommand() { }

  public bool Active(IRuleCheckSource source) => ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();

  public bool Check(IRuleCheckSource source)
  {
    if (!Active(source)) return false;
    return Check_DRCPlacedTestLand(source.DataSource, source.GetSetting(this));
  }

  private bool Check_DRCPlacedTestLand(IRuleCheckDataSource p, IRuleCheckSetting x)
  {
    IPCBDataCore pcb = p as IPCBDataCore;
    var dic = pcb.DataManager.ErrorDataDictionary;
    ErrorType err = ((IRuleCheckActiveSetting)x).ToErrorType();
    foreach (var net in pcb.DataManager.Objects.NetObjects.Keys)
    {
      int TestLandCount = 0;
      HashSet<PointL> CenterPoints = new();
      if (net.IsDummyNetOrEmptyNet()) continue;

      if (!pcb.DataManager.Objects.NetObjects[net].Any()) continue;
      foreach (var data in pcb.DataManager.Objects.NetObjects[net])
      {
        if (data is not PadStack) continue;
        if (data.ParentData is not null && data.ParentData.SharedFootPrintType == FootPrintType.TestLand)
          TestLandCount += 1;
        // Centers come from every pad stack in the net, with duplicate points collapsed by the
        // set.
        CenterPoints.Add(data.CenterPoint());
      }

      if (TestLandCount != 0) continue;

      string id = net.IsDummyNetOrEmptyNet() ? string.Empty : net;
      dic.AddDrcError(new DrcErrorConfig().SetType(err, DRCCheckType.TestLand).SetTarget(id).SetPoint(CenterPoints.ToArray()));
      // With a limit of 100, the hundredth error stops the scan and returns true.
      if (pcb.Environment.DesignRule.Check.Options.ErrorLimit > dic.DrcErrorCount)
        continue;

      return true;
    }
    return false;
  }
}
