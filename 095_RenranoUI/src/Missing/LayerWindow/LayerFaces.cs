using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window
{
    /// <summary>
    /// A layer face of the layer panel (MultiLayerWindow), over a layer view model: the active document's physical layers
    /// and the system layers of its categories, each with its visibility; a change of visibility is taken into the
    /// document (the view model's UpdateSourceCommand), and the settings button opens the layer settings
    /// (SettingCommand). The list is loaded again when another document becomes active.
    /// </summary>
    public abstract class AbstractLayerFace : DockPanel, IDisposable
    {
        protected readonly IRenranoWindow _window;
        private readonly AbstractLayerWindowViewModel _vm;
        private readonly ListViewEx _list = new ListViewEx();

        protected AbstractLayerFace(IRenranoWindow window, AbstractLayerWindowViewModel vm)
        {
            _window = window;
            _vm = vm;
            DataContext = vm;

            var bar = new StackPanel { Orientation = Orientation.Horizontal };
            SetDock(bar, Dock.Top);
            AddToBar(bar);
            bar.Children.Add(new Button { Content = System.Renrano_.Message(System.LM.Menus.Setting), Command = vm.SettingCommand });
            Children.Add(bar);

            var view = new GridView();
            var check = new FrameworkElementFactory(typeof(CheckBox));
            check.SetBinding(ToggleButton_IsChecked, new Binding(nameof(AbstractLayer.SharedIsVisible)));
            check.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => _vm.UpdateSourceCommand.Execute(null)));
            view.Columns.Add(new GridViewColumn { CellTemplate = new DataTemplate { VisualTree = check } });
            view.Columns.Add(new GridViewColumn { DisplayMemberBinding = new Binding(nameof(AbstractLayer.SharedName)) });
            _list.View = view;
            Children.Add(_list);

            _window.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
            Refresh();
        }

        private static DependencyProperty ToggleButton_IsChecked => System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty;

        /// <summary>
        /// Controls of the face's own placed before the settings button.
        /// </summary>
        protected virtual void AddToBar(StackPanel bar) { }

        /// <summary>
        /// The system layer categories the face shows (read only while a document of its kind is active).
        /// </summary>
        protected abstract LayerStack.SystemLayerCategory Categories { get; }

        /// <summary>
        /// Whether a document of the face's kind is active (its categories can be read).
        /// </summary>
        protected abstract bool HasDocument { get; }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            Refresh();
        }

        private void Refresh()
        {
            _vm.RefreshFromActiveDocument();
            if (!HasDocument) { return; }
            var stack = _vm.LayerStack;
            if (stack == null)
            {
                _list.ItemsSource = null;
                return;
            }
            var layers = new List<AbstractLayer>(stack.PhysicalLayers.Cast<AbstractLayer>());
            layers.AddRange(stack.GetSyetemLayersByCategory(Categories).Distinct());
            _list.ItemsSource = layers;
        }

        public virtual void Dispose()
        {
            _window.DocumentManager.DocumentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
        }
    }

    /// <summary>
    /// The layer face of boards, panels and footprints; also the visible-layer presets and the working-layer-only switch.
    /// </summary>
    public class PCBLayerWindow : AbstractLayerFace
    {
        public PCBLayerWindow(IRenranoWindow window) : base(window, new PCBLayerWindowViewModel(window)) { }

        protected override void AddToBar(StackPanel bar)
        {
            var presets = new ComboBox { MinWidth = 80 };
            presets.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(PCBLayerWindowViewModel.VisibleLayers)));
            presets.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, new Binding(nameof(PCBLayerWindowViewModel.SelectedVisibleLayer)));
            bar.Children.Add(presets);
            var current = new CheckBox();
            current.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding(nameof(PCBLayerWindowViewModel.IsVisibleCurrentLayer)));
            bar.Children.Add(current);
        }

        protected override LayerStack.SystemLayerCategory Categories =>
            (DataContext as PCBLayerWindowViewModel)?.DisplayedCategoriesOfSystemLayer?.Category ?? LayerStack.SystemLayerCategory.All;

        protected override bool HasDocument => _window.CurrentPCBDataCore != null;
    }

    /// <summary>
    /// The layer face of the data symbol (footprint wizard) drawing.
    /// </summary>
    public class DataSymbolLayerWindow : AbstractLayerFace
    {
        public DataSymbolLayerWindow(IRenranoWindow window) : base(window, new DataSymbolLayerWindowViewModel(window)) { }

        protected override LayerStack.SystemLayerCategory Categories =>
            (DataContext as DataSymbolLayerWindowViewModel)?.DisplayedCategoriesOfSystemLayer?.Category ?? LayerStack.SystemLayerCategory.All;

        protected override bool HasDocument => _window.CurrentDataSymbolDataCore != null;
    }
}

namespace Renrano.UI.Window
{
    /// <summary>
    /// The layer face of a board's 3D view: 089's 3D layer list (SolidLayerControl), which reads the active 3D document
    /// when it is made (the layer panel makes one face per document, on its activation).
    /// </summary>
    public class SolidLayerWindow : System.Windows.Controls.DockPanel, System.IDisposable
    {
        private readonly Renrano.UI.Dialog.SolidLayerControl _control = new Renrano.UI.Dialog.SolidLayerControl();

        public SolidLayerWindow(IRenranoWindow window)
        {
            Children.Add(_control);
        }

        public void Dispose()
        {
            _control.Dispose();
        }
    }
}
