/*
 * Re-pours every dynamic copper on the board. The copper IDs are resolved to copper objects, and
 * the single-copper pour command runs on each one, static coppers first and then the others. All
 * of this happens inside geometry and clearance cache scopes, a progress navigator and one
 * multi-entry command section. After that, the selection is cleared and the view is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;

namespace Renrano.Command.PCB.DetailCommand
{
  public class PourToAllCopper
  {
    public PourToAllCopper()
    {
    }

    public void Execute(IPCBDataCore pcb_core, bool is_delete_floating_copper)
    {
      int[] array1 = pcb_core.DataManager.Objects.AllDynamicCopperIDs.ToArray<int>();
      // IDs that do not resolve to an AbstractCopper are dropped here, while the progress range
      // below still counts every ID.
      AbstractCopper[] array2 = array1.ToArray<int>().Select<int, AbstractData>((Func<int, AbstractData>) (p => pcb_core.DataManager.Objects[p])).OfType<AbstractCopper>().ToArray<AbstractCopper>();
      using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
      {
        using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator((string) null))
        {
          // The sub navigator's range is the total number of IDs, and each poured copper advances
          // it by one step.
          using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, (long) array1.Length))
          {
            client.Navigate = Renrano_.Message((System.LanguageMessages.Message) 1047);
            using (pcb_core.CreateSection_SheetMultiEntryCommand())
            {
              using (ClearanceCache.EnterCacheScope())
              {
                // Static coppers are poured before the non-static ones.
                AbstractCopper[] abstractCopperArray1 = ((IEnumerable<AbstractCopper>) array2).Where<AbstractCopper>((Func<AbstractCopper, bool>) (p => p.IsStatic)).ToArray<AbstractCopper>();
                AbstractCopper[] abstractCopperArray2 = ((IEnumerable<AbstractCopper>) array2).Where<AbstractCopper>((Func<AbstractCopper, bool>) (p => !p.IsStatic)).ToArray<AbstractCopper>();
                foreach (AbstractCopper abstractCopper in abstractCopperArray1)
                {
                  using (subClient.IncStepCreateSubNavigator(1))
                    PourToCopperCommand.Instance.Excecute(pcb_core, abstractCopper, new bool?(is_delete_floating_copper), false);
                }
                foreach (AbstractCopper abstractCopper in abstractCopperArray2)
                {
                  using (subClient.IncStepCreateSubNavigator(1))
                    PourToCopperCommand.Instance.Excecute(pcb_core, abstractCopper, new bool?(is_delete_floating_copper), false);
                }
              }
            }
            // Runs after the command section and clearance cache have closed, so the refresh sees
            // the finished pours.
            pcb_core.TempDataManager.SelectedObjects.Clear();
            pcb_core.CommandManager.Commands.Refresh.Exucecute();
          }
        }
      }
    }
  }
}
