/*
 * Converts each selected dynamic copper that is not yet static into static copper pieces, in three
 * stages weighted 0.6, 0.2 and 0.2 on one progress reporter, which callers observe through
 * Subscribe. Pieces are generated in parallel, then fixed one at a time into the data. The
 * original coppers are then deleted on the UI dispatcher, and clearance is recalculated for every
 * piece that was fixed.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ReplaceSelectedDynamicToStaticCopper : IProgressObservable
    {
        IPCBDataCore pcbData;
        ProgressReporter progress;

        public ReplaceSelectedDynamicToStaticCopper(IPCBDataCore pcb) 
        {
            pcbData=pcb;
            progress= new ProgressReporter();
        }

        public void Execute()
        {
            var ids=pcbData.TempDataManager.SelectedIDs.ToArray();
            var copperArray=ids.Select(p=>pcbData.DataManager.Objects[p]).OfType<DynamicCopper>().Where(p=>!p.IsStatic).ToArray();
            // With nothing to convert, it returns before any progress stage begins.
            if(copperArray.IsEmpty())return;
            progress.BeginStage(0.6,copperArray.Length);
            object counterLock=new object();
            object copperLock=new object ();
            List<DynamicCopper> staticCopperList= new List<DynamicCopper>();
            // Parallel workers share the piece list and the reporter, so each is guarded by its
            // own lock, and the order of staticCopperList can differ from run to run.
            Parallel.ForEach(copperArray,p=>
            {
                foreach(var item in new StaticCopperCreator().CreateIsStacticDynamicCopper(p))
                {
                    lock(copperLock)staticCopperList.Add(item);
                }
                lock (counterLock) progress.CompleteStep();
            }
            );

            progress.BeginStage(0.2,staticCopperList.Count);

            List<int> fixedIds= new List<int>();

            foreach(var item in staticCopperList)
            {
                int fixedId;
                // The section disabling cutout merging is opened and disposed separately around
                // each fix call.
                using (FixTempObjectsCommand.Instance.CreateSectionDisableMergeCutouts())
                    fixedId= FixTempObjectsCommand.Instance.FixObjectWithValidation(pcbData,-1,item);
                // Negative IDs are dropped, so only pieces that were fixed get a clearance pass.
                if (fixedId >= 0) fixedIds.Add(fixedId);
                progress.CompleteStep();
            }
            // Every original is deleted after all fixing is done, including originals whose pieces
            // were not fixed.
            Application.Current.Dispatcher.Invoke(()=> ((IPCBCommandsExpansion)pcbData.CommandManager.Commands).DeleteObjects.Exucecute(true,copperArray.Select(p=>p.ID).ToArray()));

            progress.BeginStage(0.2,fixedIds.Count);

            using (var disposable=ProgressNavigator.CreateSection_EmptyServer())
            {
                foreach(var item2 in fixedIds)
                {
                    // Each clearance calculation is dispatched to the UI thread one at a time,
                    // inside the ProgressNavigator section.
                    Application.Current.Dispatcher.Invoke(() => pcbData.CommandManager.Commands.CalcClearance.Exucecute(item2));
                    progress.CompleteStep();
                }
            }
        }

        public IDisposable Subscribe(IObserver<double> observer)
            => progress.Subscribe(observer);
    }
}
