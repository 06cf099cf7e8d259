/*
 * Reports via stacks whose definition is not among those the route design rules allow for them.
 * For each valid via stack in the document, and for each layer it spans, the net-class rule
 * accessor picks the route setting for that via and layer. The via's hash is then compared with
 * the hash of every via stack that setting lists as available. A via with no match on a layer is
 * recorded as a via error with its layer span, display net name and centre.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Command;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCViaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCViaCommand() { }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;

            return Check(source.DataSource, source.GetSetting(this));
        }
        private bool Check(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
            => CheckVia(dataSource as IPCBDataCore, setting);

        private bool CheckVia(IPCBDataCore doc, IRuleCheckSetting setting)
        {
            ErrorDataDictionary errorDataDictionary_ = doc.DataManager.ErrorDataDictionary;
            ErrorType errorType_ = ((IRuleCheckActiveSetting)setting).ToErrorType();

            var accesser = ((AbstractNetClassRule)doc.Environment.DesignRule.Route).CreateAccesser(doc.Environment.DesignRule, doc.DesignRuleMap);

            foreach (var id in doc.DataManager.Objects.AllViaStackIDs)
            {
                var t = doc.DataManager.Objects[id];

                if (!t.IsValidData()) continue;
                // Only the v1 part of each hash is compared, so two definitions count as the same
                // whenever their v1 values agree.
                var hash = t.CreateHash().v1;

                foreach (var v in t.GetLayerLength().GetLayerIndexs(doc.Environment.LayerSetting))
                {
                    var tempKeyList = accesser
                        .FindSettingNames(t, v);
                    var rs = (RouteSetting)accesser.GetSetting(tempKeyList);
                    var findFlag = false;
                    foreach (var t2 in rs.GetAvailableViaStacks())
                    {
                        var hash2 = t2.CreateHash().v1;

                        if (hash == hash2)
                        {
                            findFlag = true;
                            break;
                        }
                    }

                    if (!findFlag)
                    {
                        errorDataDictionary_.AddDrcError(new DrcErrorConfig()
                        .SetType(errorType_, DRCCheckType.Via)
                        .SetLayer(t.GetLayerLength().Type1, t.GetLayerLength().Type2)
                        .SetTarget(t.SharedDisplayNetName)
                        .SetPoint(t.CenterPoint()));
                        // While the error count is still below the limit, the remaining layers of
                        // this via are skipped and the next via is checked, so each via is
                        // reported at most once. At the limit, the check stops and returns true.
                        if (doc.Environment.DesignRule.Check.Options.ErrorLimit > errorDataDictionary_.DrcErrorCount) break;
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
