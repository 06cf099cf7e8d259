/*
 * Shows the stroke-circle settings for nine editing modes, one tab each, and creates each tab's
 * panel only when it is first needed. Initialize must be called after construction. It stores the
 * window, adds the tabs with a panel factory kept in each tab's Tag, fills Modes and wires the
 * buttons. Resetting to defaults creates every panel so that all of them can be reset. Save only
 * touches panels that already exist, so settings of tabs that were never opened stay as they were.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.UserControlLibrary;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using RenranoModule = Renrano.Interface.RenranoModule;


namespace Renrano.UI
{
    /// <summary>
    /// StrokePanel.xaml の相互作用ロジック
    /// </summary>
    public partial class StrokePanel : ContentControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The tab factories capture this field and read it when they run, so it is set before any
        /// panel is created.
        /// </summary>
        private IRenranoWindow _Window;

        public StrokePanel()
        {

            //初期化
            InitializeComponent();

            //バインド
            this.DataContext = this;

        }

        public void Initialize(IRenranoWindow window)
        {

            //モードのバインド
            _Window = window;
            // Each call to Initialize replaces the collection with a new, empty one.
            Modes = new ObservableCollection<string>();
              
            //図枠用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new SchematicFrameStrokeCircleSettingPanel(_Window); }) });
            //ピン用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new PinStrokeCircleSettingPanel(_Window); }) });
            //シンボル用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new SymbolStrokeCircleSettingPanel(_Window); }) });
            //回路図用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new SchematicStrokeCircleSettingPanel(_Window); }) });
            //デバイス編集画面用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new DeviceBlockStrokeCircleSettingPanel(_Window); }) });
            //フットプリント用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new FootPrintStrokeCircleSettingPanel(_Window); }) });
            //基板用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new PCBStrokeCircleSettingPanel(_Window); }) });
            //パネル用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new PanelStrokeCircleSettingPanel(_Window); }) });
            //Solid用タブを追加
            ctlTab.Items.Add(new TabItem() { Tag = new Func<object>(() => { return new SolidStrokeCircleSettingPanel(_Window); }) });


            Modes.Add(Renrano_.Message(LM.String.Str_Frame));
            Modes.Add(Renrano_.Message(LM.String.Str_Pin));
            Modes.Add(Renrano_.Message(LM.String.Str_Symbol));
            Modes.Add(Renrano_.Message(LM.String.Str_Schematic));
            Modes.Add(Renrano_.Message(LM.String.Str_Filter_Parts));
            Modes.Add(Renrano_.Message(LM.String.Str_FootPrint));
            Modes.Add(Renrano_.Message(LM.String.Str_PCB));
            Modes.Add(Renrano_.Message(LM.String.Str_Frame));
            Modes.Add(Renrano_.Message(LM.String.Str_Solid));

            ctlReadDefault.Click += this.ctlReadDefault_Click;
            ctlExport.Click += this.ctlExport_Click;
            ctlImport.Click += this.ctlImport_Click;
            ctlTab.SelectionChanged += ctlTab_SelectionChanged;
            // Selects the first mode label.
            ctlMode.SelectedIndex = 0;

            ctlImport.Visibility = System.Windows.Visibility.Collapsed;
            ctlExport.Visibility = System.Windows.Visibility.Collapsed;

        }


        private void ctlTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // On the first selection of a tab, the factory stored in Tag creates the panel and it
            // becomes the content. Later selections reuse that panel, so unsaved edits survive
            // switching tabs.
            TabItem item = ctlTab.SelectedItem as TabItem;
            if (item != null)
                if (item.Content == null)
                    item.Content = ((Func<object>)item.Tag).Invoke();
        }

        private void ctlReadDefault_Click(object sender, RoutedEventArgs e)
        {

            String message = String_.F(Renrano_.Message(LM.Message.Mes_ReadMenuDefault), Renrano_.Message(LM.String.Str_Setting_StrokeCircle));
            // Nothing is reset unless the user confirms with OK.
            if (RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OKCancel)
                == System.Windows.MessageBoxResult.OK)
            {

                //全てのTabのPanel
                foreach (TabItem item in ctlTab.Items.OfType<TabItem>())
                {
                    // Panels that were never opened are created here so that every mode is reset,
                    // not only the visited ones. Once created, they also take part in Save.
                    if (item.Content == null)
                        item.Content = ((Func<object>)item.Tag).Invoke();

                    (item.Content as AbstractStrokeCircleSettingPanel)?.SetDefault();
                    
                }

                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_FinishReadRibbonDefault), MessageDialog_CaptionType.Information);
            }


        }
        private void ctlImport_Click(object sender, RoutedEventArgs e)
        {
        }
        private void ctlExport_Click(object sender, RoutedEventArgs e)
        {

        }

        public void Save()
        {
            //全てのTabのPanel

            foreach (TabItem item in ctlTab.Items.OfType<TabItem>())
            {
                // A tab that was never opened has no panel, so its stored setting is left
                // unchanged.
                if (item.Content == null) continue;

                (item.Content as AbstractStrokeCircleSettingPanel)?.Save();
             
            }

        }

        #region バインドプロパティ
        /// <summary>
        /// Modesへのバインド
        /// </summary>
        public const string ModesProperty = "Modes";
        private ObservableCollection<String> _Modes;
        public ObservableCollection<String> Modes
        {
            get { return _Modes; }
            set
            {
                if (_Modes == value)
                    return;
                _Modes = value;
            }
        }

        /// <summary>
        /// TabSelectedIndex プロパティ
        /// </summary>
        public const string TabSelectedIndexProperty = "TabSelectedIndex";

        private int _TabSelectedIndex;

        /// <summary>
        /// Assigning the current value does nothing; PropertyChanged is raised only on a real
        /// change.
        /// </summary>
        public int TabSelectedIndex
        {
            get { return _TabSelectedIndex; }
            set
            {
                if (value == _TabSelectedIndex)
                    return;
                _TabSelectedIndex = value;

                OnPropertyChanged("TabSelectedIndex");
            }
        }
        #endregion

        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

    }
}
