/*
 * Adds a caller-supplied filter and a panel-row lookup to the shared rule-check view model for PCB
 * data. _any_ex_filter runs the base filter first and then the extra filter, and GetViewItem finds
 * a view by a key made of index and row type.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// RuleCheckのViewModel(PCB版)
    /// </summary>
    [DataContract(Name = "Entity", Namespace = "http://schema.example/2011")]
    public class PcbRcViewModel
        : AbstractRuleCheckViewModel
    {
        /// <summary>
        /// パネルエラー一覧のフィルター
        /// </summary>
        private Func<AbstractRcErrorDataView, bool> _ex_any_filter;

        /// <summary>
        /// The filter may be null, and then only the base filter decides.
        /// </summary>
        public PcbRcViewModel(
            Func<AbstractRcErrorDataView, bool>
                ex_any_filter)
        {

            this._ex_any_filter      = ex_any_filter;

        }


        protected override bool _any_ex_filter(object item)
        {

            if (base._any_ex_filter(item) is false)
            {
                return false;
            }

            if (this._ex_any_filter is var efilter and not null)
            {
                // Items that are not AbstractRcErrorDataView pass, since the extra filter accepts
                // only that type.
                if (item is not AbstractRcErrorDataView valid_cast)
                {
                    return true;
                }

                if (this._ex_any_filter(
                            valid_cast
                    )  is false)
                {
                    return false;
                }
            }

            return true;
        }

        public override AbstractRcErrorDataView? GetViewItem(IRuleCheckPanelErrorRow rule_check_panel_error_row)
        {

            var get_item_key        = new RuleCheckErrorDataCollectionKey(
                                            rule_check_panel_error_row);
            // An absent key gives null instead of reaching AtByKey.
            if (this.ErrorDatas.ContainsKey(get_item_key) is false)
            {
                return null;
            }

            return this
                        .ErrorDatas
                        .AtByKey(get_item_key);

        }
    }
}
