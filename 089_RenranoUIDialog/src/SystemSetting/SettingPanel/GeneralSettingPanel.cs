/*
 * Two settings panels. The routing panel creates a Messenger and passes it, with the PCB and its
 * environment, to a RoutingSettingsViewModel that becomes its DataContext. It passes
 * "IsUseLineColor" messages on as property changes and saves through the view model on OK. The DRC
 * direction panel lists a single rule type and is disabled for the community role.
 */
using Renrano.Data.PCB;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Controls;
using Prism.Commands;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class PCBRoutingSettingPanel : AbstractSettingPanel
    {
        private IPCBDataCore pcb;
        private RoutingSettingsViewModel viewModel;
        /// <summary>
        /// メッセンジャー
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCBRoutingSettingPanel(IPCBDataCore pcb)
        {
            InitializeComponent();
            this.pcb = pcb;

            // The messenger and its listener are set up before the view model is built, so
            // messages from the view model reach the listener from the start.
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            viewModel = new RoutingSettingsViewModel(pcb, _messenger, pcb.Environment);
            DataContext = viewModel;
        }

        public override string Name => LM.GetResource(LM.String.PCB_Routing);

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            // Raises "ForceRefresh" and reloads no data itself.
            OnPropertyChanged("ForceRefresh");
            return true;
        }

        public override ExtensionType FileExtension => ExtensionType.config;

        public override List<string> TargetElements => TargetElements_static;

        /// <summary>
        /// A new list is built on each access, so callers cannot change a shared instance.
        /// </summary>
        public static List<string> TargetElements_static => new List<string> { "AllowVia", "AllowLoopOneLayer" };

        public override bool DoOK()
        {
            // Saving is left entirely to the view model, and OK always succeeds.
            viewModel.SaveSetting();
            return true;
        }

        public override bool CanDoOK()
        {
            return true;
        }
        /// <summary>
        /// Messageを受け取った時の処理
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages with this target become a property change. All others are ignored.
            if (msg.Target.ToStringOrEmpty() == "IsUseLineColor")
            {
                OnPropertyChanged("IsUseLineColor");
            }
        }
    }

    public class DRCPCBDirectionSettingPanel : AbstractSOLDAFENSettingPanel
    {
        public DRCPCBDirectionSettingPanel(Interface.UI.Window.IRenranoWindow window, Data.ProjectEnvironment config) : base(window, config)
        {
            // The role is checked once, at construction.
            if (Utility.Const.ApplicationRole.IsCommunity()) IsEnabled = false;
        }
        /// <summary>
        /// 列挙変数の作成
        /// </summary>
        protected override ObservableCollection<RCNameType> RCNameTypes => new ObservableCollection<RCNameType>(RCNameTypes_static);
        /// <summary>
        /// A new one-entry list is built on each access. RCNameTypes copies it into a fresh
        /// ObservableCollection.
        /// </summary>
        public static List<RCNameType> RCNameTypes_static => new List<RCNameType>
        {
            RCNameType.UnCheckedPCBDirection,
        };

        public override string Name => LM.GetResource(LM.String.DRC_PCB_Direction);
    }
}
