/*
 * Upgrades a Symbol's stored data from older model versions, lists the symbol's alternates in
 * rotation order, and exposes library attributes and CCM match alerts. ModelConverter runs each
 * upgrade step that IsConvertModel selects for the given from_ver. GetAlternateSymbols builds a
 * header list made of the base symbol followed by its alternates, finds this symbol in that list,
 * and loads the entries that come after it and then those before it. Attributes come from the
 * parent library when there is one, and otherwise from the symbol itself. The Alerts property
 * sends those same attributes to the CCM API.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProtoBuf;

using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Soap.Interface;
using Renrano.Soap.CCM;
using Renrano.Data.Interface.TargeteLibraryScopeOption;

namespace Renrano.Data
{
    public partial class Symbol : AbstractEditData, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, IMatchIdHolder, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, ISchLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, ISchLibrarySystemAttributeReader, ISchLibrarySystemAttributeWriter, IBomAttributeReader, IModel, ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, ISearchable, IProvidableSearchObject, IAbstractCollection, ILinkedSymbol, IUnLinkedSymbol, IForceObject
    {
        private static partial class ModelConverter
        {
            /// <summary>
            /// The checks do not depend on one another, so a symbol saved at an old enough version
            /// can receive several conversions, applied in the order written.
            /// </summary>
            public static void Convert(Renrano.Data.Web.Symbol.Model from_ver, Symbol target)
            {
                if (Renrano.Data.Web.Symbol.Models.IsConvertModel(Renrano.Data.Web.Symbol.Model.Beta, from_ver))
                {
                    target.IsExportNetlist = true;
                }
                if (Renrano.Data.Web.Symbol.Models.IsConvertModel(Renrano.Data.Web.Symbol.Model.Delta, from_ver))
                {
                    RemoveFootPrintFileAttribute(target);
                }
                if (Renrano.Data.Web.Symbol.Models.IsConvertModel(Renrano.Data.Web.Symbol.Model.Epsilon, from_ver))
                {
                    // Both the attribute's key text and its view name are listed, so attributes
                    // stored under either name are removed.
                    HashSet<string> hash = new HashSet<string> { DefinitionedAttribute.ElectricalPartType.ToString(), DefinitionedAttribute.ElectricalPartType.ViewName, DefinitionedAttribute.MountType.ToString(), DefinitionedAttribute.MountType.ViewName };
                    target.RemoveAttributes(hash);
                }
            }

            public static void Convert(Renrano.Data.Web.DeviceBlock.Model from_ver, Symbol target)
            {
                if (Renrano.Data.Web.DeviceBlock.Models.IsConvertModel(Renrano.Data.Web.DeviceBlock.Model.Variant, from_ver))
                {
                    SetMountTypeThrough(target.Attributes);
                }
                if (Renrano.Data.Web.DeviceBlock.Models.IsConvertModel(Renrano.Data.Web.DeviceBlock.Model.ConvertTarget, from_ver))
                {
                    RemoveFootPrintFileAttribute(target);
                }
            }

            /// <summary>
            /// Only mount-type values equal to "Throuth" are rewritten, to MountType.Through's
            /// name. All other values are left as they are.
            /// </summary>
            internal static void SetMountTypeThrough(RaiseEventList<SymbolHasAttribute> a)
            {
                foreach (var att in a.Where(att => att.Name == DefinitionedAttribute.MountType.ToString() && att.Value.IsPresent() && att.Value.Equals("Throuth")))
                    att.Value = MountType.Through.ToString();
            }

            static void RemoveFootPrintFileAttribute(Symbol a)
            {
                // Iterates over a copy because removing items from Attributes while enumerating it
                // would break the loop. Every matching attribute is removed, and then the
                // footprint file's shared text object is removed as well.
                var atts = a.Attributes.ToArray();
                for (int i = 0; i < atts.Length; ++i)
                    if (atts[i].Name == DefinitionedAttribute.FootPrintFileName.ToString())
                        a.Attributes.Remove(atts[i]);
                var text = a.SharedInnerObjects.GetAttributeText(DefinitionedAttribute.FootPrintFileName.ToString());
                if (text != null)
                    a.SharedInnerObjects.Remove(text.ID);
            }
        }

        public IEnumerable<Symbol> GetAlternateSymbols()
        {
            // The base symbol is taken from the alternate axis path, falling back to the header. A
            // symbol group and gate overrides both, even when its own lookup returns null.
            var symbol = Renrano.Data.IO.Parts.At(this.GetAlternateAxisSymbolPath(), null) as Renrano.Data.Web.Symbol;
            if (symbol == null)
                symbol = this.Header as Renrano.Data.Web.Symbol;
            var sgm = this.GetSymbolGroupAndGate();
            if (sgm != null)
                symbol = Renrano.Data.IO.Parts.At(sgm.Type2.SymbolPath, null) as Renrano.Data.Web.Symbol;
            // A missing base symbol, or one with no alternates, yields nothing.
            if (symbol == null || symbol.Alternates.Count() <= 0)
                yield break;

            var first = Renrano.Data.IO.Parts.Header.Create(symbol.Path, null);
            var headers = new List<Renrano.Data.IO.Parts.Header> { first };
            foreach (var alternate in symbol.Alternates)
            {
                // When an alternate has no header at its own path, it is looked up by SymbolID
                // starting from the base symbol's header. An alternate found by neither lookup
                // is left out of the list.
                var header = Renrano.Data.IO.Parts.Header.Create(alternate.Path, null) ?? first.AtID(alternate.SymbolID, null);
                if (header != null)
                    headers.Add(header);
            }

            // If this symbol's header is missing or not in the list, match_index stays -1. The
            // first loop then yields every header from index 0, and the second loop yields none.
            var own = Renrano.Data.IO.Parts.Header.Create(this.Path, null);
            int match_index = -1;
            if (own != null)
            {
                foreach (var pair in headers.ToIndexPair())
                {
                    if (pair.Type2.ID == own.ID)
                    {
                        match_index = pair.Type1;
                        break;
                    }
                }
            }

            // Rotation skips this symbol itself. For headers [base, A, B] with this symbol as A
            // (index 1), the result is B and then base.
            for (int i = match_index + 1; i < headers.Count(); ++i)
            {
                // A header whose load returns null is skipped rather than ending the sequence.
                var alternate_symbol = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(headers[i].Path, null);
                if (alternate_symbol != null)
                    yield return alternate_symbol;
            }
            for (int i = 0; i < match_index; ++i)
            {
                var alternate_symbol = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(headers[i].Path, null);
                if (alternate_symbol != null)
                    yield return alternate_symbol;
            }
        }

        #region ILibraryAttributeReader

        public IEnumerable<ILibraryAttribute?> GetAttributes()
        {
            // When a parent library is set, its attributes replace the symbol's own attributes
            // entirely; the two sets are never merged.
            if (this.ParentLibrary == null)
            {
                foreach (var att in this.Attributes)
                    yield return att;
                yield break;
            }
            foreach (var att in this.ParentLibrary.Attributes)
                yield return att;
        }

        public IEnumerable<ILibraryAttribute?> GetAttributes(string qid)
        {
            // Null is treated as the empty string on both sides, so a null qid matches attributes
            // whose QID is null or empty.
            if (qid == null)
                qid = string.Empty;
            foreach (var att in this.GetAttributes())
            {
                var att_qid = att.QID;
                if (att_qid == null)
                    att_qid = string.Empty;
                if (att_qid != qid)
                    continue;
                yield return att;
            }
        }

        #endregion

        #region IProvidableAlerts

        public IEnumerable<IAlerts?> Alerts
        {
            get
            {
                // Symbols that are not CCM2 yield no alerts, and the API is never called for them.
                if (!this.IsCcm2)
                    yield break;

                // Each attribute's Attribute and Value are sent as an argument. The Select is
                // lazy, so it is evaluated only when GetMatchAlerts enumerates it.
                var args = this.GetAttributes().Select(a => new ArgumentAttribute { Name = a.Attribute, Value = a.Value });
                foreach (var alert in Renrano.Soap.CCM.API.GetMatchAlerts(args))
                    yield return alert;
            }
        }

        #endregion
    }
}
