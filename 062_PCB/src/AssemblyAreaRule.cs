/*
 * Checks assembly areas for design-rule conflicts in two stages. First, each assembly area in the
 * target set is tested against the assembly and restricted areas that the source entities report
 * for it. Second, target assembly areas are tested in pairs with each other, then against target
 * component-restricted areas and target height-limit areas. Every pair goes through
 * HitAssemblyArea, which picks a CheckHit test by the target's item type. When the test returns a
 * present error, it records the target ID in the design rule cache and adds the error to the
 * shared collection.
 */
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.DetailCommand.DRC2.Core;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;

internal sealed class AssemblyAreaRule : DesignRule, IDisposable
{
    /// <summary>
    /// Geometry tester built from the base class's window and cache in the constructor and released
    /// in Dispose.
    /// </summary>
    CheckHit _hit;

    public AssemblyAreaRule(DesignRuleArg arg) : base(arg)
    {
        _hit = new CheckHit(_window, _design_rule_cache);
    }

    public void Dispose()
    {
        _hit.SafeDispose(false);
    }

    public override void Check()
    {
        AllAssemblyAreaCheck();
    }

    private void AllAssemblyAreaCheck()
    {
        foreach (var source in _target_entities.GetAllRawDataCollection<AssemblyArea>())
        {
            foreach (var e in _source_entities.GetAssemblyAreaAndRestrictedArea(source))
            {
                // Entities the target set already holds are skipped here; target assembly areas
                // among them are paired again in the loops below.
                if (_target_entities.ContainsAllWithTaperRawID(e)) continue;
                // Once the error limit is reached, entities already recorded as hit are skipped;
                // before the limit they are still checked.
                if (_dr_error_collection.IsLimit() && _design_rule_cache.ContainsHitID(e.RawData.ID)) continue;
                HitAssemblyArea(source, e.RawData);
            }
        }
        // Materialized into arrays so the nested loops below can index them and enumerate them
        // repeatedly.
        var assembly_array = _target_entities.GetAllRawDataCollection<AssemblyArea>().ToArray();
        var restricted_array = _target_entities.GetAllRawDataCollection<ComponentRestrictedArea>().ToArray();
        var height_array = _target_entities.GetAllRawDataCollection<HeightLimitArea>().ToArray();

        for (int i = 0; i < assembly_array.Length; i++)
        {
            // Starting j at i + 1 checks each unordered pair once and never pairs an area with
            // itself; with three areas the pairs are (0,1), (0,2) and (1,2).
            for (int j = i + 1; j < assembly_array.Length; j++)
            {
                if (_dr_error_collection.IsLimit())
                {
                    // Leaves only the inner loop; the outer loop keeps iterating, and each new
                    // inner loop breaks at once.
                    break;
                }
                HitAssemblyArea(assembly_array[i], assembly_array[j]);
            }
        }

        foreach (var assembly in assembly_array)
        {
            foreach (var restricted in restricted_array)
            {
                if (_dr_error_collection.IsLimit())
                {
                    break;
                }
                HitAssemblyArea(assembly, restricted);
            }
        }

        foreach (var assembly in assembly_array)
        {
            foreach (var height in height_array)
            {
                if (_dr_error_collection.IsLimit())
                {
                    break;
                }
                HitAssemblyArea(assembly, height);
            }
        }
    }
    private void HitAssemblyArea(AssemblyArea assembly, AbstractData target)
    {
        // Pairing an area with itself is ignored, for example when the source lookup returns the
        // area being checked.
        if (assembly.ID == target.ID) return;
        // Item types other than the three area kinds produce no check.
        switch (target.ItemTypeBit)
        {
            case PCBItemType.BitType.ASSEMBLY_AREA:
                var error = _hit.CheckAssemlbyArea(assembly, target as AssemblyArea);
                if (error.IsPresent())
                {
                    // The recorded ID is what ContainsHitID consults in the source loop once the
                    // error limit is reached.
                    _design_rule_cache.AddHitID(target.ID);
                    _dr_error_collection.Add(error);
                }
                return;
            case PCBItemType.BitType.COMPONENT_RESTRICTED_AREA:
                var error2 = _hit.CheckComponentRestrectedArea(assembly.SharedLayer, assembly, target as ComponentRestrictedArea);
                if (error2.IsPresent())
                {
                    _design_rule_cache.AddHitID(target.ID);
                    _dr_error_collection.Add(error2);
                }
                return;
            case PCBItemType.BitType.HEIGHT_LIMIT_AREA:
                var error3 = _hit.CheckHeightLimitArea(assembly.SharedLayer, assembly, target as HeightLimitArea);
                if (error3.IsPresent())
                {
                    _design_rule_cache.AddHitID(target.ID);
                    _dr_error_collection.Add(error3);
                }
                return;
            default:
                return;
        }
    }
}
