/*
 * Holds the editable copy of a Gerber output setting for a settings dialog. Scalar options such as
 * digits, unit, zero suppression and report extension live in notifying properties bound through
 * DataContext, the export layer choice lives in the ctlExportLayer child control, and the aperture
 * rows live in ApertureTable as BindWrapper objects. Initialize loads a GerberSetting through
 * ReadConfig, and edits then raise PropertyChanged in one of three ways: per property, forwarded
 * from ctlExportLayer, or as a whole-object notification when a row changes. DoFix writes the
 * edits back into the Setting object given to Initialize through SetConfig, while SaveFile and
 * ReadFile move the same values through an XML file instead.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// GerberSettingControl.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class GerberSettingControl : Grid, INotifyPropertyChanged
    {
        /// <summary>
        /// The GerberSetting passed to Initialize; DoFix writes into this same object, so callers
        /// holding it see the applied values.
        /// </summary>
        public GerberSetting Setting { get; private set; }
        /// <summary>
        /// Pairs a wrapper with a handler on its PropertyChanged; Clear detaches each listed
        /// handler and then empties the list.
        /// </summary>
        private List<Pair<BindWrapper<GerberSettingApertureTable>, PropertyChangedEventHandler>> eventList = new List<Pair<BindWrapper<GerberSettingApertureTable>, PropertyChangedEventHandler>>();
        public RoutedCommand WriteCommand { get; set; }
        public RoutedCommand ReadCommand { get; set; }
        public RoutedCommand AddApertureCommand { get; set; }
        public RoutedCommand DeleteApertureCommand { get; set; }
        public ObservableCollection<AbstractLayer> Layers { get; private set; }
        /// <summary>
        /// Each wrapper comes from CreateWrapper, so an edit in any row raises the whole-object
        /// notification; OnDeleteAperture removes the row selected in ctlApertureTable.
        /// </summary>
        public ObservableCollection<BindWrapper<GerberSettingApertureTable>> ApertureTable { get; private set; }
        private static int selectedIndex;
        /// <summary>
        /// Backed by a static field, so every instance of this control reads and writes the same
        /// value.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; }
        }
        public const string CurrentUnitProperty = "CurrentUnit";
        /// <summary>
        /// Filled by Initialize from the environment unit, while Unit below comes from the loaded
        /// setting; only Unit is copied by GetConfig.
        /// </summary>
        private string currentUnit = null;
        /// <summary>
        /// 単位
        /// </summary>
        public string CurrentUnit
        {
            get { return this.currentUnit; }
            // The equality check means assigning the current value raises nothing; every setter
            // below follows the same pattern.
            set
            {
                if (value == this.currentUnit) return;
                this.currentUnit = value;
                this.OnPropertyChanged(CurrentUnitProperty);
            }
        }
        public const string DigitOfIntProperty = "DigitOfInt";
        private int digitOfInt;
        /// <summary>
        /// 整数部桁数
        /// </summary>
        public int DigitOfInt
        {
            get { return this.digitOfInt; }
            set
            {
                if (value == this.digitOfInt) return;
                this.digitOfInt = value;
                this.OnPropertyChanged(DigitOfIntProperty);
            }
        }
        public const string DigitOfFloatProperty = "DigitOfFloat";
        private int digitOfFloat;
        /// <summary>
        /// 小数部桁数
        /// </summary>
        public int DigitOfFloat
        {
            get { return this.digitOfFloat; }
            set
            {
                if (value == this.digitOfFloat) return;
                this.digitOfFloat = value;
                this.OnPropertyChanged(DigitOfFloatProperty);
            }
        }
        public const string UnitProperty = "Unit";
        private string unit = null;
        /// <summary>
        /// 単位
        /// </summary>
        public string Unit
        {
            get { return this.unit; }
            set
            {
                if (value == this.unit) return;
                this.unit = value;
                this.OnPropertyChanged(UnitProperty);
            }
        }
        public const string GerberTypeProperty = "GerberType";
        private string gerberType = null;
        /// <summary>
        /// 座標値フォーマット
        /// </summary>
        public string GerberType
        {
            get { return this.gerberType; }
            set
            {
                if (value == this.gerberType) return;
                this.gerberType = value;
                this.OnPropertyChanged(GerberTypeProperty);
            }
        }
        public const string ZeroSuppressionTypeProperty = "ZeroSuppressionType";
        private string zeroSuppressionType = null;
        /// <summary>
        /// ゼロサプレッション
        /// </summary>
        public string ZeroSuppressionType
        {
            get { return this.zeroSuppressionType; }
            set
            {
                if (value == this.zeroSuppressionType) return;
                this.zeroSuppressionType = value;
                this.OnPropertyChanged(ZeroSuppressionTypeProperty);
            }
        }
        public const string PrefixProperty = "Prefix";
        private string prefix = null;
        /// <summary>
        /// 座標値プレフィックス
        /// </summary>
        public string Prefix
        {
            get { return this.prefix; }
            set
            {
                if (value == this.prefix) return;
                this.prefix = value;
                this.OnPropertyChanged(PrefixProperty);
            }
        }
        public const string CoordinateRelationTypeProperty = "CoordinateRelationType";
        private string coordinateRelationType = null;
        /// <summary>
        /// 座標値関係
        /// </summary>
        public string CoordinateRelationType
        {
            get { return this.coordinateRelationType; }
            set
            {
                if (value == this.coordinateRelationType) return;
                this.coordinateRelationType = value;
                this.OnPropertyChanged(CoordinateRelationTypeProperty);
            }
        }
        public const string IsExportReportProperty = "IsExportReport";
        /// <summary>
        /// When true, GerberSettingPanel.CanDoOK also requires ReportExtension to be a usable file
        /// name other than ".".
        /// </summary>
        private bool isExportReport = false;
        /// <summary>
        /// レポートを出力するか
        /// </summary>
        public bool IsExportReport
        {
            get { return this.isExportReport; }
            set
            {
                if (value == this.isExportReport) return;
                this.isExportReport = value;
                this.OnPropertyChanged(IsExportReportProperty);
            }
        }
        public const string ReportExtensionProperty = "ReportExtension";
        private string reportExtension = null;
        /// <summary>
        /// レポートの拡張名
        /// </summary>
        public string ReportExtension
        {
            get { return this.reportExtension; }
            set
            {
                if (value == this.reportExtension) return;
                this.reportExtension = value;
                this.OnPropertyChanged(ReportExtensionProperty);
            }
        }
        public const string CoordinateOmitProperty = "CoordinateOmit";
        private bool coordinateOmit = false;
        /// <summary>
        /// 前後の連続する座標値のうち共通のものを省略する
        /// </summary>
        public bool CoordinateOmit
        {
            get { return this.coordinateOmit; }
            set
            {
                if (value == this.coordinateOmit) return;
                this.coordinateOmit = value;
                this.OnPropertyChanged(CoordinateOmitProperty);
            }
        }
        public const string UseMacroApertureProperty = "UseMacroAperture";
        private bool useMacroAperture = false;
        /// <summary>
        /// アパーチャーマクロを使用するか
        /// </summary>
        public bool UseMacroAperture
        {
            get { return this.useMacroAperture; }
            set
            {
                if (value == this.useMacroAperture) return;
                this.useMacroAperture = value;
                this.OnPropertyChanged(UseMacroApertureProperty);
            }
        }
        public GerberSettingControl()
        {
            this.InitializeComponent();
            // The routed commands are created per instance and bound on this Grid, so elements
            // inside it that invoke them reach the handlers here.
            this.AddApertureCommand = new RoutedCommand("Add", typeof(GerberSettingControl));
            this.DeleteApertureCommand = new RoutedCommand("Delete", typeof(GerberSettingControl));
            this.CommandBindings.Add(new CommandBinding(this.AddApertureCommand, this.OnAddAperture));
            // The third delegate disables the delete command while ctlApertureTable has no
            // selected row.
            this.CommandBindings.Add(new CommandBinding(this.DeleteApertureCommand, this.OnDeleteAperture, this.OnCanExecuteDeleteAperture));
            this.Layers = new ObservableCollection<AbstractLayer>();
            this.ApertureTable = new ObservableCollection<BindWrapper<GerberSettingApertureTable>>();
            // ctlExportLayer exists only after InitializeComponent, so the subscription has to
            // follow it.
            this.AddEventlisner();
            // Binding paths in the XAML resolve against this control's own properties.
            this.DataContext = this;
        }
        /// <summary>
        /// Exceptions from Clear are swallowed because an exception escaping a finalizer ends the
        /// process.
        /// </summary>
        ~GerberSettingControl()
        {
            try
            {
                this.Clear();
            }
            catch { }
        }
        public void Initialize(string unit, LayerStack layer, GerberSetting setting)
        {
            // Written to the field, not the property; ReadConfig raises one notification for all values.
            this.currentUnit = unit.ToUnitType().ToString();
            // The layer control gets the layer stack before ReadConfig hands it the export layer
            // settings through ctlExportLayer.Read.
            this.ctlExportLayer.Initalize(layer);
            this.Setting = setting;
            this.ReadConfig(this.Setting);
        }
        private void AddEventlisner()
        {
            this.ctlExportLayer.PropertyChanged += new PropertyChangedEventHandler(ctlExportLayer_PropertyChanged);
        }
        /// <summary>
        /// Every property change of ctlExportLayer is republished under its own name, except
        /// BeforeSelectedProperty, which this control raises itself only in ReadFile after a load.
        /// </summary>
        private void ctlExportLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == EditExportLayer.BeforeSelectedProperty) return;
            this.OnPropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// Gives the new row the lowest D code from 10 upward that no existing row uses; for rows
        /// with codes 10, 11 and 13 the loop stops at 12.
        /// </summary>
        private void OnAddAperture(object sender, ExecutedRoutedEventArgs args)
        {
            GerberSettingApertureTable gerberSettingApertureTable = new GerberSettingApertureTable();
            List<int> idList = new List<int>();
            foreach(BindWrapper<GerberSettingApertureTable> table in this.ApertureTable)
            {
                idList.Add(table.SafetyGet<int>(nameof(GerberSettingApertureTable.DCode)));
            }
            // Starting at 10 matches GerberSettingPanel.CanDoOK, which rejects any D code below
            // 10.
            int max = 10;
            while (idList.Contains(max))
            {
                max++;
            }
            gerberSettingApertureTable.DCode = max;
            this.ApertureTable.Add(CreateWrapper(gerberSettingApertureTable));
            // GerberSettingPanel forwards this notification to its own listeners.
            this.OnPropertyChanged(nameof(this.ApertureTable));
        }

        private void OnDeleteAperture(object sender, ExecutedRoutedEventArgs args)
        {
            if (this.ctlApertureTable.SelectedItem != null)
            {
                // The follow-up selection action is taken while the row is still selected and is
                // run only after the row has been removed.
                var action = this.ctlApertureTable.GetOptimizeEditAfterSelectedAction();
                this.ApertureTable.Remove((this.ctlApertureTable.SelectedItem as BindWrapper<GerberSettingApertureTable>));
                action();
                this.OnPropertyChanged(nameof(this.ApertureTable));
            }

        }

        private void OnCanExecuteDeleteAperture(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = this.ctlApertureTable.SelectedItem != null;
        }

        /// <summary>
        /// Copies the scalar options into a new GerberSetting; the aperture rows are not copied and
        /// the export layer list is emptied, so SetConfig fills those two parts itself.
        /// </summary>
        internal GerberSetting GetConfig()
        {
            GerberSetting config = new GerberSetting()
            {
                DigitOfFloat = this.DigitOfFloat,
                DigitOfInt = this.DigitOfInt,
                Unit = this.Unit,
                GerberType = this.GerberType,
                ZeroSuppressionType = this.ZeroSuppressionType,
                CoordinateRelationType = this.CoordinateRelationType,
                Prefix = this.Prefix,
                CoordinateOmit = this.CoordinateOmit,
                UseMacroAperture = this.UseMacroAperture,
                IsExportReport = this.IsExportReport,
                ReportExtension = this.ReportExtension,
            };
            config.ExportLayerSettings.Clear();
            return config;
        }

        /// <summary>
        /// Values go straight into the backing fields, so loading raises no per-property
        /// notifications; one whole-object notification is raised at the end. Clear only detaches the handlers listed
        /// in eventList, and rows from config are added to ApertureTable.
        /// </summary>
        internal void ReadConfig(GerberSetting config)
        {
            this.Clear();
            this.ApertureTable.Clear();
            this.digitOfFloat = config.DigitOfFloat;
            this.digitOfInt = config.DigitOfInt;
            this.unit = config.Unit;
            this.coordinateRelationType = config.CoordinateRelationType;
            this.gerberType = config.GerberType;
            this.zeroSuppressionType = config.ZeroSuppressionType;
            this.prefix = config.Prefix;
            this.coordinateOmit = config.CoordinateOmit;
            this.useMacroAperture = config.UseMacroAperture;
            this.isExportReport = config.IsExportReport;
            this.reportExtension = config.ReportExtension;
            this.ctlExportLayer.Read(config.ExportLayerSettings);
            // Each row gets a wrapper carrying the change handler from CreateWrapper.
            foreach (GerberSettingApertureTable t in config.ApertureTable)
            {
                this.ApertureTable.Add(this.CreateWrapper(t));
            }
            this.OnPropertyChanged("");
        }

        private void Clear()
        {
            foreach(var ev in this.eventList)
            {
                ev.Type1.PropertyChanged -= ev.Type2;
            }
            this.eventList.Clear();
        }

        /// <summary>
        /// Subscribes ret_PropertyChanged, so an edit in any row reaches this control's listeners
        /// as a whole-object notification.
        /// </summary>
        private BindWrapper<GerberSettingApertureTable> CreateWrapper(GerberSettingApertureTable t)
        {
            BindWrapper<GerberSettingApertureTable> newwrapper = new BindWrapper<GerberSettingApertureTable>(t);
            PropertyChangedEventHandler handler = new PropertyChangedEventHandler(this.ret_PropertyChanged);
            newwrapper.PropertyChanged += handler;
            newwrapper.Parent = this;
            return newwrapper;
        }

        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged("");
        }

        /// <summary>
        /// Updates config in place instead of replacing its aperture list, so anything holding that
        /// list keeps the same instance. Rows missing from config are appended, then config rows
        /// with no match in the control are removed. Example: config holds A and B and the control
        /// holds B and C; after the first loop config holds A, B and C, and the second loop removes
        /// A, leaving B and C.
        /// </summary>
        internal void SetConfig(GerberSetting config)
        {
            GerberSetting conf = this.GetConfig();
            config.DigitOfFloat  = conf.DigitOfFloat; 
            config.DigitOfInt  = conf.DigitOfInt;
            config.Unit  = conf.Unit; 
            config.CoordinateRelationType  = conf.CoordinateRelationType; 
            config.GerberType  = conf.GerberType; 
            config.ZeroSuppressionType  = conf.ZeroSuppressionType; 
            config.Prefix  = conf.Prefix; 
            config.CoordinateOmit  = conf.CoordinateOmit; 
            config.UseMacroAperture  = conf.UseMacroAperture; 
            config.IsExportReport  = conf.IsExportReport; 
            config.ReportExtension  = conf.ReportExtension;
            // GetConfig returns an empty ExportLayerSettings list, so after these two lines
            // config's list is empty when it reaches ctlExportLayer.Set at the end.
            config.ExportLayerSettings.Clear();
            config.ExportLayerSettings.AddRange(conf.ExportLayerSettings);
            var list = new List<GerberSettingApertureTable>();
            foreach (var c in this.ApertureTable)
            {
                // DoFix runs on each wrapper before its WrappedObj is compared and stored.
                c.DoFix();
                if (!config.ApertureTable.Contains(c.WrappedObj))
                {
                    config.ApertureTable.Add(c.WrappedObj);
                }
                list.Add(c.WrappedObj);
            }
            // The array copy lets rows be removed from config.ApertureTable while the loop walks
            // it.
            GerberSettingApertureTable[] table = config.ApertureTable.ToArray();
            for (int i = 0; i < table.Length; i++)
            {
                GerberSettingApertureTable wrap = table[i];
                if (!list.Contains(wrap))
                {
                    config.ApertureTable.Remove(wrap);
                }

            }
            this.ctlExportLayer.Set(config.ExportLayerSettings);
        }

        #region 保存

        /// <summary>
        /// The file receives a new snapshot filled by SetConfig, not the Setting object.
        /// </summary>
        public bool SaveFile(string filePath)
        {
            GerberSetting config = new GerberSetting();
            this.SetConfig(config);
            XmlSerializer<GerberSetting> xml = new XmlSerializer<GerberSetting>(filePath) { State = config };
            bool isSuccess = xml.DoSerialize();
            return isSuccess;
        }
        /// <summary>
        /// On a failed read the controls keep their current values. After a load, CurrentLayer is
        /// raised so that listeners hear of the reload, because ReadConfig raises no CurrentLayer
        /// notification itself.
        /// </summary>
        public bool ReadFile(string filePath)
        {
            XmlSerializer<GerberSetting> xml = new XmlSerializer<GerberSetting>(filePath);
            bool isSuccess = xml.DoDeserialize();
            if (!isSuccess) return false;
            this.ReadConfig(xml.State);
            this.OnPropertyChanged(EditExportLayer.BeforeSelectedProperty);
            return true;
        }
        public bool SaveDefault()
        {
            return true;
        }
        public bool ReadDefault()
        {
            return true;
        }
        #endregion
        /// <summary>
        /// 変更イベントを公開し、変更に伴い通知する
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Applies the edits to the Setting object given to Initialize; GerberSettingPanel.DoOK
        /// calls this only after CanDoOK passes, and it returns true in every case.
        /// </summary>
        public bool DoFix()
        {
            this.SetConfig(this.Setting);
            return true;
        }

        /// <summary>
        /// プロパティ値の変化を通知する
        /// </summary>
        /// <param name="info"></param>
        protected virtual void OnPropertyChanged(string info)
        {
            // Without subscribers the event field is null, so the check avoids a
            // NullReferenceException.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
