/*
 * Shows a schematic print preview as a grid of PreviewImage cells, one per page, ColumnsCount wide
 * and RowsCount tall. CreateGraphicsCanvas rebuilds the cells when a layout change is flagged.
 * RefreshCanvas then gives each cell its page rectangles, data, environment, hidden layers and
 * printer options before fitting it. Above 20 pages a message replaces the grid. Right-drag pans
 * the paper offset, the wheel changes the scale, and a Right Alt+Right Shift click opens one page
 * in a dialog through an inner SchPrintPreviewControl that also does the printing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using Renrano.Utility;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows.Ink;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Size = System.Windows.Size;

namespace Renrano.UserControlLibrary
{
    public class SchPrintPreviewPanel : AbstractPrintPreviewPanel
    {
        private SchPrintPreviewControl _innerPanel;
        /// <summary>
        /// Cells indexed [column, row]; the array starts as one empty slot, so the disposal and
        /// rebuild loops, which skip nulls, work before the first rebuild.
        /// </summary>
        private PreviewImage[,] _previews;

        private TempDataManager _tempDataManager;
        /// <summary>
        /// 仮描画に利用するツール群
        /// </summary>
        public TempDataManager TempDataManager
        {
            get => _tempDataManager;
            set => _tempDataManager = value;
        }
        private DataManager _dataManager;

        /// <summary>
        /// 描画に利用するデータ本体
        /// </summary>
        public DataManager DataManager
        {
            get => _dataManager;
            set => _dataManager = value;
        }

        private SchematicEnvironment _env;

        public SchematicEnvironment Environments
        {
            get => _env;
            set => _env = value;
        }

        private List<string> _hideLayers;
        public List<string> HideLayers
        {
            get => _hideLayers;
            set => _hideLayers = value;
        }

        /// <summary>
        /// Only TempDataManager is created here; DataManager, Environments and HideLayers come from
        /// the caller and are copied into each cell.
        /// </summary>
        public SchPrintPreviewPanel()
        {
            _innerPanel = new SchPrintPreviewControl();
            _previews = new PreviewImage[1, 1];
            TempDataManager = new TempDataManager();
        }

        protected override FrameworkElement PreviewElement => _innerPanel;

        /// <summary>
        /// Each reference is nulled after disposal, so a repeated call does nothing.
        /// </summary>
        protected override void DoDispose()
        {
            if (_previews != null)
            {
                foreach (var item in _previews)
                {
                    item?.Dispose();
                }
                _previews = null;
            }

            if (_innerPanel != null)
            {
                _innerPanel.Dispose();
                _innerPanel = null;
            }
        }

        /// <summary>
        /// Uses the first page's drawable rectangle, so _panelsDrawableDuRect must be filled before
        /// this runs.
        /// </summary>
        protected override UIElement CreatePreviewImage()
        {
            return new PreviewImage()
            {
                PreviewMode = PreviewImage.PreviewModes.ResetRefresh,
                DrawableDuRect = this._panelsDrawableDuRect[0, 0],
                DataManager = DataManager,
                TempDataManager = TempDataManager,
                Environments = this.Environments
            };
        }

        protected override void ClearAndSetPreview(int current)
        {
            // NaN means automatic size in WPF, so the control sizes itself to the refreshed page.
            _innerPanel.Width = double.NaN;
            _innerPanel.Height = double.NaN;
            _innerPanel.DataManager.Clear();
            // Index 0 of the inner control's cleared DataManager collection receives this panel's
            // data.
            _innerPanel.DataManager[0] = DataManager;
            _innerPanel.Environments = Environments;
            _innerPanel.PrinterSettingData = PrinterSettingData;
            _innerPanel.Refresh(current);
        }

        /// <summary>
        /// Passes the same data, environment and printer settings as the preview and prints through
        /// the inner control, leaving its size untouched.
        /// </summary>
        public override void Print()
        {
            _innerPanel.DataManager.Clear();
            _innerPanel.DataManager[0] = DataManager;
            _innerPanel.Environments = Environments;
            _innerPanel.PrinterSettingData = PrinterSettingData;
            _innerPanel.Print();
        }

        protected override void InnerPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Continues only with Right Alt and Right Shift held and Right Ctrl released; any
            // other click is ignored.
            if (!Keyboard.IsKeyDown(Key.RightAlt) ||
                !Keyboard.IsKeyDown(Key.RightShift) ||
                Keyboard.IsKeyDown(Key.RightCtrl))
            {
                return;
            }

            int i = 0;
            int j = 0;
            int sizeX = _previews.GetLength(0);
            int sizeY = _previews.GetLength(1);
            bool found = false;

            // Rows form the outer loop and columns the inner one, breaking out of both at the
            // first cell that is the sender.
            for (i = 0; i < sizeY; i++)
            {
                for (j = 0; j < sizeX; j++)
                {
                    if (sender.Equals(_previews[j, i]))
                    {
                        found = true;
                        break;
                    }
                }
                if (found) break;
            }
            if (!found) return;
            // Row-major page number: with 3 columns, the cell at column 1, row 2 gives 1 + 2 × 3 =
            // 7, shown as page 8 in the title.
            int select = j + (i * sizeX);

            var w = new RenranoWindow()
            {
                AllowsTransparency = false,
                Title = string.Format("{0} {1}/{2}", Title, select + 1, ColumnsCount * RowsCount),
                Content = PreviewElement
            };

            ClearAndSetPreview(select);

            w.Content = PreviewElement;
            w.ShowDialog();
            // Clearing the content detaches the shared inner control from the closed window,
            // because a WPF element can have only one parent.
            w.Content = null;
        }

        protected override void CreateGraphicsCanvas()
        {
            // Above 20 pages no cells are built and RefreshCanvas shows a message instead;
            // returning before the flag reset keeps a pending rebuild for when the count drops.
            if (20 < RowsCount * ColumnsCount) return;
            if (!_cellChanged) return;
            _cellChanged = false;

            _grid.Children.Clear();
            _grid.RowDefinitions.Clear();
            _grid.ColumnDefinitions.Clear();

            // Old cells lose their click handler and are disposed before the array is replaced.
            foreach (var img in _previews)
            {
                if (img == null) continue;
                img.MouseLeftButtonDown -= InnerPanel_MouseLeftButtonDown;
                img.Dispose();
            }

            _previews = new PreviewImage[ColumnsCount, RowsCount];

            var w = _panelsOriginDuRect[0, 0].Width;
            var h = _panelsOriginDuRect[0, 0].Height;

            // Total size is one page times the grid: 1000 × 700 pages in a 3 × 2 grid give 3000 ×
            // 1400.
            StretchSize = new Size(w * ColumnsCount, h * RowsCount);

            for (int i = 0; i < ColumnsCount; i++)
            {
                _grid.ColumnDefinitions.Add(new ColumnDefinition());
            }
            for (int i = 0; i < RowsCount; i++)
            {
                _grid.RowDefinitions.Add(new RowDefinition());
            }

            for (int y = 0; y < RowsCount; y++)
            {
                for (int x = 0; x < ColumnsCount; x++)
                {
                    PreviewImage preview = new PreviewImage()
                    {
                        PreviewMode = PreviewImage.PreviewModes.HgPapers,
                        DataManager = DataManager,
                        TempDataManager = TempDataManager,
                        Environments = Environments,
                        HideLayers = HideLayers,
                    };
                    preview.MouseLeftButtonDown += InnerPanel_MouseLeftButtonDown;

                    // The -1 margin lets the 1-unit border reach outside the slot, and the
                    // StretchBox's 1-unit margin leaves room for it.
                    var border = new Border()
                    {
                        Child = preview,
                        Margin = new Thickness(-1),
                        BorderThickness = new Thickness(1),
                        BorderBrush = new SolidColorBrush(4285558896u.ToColor()),
                        Background = new SolidColorBrush(System.Windows.Media.Colors.White)
                    };

                    var strech = new StretchBox()
                    {
                        Child = border,
                        Margin = new Thickness(1),
                        StretchSize = new Size(w, h),
                    };
                    Grid.SetColumn(strech, x);
                    Grid.SetRow(strech, y);
                    _previews[x, y] = preview;
                    _grid.Children.Add(strech);
                }
            }
        }

        protected override void RefreshCanvas()
        {
            this.Background = new SolidColorBrush(4293848814u.ToColor());
            // Replaces the grid with a uniformly scaled localized message; returning here means
            // the cell loops below never run for this page count.
            if (20 < RowsCount * ColumnsCount)
            {
                _grid.Children.Clear();
                _grid.RowDefinitions.Clear();
                _grid.ColumnDefinitions.Clear();
                this._grid.Children.Add(
                    new Border
                    {
                        Margin = new Thickness(20),
                        BorderThickness = new Thickness(1),
                        BorderBrush = new SolidColorBrush(4285558896u.ToColor()),
                        Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                        Child = new Viewbox
                        {
                            Margin = new Thickness(20),
                            Stretch = System.Windows.Media.Stretch.Uniform,
                            Child = new TextBlock
                            {
                                Text = LM.GetResource(LM.Message.PrintPreviewPageLimitOver)
                            }
                        }
                    });
                return;
            }

            var ps = PrinterSettingData;
            var xc = _previews.GetLength(0);
            var yc = _previews.GetLength(1);

            // The rectangle array can be smaller than the cell array, and cells outside its bounds
            // keep the empty rectangles from the first pass.
            var dxc = _panelsDrawableDuRect.GetLength(0);
            var dyc = _panelsDrawableDuRect.GetLength(1);

            for (var y = 0; y < yc; y++)
            {
                for (var x = 0; x < xc; x++)
                {
                    _previews[x, y].DrawableDuRect = RectangleL.Empty; // こうしておくことで初めてアクセスするよりも早い
                    _previews[x, y].OriginDuRect = RectangleL.Empty;
                }
            }

            for (var y = 0; y < yc; y++)
            {
                for (var x = 0; x < xc; x++)
                {
                    var preview = _previews[x, y];
                    // For example, a 3 × 2 cell grid with 2 × 2 rectangles leaves column 2 empty.
                    if (y < dyc && x < dxc)
                    {
                        preview.DrawableDuRect = _panelsDrawableDuRect[x, y];
                        preview.OriginDuRect = _panelsOriginDuRect[x, y];
                    }

                    // Zoom・Colorの設定
                    preview.Environments = Environments;
                    preview.DataManager = DataManager;
                    preview.TempDataManager = TempDataManager;
                    preview.HideLayers = HideLayers;

                    preview.IsHideGateNo = ps.IsHideGateNo;
                    preview.IsDrawVariationMark = ps.IsDrawVariationMark;
                    preview.IsDrawNoMountMark = ps.IsDrawNoMountMark;
                    preview.VariationName = ps.VariationName;
                    preview.DrawEngine.SetPrinterMode(true);
                    preview.DrawEngine.SetColorScale(ps.GetColorScaleType());
                    preview.DrawEngine.SetBoldLineRate(1);
                    preview.Fit();
                }
            }
        }

        protected override void PrintPreviewPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (DataManager == null || PrinterSettingData == null) return;
            if (PrinterSettingData.FitType != Renrano.Data.PrinterSettingData.PrintFitType.PaperSpecifiedFit) return;

            if (e.RightButton == MouseButtonState.Pressed)
            {
                var point = Mouse.GetPosition(this).ToDrawingPoint2Int();
                // Change since the last handled move, in screen pixels; _mousePoint is updated
                // below, so each move adds only its own step.
                var delta = new System.Drawing.Point(point.X - _mousePoint.X, point.Y - _mousePoint.Y);

                if (_previews[0, 0] == null) return;
                var distance = _previews[0, 0].GetDistanceOf1pixel();

                // Pixels become drawing units through the first cell's per-pixel distance: a
                // 10-pixel drag with a distance of 2.5 moves the offset by 25.
                PrinterSettingData.PaperOffsetX += (delta.X * distance);
                PrinterSettingData.PaperOffsetY += (delta.Y * distance);

                _mousePoint = point;
                this.ReSettingDrawEngine();
                this.RefreshCanvas();
            }
        }

        protected override void PrintPreviewPanel_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (DataManager == null || PrinterSettingData == null) return;

            // Handled so that a scrolling ancestor does not also react to the wheel.
            e.Handled = true;
            // Each notch changes the scale by 0.01 whatever the Delta size, and zero counts as
            // upward; from 0.01 a downward turn gives 0, which is clamped back to 0.01.
            var newScale = PrinterSettingData.SelectScale + (e.Delta >= 0 ? 0.01 : -0.01);
            if (newScale < 0.01) newScale = 0.01;

            PrinterSettingData.SelectScale = newScale;
            this.ReSettingDrawEngine();
            this.RefreshCanvas();
        }

        protected override Size GetFrameSize()
        {
            var printerSize = new Size(Utility.Converter.UnitConverterD.Du2Inch(GraphicsMaximalArea.Width), Utility.Converter.UnitConverterD.Du2Inch(GraphicsMaximalArea.Height));

            var datamanager = DataManager;
            if (datamanager == null) return Size.Empty;

            var frame = datamanager.Objects.Frame;
            IEnumerable<AttributeText> attros;
            if (frame != null)
            {
                // Paper-size attributes are searched in the frame's inner objects when a frame
                // exists, and across all objects otherwise.
                attros = frame.InnerObjects.GetObjects<AttributeText>();
            }
            else
            {
                attros = datamanager.Objects.GetObjects<AttributeText>();
            }
            foreach (var item in attros)
            {
                if (item.Attribute == DefinitionedAttribute.Frame_PaperSize.ToString())
                {
                    // The first Frame_PaperSize attribute whose content yields a paper size
                    // decides the result; unreadable ones are skipped.
                    var size = PrinterUtility.GetPaperSize(item.Content) ?? Size.Empty;
                    if (size != Size.Empty)
                    {
                        // Aligns the paper's orientation with the area: both portrait or both
                        // landscape use the paper size as is, otherwise width and height swap, so
                        // an area of 11 × 8.5 with paper of 8.27 × 11.69 gives 11.69 × 8.27. A
                        // square area also swaps.
                        if (printerSize.Width < printerSize.Height &&
                           size.Width < size.Height)
                        {
                            printerSize = size;
                        }
                        else if (printerSize.Width > printerSize.Height &&
                            size.Width > size.Height)
                        {
                            printerSize = size;
                        }
                        else
                        {
                            printerSize = new Size(size.Height, size.Width);
                        }
                        return printerSize;
                    }
                }
            }

            return Size.Empty;
        }

        /// <summary>
        /// Requires DataManager; framefit with a frame takes the frame's area in the LeaveTitleArea
        /// state, otherwise the default maximal area of all data.
        /// </summary>
        protected override void RecalcMaximalArea(bool framefit)
        {
            var frame = DataManager.Objects.Frame;
            if (frame != null && framefit)
            {
                GraphicsMaximalArea = frame.GetArea(Data.AbstractData.AreaStates.LeaveTitleArea);
            }
            else
            {
                GraphicsMaximalArea = DataManager.GetMaximalArea(Data.Manager.DataManager.GetMaximalAreaState.Default);
            }

            //印刷ビューア用のマージン
            var margin = (Utility.Converter.UnitConverterD.Mil2Du(5));
            var maximalarea = GraphicsMaximalArea;
            // Pads each side by the 5-mil margin: with margin m, a rectangle at (0, 0) sized 100 ×
            // 50 becomes (-m, -m) sized 100 + 2m by 50 + 2m.
            maximalarea.X -= margin;
            maximalarea.Y -= margin;
            maximalarea.Width += margin * 2;
            maximalarea.Height += margin * 2;

            GraphicsMaximalArea = maximalarea;
        }
    }
}
