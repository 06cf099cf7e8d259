/*
 * Builds the string key that identifies a library, symbol, footprint, pin or netlist component,
 * and passes it to the immutable value base. Each constructor calls the matching static CreateKey
 * overload before its body runs, then stores the QID of the item's path in _raw_id. The key is one
 * of four things: the bare QID string, a ccm form with the workspace Id folded in, a link keyword,
 * or a shared pin name. The item's IsCcm2 flag and the option or link arguments decide which one
 * is used.
 */
using System;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Utility.Extension;

namespace Renrano.Data.QID
{
    public class ObjectBaseKey : IMmutableValueObject<string>
    {
        /// <summary>
        /// QID of the item's path. It keeps that raw ID even when the key is a link keyword, a net
        /// name or a parent library's key.
        /// </summary>
        private QID _raw_id;

        /// <summary>
        /// Leading marker that sets ccm-form keys apart from plain QID keys.
        /// </summary>
        private const string _CCM_PREFIX_QID = ".ccm.";

        /// <summary>
        /// mapping_attribute is only used when ccm2_link_attribute is non-null.
        /// </summary>
        public ObjectBaseKey(Library lib, Ccm2LinkAttribute ccm2_link_attribute, string mapping_attribute) : base(ObjectBaseKey.CreateKey(lib, ccm2_link_attribute, mapping_attribute))
        {
            _raw_id = lib.Path.PathToQID();
        }

        public ObjectBaseKey(Library lib) : base(ObjectBaseKey.CreateKey(lib))
        {
            _raw_id = lib.Path.PathToQID();
        }

        public ObjectBaseKey(Symbol sym) : base(ObjectBaseKey.CreateKey(sym))
        {
            _raw_id = sym.Path.PathToQID();
        }

        /// <summary>
        /// With option.IsLibrary set, the key is the parent library's, but _raw_id below still
        /// takes the symbol's own path.
        /// </summary>
        public ObjectBaseKey(Symbol sym, SymbolObjectBaseKeyOption option) : base(ObjectBaseKey.CreateKey(sym, option))
        {
            _raw_id = sym.Path.PathToQID();
        }

        /// <summary>
        /// The footprint's LibraryPath, not its Path, supplies _raw_id and, when there is no link
        /// attribute, the key.
        /// </summary>
        public ObjectBaseKey(FootPrint lib, Ccm2LinkAttribute ccm2_link_attribute, string mapping_attribute) : base(ObjectBaseKey.CreateKey(lib, ccm2_link_attribute, mapping_attribute))
        {
            _raw_id = lib.LibraryPath.PathToQID();
        }

        /// <summary>
        /// _raw_id follows the same use_library choice as CreateKey, so the key and _raw_id come
        /// from one path.
        /// </summary>
        public ObjectBaseKey(FootPrint foot, bool use_library) : base(ObjectBaseKey.CreateKey(foot, use_library))
        {
            if (use_library)
            {
                _raw_id = foot.LibraryPath.PathToQID();
            }
            else
            {
                _raw_id = foot.Path.PathToQID();
            }

        }

        public ObjectBaseKey(PortPin port) : base(ObjectBaseKey.CreateKey(port))
        {
            _raw_id = port.Path.PathToQID();
        }

        /// <summary>
        /// With option.IsNetName the key is the shared pin name, while _raw_id is still the pin's
        /// own path QID.
        /// </summary>
        public ObjectBaseKey(PortPin port, PortPinObjectBaseKeyOption option) : base(ObjectBaseKey.CreateKey(port, option))
        {
            _raw_id = port.Path.PathToQID();
        }

        public ObjectBaseKey(Pin pin) : base(ObjectBaseKey.CreateKey(pin))
        {
            _raw_id = pin.Path.PathToQID();
        }

        public ObjectBaseKey(PowerPin power) : base(ObjectBaseKey.CreateKey(power))
        {
            _raw_id = power.Path.PathToQID();
        }

        public ObjectBaseKey(PowerPin power, PowerPinObjectBaseKeyOption option) : base(ObjectBaseKey.CreateKey(power, option))
        {
            _raw_id = power.Path.PathToQID();
        }

        /// <summary>
        /// Netlist components supply Ccm2Workspace rather than CcmWorkspace for the ccm form.
        /// </summary>
        public ObjectBaseKey(Netlist.Component netlist_comp) : base(ObjectBaseKey.CreateKey(netlist_comp))
        {
            _raw_id = netlist_comp.Path.PathToQID();
        }

        #region private

