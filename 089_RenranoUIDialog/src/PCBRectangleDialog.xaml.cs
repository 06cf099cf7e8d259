/*
 * Edits one PCB rectangle in a window. The constructor stores the data core and the item and casts
 * the item to Rectangle. It then fills the layer selectors and the preview panel from the data
 * core's environment, and wires the events. When the window loads, and again whenever the
 * rectangle reports a drawing or position change, the preview is rebuilt and the OK button's
 * enabled state is recomputed. Closing detaches the layer stack from both selectors, and the
 * finalizer disposes the preview and the rectangle, ignoring any exception.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
  public partial class PCBRectangleDialog : RenranoWindow, IPCBRectangleDialog, IDialog, IFactoryProduct
  {
    private IPCBDataCore dataCore;
    private AbstractData data;
    private Rectangle rectangle;
    private string currentUnit;

    System.Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
    {
      get
      {
        return base.DialogResult;
      }

      set
      {
        base.DialogResult = value;
      }
    }

    public PCBRectangleDialog(IPCBDataCore parent, AbstractData data)
    {
      this.InitializeComponent();
      this.dataCore = parent;
      this.data = data;
      // SetValues and InitializeEvent dereference this field, so data must be a Rectangle.
      this.rectangle = data as Rectangle;
      // Runs after InitializeComponent because it uses the named controls.
      this.SetValues();
      this.AddEventlisner();
    }

    ~PCBRectangleDialog()
    {
      try {
        this.ctlPreview?.Dispose();
        this.rectangle?.Dispose();
        this.ctlPreview = (PCBPreviewImagePanelEx)null;
        this.rectangle = (Rectangle)null;
      } catch {
      }
    }

    private void SetValues()
    {
      this.CurrentUnit = this.dataCore.Environment.Unit;
      this.ctlPhysicalLayer.LayerStack = this.dataCore.Environment.LayerSetting;
      this.ctlLayerType.LayerStack = this.dataCore.Environment.LayerSetting;
      // Both selectors share one layer stack before being linked, and the physical list is then
      // filtered by the Rectangle item type.
      this.ctlLayerType.Initalize(this.ctlPhysicalLayer);
      this.ctlPhysicalLayer.DoFilter(PCBItemType.Rectangle);
      // Bindings resolve against this dialog's own properties, such as PreviewObject and
      // CurrentUnit.
      this.DataContext = (object)this;
      this.ctlPreview.Environment = this.dataCore.Environment;
      this.ctlPreview.DataManager.Objects.Clear();
      this.ctlPreview.DataManager.Objects.Add((AbstractData)this.rectangle);
      this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
      // The preview origin is the rectangle's shared point.
      this.ctlPreview.OriginPoint = new System.Drawing.PointL(this.rectangle.SharedPointX, this.rectangle.SharedPointY);
      this.InitializeEvent();
    }

    private void InitializeEvent()
    {
      this.Loaded += (RoutedEventHandler)((sender, e) =>
      {
        this.ctlOk.IsEnabled = this.CanExecuteOk;
        this.ctlPreview.Fit();
      });
      this.ctlOk.Click += (RoutedEventHandler)((sender, e) => this.DoOk());
      this.ctlCancel.Click += (RoutedEventHandler)((sender, e) => this.DoCancel());
      // Drawing and position changes share one handler, so any edit refreshes both the preview and
      // the OK state.
      this.rectangle.VisualDrawingChanged += new RoutedEventHandler(this.OnPreviewObjectChanged);
      this.rectangle.VisualPositionChanged += new RoutedEventHandler(this.OnPreviewObjectChanged);
    }

    private void AddEventlisner()
    {
    }

    public Rectangle PreviewObject => this.rectangle;

    public string CurrentUnit
    {
      get => this.currentUnit;
      private set => this.currentUnit = value;
    }

    protected override void OnClosed(System.EventArgs e)
    {
      base.OnClosed(e);
      // Releases both selectors' reference to the environment's layer setting.
      this.ctlLayerType.LayerStack = (LayerStack)null;
      this.ctlPhysicalLayer.LayerStack = (LayerStack)null;
    }

    private void OnPreviewObjectChanged(object sender, RoutedEventArgs e)
    {
      // Cleared before re-adding so the preview holds exactly one object, as SetValues set it up.
      this.ctlPreview.DataManager.Objects.Clear();
      this.ctlPreview.DataManager.Objects.Add((AbstractData) this.rectangle);
      this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
      this.ctlOk.IsEnabled = this.CanExecuteOk;
      this.ctlPreview.Fit();
    }
  }
}
