/*
 * Builds a WPF dialog for creating or editing a radio button. The constructor reads the radio
 * buttons already held by the core and either builds a new default item, with the next free
 * numbered name and group name, or clones the item being edited. That item goes to a view model,
 * which becomes the data context. A preview control shows the item and is refitted whenever its
 * drawing changes, and the OK button stays enabled only while the item validates. DoOk saves the
 * view model's UI values before closing, and Dispose releases the preview and the view model.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.UserControlLibrary;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// RadioButtonDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class RadioButtonDialog: RenranoWindow, System.IDisposable, IRadioButtonDialog
	{
		/// <summary>
		/// Returns null once the dialog has been disposed, because _viewModel is cleared there.
		/// </summary>
		public RadioButton RadioButton => this._viewModel?.PreviewItem;
		private RadioButtonDialogViewModel _viewModel;
		public RadioButtonDialog(IDataCore core): this(core,null){}
		public RadioButtonDialog(IDataCore core, RadioButton obj)
		{
			//Xamlで定義したコントロール等が初期化される
			this.InitializeComponent();

			var existing_rbs = RadioButton.GetRadioButtonsFromCore(core);
			// The edited object is excluded by reference, so its own name does not count as taken.
			var existing_names = existing_rbs.Where(x => !ReferenceEquals(x, obj)).Select(x => x.Name);
			RadioButton default_rb;
			var mode_setting= core.SchematicEnvironment.GetModeSetting(Type.ItemType.RadioButton);
			if (obj == null)
			{
				// Group names are taken from every existing radio button so a new item gets an
				// unused group.
				var existing_group_names = existing_rbs.Select(x => x.GroupName);
				default_rb = _create_default_radio_button_for_view_model(existing_names, existing_group_names, mode_setting);
			}else
			{
				if (obj.IsChecked)
				{
					this.check_state.IsEnabled = false;
				}
				default_rb = obj.Clone(false) as RadioButton;
			}
			_viewModel = new RadioButtonDialogViewModel(existing_names, default_rb);

			this.ctlOutsideColor.AutomaticColor = 0u.ToColor();
			this.ctlInsideColor.AutomaticColor = 0u.ToColor();
			this.ctlOutsideColor.DefaultColor = mode_setting.SharedOutsideColor;
			this.ctlInsideColor.DefaultColor = mode_setting.SharedInsideColor;

			this.DataContext = this._viewModel;
			// A null obj means a new item is being placed, which selects the none preview icon;
			// editing selects the placed icon.
			this._initialize_preview(core, obj == null);
			this._initialize_event();
		}
		private RadioButton _create_default_radio_button_for_view_model(IEnumerable<string> existing_names, IEnumerable<string> existing_group_names, AbstractModeSetting mode_setting)
		{
			var name = _get_next_name(existing_names);
			var group_name = _get_next_name(existing_group_names, "RadioButtonSet");
			var size = mode_setting.SharedCheckableObjectSize;
			var o_t = mode_setting.SharedOutsideThickness;
			var i_t = mode_setting.SharedInsideThickness;
			// The inside thickness is capped at the outside thickness, e.g. outside 2 and inside 5
			// gives inside 2.
			if(i_t > o_t)
			{
				i_t = o_t;
			}
			var p = mode_setting.SharedPadding;
			// The padding is capped at half the size, e.g. size 10 and padding 8 gives padding 5.
			if (p > size / 2)
			{
				p = size / 2;
			}
			return new RadioButton(group_name,name, mode_setting.SharedIsChecked, mode_setting.SharedRadioButtonStyle,
				o_t, mode_setting.SharedOutsideColor, i_t, mode_setting.SharedInsideColor, size, p, 0, 0);
		}
		public override bool DoOk()
		{
			// The view model's values are saved before base.DoOk runs.
			this._viewModel.SaveUI();
			return base.DoOk();
		}
		void System.IDisposable.Dispose()
		{
			this.ctlPreview?.SafeDispose();
			this.ctlPreview = null;
			this._viewModel.SafeDispose();
			this._viewModel = null;

			this.DeepDispose();
		}
		private void _initialize_preview(IDataCore core, bool is_place_mode)
		{
			this.ctlPreview.Environments = core.SchematicEnvironment;
			this.ctlPreview.DataManager.Objects.Clear();
			this.ctlPreview.DataManager.Objects.Add(this._viewModel.PreviewItem);
			this.InsideThicknessComboBox.CurrentUnit = this.OutsideThicknessComboBox.CurrentUnit = core.SchematicEnvironment.Unit;
			this.ctlPreview.SetPreviewIcon(is_place_mode ? Type.PreviewIconType.none : Type.PreviewIconType.placed);
			this.ctlPreview.OriginPoint = new PointL(this._viewModel.PreviewItem.PointX, this._viewModel.PreviewItem.PointY);
		}
		private void _initialize_event()
		{
			// Validation and fitting run once on load, then again on every drawing change through
			// the handler below.
			this.Loaded += (sender, e) =>
			{
				this.OkButton.IsEnabled = this._viewModel.PreviewItem.IsValidateObject();
				this.ctlPreview.Fit();
				this.ctlPreview.Fit();
			};
			this.OkButton.Click += (sender, e) =>
			{
				this.DoOk();
			};
			this.ctlCancel.Click += (sender, e) =>
			{
				this.DoCancel();
			};
			// The handler is attached to the PreviewItem instance that exists at construction
			// time.
			this._viewModel.PreviewItem.VisualDrawingChanged += (sender, e)=>{
				this.OkButton.IsEnabled = this._viewModel.PreviewItem.IsValidateObject();
				this.ctlPreview.Fit();
				this.ctlPreview.Fit();
			};
		}
		/// <summary>
		/// Collects the integer suffixes of names that start with prefix and returns prefix plus
		/// the smallest positive integer not in that set. For example, RadioButton1, RadioButton3
		/// and RadioButtonX give {1, 3}, so the result is RadioButton2.
		/// </summary>
		private static string _get_next_name(IEnumerable<string> existing_names, string prefix= "RadioButton")
		{
			var existing_indexs = new HashSet<int>();
			foreach (var name in existing_names)
			{
				if (!name.StartsWith(prefix)) { continue; }
				if (!int.TryParse(name.Substring(prefix.Length), out var index)) { continue; }
				existing_indexs.Add(index);
			}
			// Counting starts at 1, so suffixes of 0 or below never block a name.
			var i = 1;
			for (; existing_indexs.Contains(i); i++) { }
			return $"{prefix}{i}";
		}
		/// <summary>
		/// The explicit IDialog implementation forwards to the window's own DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get => base.DialogResult;
			set => base.DialogResult = value;
		}
	}
}
