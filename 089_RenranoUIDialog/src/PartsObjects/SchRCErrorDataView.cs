/*
 * Base row for schematic rule-check errors: it adds Sheet and Address text to the shared row and
 * passes the schematic property record straight to the base constructor, which fills the shared
 * fields.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class SchRCErrorDataView : AbstractRcErrorDataView
    {
        private String _sheet;
        private String _address;
        public virtual String Sheet { get { return _sheet; } set { _sheet = value; } }
        public virtual String Address { get { return _address; } set { _address = value; } }

        public SchRCErrorDataView(ISchRuleCheckGetableErrorDataProperty getable_property)
            : base(getable_property) 
        {
        }
    }
}
