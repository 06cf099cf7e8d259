/*
 * Reads the named public property of a filter condition by reflection on the condition's runtime
 * type.
 */
using GrapeCity.Windows.SpreadGrid;

namespace Renrano.UI.Spread.RuleCheck.SpreadGrid
{
     class CondtionBasePropretyGetter
    {
        public object Get(GrapeCity.Windows.SpreadGrid.ConditionBase condition,string name)
        {
            return condition.GetType().GetProperty(name).GetValue(condition);
        }
    }
}
