/*
 * Builds netlist export options for several CAD formats. Throughout the class, _path holds a CAD
 * type string, not a file location: CreateNetListOption maps it to a NetListKind, and
 * CreateDefaultNetListOption copies it into CadType. Output locations come from GetExportFilePath,
 * which joins _startupPath with the project name, a fixed suffix and an extension chosen by the
 * CAD type. CreateNetListOptionFor overwrites _startupPath, so it changes where every later call
 * on the same instance places its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;

internal sealed class NetListOptionProvider : IExportFileFileNameProvider
{
    private IProjectManager _projectManager;
    private string _path;
    private string _startupPath = String.Empty;

    internal NetListOptionProvider(IProjectManager projectManager) {
        _projectManager = projectManager;
    }

    internal NetListOptionProvider(IProjectManager projectManager, string path) {
        _projectManager = projectManager;
        _path = path;
    }

    internal NetListOptionProvider(IProjectManager projectManager, string path, string startupPath) {
        _projectManager = projectManager;
        _path = path;
        _startupPath = startupPath;
    }

    /// <summary>
    /// Asks for format-specific attributes, then for the output file, and returns null on any
    /// cancel, rejected path, unknown CAD type or exception. CadStar needs no attribute dialog and
    /// leaves both attributes empty.
    /// </summary>
    internal ExportSchematicsNetListOption CreateNetListOption() {
        try {
            string cadType = _path;
            string partsattribute = string.Empty;
            string valueattribute = string.Empty;
            // This is the default extension for the save dialog. Only PadsPlus replaces it.
            string extensionName = StringTable.cbx(32962);

            NetListKind type = this.ChangeNetlistAttribute(_path);
            switch (type) {
                case NetListKind.NetChanger: {
                        // A null format cache ends the export, because there is nothing to offer
                        // in the format dialog.
                        IEnumerable<string> formatList = Netlist.GetNetChangerFormatListCache();
                        if (formatList == null) {
                            return null;
                        }
                        using (ISelectNetListFormatDialog dialog = RenranoModule.UIDialog.CreateSelectNetListFormatDialog(formatList)) {
                            if (dialog.ShowDialog() != true) {
                                return null;
                            }
                            partsattribute = dialog.SelectedPartsAttribute;
                            valueattribute = dialog.SelectedValueAttribute;
                            // For NetChanger, the CAD type becomes a composite of the NETCHANGER
                            // name and the chosen format. That composite also drives the suggested
                            // file name below.
                            cadType = String.Format(StringTable.cbx(32990), CadType.NETCHANGER.ToString(), dialog.SelectedFormat);
                        }
                    }
                    break;
                case NetListKind.Pads:
                case NetListKind.Pads2008: {
                        using (IAttributeSimpleSelectDialog dialog = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NET_BOTH)) {
                            if (dialog.ShowDialog() != true) {
                                return null;
                            }
                            partsattribute = dialog.SelectedPartsAttribute;
                            valueattribute = dialog.SelectedValueAttribute;
                            // This break leaves the switch; the using block still disposes the
                            // dialog first. Pads and Pads2008 keep both the parts and the value
                            // attribute.
                            break;
                        }
                    }
                case NetListKind.PadsPlus: {
                        using (IAttributeSimpleSelectDialog dialog = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.NET_BOTH)) {
                            if (dialog.ShowDialog() != true) {
                                return null;
                            }
                            // PadsPlus takes only the parts attribute, so ValueName stays empty
                            // for this format.
                            partsattribute = dialog.SelectedPartsAttribute;
                            extensionName = StringTable.cbx(32982);
                            break;
                        }
                    }
                // NetListKind.None lands here, from any CAD type string that matched no known
                // constant, and the method returns null.
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                case NetListKind.CadStar:
                    break;
            }

            using (OperationFileDialog dialog = SaveFileDialogEx.CreateSaveFileDialog(extensionName, StringTable.cbx(32978))) {
                // The suggested name is a full path under _startupPath, built from the possibly
                // composite cadType.
                dialog.FileName = GetExportFilePath(cadType);
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                    return null;
                }

                if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName)) {
                    return null;
                }

                NetListOption netListOption = new NetListOption() {
                    CadType = cadType,
                    PartName = partsattribute,
                    ValueName = valueattribute,
                    EncodingCodePage = dialog.Encoding.CodePage
                };

                return new ExportSchematicsNetListOption(dialog.FileName, netListOption);
            }
        } catch (Exception ex) {
            ExceptionTool.Trap_ShowMessage(ex);
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ExportError), MessageDialog_CaptionType.Warning);
        }
        return null;
    }

    /// <summary>
    /// Starts from the default setting and overrides CadType only when _path holds text. The output
    /// path then follows whichever CAD type results.
    /// </summary>
    internal ExportSchematicsNetListOption CreateDefaultNetListOption() {
        NetListOption netListOption = new NetListOption();

        netListOption.CreateDefaultSetting();
        if (_path.IsPresent()) {
            netListOption.CadType = _path;
        }

        return new ExportSchematicsNetListOption(GetExportFilePath(netListOption.CadType), netListOption);
    }

    public ExportSchematicsNetListOption CreateNetListOptionFor(string path, IExportSetting setting) {
        _startupPath = path;

        // A null setting, or a setting without a NetListOption, falls back to a fixed CAD type. A
        // setting of another class throws InvalidCastException at the cast.
        string cadType = ((ExportSchematicsNetListSetting)setting)?.NetListOption?.CadType ?? StringTable.cbx(32999);
        // Only the file name is derived from cadType. The setting passed in is kept as it is.
        return new ExportSchematicsNetListOption(GetExportFilePath(cadType), (IExportSetting)setting);
    }

    internal ExportSchematicsNetListOption CreateBlankNetListOption() {
        NetListOption netListOption = new NetListOption();
        netListOption.CreateDefaultSetting();

        // The path is empty, so the caller must supply a location before exporting.
        return new ExportSchematicsNetListOption(string.Empty, netListOption);
    }

    /// <summary>
    /// CAD種別を返却します。
    /// </summary>
    /// <returns>CAD種別</returns>
    private NetListKind ChangeNetlistAttribute(string cadType) {
        // Matches by exact, case-sensitive string equality against each known constant in turn.
        // Anything else maps to NetListKind.None.
        if (cadType == StringTable.cbx(33023)) {
            return NetListKind.PadsPlus;
        }
        if (cadType == StringTable.cbx(33014)) {
            return NetListKind.Pads;
        }
        if (cadType == StringTable.cbx(33011)) {
            return NetListKind.Pads2008;
        }
        if (cadType == StringTable.cbx(32907)) {
            return NetListKind.CadStar;
        }
        if (cadType == StringTable.cbx(32901)) {
            return NetListKind.NetChanger;
        }
        return NetListKind.None;
    }

    public string GetFileName(IDocumentContext context, Renrano.Data.Interface.IExportSetting setting) {
        // Unlike the other providers, this name starts from the project name, not the document
        // name.
        return context.GetProjectName() + GetFileNameSuffix() + GetExtension(setting);
    }

    protected string GetExportFilePath(string cadType) {
        // A throwaway default setting carries cadType, so GetExtension can pick the extension that
        // belongs to that CAD type.
        return System.IO.Path.Combine(_startupPath, GetFileName(new ProjectDocumentContext(_projectManager), GetExportSettingFromCadType(cadType)));
    }

    private string GetFileNameSuffix() {
        return StringTable.cbx(32920);
    }

    private string GetExtension(Renrano.Data.Interface.IExportSetting setting) {
        if (!(setting is ExportSchematicsNetListSetting settings)) {
            // A setting that is not a netlist setting, including null, gets a fixed extension.
            return StringTable.cbx(32941);
        }
        return settings.NetListOption.GetFileExtensionName();
    }

    private ExportSchematicsNetListSetting GetExportSettingFromCadType(string cadType) {
        ExportSchematicsNetListSetting result = new ExportSchematicsNetListSetting();
        // Defaults are created first so that NetListOption exists before CadType is assigned.
        result.CreateDefaultSetting();
        result.NetListOption.CadType = cadType;
        return result;
    }
}
