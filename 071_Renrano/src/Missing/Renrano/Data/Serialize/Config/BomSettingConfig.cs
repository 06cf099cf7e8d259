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
            setting.AttributeHeader = Items.AttributeHeader;
            setting.IsViewNoneBomExportLibrary = Items.IsViewNoneBomExportLibrary;
            setting.IsCountNoMountParts = Items.IsCountNoMountParts;
            setting.IsGroupingSameAttribute = Items.IsGroupingSameAttribute;
            setting.IsGroupingViewFormatListing = Items.IsGroupingViewFormatListing;
            setting.ExportPath = Items.ExportPath;
            setting.VariationName = Items.VariationName;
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
