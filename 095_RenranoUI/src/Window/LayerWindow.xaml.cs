/*
 * Lists the memo layers of the project behind the current data core and lets the user switch their
 * visibility. The constructor records the active drawing document's Identifier, subscribes to
 * document-change and mouse-enter events, binds Layers to the list, then calls
 * Event_ActiveDocumentChanged once so the list is filled from the start. Refresh rebuilds Layers
 * from projectManager whenever the pointer enters the window or a document with the recorded
 * Identifier becomes active. IsEnable and CellWidth raise PropertyChanged for the XAML bindings,
 * and Dispose removes the event subscriptions that AddEventlisner added.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Renrano.UI.Dialog;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Command.Project;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window
{
    public partial class LayerWindow : Grid, INotifyPropertyChanged, IDisposable
    {
        #region Object
        IRenranoWindow renranoWindow;
        IProjectManager projectManager;
        /// <summary>
        /// Set once in the constructor and never updated, so later active-document events reload
        /// only for a document with this same Identifier.
        /// </summary>
        string Identifier;
        public RoutedCommand SettingCommand { get; set; }
        #endregion

        #region Constructor
        /// <summary>レイヤーウィンドウクラスのコンストラクタ。</summary>
        /// <param name="window">IRenranoWindowオブジェクト(IRenranoWindow)</param>
        public LayerWindow(IRenranoWindow window)
        {
            InitializeComponent();
            renranoWindow = window;

            #region Initialize List
            Layers = new ObservableCollection<MemoLayerSettingMemoLayers>();

            // 起動時、開いているドキュメントがないと、アクティブドキュメントが入らない
            if (renranoWindow.DocumentManager.ActiveDrawingDocument != null)
                Identifier = renranoWindow.DocumentManager.ActiveDrawingDocument.Identifier;
            #endregion

            #region Initialize Event
            AddEventlisner();
            #endregion

            #region Bind
            ctlListView.ItemsSource = Layers;
            // Bindings to IsEnable, CellWidth and SettingCommand in the XAML resolve against this
            // instance.
            this.DataContext = this;
            #endregion

            // Called directly so the list and IsEnable match the current state before any change
            // event arrives.
            Event_ActiveDocumentChanged();
        }

        /// <summary>イベントリスナーを定義します。</summary>
        private void AddEventlisner()
        {
            renranoWindow.DocumentManager.DocumentService.ActiveDocumentChanged += DockManager_ActiveDocumentChanged;

            this.MouseEnter += LayerWindow_MouseEnter;

            //ツリービューのマウスイベント
            ctlListView.MouseDoubleClick += ctlTreeView_MouseDoubleClick;

            // コマンド定義
            SettingCommand = new RoutedCommand("Setting", typeof(LayerWindow));
            // The binding sits on this grid, so SettingCommand only executes when it is routed
            // from an element inside the window.
            this.CommandBindings.Add(new CommandBinding(SettingCommand,
                (object sender, ExecutedRoutedEventArgs args) =>
                {
                    DoSetting();
                },
                CanDoSetting
                ));
        }
        #endregion
        private void DoSetting()
        {
            // The Memo setting type is passed by its name string, and nothing happens while there
            // is no current data core.
            renranoWindow.CurrentDataCore?.CommandManager.Commands.Setting.Exucecute(AbstractSettingDialog_SettingType.Memo.ToString());
        }

        private void CanDoSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            // CanExecute starts as false, so the command stays disabled under the viewer limit.
            if (ApplicationRole.IsViewerLimit()) return;
            args.CanExecute = true;
        }

        private void ctlTreeView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            return;
        }

        private void LayerWindow_MouseEnter(object sender, MouseEventArgs e)
        {
            // Reloading on every mouse enter picks up layer changes made elsewhere while the
            // pointer was outside the window.
            Refresh();
        }

        private void DockManager_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            if (e.NewDocument == null) return;

            // Events for other documents are ignored, as are documents whose Identifier differs
            // from the one recorded at construction.
            if (e.NewDocument.Identifier != Identifier) return;

            Event_ActiveDocumentChanged();
        }

        /// <summary>ドキュメントのアクティブ状態が変更されたときのイベント。</summary>
        private void Event_ActiveDocumentChanged()
        {
            // With no current data core, projectManager becomes null, the window is disabled and
            // Refresh leaves the list empty.
            projectManager = renranoWindow.CurrentDataCore?.ParentProject;
            IsEnable = projectManager != null;
            Refresh();
        }

        private void Refresh()
        {
            // The list is cleared before the null check, so a lost project always leaves it empty
            // instead of showing stale layers.
            Layers.Clear();

            QuickCheckBox.Dispose("visible");

            if (projectManager == null) return;

            // Visibility changes made through Layers act on the objects returned by AllMemoLayers.
            foreach (var layer in projectManager.AllMemoLayers)
            {
                Layers.Add(layer);
            }
        }

        public ObservableCollection<MemoLayerSettingMemoLayers> Layers { get; private set; }
        private void visibleChanged(object sender, RoutedPropertyChangedEventArgs<bool?> e)
        {
            var core = renranoWindow.CurrentDataCore;
            if (core != null)
            {
                // The dirty flag is only written when not already set, then the Refresh command
                // redraws with the new visibility.
                if (!core.IsDirty)
                    core.IsDirty = true;
                core.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        private void GridViewColumnHeaderEye_Click(object sender, RoutedEventArgs e)
        {
            var isVisible = false;
            // Shows every layer if any is hidden, and hides every layer only when all are visible.
            // Example: with three layers and one hidden, all three become visible, and a second
            // click hides all three.
            foreach (var layer in Layers)
                if(!layer.IsVisible)
                    isVisible = true;
            foreach (var layer in Layers)
                layer.IsVisible = isVisible;
        }

        public const string CellWidthProperty = "CellWidth";
        public double CellWidth
        {
            get => cellWidth;
            set
            {
                // Equal values return early, so bound views are not notified without a change.
                if (value == cellWidth) return;
                cellWidth = value;
                OnPropertyChanged(nameof(CellWidth));
            }
        }
        double cellWidth = 0;

        private void ctlListView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var listView = (ListViewEx)sender;
            // 縦スクロールバーが表示されているときは、その幅も差し引く
            var visibility = Visibility.Collapsed;
            // A missing scroll viewer is treated as a collapsed scrollbar.
            if (listView.scroll != null)
                visibility = listView.scroll.ComputedVerticalScrollBarVisibility;
            // Example: a list 300 wide gives a cell width of 255 with a vertical scrollbar and 275
            // without one.
            if (visibility == Visibility.Visible)
                CellWidth = listView.RenderSize.Width - 45d;
            else
                CellWidth = listView.RenderSize.Width - 25d;
        }

        public const string IsEnableProperty = "IsEnable";
        public bool IsEnable
        {
            get => isEnable;
            set
            {
                if (value == isEnable) return;
                isEnable = value;
                OnPropertyChanged(nameof(IsEnable));
            }
        }
        bool isEnable;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>イベントの購読を解除します。</summary>
        public void Dispose()
        {
            ctlListView.MouseDoubleClick -= ctlTreeView_MouseDoubleClick;
            this.MouseEnter -= LayerWindow_MouseEnter;
            // The null check guards the document-service unsubscription.
            if (renranoWindow != null)
                renranoWindow.DocumentManager.DocumentService.ActiveDocumentChanged -= DockManager_ActiveDocumentChanged;
            // Clearing DataContext drops the bindings that point back at this instance.
            this.DataContext = null;
        }
    }
}
