/*
 * Flags route joints inside connected nets, using the route groups built by the dangling check.
 * Every point where exactly two objects meet, and both are routes, is recorded as a route edge
 * shape error. Groups with a dummy or empty net name are skipped, and the scan stops once the
 * error dictionary reaches the configured error limit.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Linq;
namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCRoutingCornerArcCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCRoutingCornerArcCommand()
        {
        }

        public bool Active(IRuleCheckSource source)
        {
            // The direct cast throws InvalidCastException if this command's setting does not
            // implement IRuleCheckActiveSetting.
            IRuleCheckActiveSetting ruleCheckActiveSetting = (IRuleCheckActiveSetting)source.GetSetting(this);
            return ruleCheckActiveSetting.Active();
        }
        /// <summary>
        /// 配線コーナー形状DRCチェックを実行する
        /// </summary>
        /// <param name="source">検査対象の情報を含む</param>
        /// <returns>true:エラー数が上限に達した場合 false:それ以外</returns>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }
            return Check(source.DataSource, source.GetSetting(this));
        }
        /// <summary>
        /// 2本の配線のみが接続する点を検査する
        /// </summary>
        /// <param name="dataSource">データコア</param>
        /// <param name="setting">DRC 検出条件</param>
        /// <returns>true:エラー数が上限に達した場合 false:それ以外</returns>
        private bool Check(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
        {
            IPCBDataCore pCBDataCore = dataSource as IPCBDataCore;
            IPCBDataCore pCBDataCore2 = pCBDataCore;
            ErrorDataDictionary errorDataDictionary = pCBDataCore2.DataManager.ErrorDataDictionary;
            // Unlike the limit, the error type is taken from the setting passed in.
            ErrorType errorType = (setting as IRuleCheckActiveSetting).ToErrorType();
            DRCDanglingCommand drcDanglingCommand = new DRCDanglingCommand();
            // A new DRCDanglingCommand is used only to group connected routes; each group maps
            // points to the objects touching them.
            var connectedRoutes = drcDanglingCommand.GetConnectedRoutes(pCBDataCore2);
            foreach (DRCDanglingCommand.RouteGroup routeGroup in connectedRoutes)
            {
                if (routeGroup.NetName.IsDummyNetOrEmptyNet())
                {
                    continue;
                }
                foreach (PointL key in routeGroup.PointObjects.Keys)
                {
                    // Points with one object, or with three or more, are not examined.
                    if (routeGroup.PointObjects[key].Count != 2)
                    {
                        continue;
                    }
                    AbstractData[] array = routeGroup.PointObjects[key].ToArray();
                    AbstractData abstractData = array[0];
                    AbstractData abstractData2 = array[1];
                    // No angle or shape is measured here: any joint of exactly two routes produces
                    // an error, placed at the joint with the first route's layer and net name.
                    if (abstractData.ItemType == PCBItemType.Route && abstractData2.ItemType == PCBItemType.Route)
                    {
                        DrcErrorConfig config = new DrcErrorConfig().SetType(errorType, DRCCheckType.RouteEdgeShape).SetLayer(array[0].SharedLayer).SetTarget(array[0].SharedDisplayNetName)
                            .SetPoint(key);
                        errorDataDictionary.AddDrcError(config);
                        // The limit is compared with the dictionary's total count, so errors
                        // recorded by earlier checks count too; reaching it returns true at once.
                        if (pCBDataCore.Environment.DesignRule.Check.Options.ErrorLimit <= errorDataDictionary.DrcErrorCount)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
