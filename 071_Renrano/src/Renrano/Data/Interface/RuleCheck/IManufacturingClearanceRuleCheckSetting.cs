/*
 * Extends the PCB MRC setting with the clearance list, same-footprint and within-window flags, a
 * factory for a quick accessor, all target layers, and lookups for the clearance type of an object
 * and the maximum clearance.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    using AbstractData = Renrano.Data.PCB.AbstractData;
    public interface IManufacturingClearanceRuleCheckSetting : IPcbMrcRuleCheckSetting
    {
        IEnumerable<ManufacturingClearanceRuleClearance> Clearances { get; }


        bool CheckSameFootprint { get; }
        bool CheckWithinWindow { get; }

        ManufacturingClearanceRule.QuickAccesser CreateAccesser();

        IEnumerable<IPcbMrcTargetLayer> GetAllTargetLayers();
        PCBManufacturingClearanceType GetManufacturingClearanceType(AbstractData row_data);
        long GetMaximumClearance();

    }
}
