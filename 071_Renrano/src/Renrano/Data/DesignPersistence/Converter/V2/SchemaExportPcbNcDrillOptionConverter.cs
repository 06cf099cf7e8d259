/*
 * Maps NC drill export options between ExportPcbNcDrillOptionDto and its version 2 MessagePack
 * schema record, in both directions. Each direction builds the three parts the same way. The drill
 * setting goes through a fresh NCDrillSettingConverter and the drill chart setting through a fresh
 * NCDrillChartSettingConverter. The shared export option goes through the single
 * ExportSettingOptionConverter returned by GetInstance.
 */
using System;
using System.Text;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Utility.Collection;
using Renrano.Data.DesignPersistence.Converter.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// The attribute ties this class to the NC drill export schema type and the number 2, the same
    /// value Convert writes into Version.
    /// </summary>
    [Renrano.Data.QMessagePackConverterMetadata(Data.Interface.SchemaType.MPackExportSettingPcbNcDrill, 2)]
    public class SchemaExportPcbNcDrillOptionConverter
        : Renrano.Data.Interface.ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportPcbNcDrillOption, ExportPcbNcDrillOptionDto>,
          Renrano.Data.Interface.ISchemaConverter
    {
        public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNcDrillOption Convert(ExportPcbNcDrillOptionDto item)
        {
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNcDrillOption
            {
                Version = 2,

                NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),

                NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// Loading never reads Version, so a record is accepted whatever number it carries.
        /// </summary>
        public ExportPcbNcDrillOptionDto Convert(Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNcDrillOption item)
        {
            return new ExportPcbNcDrillOptionDto
            {
                NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),

                NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }
    }
}
