/*
 * Summarizes how a footprint is linked as library, root, symbol and attribute flags, computed once
 * in the constructor. ToString renders these flags as ○/× marks with localized labels. A null
 * footprint leaves every flag false.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using static Renrano.Data.IO.Parts.Header;

namespace Renrano.Data.PCB
{
    public class Ccm2LinkComponent
    {
        private bool _is_library;
        private bool _is_link_root;
        private bool _is_link_symbol;
        private bool _is_link_attribute;
        public Ccm2LinkComponent(FootPrint symbol)
        {
            if (symbol == null) { return; }
            // Must be set first, because IsLinkSymbol and IsLinkAttribute read _is_library and
            // return false while it is false.
            _is_library = !symbol.LibraryPath.IsEmpty();
            _is_link_root = IsLinkRoot(symbol);
            _is_link_symbol = IsLinkSymbol(symbol);
            _is_link_attribute = IsLinkAttribute(symbol);
        }

        private bool IsLinkRoot(FootPrint a) => a.IsCcm2;
        private bool IsLinkSymbol(FootPrint a)
        {
            if (!_is_library) { return false; }
            if (!a.IsCcm2) { return false; }
            var path = a.GetPlacedFootprintPath(a.Layer);
            if (path == null) { return false; }
            // A symbol link holds only for a library Ccm2 footprint whose placed path on its own
            // layer resolves to Spatials.ccm.
            return path.ToSpatials() == Spatials.ccm;
        }
        private bool IsLinkAttribute(FootPrint a)
        {
            if (!_is_library) { return false; }
            if (!a.IsCcm2) { return false; }
            return a.GetSymbolHasAttribute(DefinitionedAttribute.CCM_ID.ToString(), null) != null;
        }

        public override string ToString()
        {
            // For a non-library footprint, only the root flag is shown, under the symbol label.
            if (_is_library)
            {
                var link_root = _is_link_root ? "○" : "×";
                var link_symbol = _is_link_symbol ? "○" : "×";
                var link_attribute = _is_link_attribute ? "○" : "×";
                return Renrano_.Message(LM.String.Str_Library) + ":" + link_root + " " + Renrano_.Message(LM.String.Str_Symbol) + ":" + link_symbol + " " + Renrano_.Message(LM.String.Str_Attribute) + ":" + link_attribute;
            }
            var root = _is_link_root ? "○" : "×";
            return Renrano_.Message(LM.String.Str_Symbol) + ":" + root;
        }
    }
}
