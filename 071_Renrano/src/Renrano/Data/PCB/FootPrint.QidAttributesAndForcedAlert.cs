/*
 * Attribute queries and forced alerts for a footprint. The attribute helpers read the footprint's
 * attribute list, assigned-symbol QIDs, shared inner objects and the DefinitionedAttribute
 * dictionary. The alert method passes converted attributes to the CCM API. Every method is a lazy
 * iterator, so nothing is read until the result is enumerated, and later changes to the attributes
 * show up in later enumerations.
 */
using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Soap.Interface;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class FootPrint : AbstractData, IDefinitiondAttributeHolder, ILibrary, ILibraryAttributeHolder, IFootprintAssignInfo, IPcbLibrarySystemAttributeHolder, IBomAttributeReader, ITargetLibraryInfo, ISearchableLibrary,
        IDefinitiondAttributeReader, IDefinitiondAttributeWriter, ILibraryReference, ILibraryAttributeReader, ILibraryAttributeWriter, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, IPcbLibrarySystemAttributeReader, IPcbLibrarySystemAttributeWriter, ISearchable, IProvidableSearchObject, IForceObject, IGetArea
    {
        /// <summary>
        /// Makes two passes over Attributes: the first yields attributes with an empty QID and the
        /// second yields the rest, each group keeping its original order; QIDs a, empty, b come out
        /// as empty, a, b.
        /// </summary>
        public IEnumerable<FootPrintHasAttribute> GetAttributesOrderedByQid()
        {
            foreach (var attribute in Attributes)
            {
                if (!String_.IsEmpty(attribute.QID))
                    continue;
                yield return attribute;
            }
            foreach (var attribute in Attributes)
            {
                if (String_.IsEmpty(attribute.QID))
                    continue;
                yield return attribute;
            }
        }

        public IEnumerable<AttributeText> FindAttributesAsObject(string key)
        {
            foreach (var attID in SharedInnerObjects.AttributeTextIDs)
            {
                var attr = SharedInnerObjects[attID] as AttributeText;
                // Matches by exact string comparison of the text's Attribute against key, so
                // several texts can be returned for one key.
                if (attr.Attribute == key)
                    yield return attr;
            }
        }

        public IEnumerable<string> EnumerateAssignedTargetQids()
        {
            // ToList reads the assigned symbols once, so the Contains check below does not
            // enumerate them again for every attribute.
            var assigned_qids = this.GetFootPrintAssignedSymbols().ToList();
            HashSet<string> yield_works = new();
            var head = $@"{DefinitionedAttributePrefixs.Footprint}";
            foreach (var item in GetAttributes().Where(it => assigned_qids.Contains(it.QID)))
            {
                var c = DefinitionedAttribute.ToViewName(item.Name);
                // Add returns false for a view name already yielded, so each name appears only
                // once, the first time it is found.
                if (!yield_works.Add(c))
                    continue;
                yield return $@"{head}{c}";
            }
        }

        public IEnumerable<FootPrintHasAttribute> GetUnregisteredAttributes()
        {
            foreach (var attribute in Attributes)
            {
                if (DefinitionedAttribute.Dictionary.ContainsKey(attribute.Name))
                    continue;
                yield return attribute;
            }
        }

        #region implement IForceObject
        public IEnumerable<IAlerts> GetForcedAlert() {
            // Footprints that are not CCM2 yield no alerts.
            if (!this.IsCcm2)
                yield break;
            foreach (var alert in Renrano.Soap.CCM.API.GetMatchAlerts(Attributes.Select(it => it.ToCCM())))
                yield return alert;
        }
        #endregion
    }
}
