/*
 * Edits a list of named grid settings for a dialog. The constructor converts every entry of a
 * PCBEnvironmentGridSetting into the current unit. Commands add, delete and reorder entries and
 * keep SelectedSetting on the moved or neighbouring item. Settings can be exported to and imported
 * from a two-header CSV. OK and Cancel are only announced on the shared Messenger with this view
 * model as sender. The owning dialog decides what they do, and can call DuplicateNameCheck before
 * accepting.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;

using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;

#endregion

namespace Renrano.UI.Dialog{
    public class RegistGridViewModel : ObservableObject{
        Messenger messenger;
        #region プロパティ
        public const string GridSettingListProperty = "GridSettingList";
        protected ObservableCollection<GridSetting> _GridSettingList;

        public const string SelectedSettingProperty = "SelectedSetting";
        protected GridSetting _SelectedSetting;

        public const string CurrentUnitProperty = nameof(CurrentUnit);
        protected string _CurrentUnit;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// The unit is stored before the list is filled, and every source entry goes through
        /// CloneSetting(unit) instead of being added as is.
        /// </summary>
        public RegistGridViewModel(Messenger messenger, PCBEnvironmentGridSetting grid, string unit) {
            this.messenger = messenger;
            CurrentUnit = unit;
            GridSettingList = new ObservableCollection<GridSetting>();
            foreach (GridSetting gs in grid.GridSettingList) {
                GridSettingList.Add(gs.CloneSetting(unit));
            }
        }
        #endregion

        #region インスタンスプロパティ
        #region GridSettingList
        public virtual ObservableCollection<GridSetting> GridSettingList {
            get { return _GridSettingList; }
            set {
                // The setter skips assignment and notification when the same collection instance
                // is assigned again; a different instance raises GridSettingList.
                if (value == _GridSettingList) return;
                _GridSettingList = value;
                OnPropertyChanged(nameof(GridSettingList));
            }
        }
        #endregion

        #region SelectedSetting
        public virtual GridSetting SelectedSetting {
            get { return _SelectedSetting; }
            set {
                // Reassigning the current item, or null when nothing is selected, raises no change
                // notification.
                if (value == _SelectedSetting) return;

                _SelectedSetting = value;
                OnPropertyChanged(nameof(SelectedSetting));
            }
        }
        #endregion

        #region CurrentUnit
        public virtual string CurrentUnit {
            get { return _CurrentUnit; }
            set {
                // Strings compare by value here, so setting the same unit text again raises
                // nothing.
                if (value == _CurrentUnit) return;
                _CurrentUnit = value;
                OnPropertyChanged(nameof(CurrentUnit));
            }
        }
        #endregion
        #endregion

        #region コマンド
        RelayCommand _okCommand;
        public RelayCommand OkCommand{
            get{
                return _okCommand ?? (_okCommand = new RelayCommand(() => {
                    // If no messenger was passed, the null-conditional skips sending and the
                    // command does nothing.
                    messenger?.Send(new MessageBase(this, Const.Message_Dialog_Ok));
                }, () => {
                    return true;
                }));
            }
        }

        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand {
            get {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(() => {
                    messenger?.Send(new MessageBase(this, Const.Message_Dialog_Cancel));
                }, () => {
                    return true;
                }));
            }
        }

        RelayCommand _addCommand;
        public RelayCommand AddCommand {
            get {
                return _addCommand ?? (_addCommand = new RelayCommand(() => {
                    var dialog = new InputDialog(Renrano_.Message(LM.Message.GridSetting_Description_Inputbox), Renrano_.Message(LM.String.String_Setting_Name), Renrano.Utility.Dialog.InputDialog.CanDoOkType.All);
                    if (dialog.ShowDialog() == true) {
                        var text = dialog.Text;
                        // The name must match the Windows file-name pattern; on failure a warning
                        // shows the rejected text and nothing is added. Names are not compared
                        // with existing entries here; DuplicateNameCheck reports repeats.
                        if (!Regex.Match(text, Const.Regex.FileNameWinDirectry).Success) {
                            Renrano.Utility.Dialog.MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Validation_File_Name), text), Renrano.Utility.Dialog.MessageDialog.CaptionType.WARNING);
                        } else {
                            // The new entry gets only a name, with all other values left at the
                            // GridSetting defaults, and it is not selected.
                            var item = new GridSetting() { Name = text };
                            GridSettingList.Add(item);
                        }
                    }
                }, () => {
                    return true;
                }));
            }
        }

        RelayCommand<GridSetting> _delCommand;
        public RelayCommand<GridSetting> DelCommand {
            get {
                // Removes the item and selects the one before it. For example, deleting B at index
                // 1 from [A, B, C] leaves [A, C]; the index is decremented to 0 and A is selected.
                // If the decremented index fails Int_.ValidateRange, the selection is cleared.
                return _delCommand ?? (_delCommand = new RelayCommand<GridSetting>((arg) => {
                    if (arg != null) {
                        var index = GridSettingList.IndexOf(arg);
                        GridSettingList.RemoveAt(index);
                        if (Int_.ValidateRange(--index, 0, GridSettingList.Count()))
                            SelectedSetting = GridSettingList[index];
                        else
                            SelectedSetting = null;
                    }
                }, (arg) => {
                    // The guard tests SelectedSetting rather than the parameter, so the command
                    // expects the selected item as its argument; a null argument is ignored.
                    return SelectedSetting != null;
                }));
            }
        }

        RelayCommand<GridSetting> _upCommand;
        public RelayCommand<GridSetting> UpCommand {
            get {
                return _upCommand ?? (_upCommand = new RelayCommand<GridSetting>((arg) => {
                    if (arg != null){
                        // Moves the item one place up. For example, B at index 1 in [A, B, C] is
                        // removed, giving [A, C], then inserted at 0, giving [B, A, C]; index 0 is
                        // reselected. The guard stops the first item from reaching index -1.
                        var index = GridSettingList.IndexOf(arg);
                        GridSettingList.RemoveAt(index);
                        GridSettingList.Insert(index - 1, arg);

                        SelectedSetting = GridSettingList[index - 1];
                    }
                }, (arg) => {
                    return SelectedSetting != null && (SelectedSetting != GridSettingList.FirstOrDefault());
                }));
            }
        }

        RelayCommand<GridSetting> _downCommand;
        public RelayCommand<GridSetting> DownCommand {
            get {
                return _downCommand ?? (_downCommand = new RelayCommand<GridSetting>((arg) => {
                    if (arg != null) {
                        // Moves the item one place down. For example, B at index 1 in [A, B, C] is
                        // removed, giving [A, C], then inserted at 2, giving [A, C, B]; index 2 is
                        // reselected. The guard excludes the last item so index + 1 stays within
                        // Count.
                        var index = GridSettingList.IndexOf(arg);
                        GridSettingList.RemoveAt(index);
                        GridSettingList.Insert(index + 1, arg);

                        SelectedSetting = GridSettingList[index + 1];
                    }
                }, (arg) => {
                    return SelectedSetting != null && (SelectedSetting != GridSettingList.LastOrDefault());
                }));
            }
        }

        RelayCommand _importCommand;
        public RelayCommand ImportCommand {
            get {
                return _importCommand ?? (_importCommand = new RelayCommand(() => {
                    try {
                        // Cancelling the dialog, or a path rejected by Path.IsEnablePath, ends the
                        // command quietly without touching the list.
                        using (var ofd = FileDialog.CreateOpenCsvFileDialog()) {
                            if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                            if (!Renrano.Utility.IO.Path.IsEnablePath(ofd.FileName)) {
                                return;
                            }
                            // The chosen file is copied over a temporary file, and the parser
                            // reads the copy; the copy is removed when the using block disposes
                            // it.
                            using (var temp = new TemporaryFile(false)) {
                                File.Copy(ofd.FileName, temp.Path, true);
                                _import_csv(temp.Path);
                            }
                        }
                    } catch (Exception ex) {
                        // Any exception from copying or parsing, including one rethrown by
                        // _import_csv, is caught here and shown instead of propagating.
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                }, () => {
                    return true;
                }));
            }
        }

        RelayCommand _exportCommand;
        public RelayCommand ExportCommand {
            get {
                return _exportCommand ?? (_exportCommand = new RelayCommand(() => {
                    try {
                        // The file has two header rows: the name header with CurrentUnit, then the
                        // seven column names that _import_csv checks against.
                        CSVBuilder csvBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
                        csvBuilder.Write(Renrano_.Message(LM.String.Header_Name));
                        csvBuilder.Write(CurrentUnit);
                        csvBuilder.NewLine();
                        csvBuilder.Write(Const.String_Setting_Name);
                        csvBuilder.Write(Const.Header_Step_X);
                        csvBuilder.Write(Const.Header_Step_Y);
                        csvBuilder.Write(Const.Header_Offset_X);
                        csvBuilder.Write(Const.Header_Offset_Y);
                        csvBuilder.Write(Const.Header_Div_X);
                        csvBuilder.Write(Const.Header_Div_Y);
                        csvBuilder.NewLine();
                        foreach (GridSetting item in GridSettingList) {
                            csvBuilder.Write(item.Name);
                            // Stored values are converted from the internal unit into CurrentUnit
                            // before writing, so the numbers match the unit in the first row.
                            csvBuilder.Write(UnitConverterD.Du2SomeUnit(CurrentUnit, item.SnapStepX).ToString());
                            csvBuilder.Write(UnitConverterD.Du2SomeUnit(CurrentUnit, item.SnapStepY).ToString());
                            csvBuilder.Write(UnitConverterD.Du2SomeUnit(CurrentUnit, item.OffsetX).ToString());
                            csvBuilder.Write(UnitConverterD.Du2SomeUnit(CurrentUnit, item.OffsetY).ToString());
                            // The division count is the grid step divided by the snap step. For
                            // example, GridStepX 10 with SnapStepX 2.5 writes 4. A zero snap step
                            // writes 0 instead of dividing.
                            csvBuilder.Write((item.SnapStepX == 0 ? 0 : item.GridStepX / item.SnapStepX).ToString());
                            csvBuilder.Write((item.SnapStepY == 0 ? 0 : item.GridStepY / item.SnapStepY).ToString());
                            csvBuilder.NewLine();
                        }

                        string path = null;
                        // The save dialog starts with the builder's separator and encoding, and
                        // the user's choices are copied back into the builder before it writes the
                        // file.
                        using (var sfd =  FileDialog.CreateSaveCsvFileDialog(csvBuilder.FS, csvBuilder.Encoding)) {
                            sfd.FileName = Renrano_.Message(LM.String.String_GridSetting_DefaultFileName);
                            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                path = sfd.FileName;
                                csvBuilder.FS = sfd.FS;
                                csvBuilder.Encoding = sfd.Encoding;
                                csvBuilder.ExportCSVFile(path);
                            }
                        }
                        // Path stays null when the save dialog is cancelled, and File.Exists(null)
                        // returns false, so the completion message appears only after a file was
                        // written.
                        if (File.Exists(path)) {
                            MessageDialog.Show(LM.GetResource(LM.Message.Message_Export_Completed), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                        }
                    } catch (Exception ex) {
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                }, () => {
                    return true;
                }));
            }
        }

        /// <summary>
        /// Parses the CSV in two passes of header checks. It first tries the builder's default
        /// separator. If the name header is missing, it retries with Const.CSV_FS_Secondary. The
        /// second cell of the first row must be a key of UnitType.Dictionary. After that row is
        /// dropped, the column row must have exactly seven names. Any failure shows the broken-CSV
        /// message and returns, leaving the current list unchanged.
        /// </summary>
        private void _import_csv(string path) {
            using (var client = ProgressNavigator.CreateNavigator(null)) {
                var csvBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
                Exception ex;
                if (!csvBuilder.ImportCSVFile(path, out ex)) {
                    // A parse failure rethrows the reported exception to ImportCommand, which
                    // displays it.
                    throw ex;
                }
                var headers = csvBuilder.GetHeaders();
                if (!headers.Contains(Renrano_.Message(LM.String.Header_Name))) {
                    csvBuilder.FS = Const.CSV_FS_Secondary;
                    if (!csvBuilder.ImportCSVFile(path, out ex)) {
                        throw ex;
                    }
                    headers = csvBuilder.GetHeaders();
                }
                if (headers.IndexOf(Renrano_.Message(LM.String.Header_Name)) == -1) {
                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                    return;
                }
                Renrano.Type.UnitType unit = null;
                // The unit comes from the cell beside the name header, which is where
                // ExportCommand writes CurrentUnit.
                if (headers.Count > 1 && Renrano.Type.UnitType.Dictionary.ContainsKey(headers[1])) {
                    unit = Renrano.Type.UnitType.Dictionary[headers[1]];
                } else {
                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                    return;
                }
                // Removing the unit row makes the column-name row the header row, and every later
                // row a data record.
                csvBuilder.List.RemoveAt(0);
                var unitlessHeaders = csvBuilder.GetHeaders();
                if (unitlessHeaders.Count != 7) {
                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                    return;
                }
                client.CurrentStep = 0.3;
                var buffGridSettingList = new ObservableCollection<GridSetting>();
                var nameList = new List<string>();
                // The sub-navigator spans Count - 1 steps, one for each data record after the
                // header row, starting after the 0.3 already reported.
                using (var subclient = client.CreateSubNavigator(1, csvBuilder.List.Count - 1) ){
                    foreach (var record in csvBuilder.List.Skip(1)) {
                        // A short record aborts the whole import before anything is applied.
                        if (record.Count < unitlessHeaders.Count) {
                            Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                            return;
                        }

                        using (var stepsubclient = subclient.IncStepCreateSubNavigator(1)) {
                            var name = string.Empty;
                            double d;
                            double stepX = 0;
                            double stepY = 0;
                            double offsetX = 0;
                            double offsetY = 0;
                            double divX = 0;
                            double divY = 0;
                            for (int i = 0; i < unitlessHeaders.Count; i++) {
                                // Every one of the seven cells, numbers included, must match the
                                // file-name pattern, or the import is aborted.
                                if (!Regex.Match(record[i], Const.Regex.FileNameWinDirectry).Success) {
                                    Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                                    return;
                                }
                                // Columns are matched by name, so their order in the file doesn't
                                // matter; an unknown column name aborts the import.
                                switch (unitlessHeaders[i]) {
                                    case Const.String_Setting_Name:
                                        name = record[i];
                                        break;
                                    case Const.Header_Step_X:
                                        // Negative or unparsable steps and offsets leave the field
                                        // at 0, while division counts accept any parsable value,
                                        // negatives included.
                                        if (double.TryParse(record[i], out d) && d >= 0) stepX = d;
                                        break;
                                    case Const.Header_Step_Y:
                                        if (double.TryParse(record[i], out d) && d >= 0) stepY = d;
                                        break;
                                    case Const.Header_Offset_X:
                                        if (double.TryParse(record[i], out d) && d >= 0) offsetX = d;
                                        break;
                                    case Const.Header_Offset_Y:
                                        if (double.TryParse(record[i], out d) && d >= 0) offsetY = d;
                                        break;
                                    case Const.Header_Div_X:
                                        if (double.TryParse(record[i], out d)) divX = d;
                                        break;
                                    case Const.Header_Div_Y:
                                        if (double.TryParse(record[i], out d)) divY = d;
                                        break;
                                    default:
                                        Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.Message_CSV_Broken), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                                        return;
                                }
                            }
                            // On a repeated name the first row wins, and later rows with that name
                            // are skipped silently.
                            if (nameList.Contains(name)) continue;
                            // The values are passed together with the unit read from the file, not
                            // CurrentUnit.
                            buffGridSettingList.Add(new GridSetting(name, offsetX, offsetY, stepX, stepY, divX, divY, unit));
                            nameList.Add(name);
                        }
                    }
                    // The list is replaced only after all rows parsed. Clearing empties the old
                    // collection for anything still bound to it. Assigning the new instance then
                    // raises GridSettingList.
                    GridSettingList.Clear();
                    GridSettingList = buffGridSettingList;
                }
            }
        }

        /// <summary>
        /// Returns false as soon as one name repeats, with names compared case-sensitively by
        /// string equality. An empty list returns true.
        /// </summary>
        public bool DuplicateNameCheck() {
            HashSet<string> set = new HashSet<string>();
            foreach (GridSetting item in GridSettingList) {
                //既に当該要素が存在していた場合falseを返す
                if (!set.Add(item.Name)) return false;
            }
            return true;
        }
        #endregion
    }
}
