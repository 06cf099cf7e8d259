/*
 * Reports copper pours and polygons whose outline crosses over itself. For each one, an outline
 * that optimizes into two or more pieces is flagged directly; otherwise HasTwist looks for an
 * outline point shared by more than two vector ends. Each finding adds one error at the shape's
 * centre, and reaching the configured error limit stops the walk and returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCTwistCopperCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCTwistCopperCommand()
        {
        }

        public bool Active(IRuleCheckSource source)
        {
            return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
        }

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }

            return Check(source.DataSource, source.GetSetting(this));
        }

        private bool Check(IRuleCheckDataSource p, IRuleCheckSetting x)
        {
            var dataManager = (p as IPCBDataCore).DataManager;
            var errorDictionary = dataManager.ErrorDataDictionary;
            var errorType = ((IRuleCheckActiveSetting)x).ToErrorType();
            // Dynamic coppers and polygons are checked alike, both read as voids for their
            // clearance outline.
            foreach (var i in dataManager.Objects.AllDynamicCopperIDs.Concat(dataManager.Objects.AllPolygonIDs))
            {
                var copper = dataManager.Objects[i] as AbstractVoid;
                var copperVectors = copper.GetClearanceVectors();
                // An outline that optimizes into two or more vector sets is taken as twisted
                // without running HasTwist, and the continue keeps it from being logged twice.
                if (copperVectors.ToOptimizedVectors().Count >= 2)
                {
                    errorDictionary.AddDrcError(
                        new DrcErrorConfig()
                            .SetType(errorType, DRCCheckType.CopperTwist)
                            .SetLayer(copper.SharedLayer)
                            .SetTarget(copper.SharedDisplayNetName)
                            .SetPoint(copper.CenterPoint()));

                    if ((p as IPCBDataCore).Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                    {
                        return true;
                    }

                    continue;
                }

                if (!HasTwist(copperVectors))
                {
                    continue;
                }

                errorDictionary.AddDrcError(
                    new DrcErrorConfig()
                        .SetType(errorType, DRCCheckType.CopperTwist)
                        .SetLayer(copper.SharedLayer)
                        .SetTarget(copper.SharedDisplayNetName)
                        .SetPoint(copper.CenterPoint()));

                if ((p as IPCBDataCore).Environment.DesignRule.Check.Options.ErrorLimit <= errorDictionary.DrcErrorCount)
                {
                    return true;
                }
            }

            return false;
        }

        #region static
        /// <summary>
        /// A simple closed outline uses each corner exactly twice, once as a start and once as an
        /// end. Counting start and end points, a third use of any point means several edges meet
        /// there, as at the crossing of a figure-eight outline, and true is returned at once.
        /// </summary>
        private static bool HasTwist(Vectors p)
        {
            var hasTwistDictionary = new SafetyDictionary<PointL, int>();
            foreach (var i in (List<AbstractVector>)p)
            {
                // Invalid lines are left out of the count; vectors that are not lines are always
                // counted.
                if (i.IsLine)
                {
                    if (!i.IsValid)
                    {
                        continue;
                    }
                }

                var sp = hasTwistDictionary[i.StartPoint()];
                sp += 1;
                hasTwistDictionary[i.StartPoint()] = sp;
                if (sp > 2)
                {
                    return true;
                }

                var ep = hasTwistDictionary[i.EndPoint()];
                ep += 1;
                hasTwistDictionary[i.EndPoint()] = ep;
                if (ep > 2)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
