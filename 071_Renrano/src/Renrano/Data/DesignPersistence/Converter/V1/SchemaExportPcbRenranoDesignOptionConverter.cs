/*
 * Converts Renrano design export options between the DTO and its version 1 schema record, which
 * stores only the part name and the shared export setting.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbRenranoDesign, 1)]
    public class SchemaExportPcbRenranoDesignOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbRenranoDesignOption, ExportPcbRenranoDesignOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbRenranoDesignOption Convert(ExportPcbRenranoDesignOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbRenranoDesignOption()
            {
                Version = 1,
                PartName = item.ExportPcbRenranoDesignSetting.PartName,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        /// <summary>
        /// The part name goes in through the ExportPcbRenranoDesignSetting constructor. The object
        /// initializer then assigns the export setting after construction, so the constructor
        /// cannot see that value.
        /// </summary>
        public ExportPcbRenranoDesignOptionDto Convert(MessagePackSerializeSchemaExportPcbRenranoDesignOption item)
        {
            return new ExportPcbRenranoDesignOptionDto(new ExportPcbRenranoDesignSetting(item.PartName))
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }
    }
}
