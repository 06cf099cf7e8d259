/*
 * Builds reverse-netlist export options on top of the netlist option getter. The parameterless
 * GetOption takes the base option's path and netlist option and pairs them with the PCB
 * environment's reverse netlist setting. The other overload takes a caller-supplied directory and
 * setting and derives the file name from the setting's CAD type.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;


namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportReverseNetListOptionGetter:ExportNetListOptionGetter
    {
        public ExportReverseNetListOptionGetter(IPCBDataCore pcb) : base(pcb)
        {
        }

        public ExportReverseNetListOptionGetter(IPCBDataCore pcb, string cad_type) : base(pcb, cad_type)
        {
        }

        public ExportReverseNetListOptionGetter(IPCBDataCore pcb, string cad_type, string save_dir) : base(pcb, cad_type, save_dir)
        {
        }

        public ExportPcbReverseNetListOption GetOption()
        {
            ExportPcbNetListOption option = base.GetOption();
            ExportPcbNetListSetting setting = option.ExportSetting as ExportPcbNetListSetting;
            return new ExportPcbReverseNetListOption(option.ExportPath, setting.NetListOption, _pcb.Environment.ReverseNetlistSetting);
        }

        public ExportPcbReverseNetListOption GetOption(string save_dir, IExportSetting setting)
        {
            // The directory is kept on the instance, so it stays set for later calls on this
            // getter.
            _save_dir = save_dir;

            // A setting of another type throws InvalidCastException here, while null passes
            // through as null.
            ExportPcbReverseNetListSetting rev_setting = (ExportPcbReverseNetListSetting)setting;

            string cad_type;
            // A null setting, null NetListOption or null CadType all fall back to "EAGLE".
            if (rev_setting?.NetListOption?.CadType == null)
            {
                cad_type = "EAGLE";
            }
            else
            {
                cad_type = rev_setting.NetListOption.CadType;
            }

            return new ExportPcbReverseNetListOption(_create_file_name(cad_type), rev_setting);
        }

        protected override string _get_format_suffix() => ".nlf";
    }
}
