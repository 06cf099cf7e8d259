/*
 * Shows a dialog for choosing a net-list format plus the part and value attributes that identify
 * parts. The constructor fills a name set through the messenger, adds Value to it, builds the view
 * model with the given formats, and preselects the first format and the configured identify
 * attributes. When the configured names are empty or not offered, it falls back to
 * ComponentFileName and Value. DoOk writes both chosen names back to the shared attribute config
 * before the base OK runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using DA = Renrano.Type.DefinitionedAttribute;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog {

	public partial class SelectNetListFormatDialog : RenranoWindow, ISelectNetListFormatDialog {

		NetListFormatViewModel _view_model;

		public SelectNetListFormatDialog(IEnumerable<string> strings) {

			InitializeComponent();

			_initialize(strings);
		}

		void _initialize(IEnumerable<string> strings) {

			var set = new HashSet<string>();
			// The empty set travels inside the message so that receivers can fill it with
			// attribute names.
			Messenger.Default.Send(new GenericMessage<ICollection<string>>(this, StringTable.GetString(111127), set));

			// Value is always offered, whatever the receivers added.
			set.Add(DA.Value.ToString());

			_view_model = new SelectNetListFormatViewModel(this, set) {

				Formats = strings.ToArray(),
			};

			_view_model.SelectedFormat = _view_model.Formats.FirstOrDefault();

			var part_name = Renrano.Data.Serialize.Config.AbstractConfig.AttributeText.IdentifyPartAttribute;
			var value_name = Renrano.Data.Serialize.Config.AbstractConfig.AttributeText.IdentifyValueAttribute;

			// The fallback is not checked against PartNames, so ComponentFileName is selected even
			// if it is not listed.
			if(part_name.IsEmpty() || _view_model.PartNames.Contains(part_name) == false) {

				_view_model.SelectedPartName = DA.ComponentFileName.ToString();
			}
			else {

				_view_model.SelectedPartName = part_name;
			}

			if(value_name.IsEmpty() == false && _view_model.ValueNames.Contains(value_name) == true) {

				_view_model.SelectedValueName = value_name;
			}
			else {

				_view_model.SelectedValueName = DA.Value.ToString();
			}

			this.DataContext = _view_model;
		}

		public string SelectedFormat {

			get {

				return _view_model.SelectedFormat;
			}
		}

		public string SelectedPartsAttribute {

			get {

				return _view_model.SelectedPartName;
			}
		}

		public string SelectedValueAttribute {

			get {

				return _view_model.SelectedValueName;
			}
		}

		/// <summary>
		/// OK needs a format and non-empty part and value names; a null format disables it even
		/// when both names are set.
		/// </summary>
		public override bool CanExecuteOk {

			get {

				if(_view_model.SelectedFormat == null) {

					return false;
				}

				if(SelectedPartsAttribute.IsEmpty()) {

					return false;
				}

				if(SelectedValueAttribute.IsEmpty()) {

					return false;
				}

				return true;
			}
		}

		public override bool DoOk() {

			var identify = Renrano.Data.Serialize.Config.AbstractConfig.AttributeText;
			// The shared config object is changed in place before base.DoOk runs.
			identify.IdentifyPartAttribute = _view_model.SelectedPartName;
			identify.IdentifyValueAttribute = _view_model.SelectedValueName;

			return base.DoOk();
		}

		void IDisposable.Dispose() {

			DataContext = null;
		}

		void _cancel_button_click(object sender, RoutedEventArgs e) {

			DoCancel();
		}
	}
}
