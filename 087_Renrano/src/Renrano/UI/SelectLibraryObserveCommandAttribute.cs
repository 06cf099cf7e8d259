/*
 * Enables a command when at least one selected symbol comes from a library. On the schematic side
 * that is a symbol with a parent library, and on the PCB side a footprint flagged IsLibrary.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;


namespace Renrano.UI
{
    public class SelectLibraryObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectLibraryObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            foreach (var key in SelectedSCHObjects.SymbolIDs)
            {
                // Each symbol ID is looked up in the selection and cast. The first library entry
                // returns true, and an empty selection returns false.
                if ((SelectedSCHObjects[key] as Symbol).ParentLibrary != null) return true;
            }

            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            foreach (var key in SelectedPCBObjects.SymbolIDs)
            {
                if ((SelectedPCBObjects[key] as Data.PCB.FootPrint).IsLibrary) return true;
            }

            return false;
        }
    }
}
