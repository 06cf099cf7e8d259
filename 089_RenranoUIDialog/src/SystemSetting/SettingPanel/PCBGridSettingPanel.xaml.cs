/*
 * Hosts the PCB grid settings as a setting panel. The constructor creates a private Messenger that
 * links this panel to a GridSettingEditor view model, and that editor becomes the DataContext.
 * Messages from the editor either restyle the grid edit control or re-announce SelectedEditorPCB.
 * Confirming the dialog first checks the grid names for duplicates and only then lets the editor
 * save.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Type;
using System.Windows.Media;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PCBGridSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBGridSettingPanel : AbstractSettingPanel
    {
        internal PCBEnvironment pcbEnvironment;
        GridSettingEditor _viewmodel;
        private Messenger _messenger;
        public PCBGridSettingPanel(IPCBDataCore pcb, PCBEnvironment config)
        {
            this.InitializeComponent();

            pcbEnvironment = config;

            // The messenger is created and the listener registered before the editor is built,
            // because the editor receives this same messenger instance as its channel back to the
            // panel.
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            ctlUnit.ItemsSource = new ObservableCollection<string>(UnitType.Dictionary.Keys);

            _viewmodel = new GridSettingEditor(pcb, _messenger, config);
            DataContext = _viewmodel;
        }

        /// <summary>
        /// Dispatches on the message target compared as a string, and any target other than these
        /// three is ignored. The two IsActive cases switch the grid edit control between black on
        /// white and blue on a custom background.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            switch (msg.Target.ToStringOrEmpty())
            {
                case "IsActiveDefault":
                    ctlEditPCBGrid.Foreground = Brushes.Black;
                    ctlEditPCBGrid.Background = Brushes.White;
                    break;
                case "IsActiveUser":
                    ctlEditPCBGrid.Foreground = Brushes.Blue;
                    ctlEditPCBGrid.Background = new SolidColorBrush(0xFFD7ECFF.ToColor());
                    break;
                case "SelectedItemChanged":
                    OnPropertyChanged("SelectedEditorPCB");
                    break;
            }
        }

        public override string Name => LM.GetResource(LM.String.SS_DesignTools);
        public override List<string> TargetElements => TargetElements_static;
        /// <summary>
        /// Builds a fresh list on every read, so a caller that changes the returned list does not
        /// affect later reads.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get => new List<string>()
            {
                "CurrentGridNames",
                "SelectedUnit",
                "EditPCBGridRanges",
            };
        }
        public override ExtensionType FileExtension => ExtensionType.config;

        public override bool SaveDefault()
        {
            return true;
        }
        public override bool ReadDefault()
        {
            OnPropertyChanged("SelectedEditorPCB");
            return true;
        }
        /// <summary>
        /// Runs the base checks first. If the editor reports duplicate grid names, a warning is
        /// shown and OK is refused.
        /// </summary>
        public override bool CanDoOK()
        {
            if (!base.CanDoOK()) return false;

            if (!_viewmodel.DuplicateNameCheck())
            {
                Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.PCBGridTabName), Utility.Dialog.MessageDialog.CaptionType.Warning);
                return false;
            }
            else
            {
                return true;
            }
        }
        public override bool DoOK()
        {
            // CanDoOK runs again here, so the duplicate-name warning also appears when DoOK is
            // called directly, and nothing is saved when the check fails.
            if (!CanDoOK()) return false;

            _viewmodel.SaveSetting();
            return true;
        }
    }
}
