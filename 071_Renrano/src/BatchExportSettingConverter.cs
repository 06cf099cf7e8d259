/*
 * Converts one batch export setting between the domain BatchSettingItem and its version-1 schema
 * form: its key, name, file type, output directory, detail settings and target sheet. The
 * directory and the detail parts are delegated to their own converters. The private overloads
 * handle the target sheet, which may be absent.
 */
using Renrano.Data.DesignPersistence.Converter;
using Renrano.Data.DesignPersistence.Schema.V1;
using System;
using System.Text;
using Force = Renrano.Data.Force;
using Interface = Renrano.Data.Interface;
using Utility = Renrano.Utility;

internal sealed class BatchExportSettingConverter
{
    internal Force.BatchSettingItem Convert(MessagePackSerializeSchemaBatchExportSettingItem item)
    {
        // Key and file type are stored as strings. The writer uses ToString, and reading rebuilds
        // them with the BatchSettingKey constructor and ToExportFileType, so both sides must stay
        // in step.
        var key = new Force.BatchSettingKey(item.BatchSettingKey);
        var path = new BatchExportDirectoryConverter().Convert(item.ExportDirectory);
        var setting = new ExportSettingDetailConverter().Convert(item.ExportSettingDetail);
        var sheet = Convert(item.ExportTargetSheet);
        var ext = Utility.Extension.String_.ToExportFileType(item.ExportFileType);
        var ret = new Force.BatchSettingItem(key, item.BatchSettingName, ext, path, setting, sheet);
        return ret;
    }

    internal MessagePackSerializeSchemaBatchExportSettingItem Convert(Force.BatchSettingItem item)
    {
        return new MessagePackSerializeSchemaBatchExportSettingItem()
        {
            Version = 1,
            BatchSettingName = item.SettingName,
            BatchSettingKey = item.Key.ToString(),
            ExportFileType = item.ExportFileType.ToString(),
            ExportDirectory = new BatchExportDirectoryConverter().Convert(item.ExportDirectory),
            ExportSettingDetail = new ExportSettingDetailConverter().Convert(item.ExportSetting),
            ExportTargetSheet = Convert(item.TargetSheet)
        };
    }

    private MessagePackSerializeSchemaBatchExportTargetSheet Convert(Interface.IAssignSheet item)
    {
        // A missing target sheet is stored as null; a sheet whose ID is null is saved with an
        // empty ID.
        if (item == null) return null;
        return new MessagePackSerializeSchemaBatchExportTargetSheet()
        {
            Version = 1,
            ID = item?.ID ?? string.Empty,
        };
    }

	private Interface.IAssignSheet Convert(MessagePackSerializeSchemaBatchExportTargetSheet item)
	{
		if (item is null) return null;
		var id = item?.ID;
		// A stored target sheet is rebuilt from its ID alone through
		// BatchExportAssignSheet.Create.
		return Force.BatchExportAssignSheet.Create(id);
	}
}
