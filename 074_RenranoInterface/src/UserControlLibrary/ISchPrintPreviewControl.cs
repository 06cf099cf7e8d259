/*
 * Schematic counterpart of the PCB print preview contract. It holds an int-keyed dictionary of
 * DataManager_ objects, a schematic environment, a string list of layers to hide and temporary
 * data, and is set up through Initialize.
 */
using Renrano.Data;
using Renrano.Data.Manager;
using System.Collections.Generic;
using DataManager_ = Renrano.Data.Manager.DataManager;

namespace Renrano.Interface.UserControlLibrary
{
    public interface ISchPrintPreviewControl : IPrintPreviewControl
    {
        Dictionary<int, DataManager_> DataManager { get; set; }
        SchematicEnvironment Environments { get; set; }
        List<string> HideLayers { get; set; }
        TempDataManager TempDataManager { get; set; }

        void Initialize(bool allow_mouse_event, SchematicEnvironment envs);
    }
}
