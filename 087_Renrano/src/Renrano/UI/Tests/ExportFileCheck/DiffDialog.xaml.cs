/*
 * Lists the mismatches found by the export check and lets the user open a comparison of one of
 * them. Each entry is a triple of label, reference file path and new file path. The constructor
 * copies the entries into an observable collection bound to the list. Double-clicking an entry
 * whose reference path is non-empty passes both paths to Debug.Diff.File2File.
 */
using Renrano.UserControlLibrary;
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Renrano.UI.Tests.ExportFileCheck {
    /// <summary>
    /// DiffDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class DiffDialog : System.Windows.Window {
        public DiffDialog(List<Pair<string, string, string>> errors) {
            this.InitializeComponent();

            var collection = new ObservableCollection<Pair<string, string, string>>();
            foreach(var err in errors) {
                collection.Add(err);
            }

            this.ctlList.ItemsSource = collection;
            this.ctlList.MouseDoubleClick += ctlList_MouseDoubleClick;
        }

        private void ctlList_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            var item = this.ctlList.SelectedItem as Pair<string, string, string>;
            if(item == null || string.IsNullOrEmpty(item.Type2))
                return;

            Renrano.Utility.Debug.Diff.File2File(item.Type2, item.Type3);
        }
    }
}
