/*
 * Converts IDF export options between ExportPcbIDFOptionDto and a MessagePack schema object
 * stamped with Version 1. Writing copies each field of the DTO's ExportPcbIDFSetting and stores
 * the unit and both extension types as strings through ToString. Reading looks those strings up in
 * each type's Dictionary and rebuilds the setting through its constructor.
 */
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
    public class SchemaExportPcbIDFOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbIDFOptionV1, ExportPcbIDFOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbIDFOptionV1 Convert(ExportPcbIDFOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbIDFOptionV1()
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
                PostMirror = item.ExportPcbIDFSetting.PostMirror
            };
        }

        public ExportPcbIDFOptionDto Convert(MessagePackSerializeSchemaExportPcbIDFOptionV1 item)
        {
            // A stored string that is not a key in the Dictionary falls back to a default instead
            // of failing. The unit falls back to mm, and the two lines below fall back to IDF_EMN
            // for the board extension and IDF_EMP for the library extension.
            var unit = UnitType.Dictionary.ContainsKey(item.UnitType) ? UnitType.GetType(item.UnitType) : UnitType.mm;
            var boardext = IDFExtensionType.Dictionary.ContainsKey(item.BoardExtension) ? IDFExtensionType.GetType(item.BoardExtension) : IDFExtensionType.IDF_EMN;
            var libext = IDFExtensionType.Dictionary.ContainsKey(item.LibExtension) ? IDFExtensionType.GetType(item.LibExtension) : IDFExtensionType.IDF_EMP;
            // The arguments are positional, so their order must match the ExportPcbIDFSetting
            // constructor. Swapping Attribute01 and Attribute02, for example, would still compile
            // and would silently exchange their values.
            return new ExportPcbIDFOptionDto(
                new ExportPcbIDFSetting(unit, item.OutputDigit, item.Attribute01, item.Attribute02, boardext, libext, item.BoardHeight, item.UseArcObjects, item.PostMirror)
            );
        }

    }
}
