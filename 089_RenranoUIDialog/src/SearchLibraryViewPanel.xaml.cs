#nullable disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.Interface.UI;
using Renrano.Utility;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Dialog;

/// <summary>
/// SearchLibraryViewPanel.xaml の相互作用ロジック
/// </summary>
public class SearchLibraryViewPanel : ContentControl, 
  IDisposable,
  IComponentConnector
{
  private static object _lock = new object();
  public static readonly DependencyProperty OptionProperty = DependencyProperty.Register(StringTable.GetString(155831), typeof (string), typeof (SearchLibraryViewPanel), new PropertyMetadata((object) ""));
  private PartsObjects.ObjectImpl current_object;
  private PartsObjects.ObjectImpl tmp_object;
  private PartsObjects.Library tmp_library;
  
  #nullable enable
  private Data.Library? current_core_library;
  private Data.Interface.IPartsIO? custom_io;
  private Data.SchematicEnvironment? parent_envi;
  private object? current_item;
  private object? tmp_item;
  private string? delayer_subsc;
  internal GenericLibraryTreeView ctlTree;
  private bool _contentLoaded;
  public static readonly DependencyProperty IOTypeProperty = DependencyProperty.Register(StringTable.GetString(155854), typeof (string), typeof (SearchLibraryViewPanel));

  public string Option
  {
    get => (string) this.GetValue(SearchLibraryViewPanel.OptionProperty);
    set => this.SetValue(SearchLibraryViewPanel.OptionProperty, (object) value);
  }

  public string IOType
  {
    get => (string) this.GetValue(SearchLibraryViewPanel.IOTypeProperty);
    set => this.SetValue(SearchLibraryViewPanel.IOTypeProperty, (object) value);
  }

  public SearchLibraryViewPanel()
  {
    this.InitializeComponent();
    this.DataContextChanged += new DependencyPropertyChangedEventHandler(this._searchpreviewpanel_datacontextchanged);
    this.ctlTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(this._ctltree_selecteditemchanged);
    this.delayer_subsc = ObservableDelayer.Current.SetCallback(new Action<ObservableDelayer.Args>(this._observee), new Action<ObservableDelayer.Args>(this._dispatchee), new ObservableDelayer.Args()
    {
      terminated = false,
      wait_for_dispatched = false
    });
  }

  void IDisposable.Dispose()
  {
    ObservableDelayer current = ObservableDelayer.Current;
    string delayer_subsc = this.delayer_subsc;
    current.RemoveCallback(delayer_subsc);
    this.ctlTree.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<object>(this._ctltree_selecteditemchanged);
    this.DataContext = (object) null;
    this.DataContextChanged -= new DependencyPropertyChangedEventHandler(this._searchpreviewpanel_datacontextchanged);
  }

  private void _searchpreviewpanel_datacontextchanged(object sender, DependencyPropertyChangedEventArgs e)
  {
    PartsObjects.SearchImpl oldValue = e.OldValue as PartsObjects.SearchImpl;
    if (oldValue != null)
      oldValue.PropertyChanged -= new PropertyChangedEventHandler(this._vm_propertychanged);
    PartsObjects.SearchImpl newValue = e.NewValue as PartsObjects.SearchImpl;
    if (newValue == null)
      return;
    newValue.PropertyChanged -= new PropertyChangedEventHandler(this._vm_propertychanged);
    newValue.PropertyChanged += new PropertyChangedEventHandler(this._vm_propertychanged);
    this.custom_io = newValue.GetCustomIO();
    if (this.custom_io is Data.IO.PartsExportCompressIO)
      this.IOType = StringTable.GetString(155670);
    else if (this.custom_io is Data.IO.PartsDbCopyIO)
      this.IOType = StringTable.GetString(155667);
    else
      this.IOType = StringTable.GetString(155690);
  }

  private void _vm_propertychanged(object? sender, PropertyChangedEventArgs e)
  {
    if (!this.Dispatcher.CheckAccess())
    {
      this.Dispatcher.Invoke((Action) (() => this._vm_propertychanged(sender, e)));
    }
    else
    {
      if (!(this.DataContext is PartsObjects.SearchImpl dataContext))
        return;
      if (e.PropertyName == StringTable.GetString(155684))
      {
        object obj = SearchLibraryViewPanel._lock;
        bool lockTaken = false;
        try
        {
          Monitor.Enter(obj, ref lockTaken);
          this.tmp_object = dataContext.SelectedSearchObject;
          this.tmp_item = this.current_item = (object) null;
          this.parent_envi = dataContext.Environment;
        }
        finally
        {
          if (lockTaken)
            Monitor.Exit(obj);
        }
      }
    }
  }

  protected override void OnKeyDown(KeyEventArgs e)
  {
    base.OnKeyDown(e);
    if (!(this.DataContext is PartsObjects.SearchImpl dataContext))
      return;
    dataContext.HookKeyDown(e);
  }

  private void _ctltree_selecteditemchanged(
    object? sender,
    RoutedPropertyChangedEventArgs<object> e)
  {
    this.tmp_item = this.ctlTree.SelectedItem;
  }

  private void _observee(ObservableDelayer.Args e)
  {
    try
    {
      this._observee_tree_item_chaged(e);
      this._observee_search_item_chaged(e);
    }
    catch (Exception ex)
    {
      Utility.Debug.Logger.Default.Out(ex.ToString());
      e.terminated = true;
    }
  }

  private void _observee_tree_item_chaged(ObservableDelayer.Args e)
  {
    Data.Interface.IPartsIO? partsIo1;
    try
    {
      if (this.current_object != this.tmp_object || this.current_item == this.tmp_item || this.current_core_library == null || this.current_object == null)
        return;
      this.current_item = this.tmp_item;
      partsIo1 = this._get_io();
      if (partsIo1 == null)
        return;
      if (this.current_item is PartsObjects.LibraryHasGate tmpItem1)
      {
        PartsObjects.LibraryHasSymbolGroup symbolGroup = tmpItem1.GetParent<PartsObjects.LibraryHasSymbolGroup>(false);
        if (symbolGroup == null)
          return;
        Data.LibraryHasGate libraryHasGate = this.current_core_library.GetLibraryHasGate(symbolGroup.InstanceID, tmpItem1.InstanceID);
        if (libraryHasGate == null)
          return;
        this.current_object.SymbolGroupInstance = symbolGroup.InstanceID;
        this.current_object.GateInstance = tmpItem1.InstanceID;
        Data.Symbol previewSymbol = this._get_preview_symbol(libraryHasGate.SymbolPath, partsIo1);
        if (previewSymbol == null)
        {
          this.current_object.CachedBody = Data.Symbol.Empty;
        }
        else
        {
          Data.AbstractModeSetting modeSetting = this.parent_envi?.GetModeSetting(Type.ItemType.AttributeItem);
          previewSymbol.SetParentLibrary(libraryHasGate, false);
          previewSymbol.SetParentLibraryToInnerAttributes(modeSetting);
          this.current_object.CachedBody = previewSymbol;
        }
      }
      else if (this.current_item is PartsObjects.LibraryHasGateBundle tmpItem2)
      {
        PartsObjects.LibraryHasSymbolGroup symbolGroup = tmpItem2.GetParent<PartsObjects.LibraryHasSymbolGroup>(false);
        if (symbolGroup == null)
          return;
        PartsObjects.LibraryHasGate partsObjectsLibraryHasGate = ((IEnumerable<PartsObjects.LibraryHasGate>) tmpItem2.Gates).FirstOrDefault<PartsObjects.LibraryHasGate>();
        if (partsObjectsLibraryHasGate == null)
          return;
        Data.LibraryHasGate libraryHasGate = this.current_core_library.GetLibraryHasGate(symbolGroup.InstanceID, partsObjectsLibraryHasGate.InstanceID);
        if (libraryHasGate == null)
          return;
        this.current_object.SymbolGroupInstance = symbolGroup.InstanceID;
        this.current_object.GateInstance = partsObjectsLibraryHasGate.InstanceID;
        Data.Symbol previewSymbol = this._get_preview_symbol(libraryHasGate.SymbolPath, partsIo1);
        if (previewSymbol == null)
        {
          this.current_object.CachedBody = Data.Symbol.Empty;
        }
        else
        {
          Data.AbstractModeSetting modeSetting = this.parent_envi?.GetModeSetting(Type.ItemType.AttributeItem);
          previewSymbol.SetParentLibrary(libraryHasGate, false);
          previewSymbol.SetParentLibraryToInnerAttributes(modeSetting);
          this.current_object.CachedBody = previewSymbol;
        }
      }
      else if (this.current_item is PartsObjects.LibraryHasFootPrint tmpItem3)
      {
        Data.PCB.IOFootPrint previewFootprint = this._get_preview_footprint(tmpItem3.FootPrintPath, partsIo1);
        if (previewFootprint == null)
        {
          this.current_object.CachedBody = Data.PCB.FootPrint.Empty;
        }
        else
        {
          if (!tmpItem3.GetParent<PartsObjects.LibraryHasFootprintGroup>(false).IsTopGrp())
            previewFootprint.FootPrint.Mirror(previewFootprint.FootPrint.CenterPoint(), false, false);
          this.current_object.CachedBody = previewFootprint.FootPrint;
          this.current_object.CachedPcbEnv = previewFootprint.Environment;
        }
      }
      else
      {
        if (!(this.current_item is PartsObjects.LibraryHasIPCFootPrint tmpItem4))
        {
          if (this.current_item is PartsObjects.Library || this.current_item is PartsObjects.LibraryHasSymbolGroup)
            this.current_object.CachedBody = null;
          else
            return;
          e.callback = true;
          return;
        }
        Data.Web.IPCFootPrint previewHeader = this._get_ipc_footprint_header(tmpItem4.FootPrintPath, partsIo1);
        if (previewHeader == null)
        {
          this.current_object.CachedBody = Data.PCB.FootPrint.Empty;
        }
        else
        {
          Data.PCB.AbstractData footPrint = Data.Extension.IPartsIO_v6_extensions_.LoadPcbBodyToPreview(partsIo1, previewHeader.Path, (string) null);
          if (!tmpItem4.GetParent<PartsObjects.LibraryHasFootprintGroup>(false).IsTopGrp())
            footPrint.Mirror(footPrint.CenterPoint(), false, false);
          this.current_object.CachedBody = footPrint;
          this.current_object.CachedPcbEnv = previewHeader.Environment;
        }
      }
      e.callback = true;
    }
    catch (Exception ex) when (ex is UnsupportedOperationException || ex is InvalidUnknownModelException)
    {
      e.callback = true;
    }
  }

  private Data.Interface.IPartsIO? _get_io()
  {
    PartsObjects.ObjectImpl currentObject = this.current_object;
    Data.Interface.IPartsIO partsIo = this.custom_io ?? (currentObject != null ? currentObject.GetCustomIO() : (Data.Interface.IPartsIO) null);
    if (partsIo == null)
      return null;
    return this.custom_io is Data.IO.PartsExportCompressIO || this.custom_io is Data.IO.PartsDbCopyIO ? partsIo : Data.IO.Parts.DefaultIO;
  }

  private void _observee_search_item_chaged(ObservableDelayer.Args e)
  {
    try
    {
      using (Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Data.IO.Parts.DefaultIO, false))
      {
        if (this.current_object == this.tmp_object)
          return;
        this.current_object = this.tmp_object;
        PartsObjects.Library tmpLibrary = (PartsObjects.Library) null;
        Data.Library current_core_library = (Data.Library) null;
        if (this.current_object != null)
        {
          Data.Interface.IPartsIO custom_io = this.custom_io ?? this.current_object.GetCustomIO();
          if (custom_io != null)
          {
            if (this.current_object.CachedHeader(custom_io) is Data.Web.Library library)
            {
              custom_io = this._get_io();
              current_core_library = library.CachedBodyIncludingForce<Data.Library>(custom_io);
              if (current_core_library != null)
                tmpLibrary = PartsObjects.Library.DeserializeLibrary((PartsObjects.Library) null, current_core_library, custom_io);
            }
          }
        }
        object obj = SearchLibraryViewPanel._lock;
        bool lockTaken = false;
        try
        {
          Monitor.Enter(obj, ref lockTaken);
          this.tmp_library = tmpLibrary;
          this.current_core_library = current_core_library;
        }
        finally
        {
          if (lockTaken)
            Monitor.Exit(obj);
        }
        e.callback = true;
      }
    }
    catch (Exception ex) when (ex is UnsupportedOperationException || ex is InvalidUnknownModelException)
    {
      object obj = SearchLibraryViewPanel._lock;
      bool lockTaken = false;
      try
      {
        Monitor.Enter(obj, ref lockTaken);
        this.tmp_library = (PartsObjects.Library) null;
        this.current_core_library = (Data.Library) null;
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(obj);
      }
      e.callback = true;
    }
  }

  private void _dispatchee(ObservableDelayer.Args e)
  {
    if (!this.Dispatcher.CheckAccess())
    {
      this.Dispatcher.Invoke((Action) (() => this._dispatchee(e)));
    }
    else
    {
      if (!(this.DataContext is PartsObjects.SearchImpl currentContext))
        return;
      if (currentContext.SelectedLibraries.FirstOrDefault<PartsObjects.Library>() == this.tmp_library)
      {
        currentContext.OnPropertyChanged(StringTable.GetString(155697));
        currentContext.OnPropertyChanged(StringTable.GetString(155718));
      }
      else if (this.tmp_library == null)
      {
        currentContext.SelectedLibraries = new ObservableCollection<PartsObjects.Library>();
      }
      else
      {
        this.tmp_library.ResetItemsFilter();
        currentContext.SelectedLibraries = new ObservableCollection<PartsObjects.Library>()
        {
          this.tmp_library
        };
      }
    }
  }

  private void _commandbinding_cancopy(object sender, CanExecuteRoutedEventArgs e)
  {
    PartsObjects.Library partsObjectsLibrary = this.ctlTree.SelectedItem as PartsObjects.Library;
    PartsObjects.LibraryHasGate libraryHasGate;
    if ((partsObjectsLibrary != null || (libraryHasGate = this.ctlTree.SelectedItem as PartsObjects.LibraryHasGate) != null || this.ctlTree.SelectedItem is PartsObjects.LibraryHasFootPrint || this.ctlTree.SelectedItem is PartsObjects.LibraryHasIPCFootPrint || (libraryHasGate = (this.ctlTree.SelectedItem as PartsObjects.LibraryHasSymbolGroup)?.CurrentGate) != null) && !(this.ctlTree.SelectedItem is PartsObjects.LibraryHasGateBundleSymbolGroup) && !(this.ctlTree.SelectedItem is PartsObjects.LibraryHasGateBundle))
      e.CanExecute = true;
  }

  private void _commandbinding_docopy(object sender, ExecutedRoutedEventArgs e)
  {
    PartsObjects.LibraryHasGate libraryHasGate = this.ctlTree.SelectedItem as PartsObjects.LibraryHasGate;
    PartsObjects.LibraryHasSymbolGroup selectedItem = this.ctlTree.SelectedItem as PartsObjects.LibraryHasSymbolGroup;
    libraryHasGate = libraryHasGate != null || (libraryHasGate = selectedItem?.CurrentGate) != null ? libraryHasGate : (PartsObjects.LibraryHasGate) null;
    string empty = string.Empty;
    if (this.ctlTree.SelectedItem is PartsObjects.Library selectedItem1)
      empty = selectedItem1.LibraryPath;
    else if (libraryHasGate != null)
      empty = libraryHasGate.SymbolPath;
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasFootPrint selectedItem2)
      empty = selectedItem2.FootPrintPath;
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasIPCFootPrint selectedItem3)
      empty = selectedItem3.FootPrintPath;
    Data.IO.Parts.Header header = Data.IO.Parts.Header.Create(empty, (string) null);
    if (header == null)
      return;
    Data.Interface.IPartsIO partsIo = this.current_object.GetCustomIO();
    if (partsIo == null)
      return;
    PartsObjects.LocalClipboard clipboard = new PartsObjects.LocalClipboard()
    {
      Text = header.ID
    };
    clipboard.SetIOMark(partsIo);
    clipboard.Save();
  }

  private void _commandbinding_canedit(object sender, CanExecuteRoutedEventArgs e)
  {
    e.Handled = true;
    PartsObjects.LibraryHasGate libraryHasGate;
    if (this.ctlTree.SelectedItem is PartsObjects.Library)
      e.CanExecute = true;
    else if ((libraryHasGate = this.ctlTree.SelectedItem as PartsObjects.LibraryHasGate) != null)
    {
      if (!libraryHasGate.IsNotFound)
        e.CanExecute = true;
    }
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasGateBundle selectedItem1)
    {
      if (!selectedItem1.IsNotFound)
        e.CanExecute = true;
    }
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasGateBundleSymbolGroup)
      return;
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasSymbolGroup selectedItem2)
    {
      if ((libraryHasGate = selectedItem2.CurrentGate) != null && !libraryHasGate.IsNotFound)
        e.CanExecute = true;
    }
    else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasFootPrint selectedItem3)
    {
      if (selectedItem3.GetParent<PartsObjects.LibraryHasFootprintGroup>(false)?.UnUse ?? false)
        return;
      if (!selectedItem3.IsNotFound)
        e.CanExecute = true;
    }
    else
    {
      if (!(this.ctlTree.SelectedItem is PartsObjects.LibraryHasIPCFootPrint selectedItem4))
        return;
      PartsObjects.LibraryHasFootprintGroup parent = selectedItem4.GetParent<PartsObjects.LibraryHasFootprintGroup>(false);
      if (parent != null && parent.UnUse)
        return;
      if (!selectedItem4.IsNotFound)
        e.CanExecute = true;
    }
  }

  private void _commandbinding_doedit(object sender, ExecutedRoutedEventArgs e)
  {
    IRenranoApplication currentApp = System.Windows.Application.Current as IRenranoApplication;
    if (currentApp?.IRenranoWindow == null)
      return;
    if (this.ctlTree.SelectedItem is PartsObjects.Library selectedItem)
    {
      this._do_edit(currentApp, selectedItem.LibraryPath);
    }
    else
    {
      PartsObjects.LibraryHasGate libraryHasGate = this.ctlTree.SelectedItem as PartsObjects.LibraryHasGate;
      PartsObjects.LibraryHasGateBundle partsObjectsLibraryHasGateBundle = this.ctlTree.SelectedItem as PartsObjects.LibraryHasGateBundle;
      if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasGateBundleSymbolGroup bundleSymbolGroup)
        partsObjectsLibraryHasGateBundle = bundleSymbolGroup.Items.OfType<PartsObjects.LibraryHasGateBundle>().FirstOrDefault<PartsObjects.LibraryHasGateBundle>();
      else if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasSymbolGroup symbolGroup)
        libraryHasGate = symbolGroup.CurrentGate;
      if (partsObjectsLibraryHasGateBundle != null)
      {
        string file_path = partsObjectsLibraryHasGateBundle.SymbolPath;
        Data.Symbol symbol = (((IEnumerable<PartsObjects.LibraryHasGate>) partsObjectsLibraryHasGateBundle.Gates).FirstOrDefault<PartsObjects.LibraryHasGate>()?.SymbolBodyTmp ?? ((IEnumerable<PartsObjects.LibraryHasGate>) partsObjectsLibraryHasGateBundle.Gates).FirstOrDefault<PartsObjects.LibraryHasGate>()?.SymbolBody) ?? (Data.Symbol) null;
        if (symbol != null)
          file_path = symbol.Path;
        this._do_edit(currentApp, file_path);
      }
      if (libraryHasGate != null)
      {
        string file_path = libraryHasGate.SymbolPath;
        Data.Symbol symbol = libraryHasGate.SymbolBodyTmp ?? libraryHasGate.SymbolBody;
        if (symbol != null)
          file_path = symbol.Path;
        this._do_edit(currentApp, file_path);
      }
      if (this.ctlTree.SelectedItem is PartsObjects.LibraryHasFootPrint selectedItem1)
        this._do_edit(currentApp, selectedItem1.FootPrintPath);
      PartsObjects.LibraryHasIPCFootPrint selectedItem2 = this.ctlTree.SelectedItem as PartsObjects.LibraryHasIPCFootPrint;
      if (selectedItem2 == null)
        return;
      this._do_edit(currentApp, selectedItem2.FootPrintPath);
    }
  }

  private void _do_edit(IRenranoApplication app, string file_path)
  {
    IDisposable disposable = (IDisposable) null;
    bool is_stock = true;
    if (this.Option == StringTable.GetString(155735))
    {
      disposable = Data.IO.Parts.SetEditProjectIO(Data.IO.Parts.CurrentProjectIO);
      file_path = Data.IO.Parts.Header.Create(file_path, (string) null).TouchSpatial(Data.IO.Parts.Header.Spatials.Manual | Data.IO.Parts.Header.Spatials.Auto | Data.IO.Parts.Header.Spatials.RemoveSuffixIfModel).Path;
      is_stock = false;
    }
    using (disposable)
      app.IRenranoWindow.Commands.ReadFile.Exucecute(file_path, string.Empty, is_stock);
  }

  private Data.Symbol? _get_preview_symbol(string path, Data.Interface.IPartsIO io)
  {
    using (Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Data.IO.Parts.DefaultIO, false))
      return Data.IO.Parts.LoadObjectIncludingForce<Data.Symbol>(path, io);
  }

  private Data.PCB.IOFootPrint? _get_preview_footprint(string path, Data.Interface.IPartsIO io)
  {
    using (Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Data.IO.Parts.DefaultIO, false))
      return Data.IO.Parts.LoadObjectIncludingForce<Data.PCB.IOFootPrint>(path, io);
  }

  private Data.Web.IPCFootPrint? _get_ipc_footprint_header(string path, Data.Interface.IPartsIO io)
  {
    using (Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Data.IO.Parts.DefaultIO, false))
      return Data.Extension.IPartsIO_v6_extensions_.At(io, path) as Data.Web.IPCFootPrint;
  }

  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  public void InitializeComponent()
  {
    if (this._contentLoaded)
      return;
    this._contentLoaded = true;
    System.Windows.Application.LoadComponent((object) this, new Uri(StringTable.GetString(155752), UriKind.Relative));
  }

  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  internal Delegate _CreateDelegate(System.Type delegateType, string handler)
  {
    return Delegate.CreateDelegate(delegateType, (object) this, handler);
  }

  [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
  [EditorBrowsable(EditorBrowsableState.Never)]
  void IComponentConnector.Connect(int connectionId, object target)
  {
    switch (connectionId)
    {
      case 1:
        ((CommandBinding) target).CanExecute += new CanExecuteRoutedEventHandler(this._commandbinding_cancopy);
        ((CommandBinding) target).Executed += new ExecutedRoutedEventHandler(this._commandbinding_docopy);
        break;
      case 2:
        ((CommandBinding) target).CanExecute += new CanExecuteRoutedEventHandler(this._commandbinding_canedit);
        ((CommandBinding) target).Executed += new ExecutedRoutedEventHandler(this._commandbinding_doedit);
        break;
      case 3:
        this.ctlTree = (GenericLibraryTreeView) target;
        break;
      default:
        this._contentLoaded = true;
        break;
    }
  }
}
