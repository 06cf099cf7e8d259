/*
 * Pairs an output path with the settings for a PCB DXF/DWG export, fixed at construction and
 * exposed read-only through IExportOption. One constructor builds an ExportPcbDxfDwgSetting from
 * individual dialog values; the other takes any IExportSetting as given.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Data
{
    public class ExportPcbDxfDwgOption : IExportOption
    {
        private readonly string exportPath;
        public string ExportPath => exportPath;


        private readonly IExportSetting exportSetting;
        public IExportSetting ExportSetting => exportSetting;


        /// <summary>
        /// Passes each dialog value straight into a new ExportPcbDxfDwgSetting; the two lists go in
        /// as references, so later edits to those collections show up in this option's setting.
        /// </summary>
        public ExportPcbDxfDwgOption(bool block_mode,
                                     string export_path,
                                     ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> object_list,
                                     ObservableCollection<NotifyPair<int, string, string, bool, uint>> layer_list,
                                     bool route_cap_mode,
                                     bool one_path_mode,
                                     bool tea_drop_mode,
                                     bool text_line_mode,
                                     ExportDXFDialog_DwgVersion selected_dwg_version,
                                     ExportDXFDialog_MeasurementValue selected_measurement_value,
                                     ExportDXFDialog_SaveType selected_save_type,
                                     ExportDXFDialog_RouteType selected_route_type)
        {
            exportPath = export_path;
            exportSetting = new ExportPcbDxfDwgSetting(block_mode,
                                                       object_list,
                                                       layer_list,
                                                       route_cap_mode,
                                                       one_path_mode,
                                                       tea_drop_mode,
                                                       text_line_mode,
                                                       selected_dwg_version,
                                                       selected_measurement_value,
                                                       selected_save_type,
                                                       selected_route_type);
        }

        /// <summary>
        /// <para>設定データは外部から注入する</para>
        /// </summary>
        public ExportPcbDxfDwgOption(string export_path, IExportSetting export_setting)
        {
            // Both arguments are stored unchecked, so a null path or setting is kept as null.
            exportPath = export_path;
            exportSetting = export_setting;
        }
    }
}
