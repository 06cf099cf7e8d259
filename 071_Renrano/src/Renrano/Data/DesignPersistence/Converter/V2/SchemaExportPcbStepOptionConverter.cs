/*
 * Maps STEP export options between ExportPcbStepOptionDto and its version 2 schema record. Saving
 * flattens the seven fields of the nested ExportPcbStepSetting onto the top-level record, and
 * loading rebuilds that setting through its constructor. The shared export option goes through
 * ExportSettingOptionConverter.GetInstance() in both directions.
 */
using System;
using System.Text;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Converter.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// Registered for the STEP export schema type with the number 2, matching the Version written
    /// by Convert.
    /// </summary>
    [Renrano.Data.QMessagePackConverterMetadata(Data.Interface.SchemaType.MPackExportSettingPcbStep, 2)]
    public class SchemaExportPcbStepOptionConverter
        : Renrano.Data.Interface.ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportPcbStepOption, ExportPcbStepOptionDto>,
          Renrano.Data.Interface.ISchemaConverter
    {
        public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbStepOption Convert(ExportPcbStepOptionDto item)
        {
            // item.ExportPcbStepSetting must be non-null, since each flattened field is read from
            // it.
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbStepOption
            {
                Version = 2,

                BoardHeight = item.ExportPcbStepSetting.BoardHeight,

                ExportLib = item.ExportPcbStepSetting.ExportLib,

                ExportDrill = item.ExportPcbStepSetting.ExportDrill,

                ExportVia = item.ExportPcbStepSetting.ExportVia,

                LimitLibHeight = item.ExportPcbStepSetting.LimitLibHeight,

                LimitDrillSize = item.ExportPcbStepSetting.LimitDrillSize,

                StepSchemaType = item.ExportPcbStepSetting.StepSchemaType,

                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption) /* オプション */
            };
        }

        public ExportPcbStepOptionDto Convert(Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbStepOption item)
        {
            // The arguments are positional, so their order must match the ExportPcbStepSetting
            // constructor; the second is the constant true because no schema field feeds it, so
            // that argument is the same on every load.
            return new ExportPcbStepOptionDto
                       (
                           new ExportPcbStepSetting(
                               item.BoardHeight,
                               true,
                               item.ExportLib,
                               item.ExportDrill,
                               item.ExportVia,
                               item.LimitLibHeight,
                               item.LimitDrillSize,
                               item.StepSchemaType))
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption) /* オプション */
            };
        }
    }
}
