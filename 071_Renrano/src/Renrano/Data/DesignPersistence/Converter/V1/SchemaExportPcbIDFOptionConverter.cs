/*
 * Maps PCB IDF export options between ExportPcbIDFOptionDto and its version 1 schema record. On
 * write, the unit type and the two file extension types are stored as ToString strings, next to
 * the numeric and flag fields and the shared export setting. On read, each string is looked up in
 * its type's Dictionary, and a default is used when the key is absent. The results are then passed
 * to the ExportPcbIDFSetting constructor.
 */
using Renrano.Type;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbIdf, 1)]
    public class SchemaExportPcbIDFOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbIDFOption, ExportPcbIDFOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbIDFOption Convert(ExportPcbIDFOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbIDFOption()
            {
                Version = 1,
                UnitType = item.ExportPcbIDFSetting.UnitType.ToString(),
                OutputDigit = item.ExportPcbIDFSetting.OutputDigit,
                Attribute01 = item.ExportPcbIDFSetting.Attribute01,
                Attribute02 = item.ExportPcbIDFSetting.Attribute02,
                BoardExtension = item.ExportPcbIDFSetting.BoardExtension.ToString(),
                LibExtension = item.ExportPcbIDFSetting.LibExtension.ToString(),
                BoardHeight = item.ExportPcbIDFSetting.BoardHeight,
                UseArcObjects = item.ExportPcbIDFSetting.UseArcObjects,
                PostMirror = item.ExportPcbIDFSetting.PostMirror,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        public ExportPcbIDFOptionDto Convert(MessagePackSerializeSchemaExportPcbIDFOption item)
        {
            // A stored string that is not a key in UnitType.Dictionary falls back to mm, so the
            // load does not fail.
            var unitType = UnitType.Dictionary.ContainsKey(item.UnitType) ? UnitType.GetType(item.UnitType) : UnitType.mm;
            // The board and library extensions fall back to different defaults, IDF_EMN and
            // IDF_EMP, when their stored names are unknown.
            var boardExt = IDFExtensionType.Dictionary.ContainsKey(item.BoardExtension) ? IDFExtensionType.GetType(item.BoardExtension) : IDFExtensionType.IDF_EMN;
            var libExt = IDFExtensionType.Dictionary.ContainsKey(item.LibExtension) ? IDFExtensionType.GetType(item.LibExtension) : IDFExtensionType.IDF_EMP;
            // Arguments are positional and must follow the ExportPcbIDFSetting constructor's
            // order. Swapping the adjacent string or bool arguments would still compile but would
            // store the values in the wrong settings.
            return new ExportPcbIDFOptionDto(new ExportPcbIDFSetting(unitType, item.OutputDigit, item.Attribute01, item.Attribute02, boardExt, libExt, item.BoardHeight, item.UseArcObjects, item.PostMirror))
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }
    }
}
