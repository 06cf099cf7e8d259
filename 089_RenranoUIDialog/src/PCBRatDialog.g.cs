namespace Renrano.UI.Dialog {
    using Renrano.Data.PCB;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// PCBRatDialog
    /// </summary>
    public class PCBRatDialog : RenranoWindow, IPCBRatDialog, IDisposable, System.Windows.Markup.IComponentConnector {
        
        private Rat pcbRat;

        private IDisposable inv;

        private IPCBDataCore pc;

        #pragma warning disable 1591
        
        internal Renrano.UserControlLibrary.EditNetNameComboBox ctlNetNames;
        
        internal Renrano.UserControlLibrary.EditSchematicObjectColorComboBox ctlLineColor;
        
        internal System.Windows.Controls.Button ctlClearance;
        
        internal System.Windows.Controls.Button ctlRoute;
        
        internal System.Windows.Controls.Button ctlOk;
        
        internal System.Windows.Controls.Button ctlCancel;
        
        private bool _contentLoaded;
        
        #pragma warning restore 1591

        public PCBRatDialog(IPCBDataCore core, Rat obj) {
            this.InitializeComponent();
            this.pcbRat = obj;
            this.inv = obj.InvalidEntityOnAfterPropertyChanged.CreateSection_Change(false);
            this.pc = core;
            var ldm = core.DataManager.Objects as DataDictionary;
            this.ctlLineColor.AutomaticColor = 0U.ToColor();
            this.ctlLineColor.DefaultColor = core.Environment.LayerSetting.RatLayer.Color;
            uint selection = 0;
            if (core.ParentProject != null) {
                uint? color = core.Environment.NetColorSettings.GetColor(obj.SharedNetName);
                if (color.HasValue) {
                    selection = color.Value;
                }
            }

            this.SelectedNetColor = selection;
            this.ctlNetNames.Initalize(ldm.GetSortedNetNames());
            this.DataContext = this.pcbRat;
            this.InitializeEvent();
        }
        
        private void InitializeEvent() {
            this.Loaded += (object sender, RoutedEventArgs e) => {
                this.Focus();
            };
            this.ctlOk.Click += (object sender, RoutedEventArgs e) => {
                this.DoOk();
            };
            this.ctlCancel.Click += (object sender, RoutedEventArgs e) => {
                this.DoCancel();
            };
            this.ctlClearance.Click += (object a, RoutedEventArgs b) => {
                using (var dialog = new DrcMrcSettingDialog(this.pc, AbstractSettingDialog_SettingType.PCBDiffrentNetClearance, this.pcbRat.SharedNetName)) {
                    dialog.ShowDialog();
                }
            };
            this.ctlRoute.Click += (object a, RoutedEventArgs b) => {
                using (var dialog = new DrcMrcSettingDialog(this.pc, AbstractSettingDialog_SettingType.PCBRoute, this.pcbRat.SharedNetName)) {
                    dialog.ShowDialog();
                }
            };
        }

        /// <summary>
        /// プレビュー用オブジェクト
        /// </summary>
        public Rat PreviewObject {
            get {
                return this.pcbRat;
            }
        }

        /// <summary>
        /// ネットカラー
        /// </summary>
        public uint SelectedNetColor {
            get {
                return this.ctlLineColor.SelectedColor.ToUint();
            }

            set {
                this.ctlLineColor.SelectedColor = value.ToColor();
            }
        }

        void IDisposable.Dispose() {
            var section = this.inv;
            section.SafeDispose();
            this.pcbRat = null;
            this.pc = null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(StringTable.GetString(125241), System.UriKind.Relative);
            
            #line 1 "..\..\..\..\Source\UI\Dialog\PCBRatDialog.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ctlNetNames = ((Renrano.UserControlLibrary.EditNetNameComboBox)(target));
            return;
            case 2:
            this.ctlLineColor = ((Renrano.UserControlLibrary.EditSchematicObjectColorComboBox)(target));
            return;
            case 3:
            this.ctlClearance = ((System.Windows.Controls.Button)(target));
            return;
            case 4:
            this.ctlRoute = ((System.Windows.Controls.Button)(target));
            return;
            case 5:
            this.ctlOk = ((System.Windows.Controls.Button)(target));
            return;
            case 6:
            this.ctlCancel = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        bool? Renrano.Interface.UI.IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}
