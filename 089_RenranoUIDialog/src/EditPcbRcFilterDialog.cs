/*
 * Specializes the shared filter editing dialog for PCB rule checks. It passes the PCB_RC init type
 * to EditFilterDialog and supplies the three pieces the base asks for: the custom filters and the
 * filter item list from the PCB rule-check filter config, and a PCB rule-check item creator.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;

namespace Renrano.UI.Dialog
{
    #region ■【class】EditPcbRcFilterDialog ■

    /// <summary>
    /// フィルタ編集ダイアログ
    /// </summary>
    public class EditPcbRcFilterDialog : EditFilterDialog, IEditPcbRcFilterDialog
    {
        #region ■ Constructor ■

        public EditPcbRcFilterDialog() : base(AbstractFilterPanel_FilterInitType.PCB_RC) { }

        #endregion

        #region ■ Protected Property ■

        /// <summary>
        /// Each read goes straight to the static PCB rule-check config; the dialog keeps no copy of
        /// its own.
        /// </summary>
        protected override ObservableCollection<PairS<string, BigInteger>> CustomFilters => AbstractConfig.PcbRuleCheckFilterConfig.CustomFilters;

        #endregion

        #region ■ Protected Method ■

        /// <summary>
        /// The list is fetched from the config on each call, not cached by the dialog.
        /// </summary>
        protected override List<PairS<string, BigInteger>> _get_filter_items() 
            => AbstractConfig.PcbRuleCheckFilterConfig.GetFilterItems();

        #endregion

        #region ■ Overload Protected Method ■

        /// <summary>
        /// Each call returns a new PcbRcFilterItemCreator instance.
        /// </summary>
        protected override ICreatableFilterItem _get_creatable_filter_item() 
            => new PcbRcFilterItemCreator();

        #endregion
    }

    #endregion
}
