/*
 * Keeps an editable copy of a BOM export setting, filled from the model and from a UI cache shared
 * by every instance of this type, and writes it back only when something changed. The constructor
 * takes the current data core from the running application, fills the paths, rebuilds the export
 * file name, and only then subscribes to its own property changes. Save copies the fields to the
 * model, marks one data core dirty and stores the paths in the cache. Validate only requires a
 * non-empty setting path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.Extension;

internal sealed class CsiFormatBomSettingViewModel : ExportBomSettingViewModel
{
	private bool anyChanged;

	private CSiFormatBomSetting setting;

	private IDataCore dataCore;

	private IPCBDataCore pcbDataCore;

	public bool AnyChanged
	{
		get	{ return anyChanged; }
		set	{ anyChanged = value; }
	}

	private string UiTag => GetType().FullName;

	public CsiFormatBomSettingViewModel(CSiFormatBomSetting model)
	{
		setting = model ?? throw new ArgumentNullException(StringTable.GetString(63186));
		IRenranoApplication renranoApplication = Application.Current as IRenranoApplication;
		if (renranoApplication != null)
		{
			dataCore = (renranoApplication.IRenranoWindow.CurrentIDataCoreBase as IDataCore);
			// Both casts use the same object, so either, both or neither may succeed; dataCore
			// takes priority in Save.
			pcbDataCore = (renranoApplication.IRenranoWindow.CurrentIDataCoreBase as IPCBDataCore);
		}
		SettingPath = setting.ImportPath;
		// Runs after SettingPath is read from the model, so cached values fill only paths the
		// model left empty.
		_load_ui();
		if (ExportPath.IsEmpty())
		{
			ExportPath = _get_path(setting.ExportPath);
		}
		else
		{
			// The file name is always rebuilt; only the folder and extension come from the chosen
			// path.
			ExportPath = _get_path(ExportPath);
		}
		IsGroupingSameAttribute = setting.IsGroupingSameAttribute;
		IsCountNoMountParts = setting.IsCountNoMountParts;
		IsExportNoMountLibrary = setting.IsViewNoneBomExportLibrary;
		// Subscribed last, so the constructor's own assignments don't set AnyChanged, though the
		// default-folder fallback in _get_path does.
		base.PropertyChanged += _property_changed;
	}

	private void _property_changed(object sender, PropertyChangedEventArgs e)
	{
		AnyChanged = true;
	}

	public bool Validate()
	{
		return !SettingPath.IsEmpty();
	}

	public void Save()
	{
		if (AnyChanged)
		{
			setting.ExportPath = ExportPath;
			setting.ImportPath = SettingPath;
			setting.IsViewNoneBomExportLibrary = IsExportNoMountLibrary;
			setting.IsCountNoMountParts = IsCountNoMountParts;
			setting.IsGroupingSameAttribute = IsGroupingSameAttribute;
			if (dataCore != null)
			{
				dataCore.IsDirty = true;
			}
			else if (pcbDataCore != null)
			{
				pcbDataCore.IsDirty = true;
			}
			_save_ui();
		}
	}

	private string _get_path(string path)
	{
		string fileName = StringTable.GetString(63212);
		string extension = StringTable.GetString(63208);
		string text = string.Empty;
		string projectName;
		if (dataCore != null)
		{
			projectName = dataCore.ProjectName;
		}
		else
		{
			projectName = "";
		}
		string result = projectName;
		// A PCB core's project name replaces the one from dataCore.
		if (pcbDataCore != null)
		{
			result = pcbDataCore.ProjectName;
		}
		try
		{
			if (!path.IsEmpty())
			{
				extension = Path.GetExtension(path);
			}
			text = Path.GetDirectoryName(path);
			result = Path.GetFileNameWithoutExtension(result);
		}
		catch
		{
		}
		// A bare file name such as report.csv has no folder, so it falls back to DEFAULT_PATH and
		// marks the setting changed so Save stores it.
		if (text.IsEmpty())
		{
			text = DEFAULT_PATH;
			AnyChanged = true;
		}
		// With no data core, the name is just the default with no project prefix or extension.
		if (dataCore != null)
		{
			fileName = Renrano.Utility.IO.Path.SanitizeFileName(result) + StringTable.GetString(63205) + fileName + extension;
		}
		else if (pcbDataCore != null)
		{
			fileName = Renrano.Utility.IO.Path.SanitizeFileName(result) + StringTable.GetString(63205) + Renrano.Utility.IO.Path.SanitizeFileName(pcbDataCore.DoucmentName) + StringTable.GetString(63205) + fileName + extension;
		}
		return text + StringTable.GetString(63203) + fileName;
	}

	private void _load_ui()
	{
		Renrano.Data.Web.Cache cache = Renrano.Data.Web.Cache.Load(UiTag);
		if (cache != null)
		{
			try
			{
				if (SettingPath.IsEmpty())
				{
					SettingPath = cache.GetMetaValue(StringTable.GetString(63201)).OrDefault(string.Empty);
				}
				if (setting.ExportPath.IsEmpty())
				{
					ExportPath = cache.GetMetaValue(StringTable.GetString(63221)).OrDefault(string.Empty);
				}
			}
			catch
			{
			}
		}
	}

	private void _save_ui()
	{
		Renrano.Data.Web.Cache cache = Renrano.Data.Web.Cache.Load(UiTag);
		if (cache != null)
		{
			try
			{
				cache.SetMetaValue(StringTable.GetString(62728), SettingPath);
				cache.SetMetaValue(StringTable.GetString(62748), ExportPath);
				cache.Save();
			}
			catch
			{
			}
		}
	}
}
