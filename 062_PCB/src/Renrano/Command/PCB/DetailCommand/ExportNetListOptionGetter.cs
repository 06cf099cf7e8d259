/*
 * Builds netlist export options, either interactively or from defaults, and derives output file
 * names. GetOptionByDialog maps the CAD type string to a WorkStep. It shows an attribute or format
 * dialog that fits the type, then a save dialog whose default name comes from _create_file_name.
 * The chosen path, attributes and encoding are packed into a NetListOption. An
 * ExportReverseNetListOptionGetter instance receives a reverse option instead. The GetOption
 * overloads skip all dialogs. A file name is the document name, then a format suffix, then an
 * extension taken from a temporary setting; subclasses can override the suffix, that setting and
 * GetFileName.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;
using Renrano.Data.PCB;
using static Renrano.Data.PcbToNetlist;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNetListOptionGetter : IExportFileFileNameProvider
    {
        /// <summary>
        /// CAD type string as given to the constructor; it stays null when the one-argument
        /// constructor is used.
        /// </summary>
        private string _type;
        protected IPCBDataCore _pcb;
        /// <summary>
        /// Directory put in front of generated file names; while null, only the bare file name is
        /// produced.
        /// </summary>
        protected string _save_dir;

        public ExportNetListOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
        }

        public ExportNetListOptionGetter(IPCBDataCore pcb, string cad_type)
        {
            _pcb = pcb;
            _type = cad_type;
        }

        public ExportNetListOptionGetter(IPCBDataCore pcb, string cad_type, string save_dir)
        {
            _pcb = pcb;
            _type = cad_type;
            _save_dir = save_dir;
        }

        /// <summary>
        /// Returns null when a dialog is cancelled, the path is not usable, the type is
        /// unrecognised, or an exception is caught.
        /// </summary>
        public IExportOption GetOptionByDialog()
        {
            try
            {
                string cad_type = _type;
                string part = string.Empty;
                string value = string.Empty;
                string title = StringTable.GetString(80176);
                WorkStep format_type = _get_type_enum(_type);
                switch (format_type)
                {
                    // Also returns null when no format list is cached. cad_type is replaced by a
                    // string combining NETCHANGER with the selected format, so both the default
                    // file name and the option carry that format.
                    case WorkStep.NET_CHANGER:
                        System.Collections.Generic.List<string> formats = Data.Netlist.GetNetChangerFormatListCache();
                        if (formats == null) return null;
                        using (var dialog = RenranoModule.UIDialog.CreateSelectNetListFormatDialog(formats))
                        {
                            if (dialog.ShowDialog() != true) return null;
                            part = dialog.SelectedPartsAttribute;
                            value = dialog.SelectedValueAttribute;
                            cad_type = string.Format(StringTable.GetString(80188), CadType.NETCHANGER.ToString(), dialog.SelectedFormat);
                        }
                        break;

                    // Both types share one footprint-attribute dialog that supplies the part and
                    // value attribute names.
                    case WorkStep.ALTIUM:
                    case WorkStep.FALCON_TANGO:
                        using (var dialog = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.FOOTPRINT))
                        {
                            if (dialog.ShowDialog() != true) return null;
                            part = dialog.SelectedPartsAttribute;
                            value = dialog.SelectedValueAttribute;
                        }
                        break;

                    // PADS uses its own save-dialog title and picks only the part attribute; value
                    // stays empty.
                    case WorkStep.PADS:
                        title = StringTable.GetString(80164);
                        using (var dialog = RenranoModule.UIDialog.CreateAttributeSimpleSelectDialog(AttributeSimpleSelectDialog_AttributesType.COMPONENT_TYPE))
                        {
                            if (dialog.ShowDialog() != true) return null;
                            part = dialog.SelectedPartsAttribute;
                        }
                        break;

                    // No extra dialog; part and value stay empty.
                    case WorkStep.DEFAULT:
                        break;
                    // Types that _get_type_enum did not match break into the debugger and produce
                    // no option.
                    default:
                        Debug.Setting.Break();
                        return null;
                }

                using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveFileDialog(title, StringTable.GetString(80160)))
                {
                    // Built after any NET_CHANGER rename, so the proposed name reflects the chosen
                    // format.
                    dialog.FileName = _create_file_name(cad_type);

                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return null;
                    if (!Path.IsEnablePath(dialog.FileName)) return null;
                    NetListOption option = new NetListOption()
                    {
                        CadType = cad_type,
                        PartName = part,
                        ValueName = value,
                        EncodingCodePage = dialog.Encoding.CodePage,
                    };

                    // The subclass check picks the reverse netlist setting instead of the forward
                    // one.
                    if (this is ExportReverseNetListOptionGetter)
                    {
                        return new ExportPcbReverseNetListOption(dialog.FileName, option,_pcb.Environment.ReverseNetlistSetting);
                    }
                    

                    return new ExportPcbNetListOption(dialog.FileName, option, _pcb.Environment.NetlistSetting);
                }
            }
            catch (Exception exception)
            {
                ExceptionTool.Trap_ShowMessage(exception);
                RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ExportFailed), MessageDialog_CaptionType.WARNING);
            }
            return null;
        }

        /// <summary>
        /// CadType is overridden only when _type is present; otherwise the default option's CadType
        /// also names the file.
        /// </summary>
        public ExportPcbNetListOption GetOption()
        {
            NetListOption option = new NetListOption();
            option.CreateDefaultSetting();

            if (_type.IsPresent()) option.CadType = _type;

            return new ExportPcbNetListOption(_create_file_name(option.CadType), option, _pcb.Environment.NetlistSetting);
        }

        /// <summary>
        /// Overwrites _save_dir, so later file names use this directory too. setting must be an
        /// ExportPcbNetListSetting or null; when it or its option is null, a fixed table string
        /// becomes the CAD type.
        /// </summary>
        public ExportPcbNetListOption GetOption(string save_dir, IExportSetting setting)
        {
            _save_dir = save_dir;
            string cad_type = ((ExportPcbNetListSetting)setting)?.NetListOption?.CadType ?? StringTable.GetString(80147);

            return new ExportPcbNetListOption(_create_file_name(cad_type), setting);
        }

        /// <summary>
        /// For example, for a document named Board this returns Board, then the format suffix, then
        /// the extension of the setting's netlist option.
        /// </summary>
        public virtual string GetFileName(IDocumentContext context, IExportSetting setting)
        {
            return context.GetDocumentName() + _get_format_suffix() + _get_type_suffix(setting);
        }

        protected string _create_file_name(string cad_type)
        {
            // With no directory, Combine receives an empty string and returns just the file name.
            return System.IO.Path.Combine(_save_dir ?? string.Empty, GetFileName(new PcbDocumentContext(_pcb), _create_temp_setting(cad_type)));
        }

        protected virtual string _get_format_suffix()
        {
            return StringTable.GetString(80155);
        }

        private WorkStep _get_type_enum(string p)
        {
            if (p == StringTable.GetString(80142)) return WorkStep.PADS;
            if (p == StringTable.GetString(80247)) return WorkStep.ALTIUM;
            if (p == StringTable.GetString(80242)) return WorkStep.FALCON_TANGO;
            if (p == StringTable.GetString(80250)) return WorkStep.DEFAULT;
            if (p == StringTable.GetString(80228)) return WorkStep.NET_CHANGER;
            return WorkStep.InvalidParam;
        }

        private string _get_type_suffix(IExportSetting p)
        {
            ExportPcbNetListSetting netlist_setting = p as ExportPcbNetListSetting;
            // Settings that are not netlist settings fall back to a fixed table string as the
            // suffix.
            if (netlist_setting == null) return StringTable.GetString(80233);
            return netlist_setting.NetListOption.GetFileExtensionName();
        }

        /// <summary>
        /// Used only to derive the file extension for cad_type; it never reaches an export.
        /// </summary>
        protected virtual ExportPcbNetListSetting _create_temp_setting(string cad_type)
        {
            ExportPcbNetListSetting setting = new ExportPcbNetListSetting();
            setting.CreateDefaultSetting();
            setting.NetListOption.CadType = cad_type;
            return setting;
        }
    }
}
