/*
 * Provides the view models and code-behind for several WPF dialogs: a PCB superposition print
 * preview, a layer selection dialog, DXF export and STEP export. PrintPreviewViewModel is itself
 * the printer settings object that its previewer reads, and it redraws the preview when chosen
 * settings change. The layer dialog and the STEP dialog both stay out of the button logic; they
 * react to commands or messenger messages from their view models. ExportDxfViewModelBase rebuilds
 * its DWG version list whenever the save type changes and runs the save-file dialog. LoadUI and
 * SaveUI are hooks that subclasses can override.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Renrano.Utility.Print.NET20;
using Renrano.Utility.Wpf;
using Reactive.Bindings.Extensions;

/// <summary>
/// Because the class inherits PrinterSettingData, the constructor passes it to the previewer as
/// "this", so the previewer and the bound controls share one settings object. The class owns the
/// previewer and releases it in Dispose.
/// </summary>
internal sealed class PrintPreviewViewModel : PrinterSettingData, IDisposable
{
	private PcbSuperpositionPreviewPrinter _superposition;

	private RelayCommand _print_command;

	private RelayCommand _setting_property_command;

	private string _current_unit;

	public string CurrentUnit
	{
		get
		{
			return _current_unit;
		}
		set
		{
			_current_unit = value;
		}
	}

	/// <summary>
	/// Created on first read and cached, so bindings always get the same command instance.
	/// </summary>
	public RelayCommand PrintCommand => _print_command ?? (_print_command = new RelayCommand(_execute_print_command));

	/// <summary>
	/// Opens the driver's device dialog for the selected queue and, on confirmation, adopts the
	/// device mode it returns. The command can run only while PrinterInfoManager.At finds an entry
	/// for the selected queue name.
	/// </summary>
	public RelayCommand SettingPropertyCommand => _setting_property_command ?? (_setting_property_command = new RelayCommand(delegate
	{
		using (PrinterDeviceDialog printerDeviceDialog = new PrinterDeviceDialog(base.SelectedPrintQueue_FullName))
		{
			PageSettings obj = ExportPageSettings();
			// The current page settings are turned into a DEVMODE byte array, so the driver dialog
			// opens with the values already chosen here.
			byte[] beforeDevMode = PrinterUtility.GetDevModeFromPrinterSetting(obj.PrinterSettings, obj);
			printerDeviceDialog.BeforeDevMode = beforeDevMode;
			// The device mode is replaced only when the dialog returns true, so cancelling the
			// driver dialog leaves RowDevMode and the properties as they were.
			if (printerDeviceDialog.ShowDialog() == true)
			{
				base.RowDevMode = printerDeviceDialog.AfterDevMode;
				UpdateRowDevMode2Propeties();
			}
		}
	}, () => PrinterInfoManager.At(base.SelectedPrintQueue_FullName) != null));

	public void Dispose()
	{
		_superposition.Dispose();
	}

	/// <summary>
	/// Units start as millimetres. The PropertyChanged handler is attached after the previewer
	/// exists because the handler calls _superposition.Refresh, which would fail on a null field if
	/// a change fired earlier.
	/// </summary>
	public PrintPreviewViewModel(PCBEnvironment target1_environment, PCBEnvironment target2_environment, PCBEnvironment diff_environment, PCBObjects target1_objects_source, PCBObjects target2_objects_source, PCBObjects diff_objects_source, uint target1_color, uint target2_color, uint overlap_color, double target1_opacity, double target2_opacity, double overlap_opacity)
	{
		CurrentUnit = UnitType.mm.ToString();
		_superposition = new PcbSuperpositionPreviewPrinter(this, target1_environment, target2_environment, diff_environment, target1_objects_source, target2_objects_source, diff_objects_source, target1_color, target2_color, overlap_color, target1_opacity, target2_opacity, overlap_opacity);
		base.PropertyChanged += _view_model_property_changed;
	}

	/// <summary>
	/// Asks for confirmation and prints only on OK. Any exception, from the dialogs or from
	/// printing, is caught and shown in a message box with the exception text after a blank line.
	/// </summary>
	private void _execute_print_command()
	{
		try
		{
			MessageBoxResult messageBoxResult = Renrano.UI.Dialog.MessageDialog.Show(LM.GetResource(LM.Message.confirm_print), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel);
			if (messageBoxResult == MessageBoxResult.OK)
			{
				_superposition.Print();
			}
			Renrano.UI.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.printing), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
		}
		catch (Exception ex)
		{
			MessageBox.Show(string.Format(LM.GetResource(LM.Message.messagebox_exception) + "\n\n{0}", ex.Message), LM.GetResource(LM.Message.messagebox_title_warning));
		}
	}

	/// <summary>
	/// Preview redraws are skipped while the selected queue's device is not enabled. Every refresh
	/// from this class passes 0.
	/// </summary>
	private void _refresh_data_if_enabled()
	{
		if (base.SelectedPrintQueue_IsEnableDevice)
		{
			_superposition.Refresh(0);
		}
	}

	/// <summary>
	/// Maps changed property names to preview refreshes, and any name not listed is ignored. When
	/// the printer changes, the settings are reset for the new queue before the refresh, so the
	/// preview is drawn with that queue's values. FitType refreshes only when it becomes NONE. A
	/// measurement change refreshes only when the matching centre flag is set; for example,
	/// CurrentMeasurementValueX changing while PaperOffsetXIsCenter is false draws nothing.
	/// </summary>
	private void _view_model_property_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
			case "SelectedPrintQueue_FullName":
				ResetSetting(base.SelectedPrintQueue_FullName, true);
				_refresh_data_if_enabled();
				break;
			case "OutputFileName":
			case "SelectedPaperSizeSource":
			case "SelectedFirstPageInsertPaperSource":
				_refresh_data_if_enabled();
				break;
			case "FitType":
				if (FitType == PrinterSettingData.PrintFitType.NONE)
				{
					_refresh_data_if_enabled();
				}
				break;
			case "CurrentMeasurementValueX":
				if (base.PaperOffsetXIsCenter)
				{
					_refresh_data_if_enabled();
				}
				break;
			case "CurrentMeasurementValueY":
				if (base.PaperOffsetYIsCenter)
				{
					_refresh_data_if_enabled();
				}
				break;
		}
	}
}

namespace Renrano.UI.Dialog
{
	public partial class ExcludeUpdateLayerSettingDialog : RenranoWindow, IDisposable, Interface.UI.Dialog.IExcludeUpdateLayerSettingDialog, Interface.UI.IDialog, Interface.UI.IFactoryProduct, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Answers true for every layer. It is used when the caller passes no filter, so every
		/// layer gets an export check.
		/// </summary>
		private class AlwaysShowLayerFilter : Data.Interface.ICheckableShowLayer
		{
			public bool IsShowLayer(int layer_number, string layer_type, string innner_type)
			{
				return true;
			}
		}

		private DialogViewModel _view_model;

		private Data.Interface.IAddableShowLayer _addable_show_layer;

		/// <summary>
		/// The DataContext is set before InitializeComponent, so bindings created from the markup
		/// already find the view model. The apply-current-layer control is collapsed and the
		/// hide-empty label is localised before the tree is filled.
		/// </summary>
		public ExcludeUpdateLayerSettingDialog(LayerStack layer_setting, Data.Interface.ICheckableShowLayer checkable_show_layer, Data.Interface.IAddableShowLayer addable_show_layer)
		{
			base.DataContext = (_view_model = new DialogViewModel());
			_addable_show_layer = addable_show_layer;
			InitializeComponent();
			ctlTreeView.ctlHideEmptyLayer.Content = LM.GetResource(LM.Message.hide_empty_layer);
			ctlTreeView.ctlApplyCurrentLayer.Visibility = Visibility.Collapsed;
			// The optional system rows (connection points, rats, mount points) are left out of the tree for this dialog.
			ctlTreeView.Initalize(layer_setting);
			if (checkable_show_layer != null)
			{
				ctlTreeView.ShowExportCheck(checkable_show_layer);
			}
			else
			{
				ctlTreeView.ShowExportCheck(new AlwaysShowLayerFilter());
			}
			// OK and Cancel are handled through the view model's reactive commands rather than
			// through DoOk.
			_view_model.OKCommand.Subscribe(_event_ok);
			_view_model.CancelCommand.Subscribe(_event_cancel);
		}

		private void _event_ok()
		{
			// The checks are written to the caller's layer sink first, because setting
			// DialogResult closes the modal window. Cancel only calls Close, so DialogResult stays
			// unset and ShowDialog reports false.
			ctlTreeView.FixExportCheck(_addable_show_layer);
			base.DialogResult = true;
		}

		private void _event_cancel()
		{
			Close();
		}

		/// <summary>
		/// Returns false; OK is handled by _event_ok through OKCommand.
		/// </summary>
		public override bool DoOk()
		{
			return false;
		}

		/// <summary>
		/// Releases the view model through SafeDispose and detaches it from the window so bindings
		/// no longer refer to it.
		/// </summary>
		public void Dispose()
		{
			QFileCreator.Utilitiy_.SafeDispose(_view_model, false);
			base.DataContext = null;
		}

		/// <summary>
		/// Routes the interface's DialogResult to the window's own property, so callers using the
		/// interface get the WPF result.
		/// </summary>
		bool? Interface.UI.IDialog.DialogResult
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
	}
}

/// <summary>
/// Exposes only the two commands the layer dialog subscribes to. They are built in _create_command
/// and added to _cd so they can be disposed together.
/// </summary>
internal sealed class DialogViewModel : AbstractReactivePropertyViewModel
{
	public Reactive.Bindings.ReactiveCommand OKCommand { get; private set; }

	public Reactive.Bindings.ReactiveCommand CancelCommand { get; private set; }

	protected override void _create_command()
	{
		OKCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
		CancelCommand = new Reactive.Bindings.ReactiveCommand().AddTo(_cd);
	}

	/// <summary>
	/// This dialog needs no reactive properties.
	/// </summary>
	protected override void _create_property()
	{
	}
}

internal abstract class ExportDxfViewModelBase : ViewModelBase
{
	/// <summary>
	/// Fixed pairs of display text and unit value for the measurement selector.
	/// </summary>
	private readonly KeyValuePair<string, ExportDXFDialog_MeasurementValue>[] _measurement_items_source = new KeyValuePair<string, ExportDXFDialog_MeasurementValue>[2]
	{
		new KeyValuePair<string, ExportDXFDialog_MeasurementValue>("mm", ExportDXFDialog_MeasurementValue.MM),
		new KeyValuePair<string, ExportDXFDialog_MeasurementValue>("inch", ExportDXFDialog_MeasurementValue.INCH)
	};

	/// <summary>
	/// Fixed pairs of display text and save type. The selected type decides which DWG versions are
	/// offered.
	/// </summary>
	private readonly KeyValuePair<string, ExportDXFDialog_SaveType>[] _save_type_items_source = new KeyValuePair<string, ExportDXFDialog_SaveType>[3]
	{
		new KeyValuePair<string, ExportDXFDialog_SaveType>("PCB", ExportDXFDialog_SaveType.PCB),
		new KeyValuePair<string, ExportDXFDialog_SaveType>("PCB 3D", ExportDXFDialog_SaveType.PCB3D),
		new KeyValuePair<string, ExportDXFDialog_SaveType>("Schematic", ExportDXFDialog_SaveType.SCHEMATIC)
	};

	private KeyValuePair<string, ExportDXFDialog_DwgVersion>[] _dwg_version_items_source;

	private bool _is_block_mode;

	private ExportDXFDialog_DwgVersion _export_dwg_version = ExportDXFDialog_DwgVersion.ACAD_2018;

	private ExportDXFDialog_MeasurementValue _export_measurement_value = ExportDXFDialog_MeasurementValue.MM;

	private ExportDXFDialog_SaveType _export_save_type = ExportDXFDialog_SaveType.PCB;

	private string _document_name;

	private string _export_path;

	private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> _object_list = new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>();

	public KeyValuePair<string, ExportDXFDialog_DwgVersion>[] DwgVersionItemsSource
	{
		get
		{
			return _dwg_version_items_source;
		}
		private set
		{
			SetProperty(ref _dwg_version_items_source, value, "DwgVersionItemsSource");
		}
	}

	public KeyValuePair<string, ExportDXFDialog_MeasurementValue>[] MeasurementValueItemsSource => _measurement_items_source;

	public KeyValuePair<string, ExportDXFDialog_SaveType>[] SaveTypeItemsSource => _save_type_items_source;

	/// <summary>
	/// Nine versions are offered for every save type. R12 is added for PCB and PCB 3D, and R11 only
	/// for PCB, so PCB gets 11 entries, PCB 3D gets 10 and Schematic gets 9. The list is assigned
	/// through the property so bound selectors are notified. SelectedDwgVersion is left unchanged.
	/// </summary>
	private void _make_dwg_version_items_source(ExportDXFDialog_SaveType type)
	{
		List<KeyValuePair<string, ExportDXFDialog_DwgVersion>> versions = new List<KeyValuePair<string, ExportDXFDialog_DwgVersion>>
		{
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2018 (LT-2018)", ExportDXFDialog_DwgVersion.ACAD_2018),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2013 (LT-2013)", ExportDXFDialog_DwgVersion.ACAD_2013),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2010 (LT-2010)", ExportDXFDialog_DwgVersion.ACAD_2010),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2007", ExportDXFDialog_DwgVersion.ACAD_2007),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2004", ExportDXFDialog_DwgVersion.ACAD_2004),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_2000", ExportDXFDialog_DwgVersion.ACAD_2000),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_R15(98)", ExportDXFDialog_DwgVersion.ACAD_R15),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_R14(97)", ExportDXFDialog_DwgVersion.ACAD_R14),
			new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_R13(95)", ExportDXFDialog_DwgVersion.ACAD_R13)
		};
		if (type == ExportDXFDialog_SaveType.PCB || type == ExportDXFDialog_SaveType.PCB3D)
		{
			versions.Add(new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_R12(94)", ExportDXFDialog_DwgVersion.ACAD_R12));
		}
		if (type == ExportDXFDialog_SaveType.PCB)
		{
			versions.Add(new KeyValuePair<string, ExportDXFDialog_DwgVersion>("ACAD_R11(92)", ExportDXFDialog_DwgVersion.ACAD_R11));
		}
		DwgVersionItemsSource = versions.ToArray();
	}

	/// <summary>
	/// The version list is built for the default PCB save type before LoadUI runs. Because LoadUI
	/// is virtual, an override runs here, before the derived class's own constructor body.
	/// </summary>
	public ExportDxfViewModelBase()
	{
		_make_dwg_version_items_source(_export_save_type);
		LoadUI();
	}

	public bool BlockMode
	{
		get
		{
			return _is_block_mode;
		}
		set
		{
			SetProperty(ref _is_block_mode, value, "BlockMode");
		}
	}

	public string DocumentName
	{
		get
		{
			return _document_name;
		}
		set
		{
			_document_name = value;
		}
	}

	public string ExportPath
	{
		get
		{
			return _export_path;
		}
		set
		{
			_export_path = value;
		}
	}

	public ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> ObjectList
	{
		get
		{
			return _object_list;
		}
		set
		{
			SetProperty(ref _object_list, value, "ObjectList");
		}
	}

	public ExportDXFDialog_DwgVersion SelectedDwgVersion
	{
		get
		{
			return _export_dwg_version;
		}
		set
		{
			SetProperty(ref _export_dwg_version, value, "SelectedDwgVersion");
		}
	}

	public ExportDXFDialog_MeasurementValue SelectedMeasurementValue
	{
		get
		{
			return _export_measurement_value;
		}
		set
		{
			SetProperty(ref _export_measurement_value, value, "SelectedMeasurementValue");
		}
	}

	public ExportDXFDialog_SaveType SelectedSaveType
	{
		get
		{
			return _export_save_type;
		}
		set
		{
			// SetProperty reports whether the value changed, so choosing the same type again does
			// not rebuild the version list.
			if (SetProperty(ref _export_save_type, value, "SelectedSaveType"))
			{
				_make_dwg_version_items_source(_export_save_type);
			}
		}
	}

	/// <summary>
	/// Returns true only when the user confirmed the save dialog, the chosen path passed
	/// IsEnablePath and the path is not empty; only then is SaveUI called. AddExtension is off, so
	/// the suggested name is used as given; for example, DocumentName "board" with Schematic
	/// selected suggests "board-sch".
	/// </summary>
	public bool Export()
	{
		using (Renrano.Utility.Dialog.FileDialog.SaveFileDialogEx dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveDxfFileDialog())
		{
			dialog.AddExtension = false;
			dialog.FileName = _get_document_name();
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return false;
			}
			if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
			{
				return false;
			}
			ExportPath = dialog.FileName;
		}
		if (!string.IsNullOrEmpty(ExportPath))
		{
			SaveUI();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Empty hooks. Subclasses override LoadUI to restore the UI state at construction and SaveUI
	/// to store it after a successful Export.
	/// </summary>
	public virtual void LoadUI()
	{
	}

	public virtual void SaveUI()
	{
	}

	/// <summary>
	/// Schematic exports get the "-sch" suffix and every other save type gets "-pcb". A null
	/// DocumentName yields just the suffix.
	/// </summary>
	private string _get_document_name()
	{
		if (SelectedSaveType == ExportDXFDialog_SaveType.SCHEMATIC)
		{
			return $"{DocumentName}-sch";
		}
		return $"{DocumentName}-pcb";
	}
}

/// <summary>
/// Adds the RouteCapMode flag to the shared DXF export settings.
/// </summary>
internal class ExportDxfWithRouteCapViewModel : ExportDxfViewModelBase
{
	private bool _is_view_center;

	public ExportDxfWithRouteCapViewModel()
	{
	}

	public bool RouteCapMode
	{
		get
		{
			return _is_view_center;
		}
		set
		{
			SetProperty(ref _is_view_center, value, "RouteCapMode");
		}
	}
}

/// <summary>
/// Bindable STEP export options. Each setter raises PropertyChanged through SetProperty. Unit is
/// always "mil" and has no setter.
/// </summary>
internal class ExportStepSettings : ViewModelBase
{
	private long _board_height;

	private bool _export_drill;

	private bool _export_lib;

	private bool _export_pcb3d_body;

	private bool _export_via;

	private long _limit_drill_size;

	private long _limit_lib_height;

	private Renrano.UI.Dialog.StepSchemaType _schema_type;

	private readonly string _unit = "mil";

	public long BoardHeight
	{
		get
		{
			return _board_height;
		}
		set
		{
			SetProperty(ref _board_height, value, "BoardHeight");
		}
	}

	public bool ExportDrill
	{
		get
		{
			return _export_drill;
		}
		set
		{
			SetProperty(ref _export_drill, value, "ExportDrill");
		}
	}

	public bool ExportLib
	{
		get
		{
			return _export_lib;
		}
		set
		{
			SetProperty(ref _export_lib, value, "ExportLib");
		}
	}

	public bool ExportPcb3dBody
	{
		get
		{
			return _export_pcb3d_body;
		}
		set
		{
			SetProperty(ref _export_pcb3d_body, value, "ExportPcb3dBody");
		}
	}

	public bool ExportVia
	{
		get
		{
			return _export_via;
		}
		set
		{
			SetProperty(ref _export_via, value, "ExportVia");
		}
	}

	public long LimitDrillSize
	{
		get
		{
			return _limit_drill_size;
		}
		set
		{
			SetProperty(ref _limit_drill_size, value, "LimitDrillSize");
		}
	}

	public long LimitLibHeight
	{
		get
		{
			return _limit_lib_height;
		}
		set
		{
			SetProperty(ref _limit_lib_height, value, "LimitLibHeight");
		}
	}

	public Renrano.UI.Dialog.StepSchemaType StepSchemaType
	{
		get
		{
			return _schema_type;
		}
		set
		{
			SetProperty(ref _schema_type, value, "StepSchemaType");
		}
	}

	public string Unit => _unit;
}

namespace Renrano.UI.Dialog
{
	public partial class ExportStepDialog : RenranoWindow, IDisposable, Interface.UI.Dialog.IExportStepDialog, Interface.UI.IDialog, Interface.UI.IFactoryProduct, System.Windows.Markup.IComponentConnector
	{
		private ExportStepDialogViewModel _view_model;

		private Utility.Wpf.Messenger _messenger;

		/// <summary>
		/// Delegates to the view model. Read it before Dispose, which clears _view_model.
		/// </summary>
		public string ExportPath
		{
			get
			{
				return _view_model.GetExportPath();
			}
		}

		/// <summary>
		/// The messenger is created and registered before the view model, which receives it in its
		/// constructor.
		/// </summary>
		public ExportStepDialog(string filename)
		{
			InitializeComponent();
			_messenger = new Utility.Wpf.Messenger();
			// The view model sends from its commands, on the UI thread, so the handler can set
			// DialogResult and close the window directly.
			_messenger.Register<Utility.Wpf.MessageBase>(this, _messenger_listerner);
			_view_model = new ExportStepDialogViewModel(filename, _messenger);
			base.DataContext = _view_model;
		}

		/// <summary>
		/// Drops the view model and the DataContext so the window no longer holds or binds to them.
		/// </summary>
		void IDisposable.Dispose()
		{
			_view_model = null;
			base.DataContext = null;
		}

		public override bool DoOk()
		{
			return false;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		/// <summary>
		/// Handles only messages whose Sender is this window's current view model. "Close" sets
		/// DialogResult to true, which ends the modal dialog with success. "Cancel" closes without
		/// a result. Any other target is ignored.
		/// </summary>
		private void _messenger_listerner(Utility.Wpf.MessageBase msg)
		{
			if (!object.ReferenceEquals(base.DataContext, msg.Sender))
			{
				return;
			}
			string text = msg.Target.ToStringOrEmpty();
			if (!(text == "Close"))
			{
				if (text == "Cancel")
				{
					Close();
				}
			}
			else
			{
				base.DialogResult = true;
			}
		}

		bool? Interface.UI.IDialog.DialogResult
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
	}
}
