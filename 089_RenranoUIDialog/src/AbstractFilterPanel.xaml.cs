/*
 * Provides a WPF dock panel whose bit-mask filter control, ctlPanel, can be set from named custom
 * filters that a subclass supplies through CustomFilters. Initalize subscribes the view model's
 * commands and the panel's FilterChanged event, builds one context-menu entry per custom filter,
 * and only then assigns the DataContext. Other code passes key events to InputKeyDown, which
 * forwards digit, A and E keys to CtlContextMenuKeyDown; that same method also handles keys
 * pressed while the menu is open. Dispose removes the subscriptions made by Initalize and by the
 * menu rebuild.
 */
using Prism.Ioc;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using InputDialog = Renrano.Utility.Dialog.InputDialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AbstractFilterPanel.xaml の相互作用ロジック
    /// </summary>
    public abstract partial class AbstractFilterPanel : DockPanel, IDisposable
    {
        public AbstractFilterPanel()
        {
            this.InitializeComponent();
        }

        protected IRenranoWindow _window;

        public AbstractFilterPanel_FilterInitType FilterInitType;

        public virtual void Initalize(IRenranoWindow window)
        {
            this._window = window;
            var vm = new AbstractFilterPanelViewModel();
            this._add_eventlisner(vm);
            this._initalize_filter_group();
            this.DataContext = vm;
        }

        /// <summary>
        /// Menu entries added by _initalize_filter_group, in the same order as CustomFilters;
        /// _item_click relies on an entry's position here matching its filter's index. Other
        /// entries of ctlContextMenu are not tracked here and stay untouched.
        /// </summary>
        private List<MenuItem> _item_contextmenu = new List<MenuItem>();
        protected void _initalize_filter_group()
        {
            // Only the entries added earlier by this method are removed, so a rebuild after a
            // filter is added replaces the list instead of appending a second copy.
            foreach (var item in this._item_contextmenu)
                this.ctlContextMenu.Items.Remove(item);
            this._item_contextmenu.Clear();
            foreach (var (index, groups) in this.CustomFilters.ToIndexPair())
            {
                MenuItem item = new MenuItem() { Header = groups.CustomFIlterName, };
                // Only the first nine filters get a shortcut label, matching the 1 to 9 keys in
                // CtlContextMenuKeyDown: index 0 shows "1", index 8 shows "9", and index 9 and
                // later show none.
                if (index < 9)
                    item.InputGestureText = (index + 1).ToString();
                item.Click += this._item_click;
                this._item_contextmenu.Add(item);
            }
            foreach (var item in this._item_contextmenu)
                this.ctlContextMenu.Items.Add(item);

            //      keydown     メニュー開く際に先頭から
            this.ctlContextMenu.KeyDown -= this.CtlContextMenuKeyDown;
            // Paired with the removal just above, so the handler stays subscribed once however
            // many times the menu is rebuilt.
            this.ctlContextMenu.KeyDown += this.CtlContextMenuKeyDown;

            // The ?. skips scrolling when no ScrollViewer is found under the menu.
            this.ctlContextMenu.GetDescendantByType<ScrollViewer>()?.ScrollToTop();
        }


        internal void     InputKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Space toggles the whole mask: with Shift it sets every bit through
                // BigInteger.MaxValue; otherwise a mask whose bitCount() is above 0 is cleared and
                // an empty one is filled, so a partial mask goes to 0 on the first press and to
                // MaxValue on the second.
                case Key.Space:
                    if (KeyState.Instance.IsShiftKeyDown)
                        this.ctlPanel.InputFilter(BigInteger.MaxValue);
                    else
                    {
                        BigInteger tmp = this.ctlPanel.ExportFilter();
                        if (0 < tmp.bitCount())
                            this.ctlPanel.InputFilter(new BigInteger(0L));
                        else
                            this.ctlPanel.InputFilter(BigInteger.MaxValue);
                    }
                    break;
                // Enter or F opens the filter menu unless Shift is held; an F pressed inside the
                // open menu reaches CtlContextMenuKeyDown, which closes it.
                case Key.Enter:
                case Key.F:
                    if (!KeyState.Instance.IsShiftKeyDown)
                        this.ctlContextMenu.IsOpen = true;
                    break;

                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                case Key.A:
                case Key.E:
                    // Forwarded so filter shortcuts and Ctrl+A or Ctrl+E work while the menu is
                    // closed, using the same handler as the open menu.
                    this.CtlContextMenuKeyDown(this, e);
                    break;
            }
        }

        internal void     CtlContextMenuKeyDown(object sender, KeyEventArgs e)
        {
            // Stays null for keys that do not pick a filter, so the apply step at the end does
            // nothing for them.
            ICustomFilter filter = null;
            switch (e.Key)
            {
                case Key.D1:
                case Key.NumPad1: 
                    filter = CustomFilters.At(0);
                    break;
                case Key.D2:
                case Key.NumPad2: 
                    filter = CustomFilters.At(1);
                    break;
                case Key.D3:
                case Key.NumPad3: 
                    filter = CustomFilters.At(2);
                    break;
                case Key.D4:
                case Key.NumPad4: 
                    filter = CustomFilters.At(3);
                    break;
                case Key.D5:
                case Key.NumPad5: 
                    filter = CustomFilters.At(4);
                    break;
                case Key.D6:
                case Key.NumPad6: 
                    filter = CustomFilters.At(5);
                    break;
                case Key.D7:
                case Key.NumPad7: 
                    filter = CustomFilters.At(6);
                    break;
                case Key.D8:
                case Key.NumPad8: 
                    filter = CustomFilters.At(7);
                    break;
                case Key.D9:
                case Key.NumPad9: 
                    filter = CustomFilters.At(8);
                    break;
                // A and E act only with Ctrl held; a plain A or E changes nothing.
                case Key.A:
                    if (KeyState.Instance.IsControlKeyDown)
                        this.DoAddCustsomFilter();
                    break;
                case Key.E:
                    if (KeyState.Instance.IsControlKeyDown)
                        this.DoEditCustsomFilters();
                    break;
                case Key.F:
                    this.ctlContextMenu.IsOpen = false;
                    break;
                default:
                    break;
            }
            // A filter is applied only when one was found and its name is not empty; applying
            // replaces the panel's mask with AllFilterValue and then closes the menu.
            if (filter != null && filter.CustomFIlterName.IsEmpty() == false)
            {
                this.ctlPanel.InputFilter(filter.AllFilterValue);
                this.ctlContextMenu.IsOpen = false;
            }
        }

        private void _item_click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The clicked entry's position in _item_contextmenu is used as the filter index, which
            // holds because both lists are filled in the same order.
            var filer = this.CustomFilters.At(this._item_contextmenu.IndexOf(sender as MenuItem));
            this.ctlPanel.InputFilter(filer.AllFilterValue);
        }

        protected abstract Data.Interface.ICustomFilterCollection CustomFilters { get; }


        private void _add_eventlisner(AbstractFilterPanelViewModel vm)
        {
            vm.AddCustsomFilterCommand.Subscribe(() => this.DoAddCustsomFilter());
            vm.EditCustsomFilterCommand.Subscribe(() => this.DoEditCustsomFilters());
            // Undone by _remove_event_listener, which Dispose calls.
            this.ctlPanel.FilterChanged += this._ctlpanel_filterchanged;
        }

        private void _remove_event_listener()
        {
            this.ctlPanel.FilterChanged -= this._ctlpanel_filterchanged;
        }

        internal abstract void DoEditCustsomFilters();

        internal void DoAddCustsomFilter()
        {
            var dialog = new InputDialog(Renrano_.Message(LM.Message.IDS_MSG_InputFilterName), Renrano_.Message(LM.String.IDS_FilterName));
            // Nothing is stored when the dialog is cancelled or the name is left empty.
            if (dialog.ShowDialog() == true && string.IsNullOrEmpty(dialog.Text) == false)
            {
                // The new filter captures the panel's current mask under the entered name, and the
                // menu is rebuilt so the entry appears, with a shortcut label if it is among the
                // first nine.
                this.CustomFilters.Add(new Data.Serialize.Config.CustomFilter(dialog.Text, this.ctlPanel.ExportFilter()));
                this._initalize_filter_group();
            }
        }

        /// <summary>
        /// Passes every FilterChanged notification from ctlPanel on to the subclass.
        /// </summary>
        private void _ctlpanel_filterchanged(BigInteger bit, bool is_checked)
        {
            this._on_filter_changed(bit, is_checked);
        }
        protected abstract void _on_filter_changed(BigInteger bit, bool is_locked);

        public virtual void Dispose()
        {
            this.DeepDispose();
            this._remove_event_listener();
            // Removes the Click handler that _initalize_filter_group attached to each entry.
            foreach (var item in this._item_contextmenu)
                item.Click -= this._item_click;
            if (this.ctlContextMenu != null) {
                this.ctlContextMenu.KeyDown -= this.CtlContextMenuKeyDown;
            }
            (this.DataContext as AbstractFilterPanelViewModel).SafeDispose();
            this.DataContext = null;
        }
    }

    /// <summary>
    /// Immutable pair of a display name and a filter bit mask, exposed through IFilter; both values
    /// are fixed by the constructor.
    /// </summary>
    public class FilterSettingPanelFilter : IFilter
    {
        private readonly BigInteger _Bit;
        private readonly string _Name;

        public FilterSettingPanelFilter(string name, BigInteger bit)
        {
            this._Name = name;
            this._Bit = bit;
        }

        public BigInteger Bit => this._Bit;

        public string Name => this._Name;
    }
}
