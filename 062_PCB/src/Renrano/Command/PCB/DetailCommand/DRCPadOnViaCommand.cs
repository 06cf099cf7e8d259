/*
 * Design-rule check that reports vias whose clearance shapes hit or overlap pad stacks on shared
 * layers. Check runs only when its setting is active. It gathers the pad stack list and the via
 * list from the data manager and compares them pair by pair through UseTree.BruteForce. Each pair
 * is filtered by layer span, by the through and non-through via options and by a reference
 * exclusion list, and then per-layer clearance tests add errors. A true result means the error
 * limit was reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCPadOnViaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCPadOnViaCommand()
        {
        }

        public bool Active(IRuleCheckSource source) => source.GetSetting(this).Active();

        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source))
            {
                return false;
            }

            return Execute(source.DataSource, source.GetSetting(this));
        }

        private bool Execute(IRuleCheckDataSource p, IRuleCheckSetting setting)
        {
            bool isDetectedError = false;
            // The data source is used as an IPCBDataCore to reach its data manager, environment
            // and error dictionary.
            IPCBDataCore window = p as IPCBDataCore;
            var errorDataDictionary = window.DataManager.ErrorDataDictionary;
            var errorType = setting.ToErrorType();
            List<PadStack> a = new();
            List<PadStack> b = new();
            foreach (var item in window.DataManager.Objects.AllPadStackIDs)
            {
                // Both lists hold PadStack references; via stacks are read through the PadStack
                // type.
                a.Add(window.DataManager.Objects[item] as PadStack);
            }
            foreach (var item in window.DataManager.Objects.ViaStackIDs)
            {
                b.Add(window.DataManager.Objects[item] as PadStack);
            }

            UseTree<PadStack>.BruteForce(a, b, (x, y) =>
            {
                // Once the limit has been reached, every later callback returns true at once.
                if (isDetectedError)
                {
                    return true;
                }
                var x1 = x as PadStack;
                var y1 = y as PadStack;
                // When the second element is a ViaStack, the pair is swapped so the via becomes
                // source1.
                if (y is ViaStack)
                {
                    x1 = y as PadStack;
                    y1 = x as PadStack;
                }
                return isDetectedError = Execute(window, errorDataDictionary, errorType, x1, y1);
            });

            if (isDetectedError)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches a reference either exactly or by the header from GetReferenceHeader, so a list
        /// entry equal to the header excludes every reference with that header.
        /// </summary>
        public static bool CheckContainsWholeRefOrRefHeader(IList<string> ref_list, string reference)
        {
            if (ref_list.Contains(reference))
            {
                return true;
            }

            var header = Renrano.Utility.Converter.StringConverter.Instance.GetReferenceHeader(reference);
            if (ref_list.Contains(header))
            {
                return true;
            }

            return false;
        }

        private bool Execute(IPCBDataCore window, ErrorDataDictionary error, ErrorType errorType, PadStack source1, PadStack source2)
        {
            PadOnViaRule r = window.Environment.DesignRule.PadOnVia;
            var a = source1.GetLayerLength();
            var b = source2.GetLayerLength();
            // Pairs whose layer spans do not overlap are never compared.
            if (!a.Hit(b))
            {
                return false;
            }
            // A source1 span from 1 to byte.MaxValue is governed by IsCheckThroughVia; any other
            // span is governed by IsCheckNonThroughVia.
            if((a.Type1 == 1 && a.Type2 == byte.MaxValue))
            {
                if (r.IsCheckThroughVia == false)
                {
                    return false;
                }
            }
            else
            {
                if (r.IsCheckNonThroughVia == false)
                {
                    return false;
                }
            }
            // The exclusion list applies only when source2 belongs to a footprint and both items
            // share the same non-empty net name.
            if(source2.ParentData is not null && source2.ParentData is FootPrint && source1.SharedNetName == source2.SharedNetName && !string.IsNullOrEmpty(source1.SharedNetName))
            {
                var refhead = (source2.ParentData as FootPrint).SharedReference;
                if (CheckContainsWholeRefOrRefHeader(r.ExcludeRefs, refhead))
                {
                    return false;
                }
            }

            // Each layer index present in both spans is tested separately, so one pair can add
            // several errors.
            foreach (var item in a.GetLayerIndexs(window.Environment.LayerSetting).Intersect(b.GetLayerIndexs(window.Environment.LayerSetting)))
            {
                var aClearance = source1.GetClearanceVectors(item);
                var bClearance = source2.GetClearanceVectors(item);
                var hitP = bClearance.GetHitOrContainsAny(aClearance, false);
                if (hitP is not null)
                {
                    error.AddDrcError(
                        new DrcErrorConfig()
                        .SetType(errorType, DRCCheckType.PadOnVia)
                        .SetLayer(item)
                        .SetTarget((source1).ViewName(window.Environment.Unit.ToUnitType()), (source2).ViewName(window.Environment.Unit.ToUnitType()))
                        .SetPoint(hitP.Type1));
                    // Returns true only once the total DRC error count reaches the configured
                    // limit. Below the limit, testing goes on and the method returns false even
                    // after it has added errors.
                    if (window.Environment.DesignRule.Check.Options.ErrorLimit <= error.DrcErrorCount)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
