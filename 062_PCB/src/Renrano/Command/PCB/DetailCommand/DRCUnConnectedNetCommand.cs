/*
 * Reports nets whose routed pieces are not joined, as unconnected-net design rule errors. For each
 * usable net, the check builds its films with CreateFilmCommand. A net with a single film is
 * reported only when its whole content is one pad stack, via stack or connection point. A net with
 * several films gets one error per consecutive pair of films, placed on a rat joining them when
 * Find locates one. Errors go into the document's error dictionary, and Check returns true as soon
 * as the configured error limit is reached, and false otherwise or when the rule is inactive.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCUnConnectedNetCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCUnConnectedNetCommand() { }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;

            return Check(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// The data source is used as the IPCBDataCore document that holds the nets, rats and error
        /// dictionary.
        /// </summary>
        private bool Check(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
            => CheckUnConnected(dataSource as IPCBDataCore, setting);

        private bool CheckUnConnected(IPCBDataCore doc, IRuleCheckSetting setting)
        {
            ErrorDataDictionary errorDataDictionary_ = doc.DataManager.ErrorDataDictionary;
            ErrorType errorType_ = ((IRuleCheckActiveSetting)setting).ToErrorType();
            // The progress sub-navigator is stepped once per visited net, skipped nets included,
            // against a total taken from the NetObjects key count.
            long stepTotal = (long)doc.DataManager.Objects.NetObjects.Keys.Count;
            double step = 1;
            using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator())
            using (ProgressNavigator.ISubClient sub = navigator.CreateSubNavigator(step, stepTotal))
            {
                // One CreateFilmCommand instance serves every net of the loop.
                CreateFilmCommand command = new CreateFilmCommand(doc);
                foreach (string netName in doc.DataManager.Objects.NetNamesUnitedConnectionPoints)
                {
                    sub.IncStep();
                    if (netName.IsDummyNetOrEmptyNet()) continue;

                    var filmDic = command.CreateFilmsDic(netName);
                    if (!filmDic.Any()) continue;
                    // A single film is not a split by itself. The error is raised only when the
                    // net's objects plus its connection points come to exactly one pad stack, via
                    // stack or connection point, and both error points are that object's centre.
                    if (filmDic.Count == 1)
                    {
                        // A net missing from NetObjects counts as having no objects, so only its
                        // connection points are counted.
                        var targetObjects = doc.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>();
                        targetObjects = targetObjects.Concat(doc.DataManager.Objects.GetConnectionPointsFromNet(netName)).ToList();
                        if (targetObjects.Count != 1) continue;

                        var a = targetObjects.First();
                        if (!a.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack, PCBItemType.ConnectionPoint)) continue;

                        var net = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName;
                        var point = a.CenterPoint();

                        errorDataDictionary_.AddDrcError(new DrcErrorConfig().
                            SetType(errorType_, DRCCheckType.UnConnectedNet).
                            SetTarget(net).
                            SetPoint(point, point));
                        // Reaching the limit ends the whole check with true; otherwise the next
                        // net is examined.
                        if (doc.Environment.DesignRule.Check.Options.ErrorLimit <= errorDataDictionary_.DrcErrorCount) return true;
                        continue;
                    }

                    // The net's rats are copied into a list so that Find can scan them for each
                    // film pair.
                    var rats = new List<Rat>(doc.NetMap.GetRats(netName));
                    // Films are linked in dictionary order, pair by pair, so n films yield n-1
                    // errors. For example, three films give errors for films 0-1 and 1-2, but none
                    // for 0-2.
                    for (int i = 0; i < filmDic.Count - 1; i++)
                    {
                        var film1 = filmDic[i];
                        var film2 = filmDic[i + 1];
                        Rat match = null;
                        PointL p1;
                        PointL p2;
                        if ((match = Find(film1, film2, rats)) != null)
                        {
                            p1 = match.GetStartPoint();
                            p2 = match.GetEndPoint();
                        }
                        else
                        {
                            // Without a joining rat, the error runs between the centres of the
                            // first vector of each film's first item.
                            p1 = film1.First().Vectors.First().CenterPoint();
                            p2 = film2.First().Vectors.First().CenterPoint();
                        }

                        var net = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName;

                        errorDataDictionary_.AddDrcError(new DrcErrorConfig().
                            SetType(errorType_, DRCCheckType.UnConnectedNet).
                            SetTarget(net).
                            SetPoint(p1, p2));
                        if (doc.Environment.DesignRule.Check.Options.ErrorLimit <= errorDataDictionary_.DrcErrorCount) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first rat with one end inside f1 and the other inside f2, or null when no
        /// rat qualifies or the list is empty. When a rat's start lies in f1, only its end is
        /// tested against f2. The end is tested against f1 only when the start is not in it.
        /// </summary>
        private Rat Find(CreateFilmCommand.FilmCollection f1, CreateFilmCommand.FilmCollection f2, List<Rat> rats)
        {
            PointL p;
            foreach (var rat in rats)
            {
                var start = rat.GetStartPoint();
                var end = rat.GetEndPoint();
                var hit = false;
                if (f1.Contains(start)) { p = end; hit = true; }
                else if (f1.Contains(end)) { p = start; hit = true; }
                else continue;
                if (hit)
                    if (f2.Contains(p))
                        return rat;
            }
            return null;
        }
    }
}
