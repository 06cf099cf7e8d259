/*
 * Adds to the PCB MRC setting switches for vias, pads and the metal mask, two reference-head
 * exclusion flags, and two separate exclusion lists, ExcludeReferencesRegist and
 * ExcludeReferencesPaste.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRegistMaskRuleCheckSetting : IPcbMrcRuleCheckSetting
    {

        bool IsCheckVia { get; }
        bool IsCheckPad { get; }

        bool SelectedExcludeRefHeadResist { get; }
        bool SelectedExcludeRefHeadMask { get; }

        bool IsCheckMetalMask { get; }
        IEnumerable<string> ExcludeReferencesRegist { get; }
        IEnumerable<string> ExcludeReferencesPaste { get; }
    }
}
