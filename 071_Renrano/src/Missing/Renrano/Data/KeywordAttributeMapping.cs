using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// The keyword-to-attribute map of a project (KeywordAttributeMappingSettingModel.Map) split by
    /// the kind of attribute each keyword stands for, with the values it reads: frame attributes
    /// from the frame's attribute texts, OBL_IF attributes from the connector's properties.
    /// Variation keywords are answered by the variation info of the caller (VariationAttrMap).
    /// </summary>
    public class KeywordAttributeMapping : IKeywordAttributeMapping
    {
        private readonly Dictionary<string, string> _frameValues = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _oblIfValues = new Dictionary<string, string>();

        public Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> FrameMap { get; } = new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>();
        public Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> VariationAttrMap { get; } = new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>();
        public Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> OblIfMap { get; } = new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>();

        /// <summary>
        /// A map without keywords: every keyword reads as null.
        /// </summary>
        public KeywordAttributeMapping()
        {
        }

        public KeywordAttributeMapping(KeywordAttributeMappingSettingModel model, AttributeText[] frame_attributes, Dictionary<string, string> obl_if_attributes)
        {
            foreach (var pair in (model?.Map ?? new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>()))
            {
                switch (pair.Value?.Type)
                {
                    case KeywordAttributePair.AttributeType.Frame:
                        FrameMap[pair.Key] = pair.Value;
                        break;
                    case KeywordAttributePair.AttributeType.Variation:
                        VariationAttrMap[pair.Key] = pair.Value;
                        break;
                    case KeywordAttributePair.AttributeType.OBL_IFAttribute:
                        OblIfMap[pair.Key] = pair.Value;
                        break;
                }
            }
            // The first frame attribute text of a name gives its value.
            foreach (var text in (frame_attributes ?? new AttributeText[0]).Where(t => t?.Attribute != null))
            {
                if (!_frameValues.ContainsKey(text.Attribute))
                    _frameValues[text.Attribute] = text.SharedText;
            }
            foreach (var pair in obl_if_attributes ?? new Dictionary<string, string>())
                _oblIfValues[pair.Key] = pair.Value;
        }

        /// <summary>
        /// The value of the attribute the keyword stands for; null for a keyword that is not
        /// mapped, or whose attribute has no value here.
        /// </summary>
        public string GetAttibute(string keyword)
        {
            var key = new KeyAttrMappingItem.Keyword(keyword);
            if (FrameMap.TryGetValue(key, out var frame) && frame.AttributeName != null)
                return _frameValues.TryGetValue(frame.AttributeName, out var value) ? value : null;
            if (OblIfMap.TryGetValue(key, out var oblIf) && oblIf.AttributeName != null)
                return _oblIfValues.TryGetValue(oblIf.AttributeName, out var value) ? value : null;
            return null;
        }
    }
}
