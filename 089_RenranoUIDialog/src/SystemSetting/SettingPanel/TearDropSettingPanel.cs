/*
 * Edits teardrop design rules for a PCB in the system settings dialog. Its via, pad and SMD
 * controls show the layer setting chosen by the shared net-class view model's target class and
 * selected layer. View-model notifications keep them in step: controls are written back to the
 * outgoing layer setting before a switch and reloaded after it. OK flushes the controls and
 * replaces the design rule's teardrop assignments, classes and settings with the view model's
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// TearDropSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class TearDropSettingPanel : AbstractDRSettingPanel, IPanelRelatedNet
    {
        #region property
        public NetClassRuleCommonViewModel ViewModel { get; private set; }

        public TearDropSettingPanel(IPCBDataCore pcb, NetClassRuleCommonViewModel view) : base(pcb)
        {
            InitializeComponent();
            // The view model is stored both in the base NetClassViewModel and in this panel's own
            // ViewModel property.
            NetClassViewModel = ViewModel = view;
            // Initialize runs before the handlers are attached, so changes raised while the
            // controls are set up are not forwarded by this panel.
            Initialize();
            AddEventlisner();
            DataContext = this;
        }
        #endregion

        #region Initialize
        void Initialize()
        {
            ctlEditSetting.Initalize(ViewModel);
            ctlStratifiedSetting.Initalize(_pcb.Environment,ViewModel);
            RecalcColumn(sameClassGridView);
        }

        void AddEventlisner()
        {
            ctlEditSetting.PropertyChanged += ctlEditNetClass_PropertyChanged;
            ctlStratifiedSetting.PropertyChanged += ctlEditNetClass_PropertyChanged;
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            ctlVia.PropertyChanged += ctlEditNetClass_PropertyChanged;
            ctlPad.PropertyChanged += ctlEditNetClass_PropertyChanged;
            ctlSMD.PropertyChanged += ctlEditNetClass_PropertyChanged;
        }

        private void ctlEditNetClass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // SelectedIndex changes from child controls are dropped; all other names are raised
            // again by this panel.
            if (e.PropertyName == nameof(TearDropSettingPanel.SelectedIndex)) return;
            OnPropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// Before a class or layer switch the controls are written into the outgoing layer
        /// setting; switching class or layer, or a high-speed mode change, reloads the controls
        /// from the setting.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(NetClassRuleCommonViewModel.TargetClass):
                    ReadFromSetting();
                    break;
                case nameof(NetClassRuleCommonViewModel.SelecedLayerNo):
                    ReadFromSetting();
                    break;
                case "IsHighSpeedMode":
                    ReadFromSetting();
                    break;
                default:
                    // These two names arrive before a class or layer switch, while the
                    // still-current layer setting can receive the controls' values.
                    if (e.PropertyName == NetClassRuleCommonViewModel.BeforeTargetClassProperty || e.PropertyName == NetClassRuleCommonViewModel.BeforeSelecedLayerNoProperty)
                        FixToSetting();
                    // The two names fetched from the string table stop here and are not raised
                    // again.
                    if (e.PropertyName == StringTable.GetString(180675) || e.PropertyName == StringTable.GetString(180689)) break;
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion

        #region SelctedIndex
        /// <summary>
        /// Static, so the selected index is shared by every panel instance and kept when a new
        /// panel is built.
        /// </summary>
        private static int _selectedIndex = 0;
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
            }
        }
        #endregion

        #region name
        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.DR_TearDrop);
            }
        }
        #endregion

        #region target elementes
        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>() { "PCB" };
            }
        }
        #endregion

        #region Write->Read
        #region set->editcontrol
        void FixToSetting()
        {
            // Without a target class there is no setting to write into.
            if (ViewModel.TargetClass == null) return;
            var layerNo = ViewModel.SelecedLayerNo;
            // Only the first layer setting whose Layer equals the selected layer is updated; if
            // none matches, the control values are not stored.
            foreach (var setting in (ViewModel.TargetClass as TearDropSetting).LayerSetting)
            {
                if (layerNo == setting.Layer)
                {
                    ctlVia.Fix(setting.Via);
                    ctlPad.Fix(setting.Pad);
                    ctlSMD.Fix(setting.SMD);
                    break;
                }
            }
        }
        #endregion
        #region set->viewmodel&edit
        void ReadFromSetting()
        {
            var layerNo = ViewModel.SelecedLayerNo;
            if (ViewModel.TargetClass == null) return;
            var setting = ViewModel.TargetClass as TearDropSetting;
            // Reading happens inside the section returned by
            // CreateSection_NoneRaisePropertyChanged, which is disposed when the block ends, even
            // on an exception.
            using (CreateSection_NoneRaisePropertyChanged())
            {
                foreach (var layer in setting.LayerSetting)
                {
                    if (layer.Layer == layerNo)
                    {
                        // Each control reads in the view model's current unit, and the setting
                        // type tells it which teardrop kind it shows.
                        ctlVia.Read(layer.Via, ViewModel.CurrentUnit, TearDropSetttingType.VIA);
                        ctlPad.Read(layer.Pad, ViewModel.CurrentUnit, TearDropSetttingType.PAD);
                        ctlSMD.Read(layer.SMD, ViewModel.CurrentUnit, TearDropSetttingType.SMD);
                        break;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region DoOK
        public ImageBrush GetImage(string key)
        {
            // TryFindResource yields null for a missing key and the cast passes null through; a
            // resource of another type throws InvalidCastException.
            return (ImageBrush)Application.Current.TryFindResource(key);
        }

        public void SetNetName(string netName)
        {
            // Switches the tab control to its third tab (index 2) and selects the setting the view
            // model returns for the net name.
            ctlTab.SelectedIndex = 2;
            ctlEditSetting.ctlSettingList.SelectedItem = ViewModel.GetSetting(netName);
        }

        public override bool DoOK()
        {
            // Flushing first puts the edits on the visible layer into the view model's settings
            // before they are copied out.
            FixToSetting();
            // Each list is cleared and refilled, so the design rule ends up with exactly the view
            // model's entries rather than a merge.
            _pcb.Environment.DesignRule.TearDrop.Assign.Clear();
            _pcb.Environment.DesignRule.TearDrop.Assign.AddRange(ViewModel.Assigns);
            _pcb.Environment.DesignRule.TearDrop.Class.Clear();
            _pcb.Environment.DesignRule.TearDrop.Class.AddRange(ViewModel.Classes);
            _pcb.Environment.DesignRule.TearDrop.Setting.Clear();
            foreach (var setting in ViewModel.Settings)
            {
                _pcb.Environment.DesignRule.TearDrop.Setting.Add(setting as TearDropSetting);
            }
            return SaveDefault();
        }
        #endregion
    }
}
