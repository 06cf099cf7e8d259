// Stand-in for the filter conditions of the GrapeCity SPREAD for WPF grid (not served): only the members 094 uses.
using System.Collections.Generic;
using System.Linq;

namespace GrapeCity.Windows.SpreadGrid
{
    public enum TextCompareType { EqualsTo, NotEqualsTo, BeginsWith, NotBeginsWith, EndsWith, NotEndsWith, Contains, NotContains }

    public enum GeneralCompareType { EqualsTo, NotEqualsTo, GreaterThan, GreaterThanOrEqualsTo, LessThan, LessThanOrEqualsTo }

    /// <summary>
    /// What a condition may compute with; this stand-in has no formula engine.
    /// </summary>
    public interface ICalcEvaluator { }

    /// <summary>
    /// The value of the cell a condition looks at.
    /// </summary>
    public interface IActualValue
    {
        object GetValue();
    }

    public abstract class ConditionBase
    {
        protected ConditionBase() { }

        protected ConditionBase(object expectedValue, string expectedFormula)
        {
            ExpectedValue = expectedValue;
            ExpectedFormula = expectedFormula;
        }

        public object ExpectedValue { get; set; }
        public object ExpectedExpression { get; set; }
        public string ExpectedFormula { get; set; }
        public bool IgnoreBlank { get; set; }

        public abstract bool Evaluate(ICalcEvaluator evaluator, int baseRow, int baseColumn, IActualValue actual);
    }

    /// <summary>
    /// Passes a cell whose value is one of Values.
    /// </summary>
    public class IncludeListCondition : ConditionBase
    {
        public IncludeListCondition() { }

        public IncludeListCondition(object[] values)
        {
            foreach (var value in values)
                Values.Add(value);
        }

        public IList<object> Values { get; } = new List<object>();

        public override bool Evaluate(ICalcEvaluator evaluator, int baseRow, int baseColumn, IActualValue actual)
        {
            var value = actual.GetValue();
            if (IgnoreBlank && (value == null || value as string == string.Empty))
                return true;
            return Values.Any(item => Equals(item, value));
        }
    }
}

namespace GrapeCity.Windows.SpreadGrid.Data.OperationModel
{
    public enum ConditionLogicalOperator { And, Or }
}
