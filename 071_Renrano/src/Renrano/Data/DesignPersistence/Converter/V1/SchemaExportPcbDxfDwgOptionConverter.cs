/*
 * Maps the PCB DXF/DWG export options between the DTO the application uses and the MessagePack
 * schema record stored in version 1 design data. The two public Convert overloads copy the mode
 * flags directly, turn the four selection enums into ints and back, and pass the shared export
 * setting through ExportSettingOptionConverter. The object and layer lists go through private
 * Convert overloads, chosen by parameter type. On write, observable collections of NotifyPair
 * become fixed arrays; on read, the arrays become new observable collections.
 */
using System.Collections.ObjectModel;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;
using System;
using System.Linq;
using System.Numerics;
using Renrano.Utility;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Tags the converter with the DXF/DWG export setting schema type and version 1, the same
    /// number that each record built here writes into Version.
    /// </summary>
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbDxfDwg, 1)]
    public class SchemaExportPcbDxfDwgOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbDxfDwgOption, ExportPcbDxfDwgOptionDto>
    {
        /// <summary>
        /// Builds the schema record from the DTO. Enum selections are stored as their underlying
        /// int values, so renumbering those enum members would change what earlier saved data reads
        /// back as.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbDxfDwgOption Convert(ExportPcbDxfDwgOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbDxfDwgOption()
            {
                Version = 1,
                BlockMode = item.BlockMode,
                ObjectList = this.Convert(item.ObjectList),
                LayerList = this.Convert(item.LayerList),
                RouteCapMode = item.RouteCapMode,
                OnePathMode = item.OnePathMode,
                TeaDropMode = item.TeaDropMode,
                TextLineMode = item.TextLineMode,
                SelectedDwgVersion = (int)item.SelectedDwgVersion,
                SelectedMeasurementValue = (int)item.SelectedMeasurementValue,
                SelectedSaveType = (int)item.SelectedSaveType,
                SelectedRouteType = (int)item.SelectedRouteType,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        /// <summary>
        /// Rebuilds the DTO from a stored record without looking at Version. The int-to-enum casts
        /// do not check range, so a stored value with no matching member is kept rather than
        /// rejected; for example, 7 becomes (ExportDXFDialog_DwgVersion)7.
        /// </summary>
        public ExportPcbDxfDwgOptionDto Convert(MessagePackSerializeSchemaExportPcbDxfDwgOption item)
        {
            return new ExportPcbDxfDwgOptionDto()
            {
                BlockMode = item.BlockMode,
                ObjectList = this.Convert(item.ObjectList),
                LayerList = this.Convert(item.LayerList),
                RouteCapMode = item.RouteCapMode,
                OnePathMode = item.OnePathMode,
                TeaDropMode = item.TeaDropMode,
                TextLineMode = item.TextLineMode,
                SelectedDwgVersion = (ExportDXFDialog_DwgVersion)item.SelectedDwgVersion,
                SelectedMeasurementValue = (ExportDXFDialog_MeasurementValue)item.SelectedMeasurementValue,
                SelectedSaveType = (ExportDXFDialog_SaveType)item.SelectedSaveType,
                SelectedRouteType = (ExportDXFDialog_RouteType)item.SelectedRouteType,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        #region Private method(list dto to fixed array)

        /// <summary>
        /// オブジェクト一覧(Dto)をスキーマクラスに変換
        /// </summary>
        /// <param name="list">オブジェクト一覧(Dto)</param>
        /// <returns>スキーマクラスの配列</returns>
        private MessagePackSerializeSchemaExportPcbDxfDwgObject[] Convert(ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> list)
        {
            // Flattens each NotifyPair field by field, with Type1 going through getBytes into
            // BigIntegerBytes. Collection order is kept, an empty collection yields an empty
            // array, and a null one throws from Select.
            return list.Select(item => new MessagePackSerializeSchemaExportPcbDxfDwgObject()
            {
                Version = 1,
                BigIntegerBytes = item.Type1.getBytes(),
                TypeName = item.Type2,
                TypeDescription = item.Type3,
                IsVisible = item.Type4,
                Color = item.Type5,
            }).ToArray();
        }

        /// <summary>
        /// スキーマクラスの配列をオブジェクト一覧(Dto)に変換
        /// </summary>
        /// <param name="list">スキーマクラスの配列</param>
        /// <returns>オブジェクト一覧(Dto)</returns>
        private ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Convert(MessagePackSerializeSchemaExportPcbDxfDwgObject[] list)
        {
            return new ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>>(list.Select(item =>
                new NotifyPair<BigInteger, string, string, bool, uint>()
                {
                    Type1 = new BigInteger(item.BigIntegerBytes),
                    Type2 = item.TypeName,
                    Type3 = item.TypeDescription,
                    Type4 = item.IsVisible,
                    Type5 = item.Color,
                }));
        }

        /// <summary>
        /// レイヤ一覧(Dto)をスキーマクラスに変換
        /// </summary>
        /// <param name="layerList">レイヤ一覧(Dto)</param>
        /// <returns>スキーマクラスの配列</returns>
        private MessagePackSerializeSchemaExportPcbDxfDwgLayer[] Convert(ObservableCollection<NotifyPair<int, string, string, bool, uint>> layerList)
        {
            // The layer shared number is an int and is stored as is, so unlike the object list no
            // byte conversion is involved.
            return layerList.Select(layer => new MessagePackSerializeSchemaExportPcbDxfDwgLayer()
            {
                Version = 1,
                SharedNo = layer.Type1,
                SharedName = layer.Type2,
                Name = layer.Type3,
                IsVisible = layer.Type4,
                Color = layer.Type5,
            }).ToArray();
        }

        /// <summary>
        /// スキーマクラスの配列をレイヤ一覧(Dto)に変換
        /// </summary>
        /// <param name="layerList">スキーマクラスの配列</param>
        /// <returns>レイヤ一覧(Dto)</returns>
        private ObservableCollection<NotifyPair<int, string, string, bool, uint>> Convert(MessagePackSerializeSchemaExportPcbDxfDwgLayer[] layerList)
        {
            // The ObservableCollection constructor enumerates the projection once. Each load
            // therefore yields fresh NotifyPair objects that hold no link to the schema array.
            return new ObservableCollection<NotifyPair<int, string, string, bool, uint>>(layerList.Select(layer => new NotifyPair<int, string, string, bool, uint>()
            {
                Type1 = layer.SharedNo,
                Type2 = layer.SharedName,
                Type3 = layer.Name,
                Type4 = layer.IsVisible,
                Type5 = layer.Color,
            }));
        }

        #endregion
    }
}