        /// <summary>
        /// For a ccm library the key is the workspace-prefixed form from CreateCcmKey; otherwise it
        /// is the bare QID string.
        /// </summary>
        private static string CreateKey(Library library)
        {
            var qid = library.Path.PathToQID();

            if (library.IsCcm2)
            {
                return CreateCcmKey(qid, library.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }
        }

        /// <summary>
        /// A non-null link attribute overrides the path-based keys: the Ccm2LinkKey keyword is
        /// returned, with null turned into an empty string, and the QID computed first goes unused
        /// in that case. The IsCcm2 test only applies when there is no link.
        /// </summary>
        private static string CreateKey(Library library, Ccm2LinkAttribute link_attribute, string mapping_attribute)
        {
            var qid = library.Path.PathToQID();

            if(link_attribute != null)
            {
                var link_key = new Ccm2LinkKey(link_attribute, mapping_attribute, library);

                return link_key.Keyword ?? string.Empty;
            }

            if (library.IsCcm2)
            {
                return CreateCcmKey(qid, library.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }

        }

        private static string CreateKey(Symbol symbol)
        {
            var qid = symbol.Path.PathToQID();

            if (symbol.IsCcm2)
            {
                return CreateCcmKey(qid, symbol.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }

        }

        /// <summary>
        /// option must be non-null because IsLibrary is read first. If IsLibrary is set but
        /// ParentLibrary is null, the symbol's own path key is used instead.
        /// </summary>
        private static string CreateKey(Symbol symbol, SymbolObjectBaseKeyOption option)
        {
            if (option.IsLibrary && symbol.ParentLibrary != null)
            {
                return CreateKey(symbol.ParentLibrary);
            }

            var qid = symbol.Path.PathToQID();

            if (symbol.IsCcm2)
            {
                return CreateCcmKey(qid, symbol.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }
        }

        /// <summary>
        /// Same link-first order as the library overload, but the fallback QID comes from the
        /// footprint's LibraryPath. IsCcm2 and CcmWorkspace still come from the footprint itself.
        /// </summary>
        private static string CreateKey(FootPrint foot, Ccm2LinkAttribute link_attribute, string mapping_attribute)
        {
            var qid = foot.LibraryPath.PathToQID();

            if (link_attribute != null)
            {
                var link_key = new Ccm2LinkKey(link_attribute, mapping_attribute, foot);

                return link_key.Keyword ?? string.Empty;
            }

            if (foot.IsCcm2)
            {
                return CreateCcmKey(qid, foot.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }
        }


        /// <summary>
        /// use_library swaps only the path. The ccm test and the workspace stay the footprint's, so
        /// a ccm footprint yields a ccm key even for its library path.
        /// </summary>
        private static string CreateKey(FootPrint foot, bool use_library)
        {
            var qid = foot.Path.PathToQID();

            if (use_library)
            {
                qid = foot.LibraryPath.PathToQID();
            }

            if (foot.IsCcm2)
            {
                return CreateCcmKey(qid, foot.CcmWorkspace);
            }
            else
            {
                return ((string)qid);
            }
        }

        /// <summary>
        /// Plain pin keys are the bare QID string with no ccm prefix, whatever the pin's origin.
        /// </summary>
        private static string CreateKey(PortPin port)
        {
            return ((string)port.Path.PathToQID());
        }

        /// <summary>
        /// option must be non-null. Net-name keys are SharedPinName as given, so pins reporting the
        /// same shared name produce equal key strings.
        /// </summary>
        private static string CreateKey(PortPin port, PortPinObjectBaseKeyOption option)
        {
            if (option.IsNetName)
            {
                return port.SharedPinName;
            }
            else
            {
                return ((string)port.Path.PathToQID());
            }
        }

        private static string CreateKey(Pin pin)
        {
            return ((string)pin.Path.PathToQID());
        }

        private static string CreateKey(PowerPin power)
        {
            return ((string)power.Path.PathToQID());
        }

        /// <summary>
        /// Mirrors the PortPin option overload for power pins.
        /// </summary>
        private static string CreateKey(PowerPin power, PowerPinObjectBaseKeyOption option)
        {
            if (option.IsNetName)
            {
                return power.SharedPinName;
            }
            else
            {
                return ((string)power.Path.PathToQID());
            }
        }

        private static string CreateKey(Netlist.Component component)
        {
            var qid = component.Path.PathToQID();

            if (component.IsCcm2)
            {
                return CreateCcmKey(qid, component.Ccm2Workspace);
            }
            else
            {
                return ((string)qid);
            }

        }

        /// <summary>
        /// Joins the prefix, the workspace Id and the QID with underscores. For example, workspace
        /// Id W3 gives .ccm._W3_ followed by the QID text, and a null workspace gives .ccm.__
        /// followed by the QID text.
        /// </summary>
        private static string CreateCcmKey(QID qid, Ccm2Workspace workspace)
        {
            return string.Format("{0}_{1}_{2}", _CCM_PREFIX_QID, workspace == null ? string.Empty : workspace.Id, qid);
        }

        /// <summary>
        /// Same format for the PCB namespace workspace type, so both workspace kinds yield the same
        /// key shape.
        /// </summary>
        private static string CreateCcmKey(QID qid, Renrano.Data.PCB.Ccm2Workspace workspace)
        {
            return string.Format("{0}_{1}_{2}", _CCM_PREFIX_QID, workspace == null ? string.Empty : workspace.Id, qid);
        }
        #endregion

        /// <summary>
        /// Tests the stored key string, not _raw_id, through the string IsEmpty extension.
        /// </summary>
        public bool IsEmpty()
        {
            return this._value.IsEmpty();
        }
    }
}
