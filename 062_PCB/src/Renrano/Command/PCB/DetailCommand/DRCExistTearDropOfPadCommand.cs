/*
 * Turns the teardrop notes built for each net into pad teardrop errors. Dummy and empty nets are
 * skipped. For every other net, TearDropCommand.CreateOrStackNetTearDrop returns notes that each
 * carry a clearance type, a layer and a point. Notes whose bit type is TearDropByPad or Both
 * become errors on that layer at that point. The check returns true once the error count reaches
 * the design rule's error limit, otherwise false.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Command.RuleCheck.Interface;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCExistTearDropOfPadCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCExistTearDropOfPadCommand() { }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
                return false;

            return CheckCore(source.DataSource, source.GetSetting(this));
        }


        private bool CheckCore(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var _p = p as IPCBDataCore;

            var dictionary = _p.DataManager.ErrorDataDictionary;

            var type = ((IRuleCheckActiveSetting)x).ToErrorType();


            foreach (var net in _p.DataManager.Objects.NetObjects.Keys)
            {
                if (net.IsDummyNetOrEmptyNet())
                    continue;

                // Only Type2 of the returned pair is read here; its entries hold the clearance
                // type, the layer number and the error location, in that order.
                Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> notes = TearDropCommand.CreateOrStackNetTearDrop(_p, net);

                string _net = net.IsDummyNetOrEmptyNet() ? string.Empty : net;

                foreach (var item in notes.Type2)
                {
                    var bitType = item.Type1.ToBitType();

                    // Notes of any other bit type are ignored by this check.
                    if (bitType == PCBSameNetClearanceType.BitType.TearDropByPad || bitType == PCBSameNetClearanceType.BitType.Both)
                    {
                        dictionary.AddDrcError(
                        new DrcErrorConfig().SetType(type, DRCCheckType.TearDropPad)
                        .SetLayer(item.Type2)
                        .SetTarget(_net)
                        .SetPoint(item.Type3)
                        );

                        if (_p.Environment.DesignRule.Check.Options.ErrorLimit <= dictionary.DrcErrorCount)
                            return true;
                    }
                }
            }

            return false;
        }


    }
}
