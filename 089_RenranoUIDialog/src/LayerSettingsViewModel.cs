/*
 * Holds an editable copy of the five layer default colours and opacities for the settings dialog.
 * Construction copies the shared LayerDefaultVisualizeInfo.Instance into five
 * LayerVisualizeInfoItem rows, scaling opacity from a fraction to a percentage. The clear command
 * rebuilds the rows from GetDefaultVisualizeInfo. Only the OK command writes the rows back,
 * dividing by 100, then saves the cache and raises OnClosed. Cancel only raises OnCanceled.
 */
using System;
using System.Linq;

using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Behavior class for [LayerDefaultVisualizeInfoSettingDialog] data binding.
    /// </summary>
    sealed class LayerSettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// Rows are created only by _set_layer_visualize_info, and the OK handler finds them by
        /// their Name strings.
        /// </summary>
        private LayerVisualizeInfoItem[] _layerVisualizeInfo;
        private RelayCommand _clearSettingCommand;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Constructor.
        /// </summary>
        public LayerSettingsViewModel()      
        {
            this._set_layer_visualize_info(LayerDefaultVisualizeInfo.Instance);     
        }

        /// <summary>
        /// Set layer visualize information from the given setting.
        /// </summary>
        private void _set_layer_visualize_info(LayerDefaultVisualizeInfo info)
        {
            // The whole array is replaced rather than edited in place, so clearing discards every
            // pending edit at once. Colour and opacity are value types, so editing a row never
            // touches the shared instance. Example: a stored opacity of 0.35 is shown as 35.
            this.LayerVisualizeInfo = new LayerVisualizeInfoItem[]
            {
                new LayerVisualizeInfoItem()
                {
                    // These Name strings are lookup keys for _executeokcommand. Changing one here
                    // without changing it there makes Single throw.
                    Name = "Silk Layer Visualize Info",
                    Color = info.SilkLayerDefaultColor,
                    Opacity = info.SilkLayerDefaultOpacity * 100d
                },
                new LayerVisualizeInfoItem()
                {
                    Name = "Resist Layer Visualize Info",
                    Color = info.ResistLayerDefaultColor,       
                    Opacity = info.ResistLayerDefaultOpacity * 100d
                },
                new LayerVisualizeInfoItem()
                {
                    Name = "Electric Layer Visualize Info",
                    Color = info.ElectircLayerDefaultColor,
                    Opacity = info.ElectircLayerDefaultOpacity * 100d
                },
                new LayerVisualizeInfoItem()
                {
                    Name = "Insulator Layer Visualize Info", 
                    Color = info.InsulatorLayerColor,
                    Opacity = info.InsulatorLayerOpacity * 100d
                },
                new LayerVisualizeInfoItem()
                {
                    Name = "Plating Layer Visualize Info", 
                    Color = info.PlatingLayerColor,
                    Opacity = info.PlatingLayerOpacity * 100d
                }
            };
        }

        #region binding property

        /// <summary>
        /// Binding property, represent layer visualize infomation.
        /// </summary>
        public LayerVisualizeInfoItem[] LayerVisualizeInfo
        {
            get
            {
                return this._layerVisualizeInfo;
            }
            set
            {
                // SetProperty receives the literal name "LayerVisualizeInfo", which must be kept
                // in step with the property name.
                this.SetProperty(ref this._layerVisualizeInfo, value, "LayerVisualizeInfo");
            }
        }

        #endregion

        /// <summary>
        /// Dialog closed event.
        /// </summary>
        public event Action OnClosed;
        /// <summary>
        /// Dialog closed event, occcur when click cancel button.
        /// </summary>
        public event Action OnCanceled;

        #region command

        /// <summary>
        /// BBinding command, it's click handler is <see cref="_executeclearsettingcommand"/>
        /// </summary>
        public RelayCommand ClearSettingCommand
        {
            get
            {
                // Commands are created on first access and cached, so every binding gets the same
                // instance.
                return this._clearSettingCommand ?? (this._clearSettingCommand = new RelayCommand(this._executeclearsettingcommand));
            }
        }

        /// <summary>
        /// Handler of clear setting command, restores the default settings.
        /// </summary>
        private void _executeclearsettingcommand()
        {  
            // Defaults only replace the displayed rows; nothing is written to Instance or the
            // cache until OK.
            this._set_layer_visualize_info(LayerDefaultVisualizeInfo.GetDefaultVisualizeInfo());
        }

        /// <summary>
        /// Binding command, it's click handler is <see cref="_executeokcommand"/>
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                return this._okCommand = this._okCommand ?? new RelayCommand(this._executeokcommand);
            }
        }

        /// <summary>
        /// Handler of ok command, saves the settings to cache.
        /// </summary>
        private void _executeokcommand()
        {
            // Single throws if no row or more than one row has this name, so the five names must
            // stay unique and match those set when the rows were built.
            var resistLayerDefaultColorInfo = this.LayerVisualizeInfo.Single(x => x.Name.Equals("Resist Layer Visualize Info"));
            LayerDefaultVisualizeInfo.Instance.ResistLayerDefaultColor = resistLayerDefaultColorInfo.Color;
            // Converts percent back to a fraction: 35 becomes 0.35. Opacity is a double, so this
            // is not integer division.
            LayerDefaultVisualizeInfo.Instance.ResistLayerDefaultOpacity = resistLayerDefaultColorInfo.Opacity / 100;

            var topSilkLayerDefaultColorInfo = this.LayerVisualizeInfo.Single(x => x.Name.Equals("Silk Layer Visualize Info"));
            LayerDefaultVisualizeInfo.Instance.SilkLayerDefaultColor = topSilkLayerDefaultColorInfo.Color;
            LayerDefaultVisualizeInfo.Instance.SilkLayerDefaultOpacity = topSilkLayerDefaultColorInfo.Opacity / 100;

            var electricLayerDefaultColorInfo = this.LayerVisualizeInfo.Single(x => x.Name.Equals("Electric Layer Visualize Info"));
            LayerDefaultVisualizeInfo.Instance.ElectircLayerDefaultColor = electricLayerDefaultColorInfo.Color;
            LayerDefaultVisualizeInfo.Instance.ElectircLayerDefaultOpacity = electricLayerDefaultColorInfo.Opacity / 100;

            var insulatorLayerInfo = this.LayerVisualizeInfo.Single(x => x.Name.Equals("Insulator Layer Visualize Info"));
            LayerDefaultVisualizeInfo.Instance.InsulatorLayerColor = insulatorLayerInfo.Color;
            LayerDefaultVisualizeInfo.Instance.InsulatorLayerOpacity = insulatorLayerInfo.Opacity / 100;

            var platingLayerInfo = this.LayerVisualizeInfo.Single(x => x.Name.Equals("Plating Layer Visualize Info"));
            LayerDefaultVisualizeInfo.Instance.PlatingLayerColor = platingLayerInfo.Color;
            LayerDefaultVisualizeInfo.Instance.PlatingLayerOpacity = platingLayerInfo.Opacity / 100;

            // Saved only after all five layers are written, so the cache receives the full set in
            // one call.
            LayerDefaultVisualizeInfo.Instance.SaveCache();

            // Raised last; the dialog turns it into DoOk.
            this.OnClosed?.Invoke();
        }

        /// <summary>
        /// Binding command, it's click handler is <see cref="_executecancelcommand"/>
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand = _cancelCommand ?? new RelayCommand(_executecancelcommand);
            }
        }

        /// <summary>
        /// Handler of user click cancel button.
        /// </summary>
        private void _executecancelcommand()
        {
            // Instance keeps its values, since only the OK handler writes to it.
            this.OnCanceled?.Invoke();
        }
        #endregion
    }
}
