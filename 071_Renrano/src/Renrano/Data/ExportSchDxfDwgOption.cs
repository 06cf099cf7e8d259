using System.Numerics;
#nullable enable
using System.Collections.ObjectModel;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.IO;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
    /// <summary>
    /// ExportSchDxfDwgOption
    /// </summary>
    public class ExportSchDxfDwgOption : IExportOption
    {
        /// <summary>
        /// _export_path
        /// </summary>
        private readonly string _export_path;

        /// <summary>
        /// _ExportSchDxfDwgSetting
        /// </summary>
        private readonly IExportSetting _ExportSchDxfDwgSetting = null!;

        /// <summary>
        /// ExportPath
        /// </summary>
        public string ExportPath => this._export_path;

        /// <summary>
        /// ExportSetting
        /// </summary>
        public IExportSetting ExportSetting => this._ExportSchDxfDwgSetting;

        /// <summary>
        /// 回路図DXF/DWG出力のオプション
        /// </summary>
        /// <param name="export_path">exportのフルパス</param>
        /// <param name="block_mode"></param>
        /// <param name="object_list"></param>
        /// <param name="route_cap_mode"></param>
        /// <param name="selected_dwg_version"></param>
        /// <param name="selected_measurement_value"></param>
        /// <param name="selected_save_type"></param>
        public ExportSchDxfDwgOption(bool block_mode, string export_path, ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> object_list, bool route_cap_mode, ExportDXFDialog_DwgVersion selected_dwg_version, ExportDXFDialog_MeasurementValue selected_measurement_value, ExportDXFDialog_SaveType selected_save_type)
        {
            this._export_path = export_path;
            // The setting is built from the dialog values, and the list object is stored, not
            // copied.
            this._ExportSchDxfDwgSetting = new ExportSchDxfDwgSetting(block_mode, object_list, route_cap_mode, selected_dwg_version, selected_measurement_value, selected_save_type);
        }

        /// <summary>
        /// 回路図DXF/DWG出力のオプション
        /// </summary>
        /// <param name="export_path">exportのフルパス</param>
        /// <param name="export_setting">出力設定</param>
        public ExportSchDxfDwgOption(string export_path, IExportSetting export_setting)
        {
            this._export_path = export_path;
            // The setting is stored by reference, not copied.
            this._ExportSchDxfDwgSetting = export_setting;
        }
    }
}
