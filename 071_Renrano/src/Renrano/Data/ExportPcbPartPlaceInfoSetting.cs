/*
 * Export setting for PCB part placement info that carries only a shared export option. The
 * parameterless constructor keeps a fresh ExportSettingOption, and the DTO constructor replaces it
 * with a clone of the DTO's option. Validate always returns an empty report, and
 * CreateDefaultSetting changes nothing.
 */
namespace Renrano.Data
{
    public class ExportPcbPartPlaceInfoSetting : Interface.IExportSetting, Interface.IModel
    {
        public Interface.SettingScope SettingScope => Interface.SettingScope.PCB;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;


        public ExportPcbPartPlaceInfoSetting()
        {
        }

        public ExportPcbPartPlaceInfoSetting(ExportPcbPartPlaceInfoOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
        }
    }
}
