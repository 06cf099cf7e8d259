/*
 * Derives four yes/no link flags from a symbol once, at construction, and renders them as a status
 * string. The constructor must set the library flag first, because the symbol, attribute and
 * footprint checks all return false unless it is set. For library symbols, ToString shows each
 * flag separately; otherwise it shows one combined mark. True shows as ○ and false as ×.
 */
using static Renrano.Data.IO.Parts.Header;
using System;
using System.IO;

namespace Renrano.Data
{
    public class Ccm2LinkComponent
    {
        private bool _is_library;

        private bool _is_link_root;

        private bool _is_link_symbol;

        private bool _is_link_attribute;

        private bool _is_link_footprint_assign;

        public Ccm2LinkComponent(Symbol symbol)
        {
            // A null symbol leaves every flag false, so ToString takes the non-library branch and
            // shows ×.
            if (symbol == null)
            {
                return;
            }

            _is_library = symbol.ParentLibrary != null;
            _is_link_root = IsLinkRoot(symbol);
            _is_link_symbol = IsLinkSymbol(symbol);
            _is_link_attribute = IsLinkAttribute(symbol);
            _is_link_footprint_assign = IsLinkFootprintAssign(symbol);
        }

        private bool IsLinkRoot(Symbol a)
        {
            // A symbol inside a library takes the library's flag; its own flag is used only when
            // it has no parent library.
            if (a.ParentLibrary != null)
            {
                return a.ParentLibrary.IsCcm2;
            }
            return a.IsCcm2;
        }

        private bool IsLinkSymbol(Symbol a)
        {
            if (!_is_library)
            {
                return false;
            }
            if (!a.IsCcm2)
            {
                return false;
            }
            // True only for a library symbol whose own flag is set and whose path classifies as
            // the ccm kind.
            return a.Path.PathToPath().ToSpatials() == Spatials.ccm;
        }

        private bool IsLinkAttribute(Symbol a)
        {
            if (_is_library)
            {
                if (a.ParentLibrary?.IsCcm2 == true)
                {
                    // True only when the flagged parent library has an attribute named by the
                    // string form of CCM_ID.
                    return a.ParentLibrary.GetLibraryHasAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ToString()) != null;
                }
            }
            return false;
        }

        private bool IsLinkFootprintAssign(Symbol a)
        {
            if (_is_library)
            {
                if (a.ParentLibrary != null)
                {
                    // Returns true only when the parent library's active footprint path is
                    // non-empty and classifies as the ccm kind.
                    var path = a.ParentLibrary.TopFootprints.GetActivePath();
                    if (!string.IsNullOrEmpty(path))
                    {
                        if (path.ToSpatials() != Spatials.unknown)
                        {
                            if (path.ToSpatials() == Spatials.ccm)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public override string ToString()
        {
            if (_is_library)
            {
                var is_link_root = IsEnable(_is_link_root);
                var is_link_symbol = IsEnable(_is_link_symbol);
                var is_link_attribute = IsEnable(_is_link_attribute);
                var is_link_footprint_assign = IsEnable(_is_link_footprint_assign);
                return Renrano_.Message((LM.String)514) + ":" + is_link_root + " " + Renrano_.Message((LM.String)1140) + ":" + is_link_symbol + " " + Renrano_.Message((LM.String)43) + ":" + is_link_attribute + " " + Renrano_.Message((LM.String)454) + ":" + is_link_footprint_assign;
            }
            else
            {
                // The other three flags depend on _is_library, which is false here, so this mark
                // reduces to _is_link_root. A standalone symbol whose own flag is set shows ○.
                var is_ccm = (_is_link_root || _is_link_symbol || _is_link_attribute || _is_link_footprint_assign) ? "○" : "×";
                return Renrano_.Message((LM.String)1140) + ":" + is_ccm;
            }
        }

        private string IsEnable(bool a)
        {
            if (!a)
            {
                return "×";
            }

            return "○";
        }
    }
}
