/*
 * Converts schematic DXF/DWG export settings between ExportSchDxfDwgOptionDto and the version 1
 * MessagePack schema. Enum selections travel as ints, and the object list travels as an array of
 * plain records, each holding a BigInteger identifier as bytes. Reading rebuilds an
 * ExportSchDxfDwgSetting through its constructor and wraps it in a new DTO.
 */
using System.Numerics;
#nullable enable
#pragma warning disable CS8602

using System;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;

namespace Renrano.Data
{
    public class SchemaExportSchDxfDwgOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchDxfDwgOptionV1, ExportSchDxfDwgOptionDto>
    {
        /// <summary>
        /// The three enums are stored as their underlying int. The reverse cast accepts any int,
        /// including values that name no defined member.
        /// </summary>
        public MessagePackSerializeSchemaExportSchDxfDwgOptionV1 Convert(ExportSchDxfDwgOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchDxfDwgOptionV1
            {
                Version = 1,
                BlockMode = item.ExportSchDxfDwgSetting.BlockMode,
                ObjectList = Convert(item.ExportSchDxfDwgSetting.ObjectList),
                RouteCapMode = item.ExportSchDxfDwgSetting.RouteCapMode,
                SelectedDwgVersion = (int)item.ExportSchDxfDwgSetting.SelectedDwgVersion,
                SelectedMeasurementValue = (int)item.ExportSchDxfDwgSetting.SelectedMeasurementValue,
                SelectedSaveType = (int)item.ExportSchDxfDwgSetting.SelectedSaveType,
            };
        }
        public ExportSchDxfDwgOptionDto Convert(MessagePackSerializeSchemaExportSchDxfDwgOptionV1 item)
        {
            // The arguments are positional, so they must follow the constructor's order: block
            // mode, object list, route cap mode, DWG version, measurement value, save type.
            var res = new ExportSchDxfDwgSetting(
                item.BlockMode,
                Convert(item.ObjectList),
                item.RouteCapMode,
                (ExportDXFDialog_DwgVersion)item.SelectedDwgVersion,
                (ExportDXFDialog_MeasurementValue)item.SelectedMeasurementValue,
                (ExportDXFDialog_SaveType)item.SelectedSaveType);
            return new ExportSchDxfDwgOptionDto(res);
        }

        /// <summary>
        /// Type1 to Type5 map to identifier, name, description, visibility and color. Reading uses
        /// BigInteger's byte-array constructor, which treats the bytes as little-endian two's
        /// complement, so getBytes must produce that layout for an identifier to round-trip. A null
        /// list throws from Select.
        /// </summary>
        private MessagePackSerializeSchemaExportSchDxfDwgObjectV1[] Convert(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> items) =>
            items.Select(x => new MessagePackSerializeSchemaExportSchDxfDwgObjectV1
            {
                Version = 1,
                BigIntegerBytes = x.Type1.getBytes(),
                TypeName = x.Type2,
                TypeDescription = x.Type3,
                IsVisible = x.Type4,
                Color = x.Type5
            }).ToArray();
        private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Convert(MessagePackSerializeSchemaExportSchDxfDwgObjectV1[] items) =>
            new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>(items.Select(x => new NotifyPair<BigInteger, string, string, bool, uint>
            {
                Type1 = new BigInteger(x.BigIntegerBytes),
                Type2 = x.TypeName,
                Type3 = x.TypeDescription,
                Type4 = x.IsVisible,
                Type5 = x.Color,
            }));
    }
}
