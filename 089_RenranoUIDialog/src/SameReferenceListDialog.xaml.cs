/*
 * Shows a list of alerts about references that share a value, each holding a changed reference,
 * its group reference, a sheet and an address, and lets the user jump to an entry on its sheet.
 * The constructor copies the supplied alerts into an observable collection, wires the buttons and
 * the double-click handler, and binds the window to itself so the list reads AlertList.
 * Double-clicking parses the entry's address into coordinates and asks the project's pan command
 * to show that point. Entries are built through a static factory that returns the nested plain
 * data class.
 */
namespace Renrano.UI.Dialog
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.UserControlLibrary;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Utility.Converter;

    /// <summary>
    /// SameReferenceListDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SameReferenceListDialog : RenranoWindow, ISameReferenceListDialog 
    {
        private IProjectManager projectManager;
        private ObservableCollection<ISameReferenceListDialogInnerAlertString> alertList;
        

        /// <summary>
        /// Lets callers create entries typed only by the interface; it returns a new
        /// InnerAlertString holding the four values in the same order.
        /// </summary>
        public static ISameReferenceListDialogInnerAlertString CreateISelectTargetSchOrPCBDialogFile(string changeReference, string groupReference, string sheetName, string address)
        {
            return new InnerAlertString(changeReference, groupReference, sheetName, address);
        }

        public ObservableCollection<ISameReferenceListDialogInnerAlertString> AlertList
        {
            get => this.alertList;
            private set => this.alertList = value;
        }


        public SameReferenceListDialog(IProjectManager parent, List<ISameReferenceListDialogInnerAlertString> alerts)
        {
            this.InitializeComponent();

            // Requires parent.ParentWindow to be non-null, since the owner is taken from its main
            // window.
            this.Owner = parent.ParentWindow.MainWindow;

            this.projectManager = parent;

            // The alerts are copied into the new collection, so later changes to the caller's list
            // do not appear in the dialog.
            this.AlertList = new ObservableCollection<ISameReferenceListDialogInnerAlertString>(alerts);

            this.AddEventlisner();

            this.DataContext = this;
        }

        private void AddEventlisner()
        {
            this.ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };

            this.ctlClose.Click += (sender, e) =>
            {
                this.Close();
            };

            this.ctlList.MouseDoubleClick += (sender, e) =>
            {
                // Does nothing when no item is selected or the selected item is not an alert
                // entry.
                if (!(this.ctlList.SelectedItem is ISameReferenceListDialogInnerAlertString alert)) return;

                // If the address cannot be split into x and y, the double-click is ignored instead
                // of panning.
                if (!StringConverter.Instance.SplitAddress(alert.Address, out var x, out var y)) return;

                this.projectManager.Commands.Pan.Exucecute(alert.SheetName, x, y);
            };

            
        }

        #region framework

        public override bool DoOk()
        {
            return base.DoOk();
        }

        public override bool DoCancel()
        {
            this.Close();

            // Cancelling closes the window and reports true to the framework.
            return true;
        }

        #endregion

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        /// <summary>
        /// Mutable holder for one alert row; every property is a plain get and set over its backing
        /// field.
        /// </summary>
        [FactoryProductClass(default(FactoryProductType))]
        public class InnerAlertString : ISameReferenceListDialogInnerAlertString
        {
            private string changeReference;
            private string groupReference;
            private string sheetName;
            private string address;

            public InnerAlertString(string changeReference, string groupReference, string sheetName, string address)
            {
                this.ChangeReference = changeReference;
                this.GroupReference = groupReference;
                this.SheetName = sheetName;
                this.Address = address;
            }

            public string ChangeReference
            {
                get => this.changeReference;
                set => this.changeReference = value;
            }

            public string GroupReference
            {
                get => this.groupReference;
                set => this.groupReference = value;
            }

            public string SheetName
            {
                get => this.sheetName;
                set => this.sheetName = value;
            }

            public string Address
            {
                get => this.address;
                set => this.address = value;
            }
        }
    }
}
