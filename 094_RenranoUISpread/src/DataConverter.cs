/*
 * Data-contract types that capture spread grid filter conditions in serializable form and rebuild
 * them. Serialize copies fields from a live ConditionBase into the contract object, reading some
 * properties by name through CondtionBasePropretyGetter. Deserialize turns the stored fields back
 * into a ConditionBase: through wrapper classes for cell-value and text conditions, or directly as
 * an IncludeListCondition. The KnownType attributes on the base let a data-contract serializer
 * read any of the three subclasses where the base type is declared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using GrapeCity.Windows.SpreadGrid;

using Renrano.UI.Spread.RuleCheck.SpreadGrid;
using static Renrano.Utility.Extension.IEnumerable_;
using static Renrano.Utility.Extension.IList_;
using Renrano.Utility.Extension;
using static Renrano.Utility.Debug.Setting;

namespace Renrano.UI.Spread
{
    [DataContract(Name = "SpreadGridOverlapCondition", Namespace = "http://schema.vendor.example/2011")]
    [KnownType(typeof(SpreadGridOverlapIncludeListCondtion))]
    [KnownType(typeof(SpreadGridOverlapCelValueCondtion))]
    [KnownType(typeof(SpreadGridOverlapTextCondtion))]

    abstract class SpreadGridOverlapCondition: ISpreadGridCondtionSerializer
    {
        [DataMember]
        public string ExpectedFormula { get; set; }
 
        [DataMember]
        public bool IgnoreBlank { get; set; }

        /// <summary>
        /// Copies the members every condition shares; each subclass calls this first and then adds
        /// its own fields.
        /// </summary>
        public virtual void Serialize(ConditionBase condition_base)
        {
            ExpectedFormula =  condition_base.ExpectedFormula;
            IgnoreBlank = condition_base.IgnoreBlank;
        }

        public abstract ConditionBase Deserialize();

    }

    [DataContract(Name = "SpreadGridOverlapCelValueCondtion", Namespace = "http://schema.vendor.example/2011")]
    class SpreadGridOverlapCelValueCondtion : SpreadGridOverlapCondition
    {
        [DataMember]
        public GeneralCompareType CompareType { get; set; }

        [DataMember]
        public string ExpectedValue { get; set; }
        [DataMember]
        public string ExpectedExpression { get; set; }

        public override void Serialize(ConditionBase condition_base)
        {
            base.Serialize(condition_base);

            // CompareType is looked up by property name and cast to the enum. ExpectedValue
            // becomes null when the condition's value is not a string, because the as cast yields
            // null.
            CompareType = (GeneralCompareType)new CondtionBasePropretyGetter().Get(condition_base, "CompareType");
            ExpectedValue = condition_base.ExpectedValue as string;
        }

        public override ConditionBase Deserialize() => new WrapperCellValueCondtion(this);
    }

    [DataContract(Name = "SpreadGridOverlapTextCondtion", Namespace = "http://schema.vendor.example/2011")]
    class SpreadGridOverlapTextCondtion : SpreadGridOverlapCondition
    {
		[DataMember]
		public TextCompareType CompareType { get; set; }

		[DataMember]
		public string ExpectedValue { get; set; }
		[DataMember]
		public string ExpectedExpression { get; set; }
		[DataMember]
		public bool UseWildCards { get; set; }
		[DataMember]
		public bool IgnoreCase { get; set; }

		public override void Serialize(ConditionBase condition_base)
        {
            base.Serialize(condition_base);

            // Three properties are read by name here, each through a new getter instance, and each
            // is cast to the type its field declares.
            CompareType = (TextCompareType)new CondtionBasePropretyGetter().Get(condition_base, "CompareType");
            UseWildCards = (bool)new CondtionBasePropretyGetter().Get(condition_base, "UseWildCards");
            IgnoreCase = (bool)new CondtionBasePropretyGetter().Get(condition_base, "IgnoreCase");
            ExpectedValue = condition_base.ExpectedValue.ToString();
        }

        public override ConditionBase Deserialize() => new WrapperTextCondtion(this);
    }
    [DataContract(Name = "SpreadGridOverlapIncludeListCondtion", Namespace = "http://schema.vendor.example/2011")]
    class SpreadGridOverlapIncludeListCondtion : SpreadGridOverlapCondition
    {
        /// <summary>
        /// The list is created on first read, so callers always get a list even when _values was
        /// never assigned.
        /// </summary>
        [DataMember]
        public List<string> Values { get => _values ??= new List<string>(); }
        List<string> _values;
        [DataMember]
        public string[] ExpectedValue { get; set; }
        [DataMember]
        public string[] ExpectedExpression { get; set; }

        public override void Serialize(ConditionBase condition_base)
        {
            base.Serialize(condition_base);

            // A condition that is not an IncludeListCondition triggers the debug break hook and
            // leaves only the shared base fields filled.
            if (condition_base is not IncludeListCondition include_list_condition)
            {
                Renrano.Utility.Debug.Setting.Break();
                return;
            }

            // Each entry is converted with an as cast, so non-string entries become null items:
            // values "a" and 3 give "a" and null.
            _values = new(include_list_condition.Values.Select(obj => obj as string));

            ExpectedExpression = condition_base.ExpectedExpression as string[];
            ExpectedValue = condition_base.ExpectedValue as string[];
        }

        public override ConditionBase Deserialize()
        {

            // Builds a plain IncludeListCondition directly, without a wrapper, then copies the
            // stored entries into its Values.
            var result = new IncludeListCondition { ExpectedExpression = ExpectedExpression as object, IgnoreBlank = IgnoreBlank, ExpectedFormula = ExpectedFormula, ExpectedValue = ExpectedValue };
            foreach (var s in Values)
                result.Values.Add(s);
            return result;
        }

    }
}
