/*
 * Project-scoped LTspice netlist export setting whose part name is always the component file name
 * attribute, because every constructor and CreateDefaultSetting set it from that attribute and the
 * setter is private. The DTO constructor takes only the DTO's export option, as a clone, and reads
 * no part name from the DTO. Validate always returns an empty report.
 */
using System;

namespace Renrano.Data
{
    public class ExportSchematicsLTspiceNetListSetting : Interface.IExportSetting, Interface.IModel
    {
        public Interface.SettingScope SettingScope => Interface.SettingScope.Project;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public string PartName { get; private set; }

        public ExportSchematicsLTspiceNetListSetting()
        {
            PartName = Type.DefinitionedAttribute.ComponentFileName.ToString();
        }
        public ExportSchematicsLTspiceNetListSetting(ExportSchematicsLTspiceNetListOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            PartName = Type.DefinitionedAttribute.ComponentFileName.ToString();
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
            PartName = Type.DefinitionedAttribute.ComponentFileName.ToString();
        }
    }
}
