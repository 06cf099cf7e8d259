/*
 * PCB-scoped export setting for a reverse netlist that holds a NetListOption and a
 * PCBReverseNetlistSetting alongside a shared export option. Values come from the two-argument
 * constructor, from a DTO whose export option is cloned, or from CreateDefaultSetting, which
 * replaces both objects with freshly defaulted ones. After the parameterless constructor both stay
 * null until one of these paths or the public setters assign them.
 */
using Renrano.Data.PCB;

namespace Renrano.Data
{
    public class ExportPcbReverseNetListSetting : Interface.IExportSetting, Interface.IModel
    {
        private bool _isUseFixNet;

        private NetListOption _netListOption;

        private PCBReverseNetlistSetting _netListSetting;

        public Interface.SettingScope SettingScope => Interface.SettingScope.PCB;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        /// <summary>
        /// No constructor or method here assigns it, so it keeps the bool default false unless a
        /// derived class sets it.
        /// </summary>
        public bool IsUseFixNet { get => _isUseFixNet; protected set => _isUseFixNet = value; }

        public NetListOption NetListOption { get => _netListOption; set => _netListOption = value; }

        public PCBReverseNetlistSetting NetListSetting { get => _netListSetting; set => _netListSetting = value; }

        public ExportPcbReverseNetListSetting(NetListOption netlist_option, PCBReverseNetlistSetting netlist_setting)
        {
            this.NetListOption = netlist_option;
            NetListSetting = netlist_setting;
        }
        public ExportPcbReverseNetListSetting(ExportPcbReverseNetListOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            this.NetListOption = dto.NetListOption;
            NetListSetting = dto.PcbNetListSetting;
        }

        public ExportPcbReverseNetListSetting()
        {
            
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public void CreateDefaultSetting()
        {
            this.NetListOption = new NetListOption();
            // The defaults come from NetListOption.CreateDefaultSetting: Telesis format, the
            // component file name and value attributes, and the UTF-8 code page.
            this.NetListOption.CreateDefaultSetting();
            NetListSetting = new PCBReverseNetlistSetting();
            NetListSetting.SetDefaultSetting();
        }
    }
}
