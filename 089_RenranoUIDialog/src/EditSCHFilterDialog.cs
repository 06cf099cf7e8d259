/*
 * Supplies the schematic variant of the filter editing dialog. It passes the SCH initialisation
 * type to EditFilterDialog and overrides three hooks: the custom filter collection, the list of
 * filter items and the filter item creator. All of these come from SchematicSelectFilterConfig or
 * SchFilterItemCreator.
 */
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 概要回路図オブジェクト選択に関する設定ウィンドウ
    /// </summary>
    public class EditSCHFilterDialog : EditFilterDialog, IEditSCHFilterDialog
    {
        public EditSCHFilterDialog()
            : base(Interface.UI.Dialog.Type.AbstractFilterPanel_FilterInitType.SCH)
        {
        }

        protected override System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.PairS<string, BigInteger>> CustomFilters
        {
            // Returns the collection instance held by the schematic filter config, so changes the
            // base dialog makes to it act on that config's collection.
            get => Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CustomFilters;
        }

        protected override List<Utility.PairS<string, BigInteger>> _get_filter_items()
        {
            return Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.GetFilterItems();
        }

        protected override ICreatableFilterItem _get_creatable_filter_item()
        {
            // A new creator is returned on each call.
            return new SchFilterItemCreator();
        }
    }
}
