/*
 * Connects the layer window to the active data-symbol document. RefreshFromActiveDocument stores
 * the window's current data core and adopts that document's layer settings as LayerStack. It also
 * copies them into the PCB environment and reports whether the stack differs from the one held
 * before. SettingCommand opens the document's settings, and UpdateSourceCommand marks the core
 * dirty and refreshes the document. Both commands depend on the dataCore field, which only
 * RefreshFromActiveDocument assigns.
 */
using System;
using System.Collections.Generic;

using static Renrano.Data.PCB.LayerStack;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.ViewModels;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window
{
    public class DataSymbolLayerWindowViewModel : AbstractLayerWindowViewModel
    {
        /// <summary>
        /// Null until RefreshFromActiveDocument runs with a data-symbol document open;
        /// UpdateSourceCommand is disabled while it is null and SettingCommand returns early.
        /// </summary>
        private IDataSymbolDataCore dataCore;
        public override RelayCommand SettingCommand => _SettingCommand ?? (_SettingCommand = new RelayCommand(() =>
        {
            try
            {
                if (dataCore is null) return;

                dataCore.ActiveDocument.OpenSettingCommand();
            }
            catch (Exception exception) { ExceptionTool.Trap_ShowMessage(exception); }

        }, () =>
        {
            // Viewer-limited roles cannot open the settings; every other role can.
            if (ApplicationRole.IsViewerLimit()) return false;

            return true;
        }
        ));

        public override RelayCommand UpdateSourceCommand => _UpdateSourceCommand ?? (_UpdateSourceCommand = new RelayCommand(() =>
        {
            try
            {
                // Skips the dirty mark while RefreshFromActiveDocument holds this condition, so
                // loading a document's layers is not counted as an edit.
                if (!ExportLayerSettingChackCondition.State)
                    dataCore.IsDirty = true;
                dataCore.ActiveDocument.RefreshCommand();
            }
            catch { }
        }, () => dataCore != null));

        /// <summary>
        /// The categories are fixed and do not depend on the active document.
        /// </summary>
        public SystemLayerCategoryInfo DisplayedCategoriesOfSystemLayer => new SystemLayerCategoryInfo(SystemLayerCategory.DrawingSettingsForIPC);

        private Dictionary<string, PCBLayerControlViewModel> dictionary = new Dictionary<string, PCBLayerControlViewModel>();

        private StateCondition<bool> ExportLayerSettingChackCondition = new StateCondition<bool>(false);

        public DataSymbolLayerWindowViewModel(IRenranoWindow window) : base(window) { }

        public override bool RefreshFromActiveDocument()
        {
            this.dataCore = _window.CurrentDataSymbolDataCore;

            if (!(this.dataCore is null))
            {
                // Compared before the assignment below, which would otherwise make the two values
                // match.
                var layer_changed = LayerStack != this.dataCore.DataManager.DataSymbolEnvironment.DataSymbolLayersSettings.LayerSetting;
                using (ExportLayerSettingChackCondition.CreateSection_Change(true))
                {
                    LayerStack = this.dataCore.DataManager.DataSymbolEnvironment.DataSymbolLayersSettings.LayerSetting;
                    // Gives the PCB environment the same LayerSetting object that LayerStack now
                    // holds.
                    this.dataCore.DataManager.PCBEnvironment.LayerSetting = LayerStack;
                }
                return layer_changed;
            }
            return false;
        }
    }
}
