/*
 * Provides a settings page for the property window. The constructor copies six options from
 * AbstractConfig.PropertyWindow into fields, the page binds to itself, and each property raises a
 * change only when its value differs. SaveDefault writes the current values back onto that same
 * config object. ReadDefault reloads them from it through the property setters so bound controls
 * update. LibraryAttributes supplies the attribute names known to the library attribute settings
 * and is rebuilt on each read.
 */
using Renrano.Bootstrap;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PropertyWindowLibraryAttributeSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PropertyWindowLibraryAttributeSettingPanel : AbstractSettingPanel
    {
        private readonly IRenranoWindow _renranoWindow;

        /// <summary>
        /// Each constant is the property name raised in change notifications and must match the
        /// property it names.
        /// </summary>
        public const string CostAttributeProperty = "CostAttribute";
        private string _costAttribute;

        public const string HideCostProperty = "HideCost";
        private bool _hideCost;

        public const string HideLibraryCountProperty = "HideLibraryCount";
        private bool _hideLibraryCount;

        public const string HidePinCountProperty = "HidePinCount";
        private bool _hidePinCount;

        public const string HidePolygonPointsProperty = "HidePolygonPoints";
        /// <summary>
        /// The initial true is replaced in the constructor by the configured value.
        /// </summary>
        private bool _hidePolygonPoints = true;

        public const string HideLibraryAttributePropertysProperty = "HideLibraryAttributePropertys";
        private bool _hideLibraryAttributePropertys = true;
        private List<string> _libraryAttributes;
        

        public PropertyWindowLibraryAttributeSettingPanel(IRenranoWindow window)
        {
            this.InitializeComponent();
            this._renranoWindow = window;
            // Fields are set directly here, so loading the config raises no change notifications
            // before binding starts.
            this._costAttribute = AbstractConfig.PropertyWindow.CostAttribute;
            this._hideCost = AbstractConfig.PropertyWindow.HideCost;
            this._hideLibraryCount = AbstractConfig.PropertyWindow.HideLibraryCount;
            this._hidePinCount = AbstractConfig.PropertyWindow.HidePinCount;
            this._hidePolygonPoints = AbstractConfig.PropertyWindow.HidePolygonPoints;
            // This one goes through the setter instead, so a configured false differs from the
            // initial true and raises a change.
            this.HideLibraryAttributePropertys = AbstractConfig.PropertyWindow.HideLibraryAttributePropertys;

            // Binding targets the panel itself, so the properties below are the binding sources.
            this.DataContext = this;
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            object o = this.SelectedValue;
        }

        /// <summary>
        /// The page title is looked up from localized resources on each read.
        /// </summary>
        public override string Name { get { return LM.GetResource(LM.String.PropertyWindow); } }

        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }

        /// <summary>
        /// Static so callers can learn the target without an instance; each read returns a new
        /// one-entry list, so changes to it are not kept.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string> { "PropertyWindow" };
            }
        }

        public object SelectedValue { get; set; }

        public string CostAttribute
        {
            get => this._costAttribute;
            set
            {
                // Every option follows the same pattern: equal values return early, otherwise the
                // field is stored and a change is raised.
                if (value == this._costAttribute) return;
                this._costAttribute = value;
                this.OnPropertyChanged(CostAttributeProperty);
            }
        }

        public bool HideCost
        {
            get => this._hideCost;
            set
            {
                if (value == this._hideCost) return;
                this._hideCost = value;
                this.OnPropertyChanged(HideCostProperty);
            }
        }

        public bool HideLibraryCount
        {
            get => this._hideLibraryCount;
            set
            {
                if (value == this._hideLibraryCount) return;
                this._hideLibraryCount = value;
                this.OnPropertyChanged(HideLibraryCountProperty);
            }
        }

        public bool HidePinCount
        {
            get => this._hidePinCount;
            set
            {
                if (value == this._hidePinCount) return;
                this._hidePinCount = value;
                this.OnPropertyChanged(HidePinCountProperty);
            }
        }
        public bool HidePolygonPoints
        {
            get => this._hidePolygonPoints;
            set
            {
                if (value == this._hidePolygonPoints) return;
                this._hidePolygonPoints = value;
                this.OnPropertyChanged(HidePolygonPointsProperty);
            }
        }

        /// <summary>
        /// ライブラリの属性それぞれを表示しない
        /// </summary>
        public bool HideLibraryAttributePropertys
        {
            get => this._hideLibraryAttributePropertys;
            set
            {
                if (value == this._hideLibraryAttributePropertys) return;
                this._hideLibraryAttributePropertys = value;
                this.OnPropertyChanged(HideLibraryAttributePropertysProperty);
            }
        }

        /// <summary>
        /// Settingsに存在する属性を表示
        /// </summary>
        public List<string> LibraryAttributes
        {
            get
            {
                // A new list replaces the cached one on every read, so it reflects the library
                // attribute settings at that moment.
                this._libraryAttributes = new List<string>();

                //既存のライブラリの属性を表示させる
                foreach(var attrString in Parts.LibraryAttributeSettingAllAttributes(false))
                {
                    this._libraryAttributes.Add(attrString);
                }

                return this._libraryAttributes;
            }
        }

        /// <summary>
        /// Takes a snapshot of the current option values in a new config object.
        /// </summary>
        private PropertyWindowConfig GetConfig()
        {
            return new PropertyWindowConfig()
            {
                CostAttribute = this.CostAttribute,
                HideCost = this.HideCost,
                HideLibraryCount = this.HideLibraryCount,
                HidePinCount = this.HidePinCount,
                HidePolygonPoints = this.HidePolygonPoints,
                HideLibraryAttributePropertys = this.HideLibraryAttributePropertys
            };
        }

        /// <summary>
        /// Assigns through the properties, so only options whose values change raise notifications.
        /// </summary>
        private void SetConfig(PropertyWindowConfig config)
        {
            this.CostAttribute = config.CostAttribute;
            this.HideCost = config.HideCost;
            this.HideLibraryCount = config.HideLibraryCount;
            this.HidePinCount = config.HidePinCount;
            this.HidePolygonPoints = config.HidePolygonPoints;
            this.HideLibraryAttributePropertys = config.HideLibraryAttributePropertys;
        }

        /// <summary>
        /// Writes all six values from the properties onto AbstractConfig.PropertyWindow.
        /// </summary>
        public override bool SaveDefault()
        {
            PropertyWindowConfig conf = this.GetConfig();

            if (conf != null)
            {
                AbstractConfig.PropertyWindow.CostAttribute = this.CostAttribute;
                AbstractConfig.PropertyWindow.HideCost = this.HideCost;
                AbstractConfig.PropertyWindow.HideLibraryCount = this.HideLibraryCount;
                AbstractConfig.PropertyWindow.HidePinCount = this.HidePinCount;
                AbstractConfig.PropertyWindow.HidePolygonPoints = this.HidePolygonPoints;
                AbstractConfig.PropertyWindow.HideLibraryAttributePropertys = this.HideLibraryAttributePropertys;
            }

            // Returns true whether or not anything changed.
            return true;
        }

        public override bool ReadDefault()
        {
            // Replaces the page's values with those currently in AbstractConfig.PropertyWindow,
            // discarding unsaved edits on this page.
            this.SetConfig(AbstractConfig.PropertyWindow);

            return true;
        }

        public override ExtensionType FileExtension
        {
            get { return ExtensionType.config; }
        }
    }
}
