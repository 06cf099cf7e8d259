/*
 * Shows a print preview of PCB data as a grid of page tiles, one PCBPreviewImagePanelEx per page,
 * with the same layout rules as the Gerber preview panel. The print mode fixed at construction
 * decides how tiles draw: printer mode for Print, NC drill chart for DrillChart. The shared
 * PCBPrintPreviewControl receives its data as a single entry at key 0 that bundles the layer
 * setting's name, the objects, the layer setting and the core. Drags and wheel turns adjust paper
 * offset and scale. RecalcMaximalArea reserves title space only when titles are drawn.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Point = System.Drawing.Point;
using Size = System.Windows.Size;

namespace Renrano.UserControlLibrary;

public class PCBPrintPreviewPanel : AbstractPrintPreviewPanel
{
    private PCBPrintPreviewControl _control;

    private PCBPreviewImagePanelEx[,] _panelEx;

    /// <summary>
    /// Fixed at construction; it is passed to the control, and RefreshCanvas sets it on every tile.
    /// </summary>
    private PCBPrintPreviewControlPrintMode _mode;

    private PCBTempDataManager _tempDataManager;

    private PCBObjects _dataManager;

    /// <summary>
    /// Used only when building the control's data entry, together with LayerSetting.
    /// </summary>
    private IPCBDataCore _core;

    /// <summary>
    /// LayerSetting has to be set before ClearAndSetPreview or Print, since both read its Name.
    /// </summary>
    private ExportLayerSetting _layerSetting;

    private PCBEnvironment _environments;

    private string _info;

    /// <summary>
    /// Creates the control with the same mode and a temp data manager built with null; the tile
    /// grid comes later from CreateGraphicsCanvas.
    /// </summary>
    public PCBPrintPreviewPanel(PCBPrintPreviewControlPrintMode mode)
    {
        _mode = mode;
        _control = new PCBPrintPreviewControl(mode);
        _panelEx = new PCBPreviewImagePanelEx[1, 1];
        TempDataManager = new PCBTempDataManager(null);
    }

    public PCBTempDataManager TempDataManager
    {
        get { return _tempDataManager; }
        set { _tempDataManager = value; }
    }

    public PCBObjects DataManager
    {
        get { return _dataManager; }
        set { _dataManager = value; }
    }

    public IPCBDataCore core
    {
        get { return _core; }
        set { _core = value; }
    }

    public ExportLayerSetting LayerSetting
    {
        get { return _layerSetting; }
        set { _layerSetting = value; }
    }

    public PCBEnvironment Environments
    {
        get { return _environments; }
        set { _environments = value; }
    }

    public string Info
    {
        get { return _info; }
        set { _info = value; }
    }

    protected override FrameworkElement PreviewElement => _control;

    /// <summary>
    /// Disposes every tile and then the control, and nulls both fields so a second call skips them.
    /// </summary>
    protected override void DoDispose()
    {
        if (_panelEx != null)
        {
            foreach (PCBPreviewImagePanelEx panel in _panelEx)
            {
                panel?.Dispose();
            }
            _panelEx = null;
        }
        _control?.Dispose();
        _control = null;
    }

    /// <summary>
    /// Builds a full-mode panel over the first page's drawable rectangle.
    /// </summary>
    protected override UIElement CreatePreviewImage()
    {
        return new PCBPreviewImagePanelEx
        {
            PreviewMode = PreviewImageWpfExBase.PreviewModes.Full,
            DrawableDuRect = _panelsDrawableDuRect[0, 0],
            DataManager = DataManager,
            TempDataManager = TempDataManager,
            Environment = Environments
        };
    }

    /// <summary>
    /// The control's entries are cleared and one is written at key 0, so it draws only this panel's
    /// current data. The control is then redrawn for the zero-based page current, and NaN sizes let
    /// it fit its host.
    /// </summary>
    protected override void ClearAndSetPreview(int current)
    {
        _control.Width = double.NaN;
        _control.Height = double.NaN;
        _control.DataManager.Clear();
        _control.Info = Info;
        _control.DataManager[0] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(LayerSetting.Name, DataManager, LayerSetting, core);
        _control.Environments = Environments;
        _control.PrinterSettingData = PrinterSettingData;
        _control.Refresh(current);
    }

    /// <summary>
    /// Loads the control the same way as ClearAndSetPreview, but without the size reset or refresh,
    /// then leaves printing to the control.
    /// </summary>
    public override void Print()
    {
        _control.DataManager.Clear();
        _control.Info = Info;
        _control.DataManager[0] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(LayerSetting.Name, DataManager, LayerSetting, core);
        _control.Environments = Environments;
        _control.PrinterSettingData = PrinterSettingData;
        _control.Print();
    }

    /// <summary>
    /// The enlarged view opens only while Right Alt and Right Shift are held and Right Ctrl is not.
    /// </summary>
    protected override void InnerPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (!(Keyboard.IsKeyDown(Key.RightAlt) && Keyboard.IsKeyDown(Key.RightShift) && !Keyboard.IsKeyDown(Key.RightCtrl)))
        {
            return;
        }
        int num = 0;
        int num2 = 0;
        int length = _panelEx.GetLength(0);
        int length2 = _panelEx.GetLength(1);
        bool found = false;
        // Scans row by row for the clicked tile; when the scan stops, num is its row and num2 its
        // column.
        for (num = 0; num < length2; num++)
        {
            for (num2 = 0; num2 < length; num2++)
            {
                if (sender.Equals(_panelEx[num2, num]))
                {
                    found = true;
                    break;
                }
            }
            if (found)
            {
                break;
            }
        }
        if (!found)
        {
            return;
        }
        // Page index is column + row × column count. For example, with 4 columns, column 2 of row
        // 1 gives 2 + 1×4 = 6, shown as page 7.
        int num3 = num2 + num * length;
        RenranoWindow renranoWindow = new RenranoWindow
        {
            AllowsTransparency = false,
            Title = string.Format("{0}================== {1} / {2} ==================", Title, num3 + 1, ColumnsCount * RowsCount),
            Content = PreviewElement
        };
        // The control is refreshed for the page before the modal window opens. Clearing Content
        // after the window closes detaches the shared control for later reuse.
        ClearAndSetPreview(num3);
        renranoWindow.Content = PreviewElement;
        renranoWindow.ShowDialog();
        renranoWindow.Content = null;
    }

    /// <summary>
    /// Rebuilds tiles only for at most 20 pages and only after a cell change has been flagged.
    /// Clearing the flag makes repeated calls do nothing.
    /// </summary>
    protected override void CreateGraphicsCanvas()
    {
        if (20 < RowsCount * ColumnsCount)
        {
            return;
        }
        if (!_cellChanged)
        {
            return;
        }
        _cellChanged = false;
        _grid.Children.Clear();
        _grid.RowDefinitions.Clear();
        _grid.ColumnDefinitions.Clear();
        // Old tiles are unhooked from the click handler and disposed before the array is replaced.
        for (int i = _panelEx.GetLowerBound(0); i <= _panelEx.GetUpperBound(0); i++)
        {
            for (int j = _panelEx.GetLowerBound(1); j <= _panelEx.GetUpperBound(1); j++)
            {
                PCBPreviewImagePanelEx pCBPreviewImagePanelEx = _panelEx[i, j];
                if (pCBPreviewImagePanelEx != null)
                {
                    pCBPreviewImagePanelEx.MouseLeftButtonDown -= InnerPanel_MouseLeftButtonDown;
                    pCBPreviewImagePanelEx.Dispose();
                }
            }
        }
        _panelEx = new PCBPreviewImagePanelEx[ColumnsCount, RowsCount];
        // All cells use the first page's origin size, and the grid stretches to columns × rows of
        // it. For example, 3 × 2 cells of 80×120 give 240×240.
        long width = _panelsOriginDuRect[0, 0].Width;
        long height = _panelsOriginDuRect[0, 0].Height;
        StretchSize = new Size(width * (double)ColumnsCount, height * (double)RowsCount);
        for (int k = 0; k < ColumnsCount; k++)
        {
            _grid.ColumnDefinitions.Add(new ColumnDefinition());
        }
        for (int l = 0; l < RowsCount; l++)
        {
            _grid.RowDefinitions.Add(new RowDefinition());
        }
        for (int m = 0; m < RowsCount; m++)
        {
            for (int n = 0; n < ColumnsCount; n++)
            {
                // Tiles are constructed here directly, so CreatePreviewImage is not part of this
                // path.
                PCBPreviewImagePanelEx pCBPreviewImagePanelEx2 = new PCBPreviewImagePanelEx();
                StretchBox stretchBox = new StretchBox();
                Border border = new Border();
                pCBPreviewImagePanelEx2.PreviewMode = PreviewImageWpfExBase.PreviewModes.TFStandard;
                pCBPreviewImagePanelEx2.DataManager = DataManager;
                pCBPreviewImagePanelEx2.TempDataManager = TempDataManager;
                pCBPreviewImagePanelEx2.Environment = Environments;
                pCBPreviewImagePanelEx2.Info = Info;
                pCBPreviewImagePanelEx2.MouseLeftButtonDown += InnerPanel_MouseLeftButtonDown;
                border.Child = pCBPreviewImagePanelEx2;
                // A margin of -1 with a border thickness of 1 lets each border reach one unit past
                // its cell, so neighbouring borders overlap.
                border.Margin = new Thickness(-1.0);
                border.BorderThickness = new Thickness(1.0);
                border.BorderBrush = new SolidColorBrush(Renrano.Utility.Extension.Uint_.ToColor(4285558896u));
                border.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                stretchBox.Child = border;
                stretchBox.Margin = new Thickness(0.0);
                stretchBox.StretchSize = new Size(width, height);
                Grid.SetColumn(stretchBox, n);
                Grid.SetRow(stretchBox, m);
                // Stored as [column, row], matching the order the click handler searches in.
                _panelEx[n, m] = pCBPreviewImagePanelEx2;
                _grid.Children.Add(stretchBox);
            }
        }
    }

    /// <summary>
    /// Above 20 pages, the grid shows a scaled message instead of tiles. Otherwise all tile
    /// rectangles are first reset to empty, and only tiles inside the bounds of the rectangle
    /// arrays get page rectangles.
    /// </summary>
    protected override void RefreshCanvas()
    {
        base.Background = new SolidColorBrush(Renrano.Utility.Extension.Uint_.ToColor(4293848814u));
        if (20 < RowsCount * ColumnsCount)
        {
            _grid.Children.Clear();
            _grid.RowDefinitions.Clear();
            _grid.ColumnDefinitions.Clear();
            _grid.Children.Add(new Border
            {
                Margin = new Thickness(20.0),
                BorderThickness = new Thickness(1.0),
                BorderBrush = new SolidColorBrush(Renrano.Utility.Extension.Uint_.ToColor(4285558896u)),
                Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                Child = new Viewbox
                {
                    Margin = new Thickness(20.0),
                    Stretch = System.Windows.Media.Stretch.Uniform,
                    Child = new System.Windows.Controls.TextBlock
                    {
                        Text = LM.GetResource(LM.Message.PrintPreviewPageLimitOver)
                    }
                }
            });
        }
        else
        {
            PrinterSettingData printerSettingData = PrinterSettingData;
            // length and length2 are the tile columns and rows; length3 and length4 give the
            // bounds of the rectangle arrays, which may differ from the tile array.
            int length = _panelEx.GetLength(0);
            int length2 = _panelEx.GetLength(1);
            int length3 = _panelsDrawableDuRect.GetLength(0);
            int length4 = _panelsDrawableDuRect.GetLength(1);
            for (int i = 0; i < length2; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    _panelEx[j, i].DrawableDuRect = RectangleL.Empty;
                    _panelEx[j, i].OriginDuRect = RectangleL.Empty;
                }
            }
            for (int k = 0; k < length2; k++)
            {
                for (int l = 0; l < length; l++)
                {
                    _ = ColumnsCount;
                    PCBPreviewImagePanelEx pCBPreviewImagePanelEx = _panelEx[l, k];
                    if (k < length4 && l < length3)
                    {
                        pCBPreviewImagePanelEx.DrawableDuRect = _panelsDrawableDuRect[l, k];
                        pCBPreviewImagePanelEx.OriginDuRect = _panelsOriginDuRect[l, k];
                    }
                    pCBPreviewImagePanelEx.Environment = Environments;
                    pCBPreviewImagePanelEx.DataManager = DataManager;
                    pCBPreviewImagePanelEx.TempDataManager = TempDataManager;
                    pCBPreviewImagePanelEx.Info = Info;
                    pCBPreviewImagePanelEx.Mode = _mode;
                    // Print turns on printer mode and DrillChart turns on drill-chart drawing; any
                    // other mode sets neither.
                    switch (_mode)
                    {
                    case PCBPrintPreviewControlPrintMode.Print:
                        pCBPreviewImagePanelEx.DrawEngine.SetPrinterMode(true);
                        break;
                    case PCBPrintPreviewControlPrintMode.DrillChart:
                        pCBPreviewImagePanelEx.DrawEngine.SetIsDrawNCDRillChart(true);
                        break;
                    }
                    // The drawing options, fonts, colours, angles and variation all come from the
                    // printer settings on every refresh, so setting changes take effect here.
                    pCBPreviewImagePanelEx.IsMargeOutline = printerSettingData.IsMargeOutline;
                    pCBPreviewImagePanelEx.IsDrawDrill = printerSettingData.IsDrawDrill;
                    pCBPreviewImagePanelEx.IsDrawPad = printerSettingData.IsDrawPad;
                    pCBPreviewImagePanelEx.IsDrawReference = printerSettingData.IsDrawReference;
                    pCBPreviewImagePanelEx.ReferenceFontName = printerSettingData.ReferenceFontName;
                    pCBPreviewImagePanelEx.ReferenceSize = printerSettingData.ReferenceSize;
                    pCBPreviewImagePanelEx.ReferenceColor = printerSettingData.ReferenceColor;
                    pCBPreviewImagePanelEx.IsDrawPadNo = printerSettingData.IsDrawPadNo;
                    pCBPreviewImagePanelEx.PadNoFontName = printerSettingData.PadNoFontName;
                    pCBPreviewImagePanelEx.PadNoSize = printerSettingData.PadNoSize;
                    pCBPreviewImagePanelEx.PadNoColor = printerSettingData.PadNoColor;
                    pCBPreviewImagePanelEx.IsDrawTitle = printerSettingData.IsDrawTitle;
                    pCBPreviewImagePanelEx.TitleFontName = printerSettingData.TitleFontName;
                    pCBPreviewImagePanelEx.TitleSize = printerSettingData.TitleSize;
                    pCBPreviewImagePanelEx.TitleColor = printerSettingData.TitleColor;
                    pCBPreviewImagePanelEx.ReferenceAngle = printerSettingData.ReferenceAngle;
                    pCBPreviewImagePanelEx.OptionAngle = printerSettingData.OptionAngle;
                    pCBPreviewImagePanelEx.IsDrawRats = printerSettingData.IsDrawRats;
                    pCBPreviewImagePanelEx.IsDrawNoMountFootprint = printerSettingData.IsDrawNoMountFootprint;
                    pCBPreviewImagePanelEx.IsDrawNoMountMark = printerSettingData.IsDrawNoMountMark;
                    pCBPreviewImagePanelEx.VariationName = printerSettingData.VariationName;
                    pCBPreviewImagePanelEx.DrawEngine.SetColorScale(printerSettingData.GetColorScaleType());
                    pCBPreviewImagePanelEx.Fit();
                }
            }
        }
    }

    /// <summary>
    /// A right-button drag pans only under paper-specified fit with neither offset centred. Pixel
    /// movement is scaled by the first tile's distance per pixel; for example, 4 px down at 250 per
    /// pixel adds 1000 to PaperOffsetY.
    /// </summary>
    protected override void PrintPreviewPanel_MouseMove(object sender, MouseEventArgs e)
    {
        if (DataManager == null || PrinterSettingData == null || PrinterSettingData.FitType != PrinterSettingData.PrintFitType.PaperSpecifiedFit || PrinterSettingData.PaperOffsetXIsCenter || PrinterSettingData.PaperOffsetYIsCenter || e.RightButton != MouseButtonState.Pressed)
        {
            return;
        }
        Point point = Mouse.GetPosition(this).ToDrawingPoint2Int();
        Point point2 = new Point(point.X - _mousePoint.X, point.Y - _mousePoint.Y);
        _ = PrinterSettingData;
        if (_panelEx[0, 0] == null)
        {
            return;
        }
        long num = _panelEx[0, 0].GetDistanceOf1pixel();
        PrinterSettingData.PaperOffsetX += (long)point2.X * num;
        PrinterSettingData.PaperOffsetY += (long)point2.Y * num;
        // Moving the reference point makes the next event measure only the new movement.
        _mousePoint = point;
        ReSettingDrawEngine();
        RefreshCanvas();
    }

    /// <summary>
    /// Each wheel event changes the scale by exactly 0.01, whatever the size of Delta, and the
    /// scale never drops below 0.01. For example, 0.015 scrolled down becomes 0.01.
    /// </summary>
    protected override void PrintPreviewPanel_MouseWheel(object sender, MouseWheelEventArgs e)
    {
        if (DataManager != null && PrinterSettingData != null)
        {
            e.Handled = true;
            double num = PrinterSettingData.SelectScale + ((e.Delta < 0) ? (-0.01) : 0.01);
            if (num < 0.01)
            {
                num = 0.01;
            }
            PrinterSettingData.SelectScale = num;
            ReSettingDrawEngine();
            RefreshCanvas();
        }
    }

    /// <summary>
    /// Starts from PrintTargetDuArea or, when that is unset, the visible objects' area without
    /// attribute text. When titles are drawn, it adds the height of the box that bounds all
    /// non-empty export layer names, measured in Consolas at TitleSize. That branch reads
    /// Environments, so Environments must be set whenever IsDrawTitle is on.
    /// </summary>
    protected override void RecalcMaximalArea(bool framefit)
    {
        RectangleL rectangleL = PrintTargetDuArea ?? DataManager.GetMaximalVisibleObjectsAreaExcludeAttributeText();
        PrinterSettingData printerSettingData = PrinterSettingData;
        if (printerSettingData != null && printerSettingData.IsDrawTitle)
        {
            MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
            PCBExportSetting pCBExportSetting = Environments.PCBExportSetting;
            if (pCBExportSetting != null)
            {
                foreach (ExportLayerSetting item in pCBExportSetting.ExportLayerSettings.Tap())
                {
                    string text = item.Name;
                    if (!text.IsEmpty())
                    {
                        SizeL textDrawSizeL = MathText.Instance.GetTextDrawSizeL(text, "Consolas", bold: false, italic: false, underline: false, strikeline: false, printerSettingData.TitleSize, 1.0);
                        maximalAreaBuilder.AddArea(new RectangleL(0L, 0L, textDrawSizeL.Width, textDrawSizeL.Height));
                    }
                }
            }
            RectangleL rectangleL2 = maximalAreaBuilder.Build();
            rectangleL = new RectangleL(rectangleL.X, rectangleL.Y, rectangleL.Width, rectangleL.Height + rectangleL2.Height);
        }
        GraphicsMaximalArea = rectangleL;
        // Moving X and Y back by num and growing Width and Height by 2×num pads the area by 0.25
        // mm on every side.
        long num = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.25);
        RectangleL graphicsMaximalArea = GraphicsMaximalArea;
        graphicsMaximalArea.X -= num;
        graphicsMaximalArea.Y -= num;
        graphicsMaximalArea.Width += num * 2;
        graphicsMaximalArea.Height += num * 2;
        GraphicsMaximalArea = graphicsMaximalArea;
    }
}
