/*
 * Hosts a preview control (ctlPreview) that shows either a PCB or a schematic (SCH) diff preview,
 * and forwards view, scale, offset and highlight calls to it. Callers supply data through the
 * PcbPreviewArgument or SchPreviewArgument dependency properties. Their change callbacks pick the
 * view type, build a diff environment and choose the merged or the plain source according to
 * ShowDiffRectangles. A PCB argument set while the control is hidden is only flagged in
 * _need_update_preview_data. It is applied once the control becomes visible or is resized,
 * followed by a Fit or Refresh. ImportFileArgument drives the view-name and target labels and
 * re-raises its change as a bubbling routed event.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Utility;
using Renrano.UserControlLibrary;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using static Renrano.Utility.Extension.Object_;
using Renrano.QualenixDrawings;
using DataObject = Renrano.Data.PCB.AbstractData;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// Carries which of two targets the preview belongs to and the name shown above it;
	/// _on_import_file_argument_changed reads both values to update the labels.
	/// </summary>
	public class ImportableFilePreviewArgument
	{
		public bool IsTarget1 { get; private set; }
		public string ViewName { get; private set; }
		public ImportableFilePreviewArgument(bool is_target_1 ,string view_name)
		{
			this.IsTarget1 = is_target_1;
			this.ViewName = view_name;
		}
	}
	/// <summary>
	/// ImportableFilePreviewControl.xaml の相互作用ロジック
	/// </summary>
	public partial class ImportableFilePreviewControl : UserControl, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Set when a PCB argument arrives while the control is hidden; it is cleared only by Fit
		/// or Refresh, and only when those run while the control is visible.
		/// </summary>
		private bool _need_update_preview_data;
		/// <summary>
		/// Becomes true after the first Fit from _initialize; from then on, becoming visible again
		/// triggers a Refresh instead of a new Fit, and new arguments re-fit immediately.
		/// </summary>
		private bool _is_initialized;
		/// <summary>
		/// Set on the first render-size change and never cleared, so the visibility handler does
		/// nothing until the control has been laid out at least once.
		/// </summary>
		private bool _need_initialize;
		#region PropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		public ImportableFilePreviewControl()
		{
			InitializeComponent();
			// The preview's PropertyChanged is forwarded through this control's own event; Dispose
			// removes the handler.
			_add_listener();

			// PCBでの標準表示設定
			CurrentViewing = UserControlLibrary.ReadFilePreviewImage.ViewType.Pcb;
			ctlPreview.SetDrawSetting(new PcbDiffPreviewDrawingSetting());

			IsVisibleChanged += _is_visible_changed;
		}

		/// <summary>
		/// Hiding does nothing. On showing, pending data is applied first, then the control either
		/// refreshes (already fitted, so the current zoom is kept) or performs its first Fit.
		/// </summary>
		private void _is_visible_changed(object sender , DependencyPropertyChangedEventArgs e)
		{
			if(!IsVisible)
			{
				return;
			}
			if(!_need_initialize)
			{
				return;
			}
			_reset_preview_data_when_data_changed();
			if (_is_initialized)
			{
				Refresh();
				return;
			}
			_initialize();
		}

		/// <summary>
		/// Reapplies the stored argument for the current view type when data arrived while hidden.
		/// The flag is not cleared here; the Refresh or Fit that follows clears it. If the argument
		/// for the current view is null, the preview is left unchanged.
		/// </summary>
		private void _reset_preview_data_when_data_changed()
		{
			if(!_need_update_preview_data)
			{
				return;
			}

			switch (CurrentViewing)
			{
				case UserControlLibrary.ReadFilePreviewImage.ViewType.Pcb when this.PcbPreviewArgument != null:
					{
						var prev_arg = this.PcbPreviewArgument;
						var env = new DiffPreviewFactory(StringTable.GetString(44815), DiffColor).Create(prev_arg.Environment);
						ctlPreview.Environment = env;
						// The merged source holds the original objects plus the diff shapes, so
						// this choice decides whether the diff markers are drawn.
						if(ShowDiffRectangles)
						{
							ctlPreview.Source = prev_arg.MergedObjectSource;
						}
						else
						{
							ctlPreview.Source = prev_arg.ObjectSource;
						}
					}
					break;
				case UserControlLibrary.ReadFilePreviewImage.ViewType.Sch when this.SchPreviewArgument != null:
					{
						var prev_arg = this.SchPreviewArgument;
						var sch_env = new DiffPreviewFactory().Create(prev_arg.Environment);
						ctlPreview.SchematicEnvironment = sch_env;
						if (ShowDiffRectangles)
						{
							ctlPreview.Source = prev_arg.MergedDataManager;
						}
						else
						{
							ctlPreview.Source = prev_arg.DataManager;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Every resize of a visible control runs a full Fit, so resizing resets any pan or zoom
		/// the user applied.
		/// </summary>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			base.OnRenderSizeChanged(sizeInfo);
			_need_initialize = true;
			if (!IsVisible)
			{
				return;
			}
			_reset_preview_data_when_data_changed();
			_initialize();
		}

		private void _initialize()
		{
			Fit();
			_is_initialized = true;
		}

		/// <summary>
		/// Runs only while visible; a hidden call does nothing and leaves the pending-data flag
		/// set.
		/// </summary>
		public void Refresh()
		{
			if(IsVisible)
			{
				ctlPreview.Refresh();
				_need_update_preview_data = false;
			}
		}

		public void SetDrawSetting(IPcbDrawingSetting setting)
		{
			ctlPreview.SetDrawSetting(setting);
		}

		public ReadFilePreviewImage.ViewType CurrentViewing
		{
			get => ctlPreview.CurrentViewing;
			set
			{
				// Writes to ctlPreview only when the view type actually changes, so repeated
				// assignments of the same value do not reach the preview.
				if (value != ctlPreview.CurrentViewing)
				{
					ctlPreview.CurrentViewing = value;
				}
			}
		}

		/// <summary>
		/// As with Refresh, a call while hidden is ignored and keeps the pending flag, so the
		/// deferred data is still applied later.
		/// </summary>
		public void Fit()
		{
			if(IsVisible)
			{
				ctlPreview.Fit();
				_need_update_preview_data = false;
			}
		}

		public void PanArea(RectangleL area, bool hold_scale)
		{
			ctlPreview.PanArea(area, hold_scale);
		}
		public double GetScale()
		{
			return ctlPreview.GetScale();
		}
		public void SetScale(double scale)
		{
			ctlPreview.SetScale(scale);
		}
		public (long X, long Y) GetOffset()
		{
			return ctlPreview.GetOffset();
		}
		public void SetPcbOffset(long x, long y)
		{
			ctlPreview.SetOffset(x, y);
		}
		/// <summary>
		/// Refreshを自動的に行わないようにします。
		/// Disposeで呼び出しを戻せます。
		/// 入れ子状態で使うと、入れたものが戻すまで戻らないので注意
		/// </summary>
		public IDisposable CreateSectionLazyRefresh()
		{
			return ctlPreview.CreateSectionLazyRefresh();
		}
		public void SetHighlightsColor(uint highlights_color)
		{
			ctlPreview.SetHighlightsColor(highlights_color);
		}
		/// <summary>
		/// Highlights are added only while diff rectangles are shown; otherwise the call is
		/// silently ignored.
		/// </summary>
		public void AddHighlights(object obj)
		{
			if(ShowDiffRectangles)
			{
				ctlPreview.AddHighlights(obj);
			}
		}
		public void ClearHighlights()
		{
			ctlPreview.ClearHighlights();
		}
		public IPCBDataCoreInfo GetPreviewCore()
		{
			return ctlPreview.GetPreviewCore();
		}
		/// <summary>
		/// The listener is removed before the preview is disposed, so no PropertyChanged from the
		/// disposed preview reaches this control.
		/// </summary>
		public void Dispose()
		{
			_remove_listener();
			ctlPreview.SafeDispose();
		}
		private void _add_listener()
		{
			ctlPreview.PropertyChanged += _ctlpreview_propertychanged;
		}
		private void _remove_listener()
		{
			ctlPreview.PropertyChanged -= _ctlpreview_propertychanged;
		}

		private void _ctlpreview_propertychanged(object sender, PropertyChangedEventArgs e)
		{
			PropertyChanged?.Invoke(sender, e);
		}

		//---------------------------------------
		//PCB
		//---------------------------------------
		public PcbPreviewArgument PcbPreviewArgument
		{
			get { return (PcbPreviewArgument)GetValue(PcbPreviewArgumentProperty); }
			set { SetValue(PcbPreviewArgumentProperty, value); }
		}

		public static readonly DependencyProperty PcbPreviewArgumentProperty =
			DependencyProperty.Register(nameof(PcbPreviewArgument), typeof(PcbPreviewArgument), typeof(ImportableFilePreviewControl),
				 new PropertyMetadata(null,
					new PropertyChangedCallback(_pcb_preview_argument_changed)));

		/// <summary>
		/// A null new value is ignored, so clearing the property leaves the last preview on screen.
		/// While the control is hidden, only the view type and frame are set and the data is
		/// deferred to the visibility or resize handlers.
		/// </summary>
		private static void _pcb_preview_argument_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is ImportableFilePreviewControl ctl && e.NewValue is PcbPreviewArgument prev_data)
			{
				ctl.ctlPreview.PreviewFrame = "PCB";
				ctl.CurrentViewing = UserControlLibrary.ReadFilePreviewImage.ViewType.Pcb;
				if (!ctl.IsVisible)
				{
					ctl._need_update_preview_data = true;
					return;
				}
				var meas_env = new DiffPreviewFactory("MEASURE", ctl.DiffColor).Create(prev_data.Environment);
				ctl.ctlPreview.Environment = meas_env;
				if (ctl.ShowDiffRectangles)
				{
					ctl.ctlPreview.Source = prev_data.MergedObjectSource;
				}
				else
				{
					ctl.ctlPreview.Source = prev_data.ObjectSource;
				}
				// Before the first initialization, fitting is left to _initialize, which runs on
				// resize or when the control becomes visible.
				if (ctl._is_initialized)
				{
					ctl.Fit();
				}
			}
		}

		//---------------------
		//SCH
		//---------------------
		public SchPreviewArgument SchPreviewArgument
		{
			get { return (SchPreviewArgument)GetValue(SchPreviewArgumentProperty); }
			set { SetValue(SchPreviewArgumentProperty, value); }
		}

		public static readonly DependencyProperty SchPreviewArgumentProperty =
			DependencyProperty.Register(nameof(SchPreviewArgument), typeof(SchPreviewArgument), typeof(ImportableFilePreviewControl),
				 new PropertyMetadata(null,
					new PropertyChangedCallback(_sch_preview_argument_changed)));

		/// <summary>
		/// Unlike the PCB callback, this applies the data immediately even when the control is
		/// hidden; a Fit issued while hidden is itself a no-op.
		/// </summary>
		private static void _sch_preview_argument_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is ImportableFilePreviewControl ctl && e.NewValue is SchPreviewArgument prev_data)
			{
				ctl.CurrentViewing = UserControlLibrary.ReadFilePreviewImage.ViewType.Sch;
				ctl.ctlPreview.PreviewFrame = "SCH";
				var sch_env = new DiffPreviewFactory().Create(prev_data.Environment);
				ctl.ctlPreview.SchematicEnvironment = sch_env;
				if (ctl.ShowDiffRectangles)
				{
					ctl.ctlPreview.Source = prev_data.MergedDataManager;
				}
				else
				{
					ctl.ctlPreview.Source = prev_data.DataManager;
				}
				if (ctl._is_initialized)
				{
					ctl.Fit();
				}
			}
		}

		public bool ShowDiffRectangles
		{
			get => (bool)GetValue(ShowDiffRectanglesProperty);
			set => SetValue(ShowDiffRectanglesProperty, value);
		}

		/// <summary>
		/// The default of true means the merged sources, which include the diff shapes, are shown
		/// unless a caller turns this off.
		/// </summary>
		public static readonly DependencyProperty ShowDiffRectanglesProperty =
			DependencyProperty.Register(nameof(ShowDiffRectangles), typeof(bool), typeof(ImportableFilePreviewControl),
				 new PropertyMetadata(true,
					new PropertyChangedCallback(_show_diff_rectangles_changed)));

		public uint DiffColor
		{
			get => (uint)GetValue(DiffColorProperty);
			set => SetValue(DiffColorProperty, value);
		}
		/// <summary>
		/// Passed to DiffPreviewFactory when the PCB environment is built, so a change affects the
		/// next PCB argument applied; the default is 0.
		/// </summary>
		public static readonly DependencyProperty DiffColorProperty =
			DependencyProperty.Register(nameof(DiffColor), typeof(uint), typeof(ImportableFilePreviewControl),
			new PropertyMetadata(0u, new PropertyChangedCallback(_diff_color_changed)));
		public uint DiffMarkThickness
		{
			get => (uint)GetValue(DiffMarkThicknessProperty);
			set => SetValue(DiffMarkThicknessProperty, value);
		}
		public static readonly DependencyProperty DiffMarkThicknessProperty =
			DependencyProperty.Register(nameof(DiffMarkThickness), typeof(uint), typeof(ImportableFilePreviewControl),
			new PropertyMetadata(0u, new PropertyChangedCallback(DiffMarkThicknessChanged)));

		public ImportableFilePreviewArgument ImportFileArgument
		{
			get { return (ImportableFilePreviewArgument)GetValue(ImportFileArgumentProperty); }
			set { SetValue(ImportFileArgumentProperty, value); }
		}

		public static readonly DependencyProperty ImportFileArgumentProperty =
			DependencyProperty.Register(nameof(ImportFileArgument), typeof(ImportableFilePreviewArgument), typeof(ImportableFilePreviewControl),
				new FrameworkPropertyMetadata(default(ImportableFilePreviewArgument), FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(_on_import_file_view_name_changed)));

		/// <summary>
		/// Wraps the old and new values in routed-event arguments and hands them to the instance
		/// handler.
		/// </summary>
		private static void _on_import_file_view_name_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ImportableFilePreviewControl host = (ImportableFilePreviewControl)d;
			var args = new RoutedPropertyChangedEventArgs<ImportableFilePreviewArgument>((ImportableFilePreviewArgument)e.OldValue, (ImportableFilePreviewArgument)e.NewValue, ImportFileArgumentChangedEvent);
			host._on_import_file_argument_changed(args);
		}


		public static readonly RoutedEvent ImportFileArgumentChangedEvent = EventManager.RegisterRoutedEvent("ImportFileArgumentChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ImportableFilePreviewArgument>), typeof(ImportableFilePreviewControl));
		public event RoutedPropertyChangedEventHandler<ImportableFilePreviewArgument> ImportFileArgumentChanged
		{
			add { AddHandler(ImportFileArgumentChangedEvent, value); }
			remove { RemoveHandler(ImportFileArgumentChangedEvent, value); }
		}

		/// <summary>
		/// The routed event is raised first, even when the new value is null; a null value then
		/// leaves the labels as they were. Otherwise IsTarget1 true shows the first target label
		/// and collapses the second, and false does the reverse, so exactly one label is visible.
		/// </summary>
		protected virtual void _on_import_file_argument_changed(RoutedPropertyChangedEventArgs<ImportableFilePreviewArgument> e)
		{
			RaiseEvent(e);
			if (e.NewValue == null)
			{
				return;
			}
			_view_name_text_block.Text = e.NewValue.ViewName;
			if(e.NewValue.IsTarget1)
			{
				_target1_text_block.Visibility = Visibility.Visible;
				_target2_text_block.Visibility = Visibility.Collapsed;
			}
			else
			{
				_target1_text_block.Visibility = Visibility.Collapsed;
				_target2_text_block.Visibility = Visibility.Visible;
			}
		}
	}
}
