/*
 * Maps net list export options between ExportPcbNetListOptionDto and its version 2 schema record.
 * The net list option goes through a new NetListOptionConverter. The PCB net list setting is
 * handled by this class's private pair Convert2V2 and Convert2V1, which copy only the jumper and
 * test land flags.
 */
using System;
using System.Text;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Converter.V1;
using Renrano.Data.DesignPersistence.Converter.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    [Renrano.Data.QMessagePackConverterMetadata(Data.Interface.SchemaType.MPackExportSettingPcbNetList, 2)]
    public class SchemaExportPcbNetListOptionConverter
        : Renrano.Data.Interface.ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportPcbNetListOption, ExportPcbNetListOptionDto>,
          Renrano.Data.Interface.ISchemaConverter
    {
        public Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNetListOption Convert(ExportPcbNetListOptionDto item)
        {
            // The outer record carries Version 2, but the nested net list setting is a V1 schema
            // type that Convert2V2 stamps with Version 1.
            return new Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNetListOption
            {
                Version = 2,

                NetListOption = new NetListOptionConverter().Convert(item.NetListOption),

                PcbNetlistSetting = Convert2V2(item.PcbNetListSetting) /* オプション */
            };
        }

        public ExportPcbNetListOptionDto Convert(Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportPcbNetListOption item)
        {
            return new ExportPcbNetListOptionDto
            {
                NetListOption = new NetListOptionConverter().Convert(item.NetListOption),

                PcbNetListSetting = Convert2V1(item.PcbNetlistSetting) /* オプション */
            };
        }

        #region V1 -> V2
        /// <summary>
        /// Despite its name this builds the V1 schema setting, and a must be non-null because both
        /// flags are read from it directly.
        /// </summary>
        Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbNetListSetting Convert2V2(Renrano.Data.PCB.PCBNetlistSetting a)
        {
            return new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbNetListSetting
            {
                Version = 1,

                ContainsJumper = a.ContainsJumper,

                ContainsTestLand = a.ContainsTestLand,
            };
        }
        #endregion

        #region V2 -> V1
        /// <summary>
        /// Only ContainsJumper and ContainsTestLand come back; every other member of the new
        /// PCBNetlistSetting keeps whatever its constructor sets, and a must be non-null.
        /// </summary>
        Renrano.Data.PCB.PCBNetlistSetting Convert2V1(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbNetListSetting a)
        {
            return new Renrano.Data.PCB.PCBNetlistSetting
            {
                ContainsJumper = a.ContainsJumper,

                ContainsTestLand = a.ContainsTestLand
            };
        }
        #endregion
    }
}
