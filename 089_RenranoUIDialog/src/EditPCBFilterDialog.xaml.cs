/*
 * Configures the shared filter-editing dialog for PCB selection. It passes the PCB init type to
 * the base, backs the base's overridable hooks with the PCB select-filter configuration, and
 * supplies a PCB item creator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class EditPCBFilterDialog : EditFilterDialog, IEditPCBFilterDialog
    {
        #region constructor
        public EditPCBFilterDialog() : base(Interface.UI.Dialog.Type.AbstractFilterPanel_FilterInitType.PCB)
        {
            
        }

        #endregion constructor

        #region method
        /// <summary>
        /// Custom filters come straight from the PCB select-filter configuration rather than from a
        /// list held by this dialog.
        /// </summary>
        protected override ObservableCollection<PairS<string, BigInteger>> CustomFilters
        {
            get
            {
                return AbstractConfig.PCBSelectFilterConfig.CustomFilters;
            }
        }

        protected override List<PairS<string, BigInteger>> _get_filter_items()
        {
            return AbstractConfig.PCBSelectFilterConfig.GetFilterItems();
        }

        /// <summary>
        /// Each call returns a new PcbFilterItemCreator.
        /// </summary>
        protected override ICreatableFilterItem _get_creatable_filter_item()
        {
            return new PcbFilterItemCreator();
        }
        #endregion method
    }
}
