/*
 * Keeps an editable list of footprint files used as test lands, each row holding an availability
 * flag, a display name and a path. The constructor copies the footprints from the PCB
 * environment's test-land setting into the observable IctList, and the view binds to that list
 * through DataContext. Add and Delete routed commands edit the list, and selecting a row loads
 * that row's part header into the preview. The stored setting changes only when DoOK calls
 * FixToSetting, which replaces it with the rows in IctList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class TestLandSettingPanel : AbstractSettingPanel, IDisposable
    {
        internal IPCBDataCore PcbDataCore;
        public TestLandSettingPanel(IPCBDataCore pcb)
        {
            InitializeComponent();
            PcbDataCore = pcb;
            // IctList must exist before ReadFromSetting runs, because that method returns without
            // loading anything when the list is null. DataContext is set last so that bindings see
            // the filled list.
            IctList = new System.Collections.ObjectModel.ObservableCollection<NotifyPair<bool, string, string>>();
            AddEventlisner();
            ReadFromSetting();
            DataContext = this;
        }

        private void AddEventlisner()
        {
            AddCommand =new RoutedUICommand(LM.GetResource(LM.Menus.MainFrameMenu_Add), "Add", typeof(TestLandSettingPanel));
            DeleteCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MainFrameMenu_Delete), "Delete", typeof(TestLandSettingPanel));
            CommandBindings.Add(new CommandBinding(AddCommand, (a, b) => DoAdd(), OnCanExecuteAdd));
            CommandBindings.Add(new CommandBinding(DeleteCommand, (a, b) => DoDelete(), OnCanExecuteDelete));
            ctlTestLandList.SelectionChanged += ctlTestLandList_SelectionChanged;
            ctlTestLandList.KeyDown += ctlTestLandList_KeyDown;
            // Selecting the first row once the panel is loaded raises SelectionChanged, so a
            // preview is shown straight away. An empty list leaves the preview blank.
            Loaded += (a, b) =>
            {
                if (ctlTestLandList.Items.Count > 0)
                {
                    ctlTestLandList.SelectedIndex = 0;
                }
            };
        }
        void FixToSetting()
        {
            var api = PcbDataCore.Environment.TestLandSetting;
            // Clearing first and then re-adding replaces the stored list completely, so deleted
            // rows are dropped and the stored order follows IctList. Type1, Type2 and Type3 map to
            // IsAvailable, Name and Path.
            api.TestLandFootPrints.Clear();
            foreach (var i in IctList)
            {
                api.TestLandFootPrints.Add(new Data.PCB.ExtensionSettingFootPrint()
                {
                     IsAvailable = i.Type1,
                      Name = i.Type2,
                      Path = i.Type3
                });
            }
        }
        void ReadFromSetting()
        {
            if (IctList == null) return;
            foreach (var i in PcbDataCore.Environment.TestLandSetting.TestLandFootPrints)
            {
                // The display name is read from the footprint file itself. The stored Name,
                // formatted through a message, is used only when no footprint name is obtained
                // from the path.
                var footPrintName = GetViewFootPrintName(i.Path, Renrano_.Message(LM.String.Message_FootPrintName, i.Name));
                IctList.Add(new NotifyPair<bool, string, string>(i.IsAvailable, footPrintName, i.Path));
            }
        }
        void ctlTestLandList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                // The Delete key goes through the same DeleteCommand as the bound button. DoDelete
                // itself returns when nothing is selected.
                DeleteCommand.Execute(null, this);
            }
        }
        void ctlTestLandList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var p = ctlPreview;
            p.ClearPreview();
            if (ctlTestLandList.SelectedItem != null)
            {
                // Type3 holds the footprint path, and the preview header is created from it.
                var header = Parts.Header.Create((ctlTestLandList.SelectedItem as NotifyPair<bool, string, string>).Type3, null);
                ctlPreview.SetPreview(header, true);
            }

        }
        void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Clicking the header toggles every row. If any row is unchecked, all rows become
            // checked; only when every row is already checked do all rows become unchecked. For
            // example, [true, false] becomes [true, true], and [true, true] becomes [false,
            // false]. An empty list is left unchanged.
            bool allSelected = false;
            foreach (var i in IctList)
            {
                if (i.Type1 == false)
                {
                    allSelected = true;
                }
            }
            foreach (var i in IctList)
            {
                i.Type1 = allSelected;
            }
            OnPropertyChanged(nameof(IctList));
        }

        private void ctlVisibleCheck_ClickedChanged(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            OnPropertyChanged(nameof(IctList));
        }
        string GetViewFootPrintName(string path,string default_name)
        {
            // The conflict option is changed only for the length of this using block, and the
            // returned object is disposed once the name has been read.
            using (Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                var part = Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
                var name = part?.GetFootPrintName(false);
                // When the path does not load as a FootPrint, part is null and so is name, and
                // default_name is returned instead.
                return name.IsEmpty() ? default_name : name;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<NotifyPair<bool, string, string>> IctList
        {
            get { return ictList; }
            set
            {
                // Assigning the same collection raises no change notification.
                if (value == ictList)
                    return;
                ictList = value;
                OnPropertyChanged("IctList");
            }
        }
        private RoutedUICommand addCommand;
        public RoutedUICommand AddCommand
        {
            get { return addCommand; }
            set { addCommand = value; }
        }
        private RoutedUICommand deleteCommand;
        public RoutedUICommand DeleteCommand
        {
            get { return deleteCommand; }
            set { deleteCommand = value; }
        }

        public const string IctListProperty = "IctList";
        System.Collections.ObjectModel.ObservableCollection<NotifyPair<bool, string, string>> ictList;

        private void DoAdd()
        {
            //登録
            using (SelectPartsDialog spd = new SelectPartsDialog(EditType.FootPrint))
            {
                
                if (spd.ShowDialog() == true)
                {
                    var path = spd.ObjectHeader.Path;
                    // Despite its name, abs_path holds the display name that is shown in the list,
                    // not a path.
                    var abs_path = GetViewFootPrintName(spd.ObjectHeader.Path, spd.ObjectHeader.Name);
                    bool isAlreadyExist = false;
                    foreach (var i in IctList)
                    {
                        // Duplicates are found by comparing path strings exactly, so adding a file
                        // that is already listed shows a warning instead of adding a row.
                        if (i.Type3.Equals(path))
                        {
                            isAlreadyExist = true;
                            break;
                        }
                    }
                    if (!isAlreadyExist)
                    {
                        IctList.Add(new NotifyPair<bool, string, string>(true, abs_path, path));
                        // Selecting the new last row raises SelectionChanged, which shows the
                        // added footprint in the preview.
                        ctlTestLandList.SelectedIndex = IctList.Count - 1;
                        OnPropertyChanged("IctList");
                    }
                    else
                    {
                        MessageDialog.Show(LM.GetResource(LM.Message.MessageIsAlreadyExist), MessageDialog_CaptionType.Warning);
                    }
                }
            }
        }
        void DoDelete()
        {
            var array = ctlTestLandList.SelectedItems;
            if (array == null) return;
            // The index is captured before any removal, so that GetSelectedIndex can choose the
            // next selection from the old position and the reduced item count.
            var index = ctlTestLandList.SelectedIndex;
            if (ctlTestLandList.SelectedItems.Count == 0) return;

            //削除
            foreach (var o in ctlTestLandList.SelectedItems.OfType<NotifyPair<bool, string, string>>().ToArray())
            {
                // The loop runs over a ToArray snapshot because removing from IctList changes
                // SelectedItems while it is being enumerated.
                IctList.Remove(o);
            }

            //選択インデックス更新
            ctlTestLandList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(index, ctlTestLandList.Items.Count);

            OnPropertyChanged("IctList");
        }

        private void OnCanExecuteAdd(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = IctList == null ? false : true;
    }

        private void OnCanExecuteDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            // Delete is enabled only when the list exists and a row is selected.
            args.CanExecute = IctList == null ? false : ctlTestLandList.SelectedItem==null?false:true;
        }

        public override string Name => LM.GetResource(LM.String.TestLandSetting);

        /// <summary>
        /// There are no defaults to save or read for this panel, so both methods simply report
        /// success.
        /// </summary>
        public override bool SaveDefault() => true;
        public override bool ReadDefault() => true;
        public override bool DoOK()
        {
            // This is the only place where edits reach the environment setting. Closing without
            // DoOK leaves the stored footprints unchanged.
            FixToSetting();
             return true;
        }

        public override List<string> TargetElements => TargetElements_static;
        /// <summary>
        /// A new list is built on every access, so callers cannot change a shared instance.
        /// </summary>
        public static List<string> TargetElements_static => new List<string>() { "TestLandSetting" };
        public override Renrano.Type.ExtensionType FileExtension => Renrano.Type.ExtensionType.config;
        #region IDisposable members

        public void Dispose()
        {
            // The two list handlers attached in AddEventlisner are removed here. The Loaded
            // handler and the command bindings are not detached.
            ctlTestLandList.SelectionChanged -= ctlTestLandList_SelectionChanged;
            ctlTestLandList.KeyDown -= ctlTestLandList_KeyDown;
            QuickCheckBox.Dispose(nameof(TestLandSettingPanel));
        }

        #endregion
    }
}
