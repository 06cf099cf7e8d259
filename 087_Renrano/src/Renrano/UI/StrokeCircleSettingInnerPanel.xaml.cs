/*
 * Edits one stroke circle. It wraps each command in a PopupIcon and keeps that list padded or
 * trimmed to exactly 4 or 8 slots to match the size selector. It also picks the matching circle
 * image. Initialize must run first, because it creates the list, wires the handlers and makes the
 * panel its own data context. UpdateItems later rebuilds that same list in place.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// StrokeCircleSettingInnerPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class StrokeCircleSettingInnerPanel : Grid, INotifyPropertyChanged
    {
        public StrokeCircleSettingInnerPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached before SelectedIndex is set, so an index change here already pads
        /// or trims the new list.
        /// </summary>
        public void Initialize(IRenranoWindow window, ObservableCollection<CommandIdentify> commands)
        {
            _window = window;

            Loaded += StrokeCircleSettingPanel_Loaded;
            ctlCircleSize.SelectionChanged += ctlCircleSize_SelectionChanged;

            _items = new ObservableCollection<PopupIcon>();

            foreach (var command in commands)
                _items.Add(new PopupIcon(command));

            // Up to 4 commands pick the small circle (index 0), more pick the large one. For
            // example, 6 commands select index 1 and are padded to 8 with CommandIdentify.None,
            // while 10 are cut to 8.
            if (_items.Count <= 4)
                ctlCircleSize.SelectedIndex = 0;
            else
                ctlCircleSize.SelectedIndex = 1;

            Refresh();

            this.DataContext = this;
            _items.CollectionChanged += _items_CollectionChanged;
        }

        public void UpdateItems(ObservableCollection<CommandIdentify> commands)
        {
            // Relies on Initialize having created _items. Clearing rather than replacing keeps
            // bindings on the same collection.
            _items.Clear();

            foreach (var command in commands)
                _items.Add(new PopupIcon(command));

            if (_items.Count <= 4)
                ctlCircleSize.SelectedIndex = 0;
            else
                ctlCircleSize.SelectedIndex = 1;
            // Assigning SelectedIndex its current value raises no SelectionChanged, so the handler
            // is called directly to pad or trim. The null event argument is never read.
            ctlCircleSize_SelectionChanged(ctlCircleSize, null);
            Refresh();
        }

        void _items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The Items setter ignores its value, so list changes are announced here instead.
            OnPropertyChanged("Items");
        }

        private void ctlCircleSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 1 means 8 slots and any other index means 4. Surplus items are removed from
            // the end, and gaps are filled with empty commands.
            int index = ctlCircleSize.SelectedIndex;

            if (index == 1)
            {
                var max = 8;

                while (Items.Count > max)
                {
                    Items.RemoveAt(Items.Count - 1);
                }

                while (Items.Count < max)
                {
                    Items.Add(new PopupIcon(CommandIdentify.None));
                }
            }
            else
            {
                var max = 4;

                while (Items.Count > max)
                {
                    Items.RemoveAt(Items.Count - 1);
                }

                while (Items.Count < max)
                {
                    Items.Add(new PopupIcon(CommandIdentify.None));
                }
            }

            Refresh();
            OnPropertyChanged("CircleSize");
        }

        private void StrokeCircleSettingPanel_Loaded(object sender, RoutedEventArgs e)
        {
            // Items is re-announced once the favourites control has loaded, so its bindings
            // refresh then.
            someFavourites.Loaded += someFavourites_Loaded;
        }

        private void someFavourites_Loaded(object sender, RoutedEventArgs e)
        {
            OnPropertyChanged("Items");
        }

        private ObservableCollection<PopupIcon> _items;
        public ObservableCollection<PopupIcon> Items
        {
            get { return _items; }
            set
            {
            }
        }

        private IRenranoWindow _window;

        public const string CircleImageKeyProperty = "CircleImageKey";
        private string imageKey = "Renrano.Resources;component/BitmapImages/PoppedupDetail.png";
        public string CircleImageKey
        {
            get { return imageKey; }
            set
            {
                // Equal values return early to skip a redundant notification.
                if (value == imageKey)
                    return;

                imageKey = value;
                OnPropertyChanged("CircleImageKey");
            }
        }

        private void Refresh()
        {
            // More than 4 items (the 8-slot size) selects the detailed image; otherwise the simple
            // one is used.
            if (_items.Count > 4)
            {
                CircleImageKey = "Renrano.Resources;component/BitmapImages/PoppedupDetail.png";
            }
            else
            {
                CircleImageKey = "Renrano.Resources;component/BitmapImages/PoppedupSimple.png";
            }
            // If no CirclePanel is found, repositioning is skipped.
            var parent = WpfUtility.GetDescendantByType<CirclePanel>(this);
            parent?.UpdatePosition();
        }

        #region INotifyPropertyChanged メンバ

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so a handler removed between the check and the call cannot cause a
            // null invocation.
            var handler = this.PropertyChanged;
            if (handler == null) return;
            handler(this,new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
