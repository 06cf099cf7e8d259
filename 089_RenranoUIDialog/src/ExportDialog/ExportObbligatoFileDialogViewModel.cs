/*
 * View model for a dialog that collects an item code, an export folder and an ordered list of
 * key/value attribute rows. The constructor reads the item code from the project's attribute
 * environment, then restores the folder and rows from a UI cache keyed by this type's full name.
 * OK is enabled only when the item code is present and the folder exists. Running it writes the
 * item code back to the project, saves the cache and sends "OkMessage" through the messenger. The
 * caller then reads the results through GetAttributes and GetExportPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.Interface;
using System.IO;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using static Renrano.Data.ProjectAttribute;

namespace Renrano.UI.Dialog.ExportDialog
{
	public class ExportObbligatoFileDialogViewModel : ObservableObject
	{
		#region プロパティ
		public const string ObbligatoItemCodePropertyName = "ObbligatoItemCode";
		private string _ObbligatoItemCode;

		public string ObbligatoItemCode
		{
			get => _ObbligatoItemCode;
			set => Set(ObbligatoItemCodePropertyName, ref _ObbligatoItemCode, value);
		}

		public const string AttributesPropertyName = "Attributes";
		private ObservableCollection<ObbligatoAttribute> _Attributes = new ObservableCollection<ObbligatoAttribute>();

		public ObservableCollection<ObbligatoAttribute> Attributes
		{
			get => _Attributes;
			set => Set(AttributesPropertyName, ref _Attributes, value);
		}

		public const string SelectedAttributePropertyName = "SelectedAttribute";
		private ObbligatoAttribute _SelectedAttribute;

		public ObbligatoAttribute SelectedAttribute
		{
			get => _SelectedAttribute;
			set => Set(SelectedAttributePropertyName, ref _SelectedAttribute, value);
		}

		public const string ExportPathPropertyName = "ExportPath";
		private string _ExportPath;

		public string ExportPath
		{
			get => _ExportPath;
			set => Set(ExportPathPropertyName, ref _ExportPath, value);
		}
		#endregion

		#region コマンド
		private RelayCommand _OkCommand;
		/// <summary>
		/// The project attribute and the UI cache are both written before "OkMessage" is sent.
		/// </summary>
		public RelayCommand OkCommand => _OkCommand ?? (_OkCommand = new RelayCommand(
			() =>
			{
				_save_project_attribute_setting();
				SaveUI();

				_Messenger.Send<MessageBase>(new MessageBase(this, "OkMessage"));
			},
			() => _validate()));

		private RelayCommand _CancelCommand;
		public RelayCommand CancelCommand => _CancelCommand ?? (_CancelCommand = new RelayCommand(() => _Messenger.Send<MessageBase>(new MessageBase(this, "CancelMessage")), () => true));

		private RelayCommand _OpenExportPathCommand;
		public RelayCommand OpenExportPathCommand => _OpenExportPathCommand ?? (_OpenExportPathCommand = new RelayCommand(() => _open_directory(), () => true));

		private RelayCommand _AddCommand;
		public RelayCommand AddCommand => _AddCommand ?? (_AddCommand = new RelayCommand(() =>
		{
			// New rows start with the key "NewKey" and an empty value, so adding twice gives
			// duplicate keys. GetAttributes yields duplicates as they are, while LoadUI keeps only
			// the first row for each key.
			var create = new ObbligatoAttribute("NewKey", "");
			Attributes.Add(create);
		},
		() => true));

		private RelayCommand<ObbligatoAttribute> _DelCommand;
		public RelayCommand<ObbligatoAttribute> DelCommand => _DelCommand ?? (_DelCommand = new
			RelayCommand<ObbligatoAttribute>(arg =>
			  {
				  if (arg is null) return;

				  var index = Attributes.IndexOf(arg);
				  Attributes.RemoveAt(index);
				  // Selection moves to the row before the removed one when index - 1 passes
				  // ValidateRange against 0 and the new count; otherwise it is cleared. For
				  // example, removing index 2 of four rows selects index 1, while removing the
				  // first row asks for index -1.
				  if ((index - 1).ValidateRange(0, Attributes.Count()))
					  SelectedAttribute = Attributes[index - 1];
				  else
					  SelectedAttribute = null;
			  },
			  arg => SelectedAttribute != null));

		private RelayCommand<ObbligatoAttribute> _UpCommand;
		public RelayCommand<ObbligatoAttribute> UpCommand => _UpCommand ?? (_UpCommand = new RelayCommand<ObbligatoAttribute>(
			arg =>
			{
				if (arg is null) return;

				// Removing and then reinserting at index - 1 swaps the row with its predecessor.
				// For example, moving C in A,B,C gives A,B and then A,C,B. The enable check
				// refuses the first row, so index - 1 is not negative for the selected row.
				var index = Attributes.IndexOf(arg);
				Attributes.RemoveAt(index);
				Attributes.Insert(index - 1, arg);
				SelectedAttribute = Attributes[index - 1];
			},
			arg => SelectedAttribute != null && SelectedAttribute != Attributes.FirstOrDefault()));

		private RelayCommand<ObbligatoAttribute> _DownCommand;
		public RelayCommand<ObbligatoAttribute> DownCommand => _DownCommand ?? (_DownCommand = new RelayCommand<ObbligatoAttribute>(
		arg =>
		{
			if (arg is null) return;

			// After removal the list is one shorter, so inserting at index + 1 puts the row after
			// its old successor. For example, moving A in A,B,C gives B,C and then B,A,C. The
			// enable check refuses the last row.
			var index = Attributes.IndexOf(arg);
			Attributes.RemoveAt(index);
			Attributes.Insert(index + 1, arg);
			SelectedAttribute = Attributes[index + 1];
		},
		arg => SelectedAttribute != null && SelectedAttribute != Attributes.LastOrDefault()));
		#endregion

		/// <summary>
		/// One editable key/value row; Set raises change notifications for binding.
		/// </summary>
		public class ObbligatoAttribute : ObservableObject
		{
			public ObbligatoAttribute(string key, string value)
			{
				this.Key = key;
				this.Value = value;
			}

			public const string KeyPropertyName = "Key";
			private string _Key = string.Empty;

			public string Key
			{
				get => _Key;
				set
				{
					Set(KeyPropertyName, ref _Key, value);
				}
			}

			public const string ValuePropertyName = "Value";
			private string _Value = string.Empty;

			public string Value
			{
				get => _Value;
				set
				{
					Set(ValuePropertyName, ref _Value, value);
				}
			}
		}

		private IProjectManager _Project;
		private Messenger _Messenger;

		public ExportObbligatoFileDialogViewModel(IProjectManager project, Messenger messenger)
		{
			this._Project = project;
			this._Messenger = messenger;
			_set_data();
		}

		public IEnumerable<KeyValuePair<string, string>> GetAttributes()
		{
			// The ItemCode pair always comes first, followed by the rows in their current order.
			// The method is lazy, so it reflects the list at the time it is enumerated.
			yield return new KeyValuePair<string, string>("ItemCode", ObbligatoItemCode);
			foreach (var item in Attributes)
			{
				yield return new KeyValuePair<string, string>(item.Key, item.Value);
			}
		}

		public string GetExportPath() => ExportPath;

		private void _set_data()
		{
			var tmp = Attributes;
			// The list is cleared before LoadUI, so LoadUI's duplicate-key check only sees rows
			// restored from the cache.
			tmp.Clear();

			var item_code = _Project.Project.ProjectAttributesEnvironment.GetProjectAttribute(ProjectAttributeKey.ProjectAttributeCbm2ItemCode);
			// When the project has no such attribute or its value isn't a string, the item code
			// becomes null.
			ObbligatoItemCode = item_code?.Value.GetValue() as string;
			LoadUI();
		}

		private bool _validate()
		{
			return ObbligatoItemCode.IsPresent() && Directory.Exists(ExportPath);
		}

		private bool _open_directory()
		{
			// The export path is replaced only when the dialog returns OK and IsEnablePath accepts
			// the folder; otherwise the previous path stays.
			using (FileDialog.OperationFileDialog dialog = FileDialog.CreateFolderBrowserDialog())
			{
				if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;
				if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName)) return false;
				ExportPath = dialog.FileName;
			}

			if (string.IsNullOrEmpty(ExportPath)) return false;

			return true;
		}

		private void _save_project_attribute_setting()
		{
			var project_setting = _Project?.Project?.ProjectAttributesEnvironment;
			if (project_setting is null) return;

			// The attributes are snapshotted as "Key/Value" strings. The set comparison below
			// ignores order and duplicates.
			var before_attributes = new HashSet<string>(project_setting.Attribute.Select(o => $"{o.Key}/{o.Value}"));

			// 既存の設定の削除 & 反映
			project_setting.ClearProjectAttributes(_target_keys());
			project_setting.Attribute.AddRange(_to_cbm_project_setting_attributes());

			var after_attributes = new HashSet<string>(project_setting.Attribute.Select(o => $"{o.Key}/{o.Value}"));
			// AddSettingAs is called only when the key/value set actually changed.
			if (!before_attributes.SetEquals(after_attributes))
			{
				_Project.AddSettingAs(null, typeof(ProjectAttributesEnvironment).FullName, true);
			}
		}

		private IEnumerable<ProjectAttributeKey> _target_keys()
		{
			yield return ProjectAttributeKey.ProjectAttributeCbm2ItemCode;
		}

		private IEnumerable<ProjectAttribute> _to_cbm_project_setting_attributes()
		{
			yield return ProjectAttribute.ToProjectAttribute(ProjectAttributeKey.ProjectAttributeCbm2ItemCode, ProjectAttributeValue.ToProjectStringValue(ObbligatoItemCode));
		}

		#region UI保存系

		protected string UiTag { get => this.GetType().FullName; }

		public void SaveUI()
		{
			var cache = Renrano.Data.Web.Cache.Load(UiTag);
			cache.SetMetaValue("ExportPath", ExportPath.ToString());
			// Each row is stored as "Key,Value". On reload a row is kept only if it splits into
			// exactly two parts, so a key or value containing a comma is not restored.
			cache.SetMetaValues("key", Attributes.Select(o => $"{o.Key},{o.Value}"));
			cache.Save();
		}

		public void LoadUI()
		{
			var cache = Renrano.Data.Web.Cache.Load(UiTag);
			if (cache is null)
				return;

			// Any exception while reading the cache is swallowed, so the dialog keeps whatever was
			// restored before the failure.
			try
			{
				// OrDefault falls back to the current ExportPath when the cache gives no value.
				ExportPath = cache.GetMetaValue("ExportPath").OrDefault(ExportPath);

				foreach (var item in cache.GetMetaValues("key").Tap())
				{
					var values = item.Split(',');

					if (values.Length == 2 && !Attributes.Where(o => o.Key == values[0]).Any())
						Attributes.Add(new ObbligatoAttribute(values[0], values[1]));
				}
			}
			catch { }
		}
		#endregion
	}
}
