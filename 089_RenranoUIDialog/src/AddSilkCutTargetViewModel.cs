/*
 * Lets the user pick a silk or custom layer entry on layer 1 or layer 255, and an output layer
 * type, then hands the choice to the caller once the dialog sends its ok message. The constructor
 * builds a flat list of layer entries from the layer stack. Later selection changes go through
 * OnAfterPropertyChanged into _update or _update_selected_output_type, which keep the output list,
 * the chosen layer number and the output type in step. GetSilkLayerNumber, GetSilkLayerType and
 * GetOutputLayerType read the private results of that resolution, so they reflect the latest
 * selection.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;

namespace Renrano.UI.Dialog
{
    public class AddSilkCutTargetViewModel : MementoBase
    {
        public const string SilkLayerNamesProperty = @"SilkLayerNames";
        /// <summary>
        /// Display texts of every entry in m_SilkCutTargetLayerSets, silk and custom, for both
        /// layers; selected by position through SelectedSilkLayerTypeIndex.
        /// </summary>
        private string[]                                                                             m_SilkLayerNames;
        /// <summary>
        /// The constant's value matches the property name OutputLayerNames, not the constant's own
        /// name; OnPropertyChanged and OnAfterPropertyChanged both use the constant, so they stay
        /// consistent.
        /// </summary>
        public const string OutputLayersProperty = @"OutputLayerNames";
        /// <summary>
        /// Display texts of the non-silk entries on the currently selected layer only; rebuilt
        /// whenever the selected layer number changes.
        /// </summary>
        private string[]                                                                             m_OutputLayerNames;
        public const string SelectedSilkLayerTypeIndexProperty = @"SelectedSilkLayerTypeIndex";
        private int                                                                                  m_SelectedSilkLayerTypeIndex;
        public const string SelectedOutputLayerTypeIndexProperty = @"SelectedOutputLayerTypeIndex";
        private int                                                                                  m_SelectedOutputLayerTypeIndex;
        public const string SelectedPhysicalLayerNameProperty = @"SelectedPhysicalLayerName";
        private string                                                                               m_SelectedPhysicalLayerName;
        public const string IsOutputSilkAutoProperty = @"IsOutputSilkAuto";
        private bool                                                                                 m_IsOutputSilkAuto;
        public const string IsOutputCustomLayerTypeProperty = @"IsOutputCustomLayerType";
        private bool                                                                                 m_IsOutputCustomLayerType;
        public const string CanSelectOutputLayerProperty = @"CanSelectOutputLayer";
        /// <summary>
        /// True when the selected layer has at least one custom output entry.
        /// </summary>
        private bool                                                                                 m_CanSelectOutputLayer;
        public string[] SilkLayerNames
        {
            get => m_SilkLayerNames;
            set
            {
                // Setters compare by reference, so any freshly built array raises a notification
                // even if its contents are unchanged.
                if (value == m_SilkLayerNames) return;
                m_SilkLayerNames = value;
                OnPropertyChanged(SilkLayerNamesProperty);
            }
        }

        public string[] OutputLayerNames
        {
            get => m_OutputLayerNames;
            set
            {
                if (value == m_OutputLayerNames) return;
                m_OutputLayerNames = value;
                OnPropertyChanged(OutputLayersProperty);
            }
        }

        public int SelectedSilkLayerTypeIndex
        {
            get => m_SelectedSilkLayerTypeIndex;
            set
            {
                if (value == m_SelectedSilkLayerTypeIndex) return;
                m_SelectedSilkLayerTypeIndex = value;
                OnPropertyChanged(SelectedSilkLayerTypeIndexProperty);
            }
        }

        public int SelectedOutputLayerTypeIndex
        {
            get => m_SelectedOutputLayerTypeIndex;
            set
            {
                if (value == m_SelectedOutputLayerTypeIndex) return;
                m_SelectedOutputLayerTypeIndex = value;
                OnPropertyChanged(SelectedOutputLayerTypeIndexProperty);
            }
        }

        public string SelectedPhysicalLayerName
        {
            get => m_SelectedPhysicalLayerName;
            set
            {
                if (value == m_SelectedPhysicalLayerName) return;
                m_SelectedPhysicalLayerName = value;
                OnPropertyChanged(SelectedPhysicalLayerNameProperty);
            }
        }

        public bool IsOutputSilkAuto
        {
            get => m_IsOutputSilkAuto;
            set
            {
                if (value == m_IsOutputSilkAuto) return;
                m_IsOutputSilkAuto = value;
                OnPropertyChanged(IsOutputSilkAutoProperty);
            }
        }

        public bool IsOutputCustomLayerType
        {
            get => m_IsOutputCustomLayerType;
            set
            {
                if (value == m_IsOutputCustomLayerType) return;
                m_IsOutputCustomLayerType = value;
                OnPropertyChanged(IsOutputCustomLayerTypeProperty);
            }
        }

        public bool CanSelectOutputLayer
        {
            get => m_CanSelectOutputLayer;
            set
            {
                if (value == m_CanSelectOutputLayer) return;
                m_CanSelectOutputLayer = value;
                OnPropertyChanged(CanSelectOutputLayerProperty);
            }
        }

        private RelayCommand m_CancelCommand;
        /// <summary>
        /// Created on first read and cached; sends a cancel message with this view model as sender,
        /// leaving the closing to whoever listens on the messenger.
        /// </summary>
        public RelayCommand CancelCommand => m_CancelCommand ?? (m_CancelCommand = new RelayCommand(() => { m_Messenger.Send(new MessageBase(this, @"cancel")); }, () => true));

        private RelayCommand m_OkCommand;
        /// <summary>
        /// The can-execute delegate re-evaluates _can_execute_ok_command, so OK is disabled while
        /// custom output is chosen without a valid entry.
        /// </summary>
        public RelayCommand OkCommand => m_OkCommand ?? (m_OkCommand = new RelayCommand(() => { m_Messenger.Send(new MessageBase(this, @"ok")); }, () => _can_execute_ok_command()));

        private LayerStack                                                                           m_LayerSetting;
        private Messenger                                                                            m_Messenger;
        /// <summary>
        /// One entry per selectable layer, built once in _init and not changed afterwards; every
        /// name lookup searches it by display text.
        /// </summary>
        private System.Collections.Generic.List<SilkCutTargetLayerSet>                               m_SilkCutTargetLayerSets;
        /// <summary>
        /// Starts at 0, which differs from both 1 and 255, so the first _update takes the
        /// layer-changed branch and fills the output list.
        /// </summary>
        private int                                                                                  m_TargetLayerNumber;
        private string                                                                               m_SelectedSilkLayerType;
        /// <summary>
        /// Resolved output type: the default silk type unless custom output is chosen.
        /// </summary>
        private string                                                                               m_OutputLayerType;

        public AddSilkCutTargetViewModel(LayerStack layer_setting, Messenger messenger)
        {
            m_LayerSetting   = layer_setting;
            m_Messenger      = messenger;

            _init();
        }

        /// <summary>
        /// After construction this is 1 or 255, because entries are built only for those two
        /// numbers and the lookup falls back to 1.
        /// </summary>
        internal int GetSilkLayerNumber()
        {
            return m_TargetLayerNumber;
        }

        internal string GetSilkLayerType()
        {
            return m_SelectedSilkLayerType;
        }

        internal string GetOutputLayerType()
        {
            return m_OutputLayerType;
        }

        /// <summary>
        /// Changing the silk index refreshes both the layer and the output type; the output index,
        /// the output list or either mode flag only re-resolve the output type.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == SelectedSilkLayerTypeIndexProperty)
            {
                _update();
            }
            else if (propertyName == SelectedOutputLayerTypeIndexProperty)
            {
                _update_selected_output_type();
            }
            else if (propertyName == OutputLayersProperty)
            {
                _update_selected_output_type();
            }
            else if (propertyName == IsOutputSilkAutoProperty)
            {
                // Forces silk auto output back on when custom mode is active but the current layer
                // has no custom entries to choose from.
                if (CanSelectOutputLayer == false && IsOutputCustomLayerType)
                {
                    IsOutputSilkAuto = true;
                    IsOutputCustomLayerType = false;
                }

                _update_selected_output_type();
            }
            else if (propertyName == IsOutputCustomLayerTypeProperty)
            {
                _update_selected_output_type();
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        private void _init()
        {
            // Layer 1's entries come first, then layer 255's, so index 0 of SilkLayerNames is
            // layer 1's silk entry.
            m_SilkCutTargetLayerSets = new System.Collections.Generic.List<SilkCutTargetLayerSet>();

            _set_target_layers(1);

            _set_target_layers(255);

            SilkLayerNames = m_SilkCutTargetLayerSets.Select(set => set.SilkLayerViewText).ToArray();

            // The initial output list is layer 1's non-silk entries, matching the default
            // selection at index 0.
            OutputLayerNames = m_SilkCutTargetLayerSets.Where(set => set.SilkLayerNumber == 1).Where(set => set.SilkLayerType != AbstractLayer.LT_SILK).Select(set => set.SilkLayerViewText).ToArray();

            // Fields are set directly, bypassing the setters, so no change notifications run here;
            // _update then computes the derived state once.
            m_SelectedSilkLayerTypeIndex = 0;
            m_SelectedOutputLayerTypeIndex = 0;

            m_IsOutputSilkAuto = true;
            m_IsOutputCustomLayerType = false;

            _update();
        }

        /// <summary>
        /// Adds a silk entry for the layer, then an entry for each shared CustomLayer whose view
        /// name is not a system layer type or name. The custom layer's ViewName becomes the entry's
        /// layer type, and the display text comes from the layer stack. Example: a layer with
        /// custom layers X and Y yields three entries: silk, X and Y.
        /// </summary>
        private void _set_target_layers(byte target_layer_number)
        {
            var physical_layer = m_LayerSetting.GetPhysicalLayer(target_layer_number);
            var silk_layer_name = m_LayerSetting.GetLayerViewName(target_layer_number, AbstractLayer.LT_SILK);

            m_SilkCutTargetLayerSets.Add(new SilkCutTargetLayerSet(target_layer_number, AbstractLayer.LT_SILK, silk_layer_name));

            foreach (var layer in physical_layer.SharedLayers.OfType<CustomLayer>())
            {
                if (AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(layer.ViewName)) continue;
                var layer_view_name = m_LayerSetting.GetLayerViewName(target_layer_number, layer.ViewName);
                m_SilkCutTargetLayerSets.Add(new SilkCutTargetLayerSet(target_layer_number, layer.ViewName, layer_view_name));
            }
        }

        /// <summary>
        /// Without custom output OK is always allowed; with it, the output index must point inside
        /// a non-empty OutputLayerNames.
        /// </summary>
        private bool _can_execute_ok_command()
        {
            if (IsOutputCustomLayerType)
            {
                if (OutputLayerNames.IsEmpty() == false)
                {
                    if (m_SelectedOutputLayerTypeIndex >= 0)
                    {
                        if (OutputLayerNames.Length > m_SelectedOutputLayerTypeIndex)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The silk layer is resolved first because it may rebuild OutputLayerNames and reset the
        /// output index that the output-type step reads.
        /// </summary>
        private void _update()
        {
            _update_selected_silk_layer();
            _update_selected_output_type();
        }

        /// <summary>
        /// Maps the selected display text back to a layer number and type. An empty list or an
        /// out-of-range index leaves all state untouched, including CanSelectOutputLayer.
        /// </summary>
        private void _update_selected_silk_layer()
        {
            if (SilkLayerNames.IsEmpty()) return;

            var target_index = m_SelectedSilkLayerTypeIndex;

            if (target_index < 0) return;
            if (SilkLayerNames.Length <= m_SelectedSilkLayerTypeIndex) return;

            var target_layer_name = SilkLayerNames[m_SelectedSilkLayerTypeIndex];

            var  target_layer_number = 1;
            var target_type_name    = AbstractLayer.LT_SILK;

            // If several entries share the display text, the last one wins; with no match, layer 1
            // and the silk type remain.
            foreach (var set in m_SilkCutTargetLayerSets.Where(set => set.SilkLayerViewText == target_layer_name))
            {
                target_layer_number = set.SilkLayerNumber;
                target_type_name = set.SilkLayerType;
            }

            // Only a change of layer number rebuilds the output list and resets its index to 0;
            // another entry on the same layer keeps the current output list. Example: moving from
            // layer 1's silk entry to a layer 255 entry swaps in layer 255's custom names.
            if (m_TargetLayerNumber != target_layer_number)
            {
                m_TargetLayerNumber = target_layer_number;
                m_SelectedSilkLayerType = target_type_name;

                var     physical_layer_name   = m_LayerSetting.GetPhysicalLayerName(target_layer_number);

                // Wraps the name in parentheses after leading spaces, so a name N becomes the
                // spaces followed by (N) and two trailing spaces.
                SelectedPhysicalLayerName = @"                           (" + physical_layer_name + @")  ";

                OutputLayerNames = m_SilkCutTargetLayerSets.Where(set => set.SilkLayerNumber == target_layer_number).Where(set => set.SilkLayerType != AbstractLayer.LT_SILK).Select(set => set.SilkLayerViewText).ToArray();

                // When the index is already 0 the setter returns early and raises nothing; the
                // second step of _update still resolves the output type.
                SelectedOutputLayerTypeIndex = 0;
            }
            else
            {
                m_TargetLayerNumber = target_layer_number;

                m_SelectedSilkLayerType = target_type_name;
            }

            CanSelectOutputLayer = OutputLayerNames.Any();
        }

        /// <summary>
        /// In custom mode, maps the selected output display text back to its entry's layer type,
        /// leaving m_OutputLayerType unchanged on an empty list or an out-of-range index; otherwise
        /// uses defaultOutputLayerType.
        /// </summary>
        private void _update_selected_output_type()
        {
            if (IsOutputCustomLayerType)
            {
                if (OutputLayerNames.IsEmpty()) return;
                if (m_SelectedOutputLayerTypeIndex < 0 || OutputLayerNames.Length <= m_SelectedOutputLayerTypeIndex) return;

                var selected_output_type_name = OutputLayerNames[m_SelectedOutputLayerTypeIndex];

                // The search covers entries on both layers, not only the current one, and the last
                // match by display text wins.
                foreach (var set in m_SilkCutTargetLayerSets.Where(set => set.SilkLayerViewText == selected_output_type_name))
                {
                    m_OutputLayerType = set.SilkLayerType;
                }
            }
            else
            {
                m_OutputLayerType = defaultOutputLayerType;
            }
        }

        /// <summary>
        /// Immutable pairing of layer number, layer type and display text for one selectable entry;
        /// the constructor overwrites the field initializers.
        /// </summary>
        public class SilkCutTargetLayerSet
        {
            public SilkCutTargetLayerSet(int target_layer_number, string layer_type, string layer_view_text)
            {
                m_SilkLayerNumber = target_layer_number;
                m_SilkLayerType = layer_type;
                m_SilkLayerViewText = layer_view_text;
            }

            private string m_SilkLayerViewText = string.Empty;
            public string SilkLayerViewText => m_SilkLayerViewText;

            private string m_SilkLayerType = string.Empty;

            public string SilkLayerType => m_SilkLayerType;

            private int m_SilkLayerNumber = 1;

            public int SilkLayerNumber => m_SilkLayerNumber;
        }

        /// <summary>
        /// Static and not read-only, so one assignment affects every instance; read whenever custom
        /// output is off.
        /// </summary>
        internal static string defaultOutputLayerType = AbstractLayer.LT_SILK;
    }
}
