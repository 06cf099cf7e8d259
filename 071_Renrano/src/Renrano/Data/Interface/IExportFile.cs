/*
 * Export contracts. An IExportableFile takes an IExportOption, which is a path plus an
 * IExportSetting, and returns an IExportResult listing the files made, a validity flag, an error
 * dispatcher and warnings. IExportableFiles returns a file list paired with an Action instead.
 * Other contracts describe the IDF, STEP and schematic BOM settings, layers that can be enabled,
 * and attributes with display values, while IExportSetting is an IModel with a scope, an option
 * set, default creation and validation.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.IO;

namespace Renrano.Data.Interface
{
    public interface IExportAttribute
    {
        string AttributeName { get; }
        string DisplayValue { get; }
    }

    public interface IExportFile
    {
        string FileName { get; }
        string ExportPath { get; }
        Type.ExportFileType FileType { get; }
        DateTime CreatedAt { get; }
    }

    public interface IExportFileErrorDispacher
    {
        IExportFileError[] Erros { get; }
        string ErrorMessage { get; }
        string[] ErrorMessages { get; }
    }

    public interface IExportIdfSetting
	{
        string IdfExportPath { get;}
        string IdfExportVersion { get; }
        Type.IDFVersionType IDFVersionType { get; }
        string IdfUnits { get; }
        Type.UnitType UnitType { get; }
        int OutputDigit { get; }
        string KeyAttribute01 { get; }
        string KeyAttribute02 { get; }
        int ExtensionIndex { get; }
        string OutputExtension01 { get; }
        Type.IDFExtensionType IDFExtensionType01 { get; }
        string OutputExtension02 { get; }
        Type.IDFExtensionType IDFExtensionType02 { get; }
        long BoardHeight { get; }
        long LibHeight { get; }
        bool UseArcObjects { get; }
        bool PostMirror { get; }
    }

    public interface IExportLayer
    {
        bool IsEnable();
        string GetName();
    }

    public interface IExportLayerCollection
    {
        IEnumerable<IExportLayer> GetExportLayers();
    }

    public interface IExportOption
    {
        string ExportPath { get; }
        IExportSetting ExportSetting { get; }
    }

    public interface IExportRecordSourceOption
    {
        string ExportPath { get; }
    }

    public interface IExportResult
    {
        IEnumerable<IExportFile> ExportFiles { get; }

        bool IsValid { get; }

        IExportFileErrorDispacher ExportFileErrorDispacher { get; }
        IEnumerable<IExportFileWarning> Warnings { get; }
    }

    /// <summary>
    /// Has the same members as IBomDataOption but is a separate interface, so a type must implement
    /// each one to be used as both.
    /// </summary>
    public interface IExportSchBom
	{
        bool UseOutputBom { get; }
        IEnumerable<BomSettingAttributeHeader> AttributeHeader { get; }
        string ExportPath { get; }
        bool IsCountNoMountParts { get; }
        bool IsGroupingSameAttribute { get; }
        bool IsGroupingViewFormatListing { get; }
        bool IsExportNoMountLibrary { get; }
        string VariationName { get; }
    }

    public interface IExportSetting: IModel
    {
        SettingScope SettingScope { get; }
        IExportSettingOption SettingOption { get; }
        void CreateDefaultSetting();
        IValidationReport Validate();
    }

    /// <summary>
    /// Combines IDto with schema type and source model type providers and adds the export setting
    /// option.
    /// </summary>
    public interface IExportSettingDto : IDto, ISchemaTypeProvider, ISourceModelTypeProvider
    {
        ExportSettingOption ExportSettingOption { get; }
    }

    public interface IExportStepSetting
	{
        long BoardHeight { get; }
        bool ExportLib { get; }
        bool ExportPcb3dBody { get; }
        bool ExportDrill { get; }
        bool ExportVia { get; }
        long LimitLibHeight { get; }
        long LimitDrillSize { get; }
        string StepSchemaType { get; }
    }

    public interface IExportableFile
    {
        /// <summary>
        /// One option goes in and one result comes out; the result's IsValid and error dispatcher
        /// carry the outcome.
        /// </summary>
        IExportResult ExportFile(IExportOption setting);
    }

    public interface IExportableFiles
    {
        /// <summary>
        /// Returns the files and an Action together as a value tuple, rather than an IExportResult.
        /// </summary>
        ValueTuple<IEnumerable<IExportFile>, Action> ExportFiles(IExportOption setting);
    }
}
