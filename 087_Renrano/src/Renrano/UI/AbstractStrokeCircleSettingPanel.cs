/*
 * Lets the user assign commands to four circle menus (plain, Control, Shift and Alt) from a
 * command list that can be sorted, reordered by drag and drop, and filtered by category and search
 * text. The command list is loaded on first read of Commands, and a filter predicate is attached
 * to its default view at the same time. Changing the category, pressing Enter in the search box or
 * leaving that box re-runs the predicate. The constructor fills the category box and loads each
 * circle from the matching list of Setting. Save writes each circle's items back into those lists.
 * Subclasses supply Setting, Name and SetDefault.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Utilities;
using Renrano.Interface.UI.Window;
using Renrano.Data.Serialize.Config;
using Renrano.Data.CommandMenu;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.IO;


namespace Renrano.UI
{
    /// <summary>
    /// AbstractStrokeCircleSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public abstract partial class AbstractStrokeCircleSettingPanel : ContentControl
    {

        /// <summary>
        /// Passed to ShortCutKeyPanel.GetCommands on the first read of Commands, so it must be
        /// assigned before anything reads that property.
        /// </summary>
        private IRenranoWindow _Window;
        private ListViewDragDropManager<CommandData> _ListViewDragDropManager;
        private GridViewSortHelper _GridViewSortHelper;

        public abstract StrokeCircleConfig Setting { get; }
        public abstract string Name { get; }

        public CommandDatas _Commands;
        public CommandDatas Commands
        {
            get
            {
                // The list and its filter are built only once; every later read returns the same
                // instance and the same view.
                if(_Commands == null)
                {
                    _Commands = ShortCutKeyPanel.GetCommands(_Window);


                    // The default view is the one WPF bindings use for this collection, so the
                    // command list shows only the items for which this predicate returns true.
                    CollectionViewSource.GetDefaultView(_Commands).Filter = new Predicate<object>(item =>
                    {
                        // The category is read each time the predicate runs, so a Refresh picks up
                        // the current selection.
                        string c = ctlCategoryFilter.SelectedValue.ToStringOrEmpty();
                        CommandData data = item as CommandData;
                        // Entries with no command or no display name are never listed, whatever
                        // the category or search text.
                        if (String_.IsEmpty(data.Command)
                         || String_.IsEmpty(data.Name)) return false;
                        if (data.Identify == CommandIdentify.Ccm || data.Identify == CommandIdentify.Exec) return false; // 特殊Cmdはフィルタアウト
                        if (data.Identify == CommandIdentify.Macro) return false; //マクロはフィルタアウトする
                        if (data.Identify == CommandIdentify.ExecLisp) return false; //マクロはフィルタアウトする

                        if (!Parts.UseCcm2IO && data.Category == LM.GetResource(LM.Menus.Macro)) return false;  //Ccm2readが無い場合、モジュールは使用しない

                        // The category test is a prefix match: with "All" selected every category
                        // passes, while a selected value "A" accepts both "A" and "AB".
                        if (CCM_ALL.Equals(c) == false && data.Category.StartsWith(c) == false) return false;
                        if (ctlSearch.Text.IsEmpty()) ctlSearch.Text = "";

                        // An empty search keeps every entry that passed the category test;
                        // otherwise SearchEngine decides, using only the entry's Name.
                        if (ctlSearch.Text == "") return true;
                        if (new SearchEngine(ctlSearch.Text, false, true, false).IsHit(data.Name) == false) return false;
                        return true;
                    });
                }

                return _Commands;
            }
        }

        public abstract void SetDefault();

        /// <summary>
        /// Static initializers run once, so these labels keep the text that was returned when the
        /// type was first used.
        /// </summary>
        private static String USERCREATE = LM.GetResource(LM.String.Str_User);
        private static String CCM = LM.GetResource(LM.String.Str_SourceDB_CCM);
        /// <summary>
        /// Placed first in the category list and selected by default, which turns the category test
        /// off.
        /// </summary>
        private static String CCM_ALL = "All";

        public AbstractStrokeCircleSettingPanel(IRenranoWindow window)
        {
           
            //初期化
            InitializeComponent();
            _ListViewDragDropManager = new ListViewDragDropManager<CommandData>(ctlCommand);
            _Window = window;
            _GridViewSortHelper = new GridViewSortHelper(ctlCommand);
            _GridViewSortHelper.AutoRegistHandler();
            
            // Starts with an empty search text, so the list is not filtered by it until the user
            // types in the box.
            ctlSearch.Text = "";
            // The categories are ordered as "All", then each title-menu header, then the CCM label
            // and the user label. Every title-menu item is cast to a header, so each one must be a
            // CommandMenuItemHeader.
            List<string> categories = new List<string>() { CCM_ALL };
            foreach (CommandMenuItemBase menuItem in Renrano.Data.Serialize.Config.AbstractConfig.TitleMenu.Commands.Items)
            {
                CommandMenuItemHeader header = (menuItem) as CommandMenuItemHeader;
                if (!Parts.UseCcm2IO && header.Text == LM.GetResource(LM.Menus.Macro)) continue; //Ccm2readが無い場合、モジュールは使用しない
                categories.Add(header.Text);
            }
            categories.Add(CCM);
            categories.Add(USERCREATE);
                        

            ctlCategoryFilter.ItemsSource = categories;
            // This is set before AddEventlisner runs, so the initial selection does not trigger a
            // refilter.
            ctlCategoryFilter.SelectedIndex = 0;

            AddEventlisner();

            //定義されているコマンドを登録する
            ctlDefaultCircle.Initialize(window, Setting.Commands);
            // Setting is read here, inside the base constructor, so a subclass override must
            // already return usable lists before the subclass's own constructor body runs.
            ctlControlCircle.Initialize(window, Setting.ControlCommands);
            ctlShiftCircle.Initialize(window, Setting.ShiftCommands);
            ctlAltCircle.Initialize(window, Setting.AltCommands);

            //バインド
            this.DataContext = this;


        }

        private void ctlDefaultCircle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raises the circle control's property change again, under the same name, as a change
            // of this panel.
            OnPropertyChanged(e.PropertyName);
        }

        private void ReFilter()
        {
            // Refresh re-runs the predicate for every item. Because it goes through the Commands
            // getter, the first call also builds the list.
            System.Windows.Data.CollectionViewSource.GetDefaultView(Commands).Refresh();
        }

        /// <summary>
        /// Filter関連
        /// </summary>
        private void AddEventlisner()
        {

            ctlCategoryFilter.SelectionChanged += (sender, e) =>
            {
                ReFilter();
            };

            ctlSearch.KeyDown += (sender, e) =>
            {
                // Only Enter triggers a refilter, so typing does not filter on every key press.
                if (e.Key != System.Windows.Input.Key.Return) return;
                ReFilter();
            };

            ctlSearch.LostFocus += (sender, e) =>
            {
                ReFilter();
            };

        }


       

        public void Save()
        {
            // Each list is cleared and refilled from its circle in display order, so removed icons
            // drop out and reordering is kept. Persisting the settings to storage happens
            // elsewhere.
            Setting.Commands.Clear();
            foreach (PopupIcon item in ctlDefaultCircle.Items)
            {
                Setting.Commands.Add(item.Identify);
            }

            Setting.ControlCommands.Clear();
            foreach (PopupIcon item in ctlControlCircle.Items)
            {
                Setting.ControlCommands.Add(item.Identify);
            }


            Setting.ShiftCommands.Clear();
            foreach (PopupIcon item in ctlShiftCircle.Items)
            {
                Setting.ShiftCommands.Add(item.Identify);

            }

            Setting.AltCommands.Clear();
            foreach (PopupIcon item in ctlAltCircle.Items)
            {
                Setting.AltCommands.Add(item.Identify);

            }

        }


        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
