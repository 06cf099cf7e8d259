/*
 * Wraps a schematic symbol as one row of the assignment dialog, in the same way as the footprint
 * row. Initialize stores the symbol, maps its attributes by view name, fills CustomAttributes in
 * request order, sets name, path-derived ID, sub type and tooltip, and selects a "not assigned"
 * placeholder. One requested name takes the reference with gate footer instead of an attribute
 * lookup. GetMeta returns an empty string for a missing attribute, and GetCloneBody clones with
 * false.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "SymbolForAssigningSymbol", Namespace = "http://schema.vendor.example/2011")]
    public class SymbolForAssigningSymbol : ObjectForAssigningObject
    {
        private Renrano.Data.Symbol _symbol;

        public void Initialize(Renrano.Data.Symbol symbol, IEnumerable<string> custom_attributes)
        {
            _symbol = symbol;

            var map = new Dictionary<string /** view name **/, string /** attribute value**/>();
            foreach (var att in _symbol.Attributes)
                map[DefinitionedAttribute.ToViewName(att.Name)] = att.Value;

            foreach (var c in custom_attributes)
            {
                // This name is served from the symbol's reference with gate footer rather than
                // from its attribute map, so every custom column still gets exactly one value in
                // order.
                if (c == StringTable.GetString(227316))
                    CustomAttributes.Add(_symbol.ReferenceWithGateFooter);
                else 
                {
                    var v = map.At(c);
                    CustomAttributes.Add(v ?? string.Empty);
                }
            }

            _name_field = _symbol.Name;
            _id_field = Renrano.Data.IO.Parts.Header.Path2ID(_symbol.Path);
            _sub_type_field = Renrano.Data.IO.Parts.Header.SubTypes.symbols;
            _tool_tip_field = StringTable.GetString(226826).F(_name_field, _id_field);
            // Seeds the candidate list with the "not assigned" placeholder and selects it, so the
            // row starts out unassigned.
            AssignedObjects.Add(new AssignableObject() { Name = System.Renrano_.Message(LM.Message.fp_not_assigned), SubType = Renrano.Data.IO.Parts.Header.SubTypes.Part.ToString() });
            AssignedObject = AssignedObjects.FirstOrDefault();
        }

        public override string GetMeta(string name)
        {
            if (name == StringTable.GetString(226816))
                return _symbol.ReferenceWithGateFooter;
            if (name == StringTable.GetString(226838))
                return ID;
            if (name == LM.GetResource(StringTable.GetString(226837)))
                return Name;

            // A missing attribute yields an empty string instead of null.
            var att = _symbol.GetSymbolHasAttribute(name);
            return att is null ? string.Empty : att.Value;
        }

        public override IEnumerable<string> GetAllMetaName()
        {
            foreach (var att in _symbol.Attributes)
                yield return DefinitionedAttribute.ToViewName(att.Name);
        }

        /// <summary>
        /// Clones with false; the cast returns null if the clone is not a Symbol.
        /// </summary>
        public Renrano.Data.Symbol GetCloneBody()
        {
            return _symbol.Clone(false) as Renrano.Data.Symbol;
        }
    }
}
