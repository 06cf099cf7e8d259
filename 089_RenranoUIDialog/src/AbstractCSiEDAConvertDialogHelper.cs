/*
 * Supports a conversion dialog with folder and file pickers, attribute-list editing and CSV export
 * and import of attribute lists. Each picker returns a chosen path or an empty string, and
 * exceptions are passed to ExceptionTool.Trap_ShowMessage rather than rethrown. Attributes fall
 * into two groups: a fixed PCB default set and a footprint default set, read from
 * AttributeNameResources. Items whose names are in those sets are filtered out of delete
 * operations. The two static column lists define the CSV layout that the save methods write.
 * ReadAttributeList uses the same lists to tell which of the two layouts a loaded file uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Reactive.Bindings;
using static Renrano.Utility.Dialog.FileDialog;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using OperationFileDialog = Renrano.Utility.Dialog.FileDialog.OperationFileDialog;
using Path = Renrano.Utility.IO.Path;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Declared abstract but has no abstract members, so a derived dialog class supplies the
    /// instance used to call these internal helpers.
    /// </summary>
    public abstract class AbstractCSiEDAConvertDialogHelper
    {
        /// <summary>
        /// Header row for the full attribute CSV. ReadAttributeList reads index 0 as the name
        /// column and index 1 as the type column, so reordering this list changes how files are
        /// parsed.
        /// </summary>
        private static List<string> csi_attribute_columns = new List<string>() {"Attribute Name", "Data Type"};
        /// <summary>
        /// Header row for the footprint CSV. It is a subset of the full header list, so
        /// ReadAttributeList checks the full layout first; a file with both columns is always read
        /// as the full layout.
        /// </summary>
        private static List<string> csi_footprint_attribute_columns = new List<string>() {"Attribute Name"};

        /// <summary>
        /// Each property body builds a new list on every access, so a caller that changes a
        /// returned list does not change the sets the other methods check against.
        /// </summary>
        public static class AttributeNameResources
        {
            public static List<string> DefaultAttributeList => new List<string>() {"#n", "#p", "#namespace"};
            public static List<string> DefaultPcbAttributeList => new List<string>() {"#path", "#xloc", "#yloc", "#layer", "#orient", "#x-mirror", "#groups"};
            /// <summary>
            /// Names on this list are accepted by ReadAttributeList without validation and are
            /// built with the (name, true) constructor instead of as library attributes.
            /// </summary>
            public static List<string> HoldPcbAttributeList => new List<string>() {"#side", "#part_id", "#net", "#outline", "#vias", "#traces", "#autoroute_done"};
        }

        /// <summary>
        /// Returns the PCB default set, while GetDefaultFootprintAttributeList returns
        /// DefaultAttributeList. Each call gives a fresh list the caller may change.
        /// </summary>
        internal List<string> GetDefaultAttributeList()
        {
            return AttributeNameResources.DefaultPcbAttributeList.ToList();
        }

        internal List<string> GetDefaultFootprintAttributeList()
        {
            return AttributeNameResources.DefaultAttributeList.ToList();
        }

        internal bool IsDefaultPartAttribute(string attribute)
        {
            return AttributeNameResources.DefaultPcbAttributeList.Contains(attribute);
        }

        internal bool IsDefaultFootprintAttribute(string attribute)
        {
            return AttributeNameResources.DefaultAttributeList.Contains(attribute);
        }

        /// <summary>
        /// Returns the folder only when the user confirms, the path passes Path.IsEnablePath and
        /// the directory exists. Cancel, a rejected path or an exception all give an empty string.
        /// </summary>
        internal string SelectConvertFilesDirectory()
        {
            try
            {
                using (OperationFileDialog file = FileDialog.CreateFolderBrowserDialog())
                {
                    if (file.ShowDialog() == DialogResult.OK && Path.IsEnablePath(file.FileName) && System.IO.Directory.Exists(file.FileName))
                    {
                        return file.FileName;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// Same checks and empty-string fallback as SelectConvertFilesDirectory.
        /// </summary>
        internal string SelectOutputDirectory()
        {
            try
            {
                using (OperationFileDialog file = FileDialog.CreateFolderBrowserDialog())
                {
                    if (file.ShowDialog() == DialogResult.OK && Path.IsEnablePath(file.FileName) && System.IO.Directory.Exists(file.FileName))
                    {
                        return file.FileName;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// Cancel returns string.Empty right away. A confirmed but rejected or missing file falls
        /// through to the final return, so callers see an empty string in both cases.
        /// </summary>
        internal string SelectLayerMappingFile()
        {
            try
            {

                using (OpenFileDialogEx file = FileDialog.CreateOpenCsvFileDialog())
                {
                    if (file.ShowDialog() == DialogResult.OK)
                    {
                        if (Path.IsEnablePath(file.FileName) && File.Exists(file.FileName))
                        {
                            return file.FileName;
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// Same checks and empty-string fallback as SelectConvertFilesDirectory.
        /// </summary>
        internal string SelectLayerVisibleDirectory()
        {
            try
            {
                using (OperationFileDialog file = FileDialog.CreateFolderBrowserDialog())
                {
                    if (file.ShowDialog() == DialogResult.OK && Path.IsEnablePath(file.FileName) && System.IO.Directory.Exists(file.FileName))
                    {
                        return file.FileName;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// Like the folder pickers, but it checks for an existing file opened through the
        /// layer-file dialog.
        /// </summary>
        internal string SelectCsiLayerFile()
        {
            try
            {
                using (OpenFileDialogEx file = FileDialog.CreateOpenCSiEDALayerFileDialog())
                {
                    if (file.ShowDialog() == DialogResult.OK && Path.IsEnablePath(file.FileName) && File.Exists(file.FileName))
                    {
                        return file.FileName;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// For a save target, only Path.IsEnablePath is checked; the file is not required to exist.
        /// </summary>
        internal string SelectOutputQcomFile(string suffix)
        {
            try
            {
                using (OperationFileDialog file = FileDialog.CreateSaveQcomFileDialog())
                {
                    // The proposed name is the current local time in yyyyMMdd_HHmmss form followed
                    // by suffix. Path.Combine with a single argument returns that string
                    // unchanged.
                    file.FileName = System.IO.Path.Combine(DateTime.Now.ToString("yyyyMMdd_HHmmss") + suffix);
                    if (file.ShowDialog() == DialogResult.OK && Path.IsEnablePath(file.FileName))
                    {
                        return file.FileName;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return "";
        }

        /// <summary>
        /// Returns the trimmed text when the input dialog is confirmed, and an empty string on
        /// cancel or error. The caller must treat an empty result as nothing to add.
        /// </summary>
        internal string AddAttributeFromNew()
        {
            try
            {
                using (InputDialog dialog = new InputDialog(Renrano_.Message(LM.Message.PCB_ADD_CUSTOM_ATTRIBUTE_MODE), Renrano_.Message(LM.String.User_ConverterAttributeConfigAddUserDefinedAttributeModeTextBox_DefaultText), Renrano.Utility.Dialog.InputDialog.CanDoOkType.ExculudeHalfWidthKana))
                {
                    if (dialog.ShowDialog() == true)
                    {
                        return dialog.Text.ToTrimOrEmpty();
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the library attribute picker and returns the names the user selected. The list is
        /// empty on cancel or error. Attributes outside additional_attribute and all names in
        /// target_attribute are marked as not allowed, so only additional attributes not already
        /// present can be confirmed.
        /// </summary>
        internal List<string> AddAttributeFromList(IEnumerable<string> target_attribute, IEnumerable<string> additional_attribute)
        {
            List<string> list = new List<string>();

            try
            {
                var isShowCompoent = true;
                var isShowConnect = false;
                var isShowGlue = false;
                var isShowStiffener = false;

                var lib_attrs = additional_attribute.ToList();

                var filterCategoryName = string.Empty;
                var isFilterCustom = false;
                var isHideString = true;
                var isHideBoolean = false;
                // The flags are passed positionally in the order the Option constructor takes
                // them, so their order here must match that constructor.
                var option = new SelectLibraryAttributeDialog.Option(isShowCompoent, isShowConnect, isShowGlue, isShowStiffener, lib_attrs, filterCategoryName, isFilterCustom, isHideString, isHideBoolean);
                using (SelectLibraryAttributeDialog dialog = new SelectLibraryAttributeDialog(option))
                {
                    // FirstOrDefault gives null when there are no categories, and that null is
                    // assigned as the selected category.
                    var category = dialog.ViewModel.Categories.FirstOrDefault();
                    dialog.ViewModel.SelectedCategory = category;

                    // Runs after the category is set, so it sees the attribute collection the view
                    // model exposes at that point. A name not in additional_attribute is blocked
                    // from being confirmed.
                    foreach(var attr in dialog.ViewModel.Attributes)
                    {
                        if (additional_attribute.Contains(attr.Name))
                        {
                            continue;
                        }

                        dialog.ViewModel.CanNotOkAttributes.Add(attr.Name);
                    }

                    // Attributes the target list already holds are blocked too, which keeps the
                    // dialog from returning duplicates of them.
                    foreach (var ta in target_attribute)
                    {
                        dialog.ViewModel.CanNotOkAttributes.Add(ta);
                    }

                    if (dialog.ShowDialog() == true)
                    {
                        foreach (var attribute in dialog.ViewModel.GetSelectionAttributes())
                        {
                            list.Add(attribute.Name);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return list;
        }

        /// <summary>
        /// Lazy iterator that skips PCB default attributes, so the result holds only items that may
        /// be deleted. Because of ToArray, the snapshot lets the caller remove the yielded items
        /// from arg while enumerating. A null arg yields nothing.
        /// </summary>
        internal IEnumerable<CSiEDAConvertAttributeItem> GetAttributeCanDeleteOnly(IList arg)
        {
            if (arg == null)
            {
                yield break;
            }

            foreach (var attribute in arg.OfType<CSiEDAConvertAttributeItem>().ToArray())
            {
                if (AttributeNameResources.DefaultPcbAttributeList.Contains(attribute.AttributeName.Value))
                {
                    continue;
                }

                yield return attribute;
            }
        }

        /// <summary>
        /// Same as GetAttributeCanDeleteOnly, but it filters against the footprint default set.
        /// </summary>
        internal IEnumerable<CSiEDAConvertAttributeItem> GetFootprintAttributeCanDeleteOnly(IList arg)
        {
            if (arg == null)
            {
                yield break;
            }

            foreach (var attribute in arg.OfType<CSiEDAConvertAttributeItem>().ToArray())
            {
                if (AttributeNameResources.DefaultAttributeList.Contains(attribute.AttributeName.Value))
                {
                    continue;
                }

                yield return attribute;
            }
        }

        /// <summary>
        /// Except is a set difference, so the result is true when any selected name is outside the
        /// PCB defaults. For example, {"#path", "Height"} leaves {"Height"} and gives true,
        /// {"#xloc"} gives false, and an empty or null selection gives false.
        /// </summary>
        internal bool ContainsCanDeleteAttribute(IList arg)
        {
            if (arg != null)
            {
                return arg.OfType<CSiEDAConvertAttributeItem>().Select(attribute => attribute.AttributeName.Value).ToArray().Except(AttributeNameResources.DefaultPcbAttributeList).Any();
            }
            return false;
        }

        /// <summary>
        /// Same test as ContainsCanDeleteAttribute, but against the footprint default set.
        /// </summary>
        internal bool ContainsCanDeleteFootprintAttribute(IList arg)
        {
            if (arg != null)
            {
                return arg.OfType<CSiEDAConvertAttributeItem>().Select(attribute => attribute.AttributeName.Value).ToArray().Except(AttributeNameResources.DefaultAttributeList).Any();
            }
            return false;
        }

        /// <summary>
        /// Writes a header row and then one row per item (name, type string). With no items it
        /// returns before any dialog opens. For example, file_type "Top" proposes
        /// "Attribute_Top.csv".
        /// </summary>
        internal void SaveAttributeList(IList arg, string file_type)
        {
            var threshold = arg.OfType<CSiEDAConvertAttributeItem>().ToArray();
            if (!threshold.Any())
            {
                return;
            }

            var builder = CSVSettingConfig.CreateCSVBuilder();
            builder.WriteLine(csi_attribute_columns);
            foreach (var attr in threshold)
            {
                var lines = new List<string>()
                {
                   attr.AttributeName.Value, attr.GetAttributeTypeString(),
                };
                builder.WriteLine(lines);
            }
            // The dialog starts with the builder's separator and encoding, and the user's choices
            // are copied back before export. They must be assigned before ExportCSVFile.
            using (var sfd = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                sfd.FileName = "Attribute_" + file_type + ".csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    builder.Encoding = sfd.Encoding;
                    builder.FS = sfd.FS;

                    builder.ExportCSVFile(sfd.FileName);
                    // Success is judged only by whether the file exists after export, then
                    // reported with an information or error message.
                    if (File.Exists(sfd.FileName))
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.LM_M9568_ENGLISH), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                    }
                    else
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.LM_M9570_ENGLISH), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as SaveAttributeList, but it writes a single name column and proposes the
        /// "Footprint_Attribute_" prefix.
        /// </summary>
        internal void SaveFootprintAttributeList(IList arg, string file_type)
        {
            var threshold = arg.OfType<CSiEDAConvertAttributeItem>().ToArray();
            if (!threshold.Any())
            {
                return;
            }

            var builder = CSVSettingConfig.CreateCSVBuilder();
            builder.WriteLine(csi_footprint_attribute_columns);
            foreach (var attr in threshold)
            {
                var lines = new List<string>()
                {
                   attr.AttributeName.Value
                };
                builder.WriteLine(lines);
            }
            using (var sfd = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                sfd.FileName = "Footprint_Attribute_" + file_type + ".csv";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    builder.Encoding = sfd.Encoding;
                    builder.FS = sfd.FS;

                    builder.ExportCSVFile(sfd.FileName);
                    if (File.Exists(sfd.FileName))
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.LM_M9568_ENGLISH), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                    }
                    else
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.LM_M9570_ENGLISH), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Loads attribute items from a CSV chosen by the user. Cancel returns an empty list. A
        /// rejected path, an import failure or an unknown header layout throws inside the try, is
        /// logged and reported, and also ends with an empty list.
        /// </summary>
        internal IEnumerable<CSiEDAConvertAttributeItem> ReadAttributeList()
        {
            try
            {
                //読み込み
                var builder = CSVSettingConfig.CreateCSVBuilder();
                using (var ofd = FileDialog.CreateOpenCsvFileDialog())
                {
                    if (ofd.ShowDialog() != DialogResult.OK)
                    {
                        return new List<CSiEDAConvertAttributeItem>();
                    }
                    else if (!Path.IsEnablePath(ofd.FileName))
                    {
                        throw new Exception("can not read file name. ( " + ofd.FileName + " )");
                    }
                    else if (!builder.ImportCSVFile(ofd.FileName, out Exception e))
                    {
                        throw e;
                    }
                }

                //バリデーション設定
                InputValidators<string> checker = new InputValidators<string>();
                // A name must pass all four validators in the chain for _is_valid to accept it.
                checker.Validators.Add(new AnyCharacterValidator());
                checker.Validators.Add(new NotDefinitionedAttributeValidator());
                checker.Validators.Add(new NotStartingWithDotValidator());
                checker.Validators.Add(new NotStartingSymbolAttributeNameValidator());

                var headers = builder.GetHeaders();
                // The file counts as the full layout only when every expected header is present.
                // Extra columns are ignored.
                if (csi_attribute_columns.Where(col => headers.Contains(col)).Count() == csi_attribute_columns.Count)
                {
                    var first = csi_attribute_columns.First();
                    var attribute_name_name = csi_attribute_columns[0];
                    var data_type_name = csi_attribute_columns[1];

                    var attribute_names = builder.GetRows(attribute_name_name, false);
                    var attribute_type_strs = builder.GetRows(data_type_name, false);

                    // Pairs the name column with the type column row by row.
                    var pairs = attribute_names.Zip(attribute_type_strs).ToArray();
                    var items = new List<CSiEDAConvertAttributeItem>();
                    foreach (var pair in pairs.ToArray())
                    {

                        var name = pair.Type1;
                        if (AttributeNameResources.HoldPcbAttributeList.Contains(name))
                        {
                            items.Add(new CSiEDAConvertAttributeItem(name, true));
                        }
                        else if (_is_valid(checker, name))
                        {
                            string attribute_str = pair.Type2;
                            var attr = new CSiEDAConvertAttributeItem(name, CSiEDAConvertAttributeItem.AttributeType.LibraryAttribute);
                            // The data type text from the second column is applied after
                            // construction.
                            attr.SetAttributeTypeString(attribute_str);
                            items.Add(attr);
                        }
                    }

                    return items;
                }
                else if (csi_footprint_attribute_columns.Where(col => headers.Contains(col)).Count() == csi_footprint_attribute_columns.Count)
                {
                    var first = csi_footprint_attribute_columns.First();
                    var attribute_name_name = csi_footprint_attribute_columns[0];

                    var attribute_names = builder.GetRows(attribute_name_name, false);

                    var items = new List<CSiEDAConvertAttributeItem>();
                    foreach (var name in attribute_names.ToArray())
                    {
                        if (_is_valid(checker, name))
                        {
                            items.Add(new CSiEDAConvertAttributeItem(name, CSiEDAConvertAttributeItem.AttributeType.LibraryAttribute));
                        }
                    }

                    return items;
                }
                else
                {
                    // This exception is caught just below, so its text reaches only the log. The
                    // user sees the generic localized failure message.
                    throw new Exception("列名の指定方法が間違えております。\nExcelのシートを\"CSV 形式 (コンマ区切り)\"形式にて保存して再度ご指定ください。");
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                MessageDialog.Show(Renrano_.Message(LM.Message.PCB_ADD_CUSTOM_ATTRIBUTE_FIND_CSV_FAILED), MessageDialog_CaptionType.Error);
            }

            return new List<CSiEDAConvertAttributeItem>();

        }

        /// <summary>
        /// Null or empty names are always rejected. A null validator skips validation, so any
        /// non-empty name passes.
        /// </summary>
        private static bool _is_valid(InputValidators<string> validator, string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return false;
            }

            if (validator != null && !validator.IsValid(name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Yields each ReactiveProperty&lt;string&gt; element of arg and skips other types. It
        /// takes a snapshot first like the other filters. A null arg yields nothing.
        /// </summary>
        internal IEnumerable<ReactiveProperty<string>> GetCanDeleteFootprintAttributeOnly(IList arg)
        {
            if (arg == null)
            {
                yield break;
            }

            foreach (var attribute in arg.OfType<ReactiveProperty<string>>().ToArray())
            {
                yield return attribute;
            }
        }
    }
}
