/*
 * Exposes the rule check unit of a sheet, its schematic and PCB error dictionaries and its
 * filterable checks, plus edit marking, layer naming from layer numbers, the selected error rows
 * and an Optimize step.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckTargetSheet
    {
        string RuleCheckUnit { get; }

        ErrorDataDictionary SchErrorData { get; }
        /// <summary>
        /// The PCB dictionary type carries its full namespace to tell it apart from the
        /// ErrorDataDictionary used just above.
        /// </summary>
        Renrano.Data.PCB.ErrorDataDictionary PcbErrorData { get; }

        IFilterablePcbRuleCheck PcbFilterableRuleCheck { get; }
        IFilterableSchRuleCheck SchFilterableRuleCheck { get; }

        void MarkEdited();

        string GetLayerName(IEnumerable<int> layer_numbers);

        IEnumerable<IRuleCheckPanelErrorRow> GetSelectedErrorMarks();

        void Optimize();
    }
}
