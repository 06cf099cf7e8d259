/*
 * Hosts the import view model in a WPF content control and exposes its state as dependency
 * properties, each with a matching bubbling routed event. Every property follows one pattern: the
 * static changed callback wraps the old and new values in RoutedPropertyChangedEventArgs and
 * passes them to an instance virtual that raises the event. Data flows both ways. ImportFile and
 * ImportPcbFiles are pushed out of the view model by subscriptions made in the constructor.
 * ImportableFileControlArgument, IsSimilarAssign and IfAssignItem are pushed into the view model
 * when they change. The control creates the view model and disposes it in Dispose.
 */
namespace Renrano.UI.Dialog
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Data;
	using System.Windows.Input;
	using System.Linq;
	using Renrano.UserControlLibrary;
	using Renrano.Interface.Manager;
	using Renrano.Utility.BindingConverter;
	using Renrano.Utility.Extension;

	public partial class ImportableFileControl : ContentControl, IDisposable
	{
		#region ImportFile
		/// <summary>
		/// Bubble routing lets an ancestor element handle ImportFileChanged without holding a
		/// reference to this control.
		/// </summary>
		public static readonly RoutedEvent ImportFileChangedEvent = EventManager.RegisterRoutedEvent("ImportFileChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<IImportFile>), typeof(ImportableFileControl));
		public static readonly DependencyProperty ImportFileProperty = DependencyProperty.Register(
				"ImportFile",
				typeof(IImportFile),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_importable_file_changed));

		public event RoutedPropertyChangedEventHandler<IImportFile> ImportFileChanged
		{
			add { this.AddHandler(ImportFileChangedEvent, value); }
			remove { this.RemoveHandler(ImportFileChangedEvent, value); }
		}
		public IImportFile ImportFile
		{
			get { return (IImportFile)GetValue(ImportFileProperty); }
			set { SetValue(ImportFileProperty, value); }
		}
		protected virtual void _on_importable_file_changed(RoutedPropertyChangedEventArgs<IImportFile> e)
		{
			RaiseEvent(e);
		}
		/// <summary>
		/// Registered as the property's changed callback. WPF calls it only when the effective
		/// value differs, so assigning the same instance again raises no event.
		/// </summary>
		static void _on_importable_file_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<IImportFile>((IImportFile)e.OldValue, (IImportFile)e.NewValue, ImportFileChangedEvent);
			self._on_importable_file_changed(new_e);
		}
		#endregion
		#region ImportPcbFiles
		public static readonly RoutedEvent ImportPcbFilesChangedEvent = EventManager.RegisterRoutedEvent("ImportPcbFilesChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<IImportPcbFile[]>), typeof(ImportableFileControl));
		public static readonly DependencyProperty ImportPcbFilesProperty = DependencyProperty.Register(
				"ImportPcbFiles",
				typeof(IImportPcbFile[]),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_importable_pcb_files_changed));

		public event RoutedPropertyChangedEventHandler<IImportPcbFile[]> ImportPcbFilesChanged
		{
			add { this.AddHandler(ImportPcbFilesChangedEvent, value); }
			remove { this.RemoveHandler(ImportPcbFilesChangedEvent, value); }
		}
		public IImportPcbFile[] ImportPcbFiles
		{
			get { return (IImportPcbFile[])GetValue(ImportPcbFilesProperty); }
			set { SetValue(ImportPcbFilesProperty, value); }
		}

		protected virtual void _on_importable_pcb_files_changed(RoutedPropertyChangedEventArgs<IImportPcbFile[]> e)
		{
			RaiseEvent(e);
		}
		static void _on_importable_pcb_files_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<IImportPcbFile[]>((IImportPcbFile[])e.OldValue, (IImportPcbFile[])e.NewValue, ImportPcbFilesChangedEvent);
			self._on_importable_pcb_files_changed(new_e);
		}
		#endregion
		#region ImportableFileControlArgument
		public static readonly RoutedEvent ImportableFileControlArgumentChangedEvent = EventManager.RegisterRoutedEvent("ImportableFileControlArgumentChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ImportableFileControlArgument>), typeof(ImportableFileControl));
		public static readonly DependencyProperty ImportableFileControlArgumentProperty = DependencyProperty.Register(
				"ImportableFileControlArgument",
				typeof(ImportableFileControlArgument),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_importable_file_control_argument_changed));

		public event RoutedPropertyChangedEventHandler<ImportableFileControlArgument> ImportableFileControlArgumentChanged
		{
			add { this.AddHandler(ImportableFileControlArgumentChangedEvent, value); }
			remove { this.RemoveHandler(ImportableFileControlArgumentChangedEvent, value); }
		}
		public ImportableFileControlArgument ImportableFileControlArgument
		{
			get { return (ImportableFileControlArgument)GetValue(ImportableFileControlArgumentProperty); }
			set { SetValue(ImportableFileControlArgumentProperty, value); }
		}

		protected virtual void _on_importable_file_control_argument_changed(RoutedPropertyChangedEventArgs<ImportableFileControlArgument> e)
		{
			// The new argument is copied into the view model before the event is raised, so
			// handlers run after the model already holds it.
			_model.Argument.Value = e.NewValue;
			RaiseEvent(e);
		}
		static void _on_importable_file_control_argument_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<ImportableFileControlArgument>((ImportableFileControlArgument)e.OldValue, (ImportableFileControlArgument)e.NewValue, ImportableFileControlArgumentChangedEvent);
			self._on_importable_file_control_argument_changed(new_e);
		}
		#endregion

		#region IsSimilarAssign
		public static readonly RoutedEvent IsSimilarAssignChangedEvent = EventManager.RegisterRoutedEvent("IsSimilarAssignChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(ImportableFileControl));
		public static readonly DependencyProperty IsSimilarAssignProperty = DependencyProperty.Register(
				"IsSimilarAssign",
				typeof(bool),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, _on_is_similar_assign_changed));

		public event RoutedPropertyChangedEventHandler<bool> IsSimilarAssignChanged
		{
			add { this.AddHandler(IsSimilarAssignChangedEvent, value); }
			remove { this.RemoveHandler(IsSimilarAssignChangedEvent, value); }
		}
		public bool IsSimilarAssign
		{
			get { return (bool)GetValue(IsSimilarAssignProperty); }
			set { SetValue(IsSimilarAssignProperty, value); }
		}
		protected virtual void _on_is_similar_assign_changed(RoutedPropertyChangedEventArgs<bool> e)
		{
			_model.IsSimilarAssign.Value = e.NewValue;
			RaiseEvent(e);
		}
		static void _on_is_similar_assign_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsSimilarAssignChangedEvent);
			self._on_is_similar_assign_changed(new_e);
		}
		#endregion

		#region IsOutputLayerComapre
		public static readonly RoutedEvent IsOutputLayerCompareChangedEvent = EventManager.RegisterRoutedEvent("IsOutputLayerCompareChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(ImportableFileControl));
		public static readonly DependencyProperty IsOutputLayerCompareProperty = DependencyProperty.Register(
				"IsOutputLayerCompare",
				typeof(bool),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, _on_is_output_layer_compare_changed));

		public event RoutedPropertyChangedEventHandler<bool> IsOutputLayerCompareChanged
		{
			add { this.AddHandler(IsOutputLayerCompareChangedEvent, value); }
			remove { this.RemoveHandler(IsOutputLayerCompareChangedEvent, value); }
		}
		public bool IsOutputLayerCompare
		{
			get { return (bool)GetValue(IsOutputLayerCompareProperty); }
			set { SetValue(IsOutputLayerCompareProperty, value); }
		}
		/// <summary>
		/// Unlike IsSimilarAssign, this flag is only reported through the event and is not passed
		/// to the view model.
		/// </summary>
		protected virtual void _on_is_output_layer_compare_changed(RoutedPropertyChangedEventArgs<bool> e)
		{
			RaiseEvent(e);
		}
		static void _on_is_output_layer_compare_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsOutputLayerCompareChangedEvent);
			self._on_is_output_layer_compare_changed(new_e);
		}
		#endregion
		#region IfAssignItem
		public static readonly RoutedEvent IfAssignItemChangedEvent = EventManager.RegisterRoutedEvent("IfAssignItemChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<AssignItem>), typeof(ImportableFileControl));
		public static readonly DependencyProperty IfAssignItemProperty = DependencyProperty.Register(
				"IfAssignItem",
				typeof(AssignItem),
				typeof(ImportableFileControl),
				new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, _on_if_assign_changed));

		public event RoutedPropertyChangedEventHandler<AssignItem> IfAssignItemChanged
		{
			add { this.AddHandler(IfAssignItemChangedEvent, value); }
			remove { this.RemoveHandler(IfAssignItemChangedEvent, value); }
		}
		public AssignItem IfAssignItem
		{
			get { return (AssignItem)GetValue(IfAssignItemProperty); }
			set { SetValue(IfAssignItemProperty, value); }
		}

		protected virtual void _on_if_assign_changed(RoutedPropertyChangedEventArgs<AssignItem> e)
		{
			// The event is raised before the view model is updated. The null check covers a change
			// that arrives before the constructor assigns _model after InitializeComponent; the
			// event is still raised in that case.
			var new_e = e;
			RaiseEvent(new_e);
			if (_model == null) return;
			_model.IfAssignItem.Value = e.NewValue;
		}
		static void _on_if_assign_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var self = (ImportableFileControl)d;
			var new_e = new RoutedPropertyChangedEventArgs<AssignItem>((AssignItem)e.OldValue, (AssignItem)e.NewValue, IfAssignItemChangedEvent);
			self._on_if_assign_changed(new_e);
		}
		#endregion

		#region ProjectPathConverter
		/// <summary>
		/// Rewrites the path part of a value shaped like head@path. Text without '@', or text that
		/// is blank after trimming, passes through unchanged. Only the first and last '@'-separated
		/// pieces are kept, so "A@B@C" becomes "A@" plus ConvertProjectPath("C"), and "B" is
		/// dropped.
		/// </summary>
		private static readonly IValueConverter _project_path_converter = new FuncValueConverter<string, string>(value =>
		{
			if (string.IsNullOrEmpty(value.Trim())) return value;
			if (!value.Contains("@")) return value;

			var values = value.Split('@');
			var project_path = values.Last();
			var head = values.First();
			project_path = PlacePanelDialog.ConvertProjectPath(project_path);
			return head + "@" + project_path;
		});

		public static IValueConverter ProjectPathConverter => _project_path_converter;
		#endregion

		/// <summary>
		/// Created once in the constructor and set as the DataContext of ctlRoot, so bindings under
		/// ctlRoot resolve against it.
		/// </summary>
		private ImportFileViewModel _model;
		/// <summary>
		/// Public field that lets outside code run the view model's ImportFileCommand. The
		/// constructor fills it, and reassigning it replaces that behaviour.
		/// </summary>
		public Action ImpotPcbFileOpenExecute;
		public ImportableFileControl()
		{
			InitializeComponent();
			ctlRoot.DataContext = _model = new ImportFileViewModel();
			// Both subscriptions ignore the emitted value and copy the reactive property's current
			// Value into the dependency property. That assignment raises ImportFileChanged or
			// ImportPcbFilesChanged when the value differs.
			_model.ImportFile.Subscribe(_ =>
			{
				ImportFile = _model.ImportFile.Value;
				return;
			});
			_model.ImportPcbFiles.Subscribe(_ =>
			{
				ImportPcbFiles = _model.ImportPcbFiles.Value;
				return;
			});
			ImpotPcbFileOpenExecute = delegate()
			{
				_model.ImportFileCommand.Execute();
			};
		}
		public void Dispose()
		{
			// Disposes the view model through the SafeDispose extension.
			_model.SafeDispose();
		}
		void _event_show_layer_key_down(object sender, KeyEventArgs e)
		{
			// Delete removes every selected item of ctlShowLayerType in one command call. Other
			// keys are ignored, and so is Delete while the command cannot execute.
			if (e.Key != Key.Delete) return;
			if (!_model.RemoveShowLayerCommand.CanExecute()) return;
			_model.RemoveShowLayerCommand.Execute(ctlShowLayerType.SelectedItems);
		}
		/// <summary>
		/// Both import entry points forward straight to the view model with no checks in the
		/// control.
		/// </summary>
		public void ImportAndSetPcbOrPanelFile(IPCBDataCore pcb_data_core)
		{
			_model.ImportAndSetPcbOrPanelFile(pcb_data_core);
		}
		public void ImportAndSetSchematicsFile(IProjectManager project)
		{
			_model.ImportAndSetSchematicsFile(project);
		}
	}
}
