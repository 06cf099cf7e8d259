/*
 * Palette that lists saved property sets from the shared config and the command sets of the
 * selected set. Its Pic and Paste routed commands, plus double-clicking a set, pass work to the
 * PicProperty and DropProperty commands of the current PCB data core. Selecting a property set
 * writes it to WindowConfig.SelectedItem and makes its CommandSets the source of the second list.
 * The Delete key removes the selected entry from the underlying collection and moves the selection
 * to a neighbour. The whole window is disabled while the viewer limit applies.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Data;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Const;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.UI.Window
{
    public partial class PropertyPaletteWindow : Grid, INotifyPropertyChanged
    {
        #region 定義
        IRenranoWindow renranoWindow;

        /// <summary>
        /// Read from the shared config on each access, so removals here change the config's own
        /// collections.
        /// </summary>
        public PropertyPaletteConfig WindowConfig => AbstractConfig.PropertyPaletteConfig;

        public RoutedCommand PicCommand { get; set; }
        public RoutedCommand PasteCommand { get; set; }
        #endregion
        #region コンストラクタ
        /// <summary>プロパティパレットウィンドウクラスのコンストラクタ。</summary>
        /// <param name="window">IRenranoWindowオブジェクト(IRenranoWindow)</param>
        public PropertyPaletteWindow(IRenranoWindow window)
        {
            InitializeComponent();

            renranoWindow = window;

            this.DataContext = this;
            ctlPropertySets.ItemsSource = WindowConfig.PropertySets;

            InitializeEvent();
        }
        #endregion
        #region コマンドハンドラ
        private void InitializeEvent()
        {
            // コマンド定義
            PicCommand = new RoutedCommand("Pic", typeof(PropertyPaletteWindow));
            PasteCommand = new RoutedCommand("Paste", typeof(PropertyPaletteWindow));

            this.CommandBindings.Add(new CommandBinding(PicCommand,
                (object sender, ExecutedRoutedEventArgs args) =>
                {
                    DoPic();
                }
                ));
            this.CommandBindings.Add(new CommandBinding(PasteCommand,
                (object sender, ExecutedRoutedEventArgs args) =>
                {
                    DoPaste();
                }
                ));
            ctlPropertySets.SelectionChanged += ctlPropertySets_SelectionChanged;
            ctlPropertySets.MouseDoubleClick += ctlPropertySets_MouseDoubleClick;
            ctlPropertySets.PreviewKeyDown += ctlPropertySets_PreviewKeyDown;
            ctlCommandSets.PreviewKeyDown += ctlCommandSets_PreviewKeyDown;
            // Removing before adding keeps this handler attached at most once to the static event,
            // even if InitializeEvent runs again.
            ApplicationRole.LimitStateChanged -= ApplicationRole_LimitStateChanged;
            ApplicationRole.LimitStateChanged += ApplicationRole_LimitStateChanged;
        }
        private void ApplicationRole_LimitStateChanged()
        {
            // Called on each limit-state change and enables or disables the whole grid.
            if (ApplicationRole.IsViewerLimit())
                this.IsEnabled = false;
            else
                this.IsEnabled = true;
        }
        private void ctlCommandSets_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                    if (ctlCommandSets.SelectedItem != null)
                    {
                        // Relies on WindowConfig.SelectedItem matching the property set whose
                        // commands are listed, which ctlPropertySets_SelectionChanged maintains.
                        var index = WindowConfig.SelectedItem.CommandSets.IndexOf(ctlCommandSets.SelectedItem as CommandSet);
                        // The selection moves off the item before it is removed. Example: in
                        // [A,B,C] deleting B selects A, removes B, then selects index 1, which is
                        // now C. Deleting C leaves B selected, and deleting A at index 0 sets -1,
                        // clearing the selection.
                        ctlCommandSets.SelectedIndex = index - 1;
                        WindowConfig.SelectedItem.CommandSets.RemoveAt(index);
                        if (index >= WindowConfig.SelectedItem.CommandSets.Count) break;
                        ctlCommandSets.SelectedIndex = index;
                    }
                    break;
            }
        }

        private void ctlPropertySets_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                    if (ctlPropertySets.SelectedItem != null)
                    {
                        var index = WindowConfig.PropertySets.IndexOf(ctlPropertySets.SelectedItem as PropertySet);
                        // Changing SelectedIndex raises SelectionChanged, so
                        // WindowConfig.SelectedItem and the command list follow each step of the
                        // deletion.
                        ctlPropertySets.SelectedIndex = index - 1;
                        WindowConfig.PropertySets.RemoveAt(index);
                        if (index >= WindowConfig.PropertySets.Count) break;
                        ctlPropertySets.SelectedIndex = index;
                    }
                    break;
            }
        }

        private void ctlPropertySets_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DoPaste();
        }

        #endregion
        private void ctlPropertySets_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedItem = ctlPropertySets.SelectedItem as PropertySet;
            // A null selection is stored as well, so the config records that nothing is selected.
            WindowConfig.SelectedItem = selectedItem;
            if (selectedItem != null)
            {
                ctlCommandSets.ItemsSource = selectedItem.CommandSets;
                return;
            }
            // A fresh empty collection clears the command list when no property set is selected.
            ctlCommandSets.ItemsSource = new ObservableCollection<CommandSet>();
        }

        /// <summary>オブジェクトコピー時のプロパティをパレットにドロップする。</summary>
        private void DoPic()
        {
            // Uses CurrentPCBDataCore, so the command does nothing unless a PCB data core is
            // current.
            var core = renranoWindow.CurrentPCBDataCore;
            if (core == null) return;
            core.CommandManager.Commands.PicProperty.Exucecute();
        }

        /// <summary>選択オブジェクトのプロパティをパレットにドロップする。</summary>
        private void DoPaste()
        {
            var core = renranoWindow.CurrentPCBDataCore;
            if (core == null) return;
            core.CommandManager.Commands.DropProperty.Exucecute();
        }

        public const string CellWidthProperty = "CellWidth";
        public double CellWidth
        {
            get => cellWidth;
            set
            {
                if (value == cellWidth) return;
                cellWidth = value;
                OnPropertyChanged(nameof(CellWidth));
            }
        }
        double cellWidth = 0;

        private void ctlListView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Takes the full rendered width with no scrollbar deduction.
            CellWidth = (sender as ListView).RenderSize.Width;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
