/*
 * Reports each net whose routed length falls outside its matched-length window. Check runs only
 * when this command's setting is active. Each error group from
 * RouteLogic.FindRouteMatchedLengthErrors is turned into one DRC error per net, and these are
 * added to the data manager's shared error dictionary. The check returns true as soon as that
 * dictionary's DRC error count reaches the design rule's error limit, and false otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCRouteLengthCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCRouteLengthCommand() { }

        public bool Active(IRuleCheckSource source)
            => source.GetSetting(this).Active();

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;

            return DrcRouteLengthCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// p must be an IPCBDataCore, because the method reads its data manager and environment.
        /// </summary>
        private bool DrcRouteLengthCheck(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            IPCBDataCore data = p as IPCBDataCore;
            ErrorDataDictionary errorCount = data.DataManager.ErrorDataDictionary;
            ErrorType type = x.ToErrorType();

            foreach (var error in RouteLogic.FindRouteMatchedLengthErrors(data))
            {
                foreach (var pair in error.ErrorNets)
                {
                    var defaultlength = error.DefaultLength;
                    var netName = pair.Type1;
                    var length = pair.Type2;
                    // Nets that are dummy or empty produce no error.
                    if (netName.IsDummyNetOrEmptyNet())
                        continue;
                    var net = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName;

                    // The allowed range is DefaultLength ± Tolerance, truncated to long. For
                    // example, a default of 1000 with a tolerance of 50 gives 950..1050, and the
                    // net's measured length is stored next to it.
                    var conf = new DrcErrorConfig().SetType(type, DRCCheckType.RouteLength)
                    .SetTarget(net)
                    .SetSettingValue((long)(defaultlength - error.Tolerance), (long)(defaultlength + error.Tolerance))
                    .Setmeasuredvalue(length);

                    var dataobjects = data.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
                    // The error marker is placed at the center of the first object belonging to
                    // the net.
                    conf.SetPoint(dataobjects.First().CenterPoint());
                    errorCount.AddDrcError(conf);

                    // The limit is tested after each added error. With a limit of 100, the 100th
                    // error ends the scan with true.
                    if (data.Environment.DesignRule.Check.Options.ErrorLimit <= errorCount.DrcErrorCount)
                        return true;
                }
            }
            return false;
        }

    }
}
