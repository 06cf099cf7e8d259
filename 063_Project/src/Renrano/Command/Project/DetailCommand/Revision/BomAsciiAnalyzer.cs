/*
 * Turns BOM text in CSV form into one attribute row per reference designator. The constructor
 * parses the text at once, and RowDatas holds the result. Each BomRowData reads its attributes
 * under export-style column names, which it derives from internal attribute names.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.Project.DetailCommand.Revision
{
    public class BomAsciiAnalyzer
    {
        private Dictionary<string, BomRowData> _rowDatas;
        public Dictionary<string, BomRowData> RowDatas
        {
            get => _rowDatas;
            private set => _rowDatas = value;
        }

        public BomAsciiAnalyzer(string bom_data_ascii)
        {
            RowDatas = AnalyzeBomXAsciiData(bom_data_ascii);
        }
        /// <summary>
        /// Null or empty input gives an empty map. When several rows share a reference, only the
        /// first one is kept; rows with no Reference column all share the empty-string key.
        /// </summary>
        private Dictionary<string, BomRowData> AnalyzeBomXAsciiData(string bom_data_ascii)
        {
            if(bom_data_ascii==null || bom_data_ascii.IsEmpty())
                return new Dictionary<string, BomRowData>();

            return ParseBomRows(bom_data_ascii).ToArray()
                .GroupBy(r => r.Reference)
                .ToDictionary(g => g.Key, g => g.First());
        }

        private IEnumerable<BomRowData> ParseBomRows(string bom_data_ascii)
        {
            // The CSV builder comes from the shared CSV settings, so delimiter and quoting follow
            // that configuration.
            var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            builder.Import(bom_data_ascii);
            var headers = builder.GetHeaders();
            var rows = new List<BomRowData>();
            // The first record of builder.List is skipped, and column names come from GetHeaders
            // instead.
            foreach (var record in builder.List.Skip(1))
            {
                var attributes = new Dictionary<string, string>();
                var reference = string.Empty;
                // Zip stops at the shorter sequence, so surplus values in a record are dropped and
                // missing trailing columns are simply absent from the attributes.
                foreach (var (header, value) in headers.Zip(record, (h, v) => (h, v)))
                {
                    if (header == DefinitionedAttribute.Reference.ViewName)
                    {
                        reference = value;
                    }
                    // A repeated header name keeps the last value seen for it.
                    attributes[header] = value;
                }
                rows.Add(new BomRowData(reference, attributes));
            }
            return rows;
        }
    }
    
    /// <summary>
    /// One parsed BOM row, keyed by reference, with a null attribute map replaced by an empty one.
    /// </summary>
    public class BomRowData : IBomAttributeReader
    {
        private readonly string _reference;
        private Dictionary<string, string> _attributes;

        public string Reference => _reference;
        
        public BomRowData(string reference, Dictionary<string, string> attributes)
        {
            _reference = reference;
            _attributes = attributes ?? new Dictionary<string, string>();
        }
        /// <summary>
        /// A row without this column counts as exported; otherwise the stored value is normalized
        /// by ConvertValueToImportString and then compared with the text of false.
        /// </summary>
        public bool IsExportBom()
        {
            var key = ToExportAttributeName(DefinitionedAttribute.ExportBom.ToString());
            if (!_attributes.ContainsKey(key))
                return true;
            return DefinitionedAttribute.ConvertValueToImportString(key, _attributes[key]) == false.ToString();
        }
        
        public bool IsOutputBom()
        {
            var key = ToExportAttributeName(DefinitionedAttribute.OutputBom.ToString());
            if (!_attributes.ContainsKey(key))
                return true;
            // The comparison is exact and case-sensitive against "True", so a value such as "true"
            // gives false.
            return _attributes[key] == true.ToString();
        }

        public string GetBomAttribute(string name, IDictionary<string, string> link_cache)
        {
            var key = ToExportAttributeName(name);
            if (!_attributes.ContainsKey(key))
                return string.Empty;
            return _attributes[key];
        }

        /// <summary>
        /// Maps an internal attribute name to its view name and then to the export column name that
        /// the CSV headers use.
        /// </summary>
        private string ToExportAttributeName(string name)
            => DefinitionedAttribute.ConvertAttributeNameToExport(DefinitionedAttribute.ToViewName(name));
    }
}
