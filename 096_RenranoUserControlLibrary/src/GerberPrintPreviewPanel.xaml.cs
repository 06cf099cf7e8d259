/*
 * Shows a print preview of Gerber data as a grid of page tiles. CreateGraphicsCanvas builds one
 * GerberPreviewImagePanelEx per page, and RefreshCanvas configures each tile from the inherited
 * per-page rectangles and from PrinterSettingData. The same data managers, environment, layer list
 * and info text go into every tile and into one shared GerberPrintPreviewControl, which serves
 * both the enlarged single-page view and printing. Layouts of more than 20 pages show a message
 * instead of tiles. Right-button drags and wheel turns change the paper offset or scale, then
 * re-run ReSettingDrawEngine and RefreshCanvas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Point = System.Drawing.Point;
using Size = System.Windows.Size;

namespace Renrano.UserControlLibrary;

public class GerberPrintPreviewPanel : AbstractPrintPreviewPanel
{
    /// <summary>
    /// One control is reused for every enlarged page view and for printing, and PreviewElement
    /// returns it.
    /// </summary>
    private GerberPrintPreviewControl _control;

    /// <summary>
    /// Tiles are indexed [column, row]. The array starts as 1x1 holding null, so the disposal loops
    /// and the null check in the mouse-move handler have an array to work on before the first
    /// layout.
    /// </summary>
    private GerberPreviewImagePanelEx[,] _panelEx;

    /// <summary>
    /// Copied into every tile in RefreshCanvas and into the control in Print.
    /// </summary>
    private int _selectedIndex;

    private GerberTempDataManager _tempDataManager;

    private GerberDataManager _dataManager;

    private List<GerberLayerInfo> _gerberLayerInfoCollection;

    private GerberEnvironment _environments;

    private string _info;

    public int SelectedIndex
    {
        get { return _selectedIndex; }
        set { _selectedIndex = value; }
    }

    public GerberPrintPreviewPanel()
    {
        _control = new GerberPrintPreviewControl();
        _panelEx = new GerberPreviewImagePanelEx[1, 1];
        TempDataManager = new GerberTempDataManager();
    }

    public GerberTempDataManager TempDataManager
    {
        get { return _tempDataManager; }
        set { _tempDataManager = value; }
    }

    public GerberDataManager DataManager
    {
        get { return _dataManager; }
        set { _dataManager = value; }
    }

    public List<GerberLayerInfo> GerberLayerInfoCollection
    {
        get { return _gerberLayerInfoCollection; }
        set { _gerberLayerInfoCollection = value; }
    }

    public GerberEnvironment Environments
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
            foreach (GerberPreviewImagePanelEx panel in _panelEx)
            {
                panel?.Dispose();
            }
            _panelEx = null;
        }
        _control?.Dispose();
        _control = null;
    }

    /// <summary>
    /// Builds a full-mode panel over the first page's drawable rectangle. CreateGraphicsCanvas uses
    /// it as a tile and switches it to TFStandard mode.
    /// </summary>
    protected override UIElement CreatePreviewImage()
    {
        return new GerberPreviewImagePanelEx
        {
            PreviewMode = PreviewImageWpfExBase.PreviewModes.Full,
            DrawableDuRect = _panelsDrawableDuRect[0, 0],
            DataManager = DataManager,
            TempDataManager = TempDataManager,
            Environments = Environments,
            GerberLayerInfoCollection = GerberLayerInfoCollection
        };
    }

    /// <summary>
    /// Loads the shared control with the current data and settings and redraws it for the
    /// zero-based page index current. Width and Height of NaN let the control size itself to
    /// whatever hosts it.
    /// </summary>
    protected override void ClearAndSetPreview(int current)
    {
        _control.Width = double.NaN;
        _control.Height = double.NaN;
        _control.Info = Info;
        _control.DataManager = DataManager;
        _control.Environments = Environments;
        _control.PrinterSettingData = PrinterSettingData;
        _control.GerberLayerInfoCollection = GerberLayerInfoCollection;
        _control.Refresh(current);
    }

    /// <summary>
    /// This uses DataManager, and the IsViewModel line
    /// assigns the property to itself.
    /// </summary>
    public override void Print()
    {
        // Unlike ClearAndSetPreview, this also passes SelectedIndex, then leaves the printing
        // itself to the control.
        _control.DataManager = DataManager;
        _control.Environments = Environments;
        _control.PrinterSettingData = PrinterSettingData;
        _control.GerberLayerInfoCollection = GerberLayerInfoCollection;
        _control.IsViewModel = _control.IsViewModel;
        _control.SelectedIndex = SelectedIndex;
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
        // Scans row by row for the clicked tile; when the scan stops, num holds its row and num2
        // its column.
        int num = 0;
        int num2 = 0;
        int length = _panelEx.GetLength(0);
        int length2 = _panelEx.GetLength(1);
        bool found = false;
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
        // Page index is column + row × column count. For example, with 3 columns, the tile at
        // column 1, row 2 gives 1 + 2×3 = 7, and the title shows it as page 8.
        int num3 = num2 + num * length;
        RenranoWindow renranoWindow = new RenranoWindow
        {
            AllowsTransparency = false,
            Title = string.Format("{0}================== {1} / {2} ==================", Title, num3 + 1, ColumnsCount * RowsCount),
            Content = PreviewElement
        };
        // The control is refreshed for the page before the modal window opens. Clearing Content
        // after the window closes detaches the shared control so it can be hosted again.
        ClearAndSetPreview(num3);
        renranoWindow.Content = PreviewElement;
        renranoWindow.ShowDialog();
        renranoWindow.Content = null;
    }

    /// <summary>
    /// Rebuilds tiles only when there are at most 20 pages and a cell change has been flagged.
    /// Clearing the flag makes later calls do nothing until the next change.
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
                GerberPreviewImagePanelEx gerberPreviewImagePanelEx = _panelEx[i, j];
                if (gerberPreviewImagePanelEx != null)
                {
                    gerberPreviewImagePanelEx.MouseLeftButtonDown -= InnerPanel_MouseLeftButtonDown;
                    gerberPreviewImagePanelEx.Dispose();
                }
            }
        }
        _panelEx = new GerberPreviewImagePanelEx[ColumnsCount, RowsCount];
        // Every cell takes the size of the first page's origin rectangle, and the whole grid
        // stretches to columns × rows of that size. For example, 2 columns × 3 rows of 100×150
        // gives 200×450.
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
        // Each tile sits in a Border inside a StretchBox. A margin of -1 with a border thickness
        // of 1 lets each border reach one unit past its cell, so neighbouring borders overlap.
        for (int m = 0; m < RowsCount; m++)
        {
            for (int n = 0; n < ColumnsCount; n++)
            {
                GerberPreviewImagePanelEx gerberPreviewImagePanelEx2 = CreatePreviewImage() as GerberPreviewImagePanelEx;
                StretchBox stretchBox = new StretchBox();
                Border border = new Border();
                gerberPreviewImagePanelEx2.PreviewMode = PreviewImageWpfExBase.PreviewModes.TFStandard;
                gerberPreviewImagePanelEx2.DataManager = DataManager;
                gerberPreviewImagePanelEx2.TempDataManager = TempDataManager;
                gerberPreviewImagePanelEx2.GerberLayerInfoCollection = GerberLayerInfoCollection;
                gerberPreviewImagePanelEx2.Environments = Environments;
                gerberPreviewImagePanelEx2.Info = Info;
                gerberPreviewImagePanelEx2.MouseLeftButtonDown += InnerPanel_MouseLeftButtonDown;
                border.Child = gerberPreviewImagePanelEx2;
                border.Margin = new Thickness(-1.0);
                border.BorderThickness = new Thickness(1.0);
                border.BorderBrush = new SolidColorBrush(Renrano.Utility.Extension.Uint_.ToColor(4285558896u));
                border.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                stretchBox.Child = border;
                stretchBox.Margin = new Thickness(0.0);
                stretchBox.StretchSize = new Size(width, height);
                Grid.SetColumn(stretchBox, n);
                Grid.SetRow(stretchBox, m);
                // Stored as [column, row], the same order the click handler searches in.
                _panelEx[n, m] = gerberPreviewImagePanelEx2;
                _grid.Children.Add(stretchBox);
            }
        }
    }

    /// <summary>
    /// Above 20 pages, the grid is replaced by a scaled message. Otherwise every tile's rectangles
    /// are first reset to empty. Tiles that fall inside the bounds of the rectangle arrays then get
    /// their page rectangles, and any tile outside those bounds keeps empty ones.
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
            // length and length2 are the tile columns and rows; length3 and length4 are the same
            // for the rectangle arrays, whose size may differ from the tile array.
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
                    GerberPreviewImagePanelEx gerberPreviewImagePanelEx = _panelEx[l, k];
                    if (k < length4 && l < length3)
                    {
                        gerberPreviewImagePanelEx.DrawableDuRect = _panelsDrawableDuRect[l, k];
                        gerberPreviewImagePanelEx.OriginDuRect = _panelsOriginDuRect[l, k];
                    }
                    gerberPreviewImagePanelEx.Environments = Environments;
                    gerberPreviewImagePanelEx.DataManager = DataManager;
                    gerberPreviewImagePanelEx.TempDataManager = TempDataManager;
                    gerberPreviewImagePanelEx.SelectedIndex = SelectedIndex;
                    gerberPreviewImagePanelEx.GerberLayerInfoCollection = GerberLayerInfoCollection;
                    gerberPreviewImagePanelEx.Info = Info;
                    // Each tile is switched to printer mode with the settings' colour scale, title
                    // options and a bold line rate of 1.0, then fitted to its cell.
                    gerberPreviewImagePanelEx.DrawEngine.SetPrinterMode(true);
                    gerberPreviewImagePanelEx.DrawEngine.SetColorScale(printerSettingData.GetColorScaleType());
                    gerberPreviewImagePanelEx.IsDrawTitle = printerSettingData.IsDrawTitle;
                    gerberPreviewImagePanelEx.TitleFontName = printerSettingData.TitleFontName;
                    gerberPreviewImagePanelEx.TitleSize = printerSettingData.TitleSize;
                    gerberPreviewImagePanelEx.TitleColor = printerSettingData.TitleColor;
                    gerberPreviewImagePanelEx.DrawEngine.SetBoldLineRate(1.0);
                    gerberPreviewImagePanelEx.Fit();
                }
            }
        }
    }

    /// <summary>
    /// A right-button drag pans the page only under paper-specified fit with neither offset
    /// centred. The pixel movement since _mousePoint is scaled by the first tile's distance per
    /// pixel. For example, 5 px right at 100 per pixel adds 500 to PaperOffsetX.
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
    /// Each wheel event changes the scale by exactly 0.01, whatever the size of Delta, with a floor
    /// of 0.01. Marking the event handled keeps it from routing further.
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
    /// Starts from PrintTargetDuArea when it is set, otherwise from the data's maximal area. It
    /// then adds the height of the box that bounds every non-empty layer name, measured in Consolas
    /// at TitleSize, so the titles have room below.
    /// </summary>
    protected override void RecalcMaximalArea(bool framefit)
    {
        RectangleL rectangleL = PrintTargetDuArea ?? DataManager.GetMaximalArea();
        MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
        foreach (GerberLayerInfo layerInfo in DataManager.LayerInfoList)
        {
            string text = layerInfo.Name;
            if (!text.IsEmpty())
            {
                SizeL textDrawSizeL = MathText.Instance.GetTextDrawSizeL(text, "Consolas", bold: false, italic: false, underline: false, strikeline: false, PrinterSettingData.TitleSize, 1.0);
                maximalAreaBuilder.AddArea(new RectangleL(0L, 0L, textDrawSizeL.Width, textDrawSizeL.Height));
            }
        }
        RectangleL rectangleL2 = maximalAreaBuilder.Build();
        rectangleL = new RectangleL(rectangleL.X, rectangleL.Y, rectangleL.Width, rectangleL.Height + rectangleL2.Height);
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
