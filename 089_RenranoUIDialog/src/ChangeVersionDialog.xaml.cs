/*
 * Builds the list of versions a user can switch to, and reports the chosen entry to the caller.
 * When the window loads, it merges products from Helper.GetUpdaters with the application's version
 * list and current version into one list sorted by name in reverse and binds it to ctlList. Each
 * entry holds a name, a flag set when the name is in the version list or is the current version, a
 * flag marking the current version, and the matching Product if there is one. The OK command is
 * enabled only for a flagged entry that is not the current version, and SelectedVersion then
 * returns that entry's name.
 */
using Renrano.Data;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for ChangeVersionDialog.xaml
    /// </summary>
    public partial class ChangeVersionDialog : RenranoWindow, IChangeVersionDialog
    {
        private IRenranoWindow _MainWindow;
        private RoutedCommand _OKCommand;
        private RoutedCommand _CloseCommand;

        public ChangeVersionDialog(IRenranoWindow window)
        {
            this.InitializeComponent();
            _MainWindow = window;
            InitializeEvent();
            // The commands are created before DataContext is set, so bindings to OKCommand and
            // CloseCommand already find values when they first resolve.
            this.DataContext = this;
        }

        private void InitializeEvent()
        {
            this.Loaded += VersionDialog_Loaded;
            OKCommand = new RoutedCommand("OKCommand", typeof(ChangeVersionDialog));
            CloseCommand = new RoutedCommand("CloseCommand", typeof(ChangeVersionDialog));
            CommandBindings.Add(new CommandBinding(OKCommand,
                (sender, args) => { DoOk(); },
                (sender, args) => OnCanExecuteOk(sender, args)));
            CommandBindings.Add(new CommandBinding(CloseCommand, (sender, args) => { DoCancel(); }));
        }

        public RoutedCommand OKCommand
        {
            get => _OKCommand;
            set => _OKCommand = value;
        }

        public RoutedCommand CloseCommand
        {
            get => _CloseCommand;
            set => _CloseCommand = value;
        }

        /// <summary>
        /// DoOk is public and can be called without going through the command, so it checks
        /// CanExecuteOk again before closing.
        /// </summary>
        public override bool DoOk()
        {
            return CanExecuteOk && base.DoOk();
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk;
        }

        public override bool CanExecuteOk
        {
            get
            {
                Pair<string, bool, bool, Product> item = ctlList.SelectedItem as Pair<string, bool, bool, Product>;
                if (item == null)
                    return false;

                // The current version can never be confirmed, even though it is also flagged.
                if (item.Type3)
                    return false;

                return item.Type2;
            }
        }

        private void VersionDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Keyed by version name, so a name that appears more than once becomes a single entry;
            // a repeated product name keeps the last Product.
            Dictionary<string, Pair<Product, bool, bool>> dictionary = new Dictionary<string, Pair<Product, bool, bool>>();
            global::Renrano.Data.Web.PartsResponse updaters = Helper.GetUpdaters();
            if (updaters != null)
            {
                foreach (Product product in updaters.Contents.Product)
                    dictionary[product.Name] = new Pair<Product, bool, bool>(product, false, false);
            }
            // Example: updaters return "2.0" and "1.5", VersionList is {"1.5"}, and CurrentVer is
            // "1.8". This gives "2.0" (product, false, false), "1.5" (product, true, false) and
            // "1.8" (null, true, true).
            foreach (string str in global::Renrano.Utility.Const.AppVerInfo.VersionList.Concat(new string[1]
            {
        global::Renrano.Utility.Const.AppVerInfo.CurrentVer
            }))
            {
                if (dictionary.ContainsKey(str))
                    dictionary[str].Type2 = true;
                else
                    dictionary[str] = new Pair<Product, bool, bool>(null, true, false);
                // If CurrentVer also appears in VersionList, it is handled twice, but this only
                // sets the same flags again.
                if (str == global::Renrano.Utility.Const.AppVerInfo.CurrentVer)
                    dictionary[str].Type3 = true;
            }
            List<Pair<string, bool, bool, Product>> pairList = new List<Pair<string, bool, bool, Product>>();
            List<string> list = dictionary.Keys.ToList();
            // The names are compared as strings, not as numbers, so after the reverse "9.0" comes
            // before "10.0".
            list.Sort();
            list.Reverse();
            foreach (string key in list)
            {
                Pair<Product, bool, bool> pair = dictionary[key];
                // The fields are reordered so that the name comes first and the Product last,
                // matching the type that the list and CanExecuteOk expect.
                pairList.Add(new Pair<string, bool, bool, Product>(key, pair.Type2, pair.Type3, pair.Type1));
            }
            ((ItemsControl)ctlList).ItemsSource = pairList;
        }

        public Pair<string, Product> SelectedVersion
        {
            get
            {
                Pair<string, bool, bool, Product> selectedItem = ctlList.SelectedItem as Pair<string, bool, bool, Product>;
                if (selectedItem == null)
                    return new Pair<string, Product>();
                // With no selection, an empty pair is returned. The Product is kept only for
                // entries without the version-list flag, so an entry that passes CanExecuteOk
                // yields a null Product.
                return selectedItem.Type2 ? new Pair<string, Product>(selectedItem.Type1, null) : new Pair<string, Product>(selectedItem.Type1, selectedItem.Type4);
            }
        }

        private void ctlReleaseNoteBtn_Click(object sender, RoutedEventArgs e)
        {
            // The version name is taken from the clicked button's Tag.
            this._MainWindow.Commands.ShowReleaseNote.Exucecute((string)((Control)sender).Tag);
        }
    }
}
