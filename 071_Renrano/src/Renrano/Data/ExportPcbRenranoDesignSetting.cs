/*
 * PCB-scoped export setting that holds a part name alongside a shared export option. The part name
 * comes from the string constructor, from the DTO or from Update, and the DTO constructor also
 * clones the DTO's export option in place of the fresh one. Validate always returns an empty
 * report, and CreateDefaultSetting leaves PartName alone, so after the parameterless constructor
 * it stays null.
 */
namespace Renrano.Data
{
    public class ExportPcbRenranoDesignSetting : Interface.IExportSetting, Interface.IModel
    {
        public Interface.SettingScope SettingScope => Interface.SettingScope.PCB;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public string PartName { get; private set; }

        public ExportPcbRenranoDesignSetting(string part_name)
        {
            PartName = part_name;
        }
        public ExportPcbRenranoDesignSetting(ExportPcbRenranoDesignOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            // The part name is read from the setting nested in the DTO, so the DTO must carry a
            // non-null ExportPcbRenranoDesignSetting.
            PartName = dto.ExportPcbRenranoDesignSetting.PartName;
        }
        public ExportPcbRenranoDesignSetting()
        {
            
        }

        public void Update(string part_name)
        {
            PartName = part_name;
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
        }
    }
}
