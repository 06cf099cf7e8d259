/*
 * Holds the user's choices for two footprint operations, reloading footprints and linking
 * footprints, as plain settings objects that implement ISettingModel. Each model can be built two
 * ways: with built-in defaults, or by copying every value from a matching DTO. GetSettingModelKey
 * returns a fixed SettingModelKey value so each model can be told apart from other setting models.
 * SilkLayerInfo is a small record of a layer number and a layer type string, and the reload model
 * keeps a list of them.
 */
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings for reloading footprints. Besides the update and exclude choices, it lists silk
    /// layers and records where the source comes from.
    /// </summary>
    public class ReloadFootprintSettingModel : Interface.ISettingModel
    {
        public string SelectedUpdateArea { get; set; }
        public bool SelectedUpdateAttribute { get; set; }
        public bool SelectedUpdateSymbol { get; set; }
        public List<string> ExcludeRefs { get; set; }
        public List<string> ExcludeAttributes { get; set; }
        public bool SelectedExcludeRefHead { get; set; }
        public bool SelectedIsKeepAttributeText { get; set; }
        public bool SelectedIsKeepSilkShape { get; set; }
        public List<SilkLayerInfo> SilkLayers { get; set; }
        public string SelectedSourceDB { get; set; }
        public bool SourceIsLibraryCache { get; set; }
        public bool SourceIsDatabase { get; set; }

        /// <summary>
        /// Strings start empty and lists start empty rather than null, so a fresh model can be read
        /// or added to at once. Update and exclude-head flags start on and keep flags start off.
        /// The source starts as database, not library cache.
        /// </summary>
        public ReloadFootprintSettingModel()
        {
            this.SelectedUpdateArea = string.Empty;
            this.SelectedUpdateAttribute = true;
            this.SelectedUpdateSymbol = true;
            this.ExcludeRefs = new List<string>();
            this.ExcludeAttributes = new List<string>();
            this.SelectedExcludeRefHead = true;
            this.SelectedIsKeepAttributeText = false;
            this.SelectedIsKeepSilkShape = false;
            this.SilkLayers = new List<SilkLayerInfo>();
            this.SelectedSourceDB = string.Empty;
            this.SourceIsLibraryCache = false;
            this.SourceIsDatabase = true;
        }

        /// <summary>
        /// Copies each DTO value one to one. No new lists are made here, so this model holds
        /// whatever list objects the DTO returns, null included.
        /// </summary>
        public ReloadFootprintSettingModel(ReloadFootprintSettingDto dto)
        {
            this.SelectedUpdateArea = dto.SelectedUpdateArea;
            this.SelectedUpdateAttribute = dto.SelectedUpdateAttribute;
            this.SelectedUpdateSymbol = dto.SelectedUpdateSymbol;
            this.ExcludeRefs = dto.ExcludeRefs;
            this.ExcludeAttributes = dto.ExcludeAttributes;
            this.SelectedExcludeRefHead = dto.SelectedExcludeRefHead;
            this.SelectedIsKeepAttributeText = dto.SelectedIsKeepAttributeText;
            this.SelectedIsKeepSilkShape = dto.SelectedIsKeepSilkShape;
            this.SilkLayers = dto.SilkLayers;
            this.SelectedSourceDB = dto.SelectedSourceDB;
            this.SourceIsLibraryCache = dto.SourceIsLibraryCache;
            this.SourceIsDatabase = dto.SourceIsDatabase;
        }

        /// <summary>
        /// Always returns the reload key, whatever the property values are.
        /// </summary>
        public Interface.SettingModelKey GetSettingModelKey()
        {
            return Interface.SettingModelKey.SettingModelReloadFootprint;
        }
    }

    /// <summary>
    /// A layer number paired with its type text. The parameterless constructor leaves LayerNo at 0
    /// and LayerType null.
    /// </summary>
    public class SilkLayerInfo
    {
        public int LayerNo { get; set; }
        public string LayerType { get; set; }

        public SilkLayerInfo() { }

        public SilkLayerInfo(int layer_no, string layer_type)
        {
            this.LayerNo = layer_no;
            this.LayerType = layer_type;
        }
    }

    /// <summary>
    /// Settings for linking footprints. In place of silk and source options it holds a link key and
    /// an optional mapping attribute.
    /// </summary>
    public class LinkFootPrintSettingModel : Interface.ISettingModel
    {
        public string SelectedUpdateArea { get; set; }
        public bool SelectedUpdateAttribute { get; set; }
        public bool SelectedUpdateFootPrint { get; set; }
        public List<string> ExcludeRefs { get; set; }
        public bool SelectedExcludeRefHead { get; set; }
        public bool SelectedIsKeepAttributeText { get; set; }
        public string SelectedLinkKey { get; set; }
        public string SelectedMappingAttribute { get; set; }
        public bool UseMappingAttribute { get; set; }

        /// <summary>
        /// The defaults follow the reload model's pattern. Mapping is off with an empty attribute
        /// name until UseMappingAttribute is set.
        /// </summary>
        public LinkFootPrintSettingModel()
        {
            this.SelectedUpdateArea = string.Empty;
            this.SelectedUpdateAttribute = true;
            this.SelectedUpdateFootPrint = true;
            this.ExcludeRefs = new List<string>();
            this.SelectedExcludeRefHead = true;
            this.SelectedIsKeepAttributeText = false;
            this.SelectedLinkKey = string.Empty;
            this.SelectedMappingAttribute = string.Empty;
            this.UseMappingAttribute = false;
        }

        /// <summary>
        /// Same one-to-one copy as the reload model. ExcludeRefs takes the DTO's list object as
        /// returned.
        /// </summary>
        public LinkFootPrintSettingModel(LinkFootPrintSettingDto dto)
        {
            this.SelectedUpdateArea = dto.SelectedUpdateArea;
            this.SelectedUpdateAttribute = dto.SelectedUpdateAttribute;
            this.SelectedUpdateFootPrint = dto.SelectedUpdateFootPrint;
            this.ExcludeRefs = dto.ExcludeRefs;
            this.SelectedExcludeRefHead = dto.SelectedExcludeRefHead;
            this.SelectedIsKeepAttributeText = dto.SelectedIsKeepAttributeText;
            this.SelectedLinkKey = dto.SelectedLinkKey;
            this.SelectedMappingAttribute = dto.SelectedMappingAttribute;
            this.UseMappingAttribute = dto.UseMappingAttribute;
        }

        public Interface.SettingModelKey GetSettingModelKey()
        {
            return Interface.SettingModelKey.SettingModelLinkFootPrint;
        }
    }
}
