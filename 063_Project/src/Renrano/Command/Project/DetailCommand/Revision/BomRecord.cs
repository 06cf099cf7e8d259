/*
 * Holds one BOM record as a name-to-value map, together with a compare key built from selected
 * attribute values. Lookups use the given names as they are, and a missing name yields an empty
 * string.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.Project.DetailCommand.Revision
{
    public class BomRecord : IBomGroupingItem, IBomAttributeReader
    {
        /// <summary>
        /// 比較キー
        /// </summary>
        private readonly BomCompareKey _compareKey;
        private Dictionary<string, string> _data;

        public ILibrary Library => null;
        string IBomGroupingItem.LibReference
        {
            get
            {
                return Data.At(DefinitionedAttribute.Reference.ViewName) ?? string.Empty;
            }
        }
        bool IBomGroupingItem.IsNoMount
        {
            get
            {
                return Data.At(DefinitionedAttribute.NoMount.ViewName) == true.ToString();
            }
        }

        string IBomGroupingItem.GetAttributeValue(string attribute_name, Dictionary<string, string> link_cache)
        {
            return Data.At(attribute_name) ?? string.Empty;
        }

        public bool IsExportBom()
        {
            return Data.At(DefinitionedAttribute.ExportBom.ToString()) == true.ToString();
        }
        
        public bool IsOutputBom()
        {
            return Data.At(DefinitionedAttribute.OutputBom.ToString()) == true.ToString();
        }

        public string GetBomAttribute(string name, IDictionary<string, string> link_cache)
        {
            return Data.At(name) ?? string.Empty;
        }

        public BomCompareKey CompareKey
        {
            get
            {
                return _compareKey;
            }
        }

        public Dictionary<string, string> Data { get => _data; private set => _data = value; }
        private readonly string _reference;

        public string Reference
        {
            get
            {
                return _reference;
            }
        }

        public BomRecord(Dictionary<string, string> data, IEnumerable<string> keys, string reference)
        {
            // A null data map is replaced by an empty one before the compare key is built from it.
            Data = data ?? new Dictionary<string, string>();
            // The key joins the values of the listed attributes with "|", using empty text for
            // missing ones: with keys ["Value", "Footprint"] and data {Value: "10k"}, it is
            // "10k|".
            _compareKey = new BomCompareKey(string.Join("|", keys.Select(x => Data.ContainsKey(x) ? Data[x] : string.Empty)));
            // The reference is stored apart from Data and may differ from the Reference attribute
            // that LibReference reads.
            _reference = reference;
        }
        
        public string GetValue(string key)
        {
            if (!Data.TryGetValue(key, out string value))
            {
                return string.Empty;
            }
            return value;
        }
        public List<string> GetValues(List<string> attributes)
        {
            var result = new List<string>();
            foreach (var attribute in attributes)
            {
                result.Add(Data.At(attribute) ?? string.Empty);
            }
            return result;
        }

        public override string ToString()
        {
            // The doubled braces print literal braces: key "10k|" with data {A: 1, B: 2} gives
            // "10k|:{A:1,B:2}".
            return $"{_compareKey}:{{{string.Join(",", Data.Select(x => x.Key + ":" + x.Value))}}}";
        }
    }
}
