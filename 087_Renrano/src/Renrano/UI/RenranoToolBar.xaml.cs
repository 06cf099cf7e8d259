/*
 * A WPF Menu subclass that serves as a toolbar whose entries come from a CommandMenu: the menu's
 * first item becomes the DataContext, and its SubItems are bound to ItemsSource. That binding is
 * built in the constructor and built again by SetCommands when the commands change. Each generated
 * entry is wrapped in a RenranoToolBarMenuItem. The control registers with the shared
 * DragDropManager twice, once as a control when constructed and again each time its template is
 * applied.
 */
namespace Renrano.UI;

using System.Windows;
using System.Windows.Controls;

using Renrano.Interface.UI.Window;
using Renrano.Data.CommandMenu;

using Prism.Ioc;
using Prism.Modularity;
using Prism.Unity;
using Prism.Events;
using Prism.Commands;
using Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows.Data;
using System.Windows.Input;
using FloatingWindow = Renrano.UserControlLibrary.DockWindow.FloatingWindow;
using static Renrano.UserControlLibrary.DockWindow.VisualTreeExtensions;

[StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(RenranoToolBarMenuItem))]
public partial class RenranoToolBar : Menu, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Registered without metadata, so the default is false and changes are seen only through the
    /// OnPropertyChanged override below.
    /// </summary>
    public static readonly DependencyProperty IsFloatingProperty = DependencyProperty.Register(
        nameof(IsFloating),
        typeof(bool),
        typeof(RenranoToolBar)
    );

    public bool IsFloating
    {
        get { return (bool)GetValue(RenranoToolBar.IsFloatingProperty); }
        set { SetValue(RenranoToolBar.IsFloatingProperty, value); }
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (e.Property.Name == nameof(this.IsFloating))
        {
            FloatingWindow win = this.FindAncestor<FloatingWindow>();
        }
    }

    /// <summary>
    /// Every generated entry is a RenranoToolBarMenuItem, matching the ItemContainerStyle target
    /// type in the XAML.
    /// </summary>
    protected override DependencyObject GetContainerForItemOverride()
    {
        return new RenranoToolBarMenuItem();
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        // Items that are already RenranoToolBarMenuItem instances are used as their own
        // containers instead of being wrapped.
        return item is RenranoToolBarMenuItem;
    }
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // Runs on every template application, so re-templating registers the toolbar again.
        DragDropManager.Instance.Register(this);
    }

    public RenranoToolBar(CommandMenu commandmenu, string key, IRenranoWindow mainFrame)
    {
        // The Binding has no Source, so "SubItems" resolves against the DataContext set on the
        // next line; only the first entry of Items is used.
        BindingOperations.ClearBinding(this, RenranoToolBar.ItemsSourceProperty);
        DataContext = commandmenu.Items[0];
        this.SetBinding(RenranoToolBar.ItemsSourceProperty, new Binding("SubItems"));

        this._key = key;
        MainFrame = mainFrame;

        //コントロールにドラッグドロップを登録
        DragDropManager.Instance.RegisterControl(this);

        this.InitializeComponent();
    }

    private void mousedown(object sender, MouseButtonEventArgs e)
    {
    }

    private void ToolBarMenuItem_MouseDown(object sender, MouseButtonEventArgs e)
    {
        // Marking the event handled stops the mouse-down from routing further up to ancestor
        // elements.
        e.Handled = true;
        var core = this.MainFrame.CurrentDataCore;
    }

    public void SetCommands(CommandMenu commandmenu)
    {
        // Repeats the constructor's binding steps, so calling this replaces the toolbar's entries
        // with those of another CommandMenu's first item.
        BindingOperations.ClearBinding(this, RenranoToolBar.ItemsSourceProperty);
        this.DataContext = commandmenu.Items[0];
        this.SetBinding(RenranoToolBar.ItemsSourceProperty, new Binding("SubItems"));
    }

    #region INotifyPropertyChanged メンバ

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    #endregion

    private IRenranoWindow MainFrame;
    private string _key;
}
