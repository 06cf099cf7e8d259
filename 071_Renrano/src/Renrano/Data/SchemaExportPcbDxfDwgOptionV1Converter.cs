/*
 * Maps DXF/DWG export options between the DTO and its MessagePack schema. The two public Convert
 * methods copy the mode flags directly and store the four dialog enum selections as ints. They
 * hand the object and layer lists to private Convert overloads, which the compiler picks by
 * parameter type. Object entries carry a BigInteger that is stored as a byte array and rebuilt on
 * read. Layer entries map the five NotifyPair slots to named schema fields. Only the write side
 * stamps Version numbers, and the read side does not check them.
 */
using System.Numerics;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;

namespace Renrano.Data
{
    /// <summary>
    /// DXF/DWGの出力オプションをMessagePackに変換をするコンバーター。
    /// </summary>
    public class SchemaExportPcbDxfDwgOptionV1Converter : ISchemaConverter<
        MessagePackSerializeSchemaExportPcbDxfDwgOptionV1,
        ExportPcbDxfDwgOptionDto>
    {
        /// <summary>
        /// 出力オプション情報から、出力オプションMessagePackデータに変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public MessagePackSerializeSchemaExportPcbDxfDwgOptionV1 Convert(ExportPcbDxfDwgOptionDto item)
        {
            // The enums are stored as their underlying int values, so renumbering a member of any
            // of these enums would change the meaning of data already saved. Both lists must be
            // non-null, because the private overloads call Select on them directly.
            return new MessagePackSerializeSchemaExportPcbDxfDwgOptionV1()
            {
                Version = 1,
                BlockMode = item.BlockMode,
                ObjectList = Convert(item.ObjectList),
                LayerList = Convert(item.LayerList),
                RouteCapMode = item.RouteCapMode,
                OnePathMode = item.OnePathMode,
                TeaDropMode = item.TeaDropMode,
                TextLineMode = item.TextLineMode,
                SelectedDwgVersion = (int)item.SelectedDwgVersion,
                SelectedMeasurementValue = (int)item.SelectedMeasurementValue,
                SelectedSaveType = (int)item.SelectedSaveType,
                SelectedRouteType = (int)item.SelectedRouteType,
            };
        }

        /// <summary>
        /// 出力オプションMessagePackデータから、出力オプション情報に変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ExportPcbDxfDwgOptionDto Convert(MessagePackSerializeSchemaExportPcbDxfDwgOptionV1 item)
        {
            // The int-to-enum casts do not validate. A stored number with no matching member
            // becomes an unnamed enum value rather than raising an error.
            return new ExportPcbDxfDwgOptionDto
            {
                BlockMode = item.BlockMode,
                ObjectList = Convert(item.ObjectList),
                LayerList = Convert(item.LayerList),
                RouteCapMode = item.RouteCapMode,
                OnePathMode = item.OnePathMode,
                TeaDropMode = item.TeaDropMode,
                TextLineMode = item.TextLineMode,
                SelectedDwgVersion = (ExportDXFDialog_DwgVersion)item.SelectedDwgVersion,
                SelectedMeasurementValue = (ExportDXFDialog_MeasurementValue)item.SelectedMeasurementValue,
                SelectedSaveType = (ExportDXFDialog_SaveType)item.SelectedSaveType,
                SelectedRouteType = (ExportDXFDialog_RouteType)item.SelectedRouteType,
            };
        }

        #region PCBオブジェクト

        /// <summary>
        /// PCBオブジェクト情報から、PCBオブジェクトMessagePackデータに変換します
        /// </summary>
        /// <param name="pcbObjects"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportPcbDxfDwgObjectV1[] Convert(
            ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> pcbObjects)
        {
            // Type1 through Type5 map in order to the id bytes, type name, description, visibility
            // and color, and the read overload must keep the same mapping.
            return pcbObjects.Select(a =>
                new MessagePackSerializeSchemaExportPcbDxfDwgObjectV1()
                {
                    Version = 1,
                    BigIntegerBytes = a.Type1.getBytes(),
                    TypeName = a.Type2,
                    TypeDescription = a.Type3,
                    IsVisible = a.Type4,
                    Color = a.Type5
                }).ToArray();
        }

        /// <summary>
        /// PCBオブジェクトMessagePackデータから、PCBオブジェクト情報に変換します
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Convert(
            MessagePackSerializeSchemaExportPcbDxfDwgObjectV1[] data)
        {
            // The BigInteger(byte[]) constructor reads the array as little-endian two's
            // complement, so the bytes written by getBytes must follow that layout to restore the
            // same value. The collection is filled from the projected sequence in stored order.
            return new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>(
                data.Select(a => new NotifyPair<BigInteger, string, string, bool, uint>()
                {
                    Type1 = new BigInteger(a.BigIntegerBytes),
                    Type2 = a.TypeName,
                    Type3 = a.TypeDescription,
                    Type4 = a.IsVisible,
                    Type5 = a.Color
                }));
        }

        #endregion

        #region レイヤー

        /// <summary>
        /// レイヤー情報から、レイヤーMessagePackデータに変換します
        /// </summary>
        /// <param name="pcbLayers"></param>
        /// <returns></returns>
        private MessagePackSerializeSchemaExportPcbDxfDwgLayerV1[] Convert(
            ObservableCollection<NotifyPair<int, string, string, bool, uint>> pcbLayers)
        {
            // SharedNo is a plain int, so layer entries need no byte conversion, unlike the object
            // list.
            return pcbLayers.Select(a =>
                new MessagePackSerializeSchemaExportPcbDxfDwgLayerV1()
                {
                    Version = 1,
                    SharedNo = a.Type1,
                    SharedName = a.Type2,
                    Name = a.Type3,
                    IsVisible = a.Type4,
                    Color = a.Type5
                }).ToArray();
        }

        /// <summary>
        /// レイヤーMessagePackデータから、レイヤー情報に変換します
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private ObservableCollection<NotifyPair<int, string, string, bool, uint>> Convert(
            MessagePackSerializeSchemaExportPcbDxfDwgLayerV1[] data)
        {
            // A null data array throws in Select, so the schema must always carry a layer array,
            // even an empty one. Each call returns a new collection built in stored order.
            return new ObservableCollection<NotifyPair<int, string, string, bool, uint>>(
                data.Select(a => new NotifyPair<int, string, string, bool, uint>()
                {
                    Type1 = a.SharedNo,
                    Type2 = a.SharedName,
                    Type3 = a.Name,
                    Type4 = a.IsVisible,
                    Type5 = a.Color
                }));
        }

        #endregion
    }
}
