/*
 * Hosts the ODB export settings panel: three boolean export options bound through the control's
 * own data context, plus a child layer control whose change notifications are forwarded as this
 * control's own. Initialize must run first; it stores the caller's OdbSetting and layer stack and
 * loads the flags and layer settings into the UI. GetConfig snapshots the flags into a fresh
 * OdbSetting. SetConfig and DoFix write that snapshot back into the stored object, while SaveFile
 * and ReadFile move settings to and from an XML file through the utility serializer.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Utility.IO;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Interaction logic for OdbSettingControl.xaml
    /// </summary>
    public partial class OdbSettingControl : Grid, INotifyPropertyChanged
    {
        //**** プロパティ *******
        private OdbSetting setting;
        /// <summary>体裁設定</summary>
        public OdbSetting Setting { get => setting; private set => setting = value; }

        /// <summary>
        /// Kept from Initialize; the same stack is also handed to the child layer control.
        /// </summary>
        private LayerStack layerStack;

        public OdbSettingControl()
        {
            // Must come first, because ctlOdbExportLayer exists only after InitializeComponent and
            // AddEventlisner subscribes to it.
            InitializeComponent();
            this.Layers = new ObservableCollection<AbstractLayer>();
            AddEventlisner();
            // Bindings in the XAML resolve against this control's own properties, such as
            // IsCompressZip and Layers.
            this.DataContext = this;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="layer"></param>
        public void Initialize(string unit,LayerStack layer, OdbSetting setting)
        {
            // The child control gets the layer stack before ReadConfig passes it the export layer
            // settings from the supplied setting.
            this.layerStack = layer;
            this.ctlOdbExportLayer.Initalize(layer);
            // The object is kept by reference, so DoFix later writes the edited values into the
            // caller's own instance.
            this.Setting = setting;
            ReadConfig(this.Setting);
        }

        /// <summary>イベントリスナ設定</summary>
        void AddEventlisner()
        {
            ctlOdbExportLayer.PropertyChanged += new PropertyChangedEventHandler(ctlTreeView_PropertyChanged);
        }

        /// <summary>子要素コンポネント　プロパティ変更通知</summary>
        void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the child's notification under the same property name, so listeners of
            // this panel see changes made in the layer control.
            OnPropertyChanged(e.PropertyName);
        }

        private RoutedCommand writeCommand;
        public RoutedCommand WriteCommand
        {
            get { return writeCommand; }
            set { writeCommand = value; }
        }

        private RoutedCommand readCommand;
        public RoutedCommand ReadCommand
        {
            get { return readCommand; }
            set { readCommand = value; }
        }

        private ObservableCollection<AbstractLayer> layers;
        public ObservableCollection<AbstractLayer> Layers
        {
            get { return layers; }
            private set { layers = value; }
        }
        /// <summary>
        /// Static, so the selected index is shared by every instance of this control and keeps its
        /// value when a new panel is created.
        /// </summary>
        private static int selectedIndex = 0;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }
        public const string IsCompressZipProperty = "IsCompressZip";
        private bool isCompressZip;
        public bool IsCompressZip
        {
            get { return isCompressZip; }
            set
            {
                // Notifies only on an actual change, so assigning the same value again raises
                // nothing; the two flags below follow the same pattern.
                if (value != isCompressZip)
                {
                    isCompressZip = value;
                    OnPropertyChanged(IsCompressZipProperty);
                }
            }
        }
        public const string IsExportBomProperty = "IsExportBom";
        private bool isExportBom;
        public bool IsExportBom
        {
            get { return isExportBom; }
            set
            {
                if (value != isExportBom)
                {
                    isExportBom = value;
                    OnPropertyChanged(IsExportBomProperty);
                }
            }
        }
        public const string IsExportNetProperty = "IsExportNet";
        private bool isExportNet;
        public bool IsExportNet
        {
            get { return isExportNet; }
            set
            {
                if (value != isExportNet)
                {
                    isExportNet = value;
                    OnPropertyChanged(IsExportNetProperty);
                }
            }
        }

        /// <summary>
        /// プリファレンスの取得
        /// </summary>
        /// <returns></returns>
        internal OdbSetting GetConfig()
        {
            OdbSetting s = new OdbSetting();
            s.IsCompressZip = this.isCompressZip;
            s.IsExportBom = this.isExportBom;
            s.IsExportNet = this.isExportNet;

            // The returned setting carries only the three flags, and its layer list is left empty
            // here.
            s.ExportLayerSettings.Clear();
            return s;
        }

        /// <summary>
        /// プリファレンスの更新
        /// </summary>
        /// <param name="config"></param>
        internal void ReadConfig(OdbSetting config)
        {
            // These assign through the properties, so PropertyChanged is raised for each flag
            // whose value changes and bound controls refresh.
            this.IsCompressZip = config.IsCompressZip;
            this.IsExportBom = config.IsExportBom;
            this.IsExportNet = config.IsExportNet;
            ctlOdbExportLayer.Read(config.ExportLayerSettings);
        }

        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty property name tells WPF bindings that every property of the source may have
            // changed.
            OnPropertyChanged("");
        }

        /// <summary>
        ///  プリファレンスの設定状態
        /// </summary>
        /// <param name="config"></param>
        internal void SetConfig(OdbSetting config)
        {
            OdbSetting c = GetConfig();
            config.IsCompressZip = c.IsCompressZip;
            config.IsExportBom = c.IsExportBom;
            config.IsExportNet = c.IsExportNet;
            // Clearing before AddRange replaces the list rather than appending, so repeated calls
            // do not grow it; the entries come from the GetConfig snapshot.
            config.ExportLayerSettings.Clear();
            config.ExportLayerSettings.AddRange(c.ExportLayerSettings);

            ctlOdbExportLayer.Set(config.ExportLayerSettings);
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool SaveFile(string filePath)
        {
            OdbSetting config = GetConfig();
            // The serializer is bound to the target path, and State holds the object it writes.
            XmlSerializer<OdbSetting> serializer = new XmlSerializer<OdbSetting>(filePath);

            serializer.State = config;
            // Failure is reported only through the return value; no exception handling is done
            // here.
            if (!serializer.DoSerialize())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ファイル読み取り
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool ReadFile(string filePath)
        {
            XmlSerializer<OdbSetting> serializer = new XmlSerializer<OdbSetting>(filePath);
            // On failure nothing is applied, so the panel keeps its current values.
            if (!serializer.DoDeserialize())
            {
                return false;
            }
            // Loaded values go through ReadConfig, which updates the flags via their setters and
            // the layer control via Read.
            ReadConfig(serializer.State);
            // A further notification named Enable follows the reload, after the flag
            // notifications.
            OnPropertyChanged("Enable");

            return true;
        }

        /// <summary>
        /// 初期設定値保存
        /// </summary>
        /// <returns></returns>
        public bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// 初期設定値読み取り
        /// </summary>
        /// <returns></returns>
        public bool ReadDefault()
        {
            return true;
        }

        /// <summary>
        /// 復帰処理
        /// </summary>
        /// <returns></returns>
        public bool DoFix()
        {
            // Initialize must have run first, since SetConfig writes into Setting and a null
            // Setting would throw.
            SetConfig(Setting);

            return true;
        }

        //***** public events *******
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string info)
        {
            // The null check covers the case with no subscribers, where invoking the delegate
            // would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
