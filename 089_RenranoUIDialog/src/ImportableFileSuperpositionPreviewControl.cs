/*
 * Overlays two PCB data sets and a set of difference rectangles in one inner preview, fed by a
 * PcbSuperpositionPreviewArgument that carries the environments and objects to show. Loading an
 * argument builds renderer environments for both targets, clones the second for the diff layer,
 * recolors every layer of each to one color and refills the three data managers. If the argument
 * arrives while the control is hidden, loading is deferred through _need_refresh_data until the
 * control becomes visible after its first render-size change. The first load fits and refreshes
 * the view, later visibility and color changes only refresh, and every render-size change fits
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Bundles the inputs for one superposition preview: an environment and an object array for
    /// each of the two targets, plus the rectangles that mark where they differ.
    /// </summary>
    public class PcbSuperpositionPreviewArgument
    {
        public PcbSuperpositionPreviewArgument(
            PCBEnvironment target1_environment,
            PCBEnvironment target2_environment,
            AbstractData[] target1_object_source,
            AbstractData[] target2_object_source,
            Rectangle[] diff_object_source)
        {
            // Every argument is required, so a new instance never starts with a null member and
            // the loading code can read all five without checks.
            this.Target1Environment = target1_environment ??
                throw new ArgumentNullException(nameof(target1_environment));
            this.Target2Environment = target2_environment ??
                throw new ArgumentNullException(nameof(target2_environment));

            this.Target1ObjectSource = target1_object_source ??
                throw new ArgumentNullException(nameof(target1_object_source));
            this.Target2ObjectSource = target2_object_source ??
                throw new ArgumentNullException(nameof(target2_object_source));
            this.DiffObjectSource = diff_object_source ??
                throw new ArgumentNullException(nameof(diff_object_source));
        }

        /// <summary>
        /// The setters do not repeat the constructor's null checks, so a null assigned after
        /// construction reaches the loading code unchanged.
        /// </summary>
        public PCBEnvironment Target1Environment { get; set; }

        public PCBEnvironment Target2Environment { get; set; }

        public AbstractData[] Target1ObjectSource { get; set; }

        public AbstractData[] Target2ObjectSource { get; set; }

        /// <summary>
        /// These rectangles are loaded into the diff data manager only when ShowDiffRectangles is
        /// true at load time.
        /// </summary>
        public Rectangle[] DiffObjectSource { get; set; }
    }
    /// <summary>
    /// ImportableFileSuperpositionPreviewControl.xaml の相互作用ロジック
    /// </summary>
    public partial class ImportableFileSuperpositionPreviewControl : UserControl,
        IDisposable
    {
        /// <summary>
        /// Set once _initialize has run Fit and Refresh; the property callbacks check it to skip
        /// recoloring and refreshing before the inner preview has been laid out.
        /// </summary>
        private bool _is_initialized;
        /// <summary>
        /// Set by the first OnRenderSizeChanged; until then, visibility changes are ignored because
        /// the preview has no size to fit to.
        /// </summary>
        private bool _is_rendered;
        /// <summary>
        /// Marks an argument that was set while the control was hidden, so that its data is loaded
        /// on the next visible render; only a visible Refresh clears it.
        /// </summary>
        private bool _need_refresh_data;

        /// <summary>
        /// All colors are uint values with a default of 0; they are applied by recoloring every
        /// layer of the matching renderer environment.
        /// </summary>
        public static readonly DependencyProperty Target1ColorProperty =
            DependencyProperty.Register(
                nameof(Target1Color),
                typeof(uint),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0u, _target_1_color_changed));
        public static readonly DependencyProperty Target2ColorProperty =
            DependencyProperty.Register(
                nameof(Target2Color),
                typeof(uint),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0u, _target_2_color_changed));
        public static readonly DependencyProperty DiffColorProperty =
            DependencyProperty.Register(
                nameof(DiffColor),
                typeof(uint),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0u, _diff_color_changed));
        public static readonly DependencyProperty OverlapColorProperty =
            DependencyProperty.Register(
                nameof(OverlapColor),
                typeof(uint),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0u, _overlap_color_changed));

        /// <summary>
        /// Both target opacities default to fully opaque, while OverlapOpacity below defaults to
        /// 0.5; in this file the opacities are only passed on to the print dialog.
        /// </summary>
        public static readonly DependencyProperty Target1OpacityProperty =
            DependencyProperty.Register(
                nameof(Target1Opacity),
                typeof(double),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(1.0, _target_1_opacity_changed));

        public static readonly DependencyProperty Target2OpacityProperty =
            DependencyProperty.Register(
                nameof(Target2Opacity),
                typeof(double),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(1.0, _target_2_opacity_changed));

        public static readonly DependencyProperty OverlapOpacityProperty =
            DependencyProperty.Register(
                nameof(OverlapOpacity),
                typeof(double),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0.5, _overlap_opacity_changed));

        /// <summary>
        /// Defaults to null, so nothing is loaded until a caller assigns an argument.
        /// </summary>
        public static readonly DependencyProperty PcbSuperpositionArgumentProperty =
            DependencyProperty.Register(
                nameof(PcbSuperpositionArgument),
                typeof(PcbSuperpositionPreviewArgument),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(null, _pcb_superposition_argument_changed));

        /// <summary>
        /// When false, neither the diff rectangles nor added highlights are shown.
        /// </summary>
        public static readonly DependencyProperty ShowDiffRectanglesProperty =
            DependencyProperty.Register(
                nameof(ShowDiffRectangles),
                typeof(bool),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(true, _show_diff_rectangles_changed));
        public static readonly DependencyProperty DiffMarkThicknessProperty =
            DependencyProperty.Register(
                nameof(DiffMarkThickness),
                typeof(uint),
                typeof(ImportableFileSuperpositionPreviewControl),
                new PropertyMetadata(0u, _diff_mark_thickness_changed));


        public ImportableFileSuperpositionPreviewControl()
        {
            InitializeComponent();
            // Visibility changes drive deferred loading, because data set while the control was
            // hidden is not applied at that moment.
            this.IsVisibleChanged += this._is_visible_changed;
        }

        private void _is_visible_changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the transition to visible matters; hiding the control needs no work.
            if (!this.IsVisible)
                return;
            if (!this._is_rendered)
                return;
            this._reset_preview_data_when_data_changed();
            // The first visible render fits the whole board; later ones only refresh, so the
            // user's current pan and zoom are kept.
            if (!this._is_initialized)
                this._initialize();
            else
                this.Refresh();
        }
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // This flag opens the visibility path; a control shown before its first layout waits
            // for this call instead.
            this._is_rendered = true;
            if (!this.IsVisible)
                return;

            this._reset_preview_data_when_data_changed();
            // Every size change fits again, so a resize resets the view to the full board.
            this._initialize();
        }

        /// <summary>
        /// Fit must come before Refresh so the first drawn frame already uses the fitted scale.
        /// </summary>
        private void _initialize()
        {
            this.Fit();
            this.Refresh();
            this._is_initialized = true;
        }

        /// <summary>
        /// Applies a deferred argument; it runs only when one was set while hidden and is still
        /// present.
        /// </summary>
        private void _reset_preview_data_when_data_changed()
        {
            if (!this._need_refresh_data)
                return;
            if (this.PcbSuperpositionArgument == null)
                return;

            var argument = this.PcbSuperpositionArgument;
            PCBEnvironment target1_environment =
                new DiffPreviewFactory("Target 1", this.DiffColor)
                .Create(argument.Target1Environment);
            PCBEnvironment target2_environment =
                new DiffPreviewFactory("Target 1", this.DiffColor)
                .Create(argument.Target2Environment);

            this._pcb_preview.Target1RendererEnvironment = target1_environment;
            this._pcb_preview.Target2RendererEnvironment = target2_environment;
            // The diff environment starts as a clone of the target 2 environment and is then
            // recolored on its own, so diff coloring does not change target 2.
            this._pcb_preview.DiffRendererEnvironment = this._pcb_preview.Target2RendererEnvironment.Clone<PCBEnvironment>();

            // Recoloring runs only after the three environments are assigned, because each
            // Set*Color call reads the environment now held by the inner preview.
            this.SetTarget1Color(this.Target1Color);
            this.SetTarget2Color(this.Target2Color);
            this.SetDiffColor(this.DiffColor);
            this.ClearHighlights();

            // Each data manager is cleared before refilling, so objects from an earlier argument
            // never remain alongside the new ones.
            this._pcb_preview.Target1DataManager.Clear();
            this._pcb_preview.Target1DataManager.Objects.AddRange(argument.Target1ObjectSource);

            this._pcb_preview.Target2DataManager.Clear();
            this._pcb_preview.Target2DataManager.Objects.AddRange(argument.Target2ObjectSource);

            this._pcb_preview.DiffDataManager.Clear();
            if (this.ShowDiffRectangles)
                this._pcb_preview.DiffDataManager.Objects.AddRange(argument.DiffObjectSource);
        }

        public uint Target1Color
        {
            get { return (uint)this.GetValue(Target1ColorProperty); }
            set { this.SetValue(Target1ColorProperty, value); }
        }
        private static void _target_1_color_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ImportableFileSuperpositionPreviewControl control))
                return;

            // The color is pushed to the inner preview at once, but layers are recolored only
            // after initialization; before that, loading applies the current value anyway.
            control._pcb_preview.Target1Color = (uint)e.NewValue;
            if (control._is_initialized)
            {
                control.SetTarget1Color((uint)e.NewValue);
                control.Refresh();
            }
        }

        public uint Target2Color
        {
            get { return (uint)this.GetValue(Target2ColorProperty); }
            set { this.SetValue(Target2ColorProperty, value); }
        }
        private static void _target_2_color_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ImportableFileSuperpositionPreviewControl control))
                return;

            control._pcb_preview.Target2Color = (uint)e.NewValue;
            if (control._is_initialized)
            {
                control.SetTarget2Color((uint)e.NewValue);
                control.Refresh();
            }
        }

        public uint DiffColor
        {
            get { return (uint)this.GetValue(DiffColorProperty); }
            set { this.SetValue(DiffColorProperty, value); }
        }
        private static void _diff_color_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ImportableFileSuperpositionPreviewControl control))
                return;

            // Unlike the target colors, the diff color is not pushed to the inner preview; it only
            // recolors the diff environment's layers.
            if (control._is_initialized)
            {
                control.SetDiffColor((uint)e.NewValue);
                control.Refresh();
            }
        }

        public uint OverlapColor
        {
            get { return (uint)this.GetValue(OverlapColorProperty); }
            set { this.SetValue(OverlapColorProperty, value); }
        }

        public double Target1Opacity
        {
            get { return (double)this.GetValue(Target1OpacityProperty); }
            set { this.SetValue(Target1OpacityProperty, value); }
        }

        public double Target2Opacity
        {
            get { return (double)this.GetValue(Target2OpacityProperty); }
            set { this.SetValue(Target2OpacityProperty, value); }
        }

        public double OverlapOpacity
        {
            get { return (double)this.GetValue(OverlapOpacityProperty); }
            set { this.SetValue(OverlapOpacityProperty, value); }
        }

        public PcbSuperpositionPreviewArgument PcbSuperpositionArgument
        {
            get { return (PcbSuperpositionPreviewArgument)this.GetValue(PcbSuperpositionArgumentProperty); }
            set { this.SetValue(PcbSuperpositionArgumentProperty, value); }
        }
        private static void _pcb_superposition_argument_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ImportableFileSuperpositionPreviewControl control))
                return;
            // A null or foreign value returns here, so the previously loaded data stays in the
            // data managers.
            if (!(e.NewValue is PcbSuperpositionPreviewArgument argument))
                return;

            // A visible control loads at once with the same steps as
            // _reset_preview_data_when_data_changed; a hidden one only marks the load as pending.
            if(control.IsVisible)
            {
                PCBEnvironment target1_environment =
                new DiffPreviewFactory("Target 1", control.DiffColor)
                .Create(argument.Target1Environment);
                PCBEnvironment target2_environment =
                    new DiffPreviewFactory("Target 1", control.DiffColor)
                    .Create(argument.Target2Environment);

                control._pcb_preview.Target1RendererEnvironment = target1_environment;
                control._pcb_preview.Target2RendererEnvironment = target2_environment;
                control._pcb_preview.DiffRendererEnvironment = control._pcb_preview.Target2RendererEnvironment.Clone<PCBEnvironment>();

                control.SetTarget1Color(control.Target1Color);
                control.SetTarget2Color(control.Target2Color);
                control.SetDiffColor(control.DiffColor);
                control.ClearHighlights();

                control._pcb_preview.Target1DataManager.Clear();
                control._pcb_preview.Target1DataManager.Objects.AddRange(argument.Target1ObjectSource);

                control._pcb_preview.Target2DataManager.Clear();
                control._pcb_preview.Target2DataManager.Objects.AddRange(argument.Target2ObjectSource);

                control._pcb_preview.DiffDataManager.Clear();
                if (control.ShowDiffRectangles)
                    control._pcb_preview.DiffDataManager.Objects.AddRange(argument.DiffObjectSource);
            }
            else
            {
                control._need_refresh_data = true;
                return;
            }

            // Fitting and refreshing happen only after initialization; an uninitialized visible
            // control gets both from _initialize on its next render-size change.
            if (control._is_initialized)
            {
                control.Fit();
                control.Refresh();
            }
        }

        public bool ShowDiffRectangles
        {
            get { return (bool)this.GetValue(ShowDiffRectanglesProperty); }
            set { this.SetValue(ShowDiffRectanglesProperty, value); }
        }

        public uint DiffMarkThickness
        {
            get { return (uint)this.GetValue(DiffMarkThicknessProperty); }
            set { this.SetValue(DiffMarkThicknessProperty, value); }
        }

        public void SetTarget1Color(uint color)
        {
            this.SetAllLayersColor(this._pcb_preview.Target1RendererEnvironment, color);
        }

        public void SetTarget2Color(uint color)
        {
            this.SetAllLayersColor(this._pcb_preview.Target2RendererEnvironment, color);
        }

        public void SetDiffColor(uint color)
        {
            this.SetAllLayersColor(this._pcb_preview.DiffRendererEnvironment, color);
        }

        /// <summary>
        /// Turns off the grid and gives every layer of every physical layer the same color, so each
        /// of the three overlaid data sets reads as one flat color.
        /// </summary>
        public void SetAllLayersColor(PCBEnvironment environment, uint color)
        {
            environment.GridSetting.VisibleGrid = false;

            // SelectMany flattens the layers returned by GetAllLayers for each physical layer, so
            // nested layers are recolored as well.
            foreach (var layer in environment.LayerSetting.PhysicalLayers.SelectMany(l => l.GetAllLayers))
                layer.Color = color;
        }

        /// <summary>
        /// 指定した範囲をプレビュー範囲の中心に移動させて、コントロールを更新します。
        /// </summary>
        /// <param name="source_area">PCBの範囲</param>
        /// <param name="hold_scale">
        /// スケーリングを行わないかどうか。
        /// 範囲が現在のスケールに収まりきらなかった場合は、両側に超過分が切断されたものが表示されます。
        /// </param>
        public void PanAreaWithRefresh(System.Drawing.RectangleL source_area, bool hold_scale)
        {
            this._pcb_preview.PanAreaWithRefresh(source_area, hold_scale);
        }

        public void Refresh()
        {
            // A hidden control skips drawing and keeps _need_refresh_data set, so pending data
            // still loads when the control is shown.
            if (!this.IsVisible)
                return;

            this._pcb_preview.Refresh();
            this._need_refresh_data = false;
        }

        public void Fit()
        {
            this._pcb_preview.Fit();
        }

        public void SetHighlightsColor(uint highlights_color)
        {
            this._pcb_preview.SetHighlightsColor(highlights_color);
        }
        public void AddHighlights(AbstractData obj)
        {
            // Highlights are dropped while diff rectangles are hidden, keeping both kinds of
            // marking switched on or off together.
            if (!this.ShowDiffRectangles)
                return;

            this._pcb_preview.AddHighlights(obj);
        }
        public void ClearHighlights()
        {
            this._pcb_preview.ClearHighlights();
        }

        /// <summary>
        /// Only the inner preview holds resources here; the owner must call this, because the
        /// control does not dispose itself.
        /// </summary>
        public void Dispose()
        {
            this._pcb_preview.Dispose();
        }

        public void ShowPrintDialog()
        {
            // Without an argument nothing has been loaded, so there is nothing to print.
            if (this.PcbSuperpositionArgument == null)
                return;

            var target1Env = this._pcb_preview.Target1RendererEnvironment;
            var target2Env = this._pcb_preview.Target2RendererEnvironment;
            var diffEnv = this._pcb_preview.DiffRendererEnvironment;

            var target1 = this._pcb_preview.Target1DataManager;
            var target2 = this._pcb_preview.Target2DataManager;
            var diff = this._pcb_preview.DiffDataManager;

            // The dialog gets the preview's current environments and data managers, whose layers
            // carry the colors set by SetAllLayersColor, and it is disposed once the modal
            // ShowDialog returns.
            using (var dialog = new PcbSuperpositionPreviewPrintDialog(
                target1Env,
                target2Env,
                diffEnv,
                target1,
                target2,
                diff,
                this.Target1Color,
                this.Target2Color,
                this.OverlapColor,
                this.Target1Opacity,
                this.Target2Opacity,
                this.OverlapOpacity
                ))
            {
                dialog.ShowDialog();
            }
        }
    }
}
