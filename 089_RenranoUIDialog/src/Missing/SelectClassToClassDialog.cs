/*
 * A dialog that picks two different class names from one list of classes. The names are copied
 * into Classes, and the window is its own DataContext. Each selection change re-checks the pair
 * and enables or disables OK. DoOk refuses to close until both names are chosen and they differ.
 * Callers read Class1 and Class2 afterwards.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Class pair picker (in no file of the first commit; IFactory.CreateSelectClassToClassDialog,
    /// ElectricalClearanceSettingPanel's class-to-class add): one class from each list; the pair is Class1/Class2 and
    /// needs two different classes.
    /// </summary>
    public partial class SelectClassToClassDialog : CustomWindow_RenranoWindow, ISelectClassToClassDialog
    {
        public SelectClassToClassDialog(IEnumerable<string> classes)
        {
            Classes = new ObservableCollection<string>(classes);
            InitializeComponent();
            DataContext = this;
        }

        public ObservableCollection<string> Classes { get; }

        public string Class1 => ctlClass1.SelectedItem as string;

        public string Class2 => ctlClass2.SelectedItem as string;

        /// <summary>
        /// A list with nothing chosen gives null. "A" with "A" fails and "A" with "B" passes,
        /// because strings compare by value.
        /// </summary>
        private bool _can_ok => Class1 != null && Class2 != null && Class1 != Class2;

        public override bool DoOk()
        {
            // The check is repeated here because DoOk can run without the button, whose enabled
            // state only follows selection changes.
            if (!_can_ok)
            {
                return false;
            }
            return base.DoOk();
        }

        private void ctlClass_SelectionChanged(object sender, SelectionChangedEventArgs e) => ctlOk.IsEnabled = _can_ok;

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
