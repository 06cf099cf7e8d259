using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using GrapeCity.Windows.SpreadGrid;
using GrapeCity.Windows.SpreadGrid.Data.OperationModel;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.UI.Spread
{
    /// <summary>
    /// One user filter of a rule-check grid column in its stored form (AbstractSpreadRuleCheckResultPanel makes one per
    /// grid filter but the instance column's; in no file): the column, how its conditions join, and each condition in
    /// the serializable form DataConverter gives it (a value list, a text rule, or a value comparison).
    /// </summary>
    [DataContract(Name = "SpreadGridColomunUserFilter", Namespace = "http://schema.vendor.example/2011")]
    internal class SpreadGridColomunUserFilter
    {
        [DataMember]
        public int ColumnIndex { get; set; }

        [DataMember]
        public ConditionLogicalOperator LogicalOperator { get; set; }

        [DataMember]
        public List<SpreadGridOverlapCondition> Conditions { get; set; } = new List<SpreadGridOverlapCondition>();

        public SpreadGridColomunUserFilter() { }

        public SpreadGridColomunUserFilter(SpreadFilterDescription filter)
        {
            ColumnIndex = filter.ColumnIndex;
            LogicalOperator = filter.LogicalOperator;
            foreach (var condition in filter.Conditions)
            {
                var stored = _stored_form(condition);
                stored.Serialize(condition);
                Conditions.Add(stored);
            }
        }

        public SpreadFilterDescription ToFilter()
        {
            var filter = new SpreadFilterDescription { ColumnIndex = ColumnIndex, LogicalOperator = LogicalOperator };
            foreach (var condition in Conditions ?? Enumerable.Empty<SpreadGridOverlapCondition>())
                filter.Conditions.Add(condition.Deserialize());
            return filter;
        }

        private static SpreadGridOverlapCondition _stored_form(ConditionBase condition)
        {
            if (condition is IncludeListCondition) return new SpreadGridOverlapIncludeListCondtion();
            if (condition.GetType().GetProperty(nameof(WrapperTextCondtion.UseWildCards)) != null) return new SpreadGridOverlapTextCondtion();
            return new SpreadGridOverlapCelValueCondtion();
        }
    }

    /// <summary>
    /// The user filters of a rule-check grid as the view model keeps them (IRuleCheckPanelViewFilter.FilterXmlString, saved
    /// with the panel's settings; in no file): made from the grid's filters, or read back from the stored text.
    /// </summary>
    internal class SpreadRuleCheckResultPanelViewFilter : IRuleCheckPanelViewFilter
    {
        private static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(List<SpreadGridColomunUserFilter>));

        public string FilterXmlString { get; set; }

        public SpreadRuleCheckResultPanelViewFilter(IEnumerable<SpreadGridColomunUserFilter> filters)
        {
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder))
                Serializer.WriteObject(writer, filters.ToList());
            FilterXmlString = builder.ToString();
        }

        public SpreadRuleCheckResultPanelViewFilter(string filter_xml_string)
        {
            FilterXmlString = filter_xml_string;
        }

        /// <summary>
        /// The grid filters the text holds; none for an empty text.
        /// </summary>
        public IEnumerable<SpreadFilterDescription> GetFilters()
        {
            if (string.IsNullOrEmpty(FilterXmlString)) return Enumerable.Empty<SpreadFilterDescription>();
            using (var reader = XmlReader.Create(new StringReader(FilterXmlString)))
            {
                var filters = (List<SpreadGridColomunUserFilter>)Serializer.ReadObject(reader);
                return filters.Select(filter => filter.ToFilter()).ToArray();
            }
        }
    }
}
