/*
 * Provider contracts that answer, for a SettingScope or an ExportFileTypeScope, which sheets,
 * layers, attributes and variations can be assigned, plus the NC drill chart print targets.
 * IAssignableProjectInfoProvider bundles one provider of each kind together with the project data,
 * so a consumer takes a single object and asks each provider in turn. Sheets are passed around as
 * IAssignSheet, identified by a string ID and a real-entity flag, and IAssignSheetNameProvider
 * turns them back into names and checks them.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// A sheet as passed between the providers below, keyed by a string ID rather than by a name.
    /// </summary>
    public interface IAssignSheet
    {
        bool IsRealEntity { get; }
        string ID{ get; }
    }

    public interface IAssignSheetNameProvider
    {
        bool IsRealEntity { get; }
        string GetSheetName(IAssignSheet sheet);
        bool IsValid(IAssignSheet sheet);
    }

    public interface IAssignableAttributeNameProvider
    {
        /// <summary>
        /// GetAssignableAttributeName takes the option that GetOption returns, so a caller first
        /// gets an option for its scope and may change its flags before asking for names.
        /// </summary>
        IAssignableAttributeNameProviderOption GetOption(SettingScope scope);
        IAssignableAttributeNameProviderOption GetOption(ExportFileTypeScope scope);
        IEnumerable<string> GetAssignableAttributeName(IAssignableAttributeNameProviderOption option);
    }

    public interface IAssignableAttributeNameProviderOption
    {
        /// <summary>
        /// Settable, so one option object can be moved to another scope after GetOption has built
        /// it.
        /// </summary>
        SettingScope Scope { get; set; }
        bool IsExcludeCcmAttributes { get; set; }
        bool IsNeedPrefixed { get; set; }
    }

    public interface IAssignableLayerNameProvider
    {
        IEnumerable<string> GetAssignableLayerName(SettingScope scope);
        IEnumerable<string> GetAssignableLayerName(ExportFileTypeScope scope);
    }    
    
    public interface IAssignableNCDrillChartPrintTargetNameProvider
    {
        /// <summary>
        /// Unlike the other providers, this one takes concrete drill chart and drill settings
        /// instead of a scope.
        /// </summary>
        IEnumerable<string> GetAssignablePrintTargetName(NCDrillChartSetting nc_drill_chart_setting, NCDrillSetting nc_drill_setting);
    }

    public interface IAssignableProjectInfoProvider
    {
        IAssignableLayerNameProvider AssignableLayerNameProvider { get; }
        IAssignableSheetNameProvider AssignableSheetNameProvider { get; }
        IAssignSheetNameProvider AssignSheetNameProvider { get; }
        IAssignableSheetProvider AssignableSheetProvider { get; }
        IAssignableAttributeNameProvider AssignableAttributeNameProvider { get; }
        IAssignableVariationNameProvider AssignableVariationNameProvider { get; }
        IAssignableNCDrillChartPrintTargetNameProvider AssignableNCDrillChartPrintTargetNameProvider { get; }
        IProjectManagerData ProjectManagerData { get; }
    }

    public interface IAssignableSheetNameProvider
    {
        IEnumerable<string> GetAssignableSheetName(SettingScope scope);
        IEnumerable<string> GetAssignableSheetName(ExportFileTypeScope scope);
    }

    public interface IAssignableSheetProvider
    {
        IEnumerable<IAssignSheet> GetAssignableSheet(SettingScope scope);
        IEnumerable<IAssignSheet> GetAssignableSheet(ExportFileTypeScope scope);
    }

    public interface IAssignableVariationNameProvider
    {
        IEnumerable<string> GetAssignableVariationName(SettingScope scope);
        IEnumerable<string> GetAssignableVariationName(ExportFileTypeScope scope);
    }
}
