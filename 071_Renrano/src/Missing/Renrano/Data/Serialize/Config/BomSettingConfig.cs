using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Keeps the user's default BOM setting between sessions in Items, which is null until a setting is kept; a new
    /// project starts from it (in the form of ElefabSettingConfig).
    /// </summary>
    public class BomSettingConfig : ConfigSupport
    {
        BomSetting _Items;

        public BomSettingConfig()
            : base("BomSettingConfig")
        {
        }

        public BomSetting Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        /// <summary>
        /// Copies the kept setting into setting; with none kept, setting stays as it is.
        /// </summary>
        public void ShallowCopyTo(BomSetting setting)
        {
            if (Items == null) return;
            setting.AttributeHeader = new Renrano.Utility.Collection.RaiseEventList<BomSettingAttributeHeader>(Items.AttributeHeader);
            setting.IsViewNoneBomExportLibrary = Items.IsViewNoneBomExportLibrary;
            setting.IsCountNoMountParts = Items.IsCountNoMountParts;
            setting.IsGroupingSameAttribute = Items.IsGroupingSameAttribute;
            setting.IsGroupingViewFormatListing = Items.IsGroupingViewFormatListing;
            setting.ExportPath = Items.ExportPath;
            setting.VariationName = Items.VariationName;
        }

        /// <summary>
        /// Keeps the values of setting as the default (089's BOM export "save as default"); Items is made on first use.
        /// </summary>
        public void ShallowCopyFrom(BomSetting setting)
        {
            if (Items == null) Items = new BomSetting();
            Items.AttributeHeader = setting.AttributeHeader;
            Items.IsViewNoneBomExportLibrary = setting.IsViewNoneBomExportLibrary;
            Items.IsCountNoMountParts = setting.IsCountNoMountParts;
            Items.IsGroupingSameAttribute = setting.IsGroupingSameAttribute;
            Items.IsGroupingViewFormatListing = setting.IsGroupingViewFormatListing;
            Items.ExportPath = setting.ExportPath;
            Items.VariationName = setting.VariationName;
        }
    }

    public partial class AbstractConfig
    {
        private BomSettingConfig _bomSettingConfigField;
        [DataMember(Name = "BomSetting")]
        public BomSettingConfig BomSettingConfigField { get => _bomSettingConfigField ?? (_bomSettingConfigField = new BomSettingConfig()); set => _bomSettingConfigField = value; }
        public static BomSettingConfig BomSetting => Current.State.BomSettingConfigField;
    }
}
