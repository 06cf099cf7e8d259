/*
 * Replaces the library behind the currently selected schematic symbols with an alternative part
 * picked in a dialog. Execute routes a parameterless call to RunReplacement. RunReplacement first
 * uses CheckInstanceLibrary to require one common library, then maps each library to the gate
 * numbers in use and lets the user pick the alternative part. It then checks the project pin limit
 * and hands the actual swap to ReplaceSelectedLibraryCommand, refreshing each window that command
 * reports.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Memento;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class ReplaceAlternativeLibraryCommand : OperationCommand
    {
        /// <summary>
        /// Returns true only when the libraries are non-empty, share one base library and that
        /// library is a Ccm2 one; each failure after the empty check shows the same warning.
        /// </summary>
        private bool CheckInstanceLibrary(IEnumerable<ProjectHasLibrary> libraries)
        {
            ProjectHasLibrary[] temps = libraries.ToArray();
            if (temps.Length == 0)
                return false;
            // Distinct entries are counted by the ObjectBaseKey of their Library, so two project
            // entries for the same base library count as 1 and pass.
            int num = new HashSet<ObjectBaseKey>(libraries.Select(p => new ObjectBaseKey(p.Library))).Count;
            if (num != 1)
            {
                var nnnn = System.Renrano_.Message(System.LM.Message._116);
                RenranoModule.UIDialog.MessageDialog_Show(nnnn, MessageDialog_CaptionType.Warning);
                return false;
            }
            // The list is known to be non-empty here, so FirstOrDefault yields an element.
            if (temps.FirstOrDefault().Library.IsCcm2)
                return true;
            {
                var nnnn = System.Renrano_.Message(System.LM.Message._116);
                RenranoModule.UIDialog.MessageDialog_Show(nnnn, MessageDialog_CaptionType.Warning);
                return false;
            }
        }

        /// <summary>
        /// Any parameter cancels; only the bare command runs the replacement.
        /// </summary>
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count == 0)
                return RunReplacement(window, mgr);
            else
                return OperationResult.Cancel;
        }

        /// <summary>
        /// With no parameters this triggers the registered command object rather than calling
        /// RunReplacement directly, and reports that it handled the call.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            int num = anal.Parameters.Count;
            if (num == 0)
            {
                window.CommandManager.Commands.ReplaceCCMAlternativeLibrary.Exucecute();
                return true;
            }
            return false;
        }

        public OperationResult RunReplacement(IDataCore window, DetailCommandModeManager mgr)
        {
            // Symbols without a library instance are ignored.
            Symbol[] symbols = window.TempDataManager.SelectedObjects.GetObjects<Symbol>().Where(p => !p.LibraryInstanceID.IsEmpty()).ToArray();
            // Each symbol is paired with its project library; pairs whose library cannot be
            // resolved are dropped.
            var libraries = symbols.Select(p => new ValueTuple<Symbol, ProjectHasLibrary>(p, window.ParentProject.GetProjectHasLibrary(p.LibraryInstanceID))).Where(p => p.Item2 != null && p.Item2.Library != null).ToArray();
            ProjectHasLibrary[] temp = libraries.Select(p => p.Item2).Distinct().ToArray();
            if (!CheckInstanceLibrary(temp))
                return OperationResult.Cancel;
            // The library path must convert to a CCM ID, which is needed again to open the dialog
            // below.
            if (PartsCcm2IO.ToCCMID(temp.FirstOrDefault().Library.Path.PathToQID()) == null)
            {
                RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message._116), MessageDialog_CaptionType.Warning);
                return OperationResult.Cancel;
            }

            // Builds a map from each library to the gate numbers used by the selected symbols,
            // e.g. symbols on gates A and B of library L give L → {A, B}.
            var binaries = libraries.Select(p =>
            {
                var gateNumber = p.Item1.GetGateNumber();
                return new ValueTuple<string, ProjectHasLibrary>(gateNumber, p.Item2);
            })
            .GroupBy(p => p.Item2).ToDictionary(p => p.Key, p => new HashSet<string>(p.Select(p2 => p2.Item1)));

            var dial = RenranoModule.UIDialog.CreateCcm2ChangeAlternativePartsDialog(PartsCcm2IO.ToCCMID(temp.FirstOrDefault().Library.Path.PathToQID()).Value);
            try
            {
                if (!dial.ShowDialog().GetValueOrDefault())
                    return OperationResult.Cancel;
                ProjectHasLibrary newLibrary;
                // The section from CreateSectionIfConflictFoundForPlace is open only while the new
                // library is created and is disposed right after.
                using (Parts.CreateSectionIfConflictFoundForPlace(dial.SelectedPath, dial.IsApprovedLatest))
                    newLibrary = ProjectHasLibrary.Create(dial.SelectedPath, true);
                if (newLibrary == null)
                    return OperationResult.Cancel;
                if (newLibrary == null || newLibrary.InvalidStrict())
                {
                    RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message._098), MessageDialog_CaptionType.Warning);
                    return OperationResult.Cancel;
                }

                ProjectHasLibrary[] replaceLibs = temp;
                // Other project libraries that GroupingSameObject matches to the selected ones can
                // also be replaced. Yes adds them and gives them the first library's gate set, No
                // keeps only the selection, and Cancel aborts.
                var resultLibs = new GroupingSameObject<ProjectHasLibrary>(temp).GetSameObjects(window.ParentProject.ProjectHasLibraries.Where(p => p != null && p.Library != null)).ToArray();
                if (resultLibs.Length > 0)
                {
                    var result = RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message._471), MessageDialog_CaptionType.YesNo, MessageBoxButton.YesNoCancel);
                    if (result == MessageBoxResult.Yes)
                    {
                        var gates = binaries.Values.FirstOrDefault();
                        replaceLibs = replaceLibs.Concat(resultLibs).ToArray();
                        foreach (var l in resultLibs)
                            binaries.Add(l, gates);
                    }
                    else if (result == MessageBoxResult.Cancel)
                    {
                        return OperationResult.Cancel;
                    }
                }

                // The limit check uses the pin delta: new pins times the number of replaced
                // libraries, minus old pins, plus pins of libraries that still have symbol-linked
                // gates outside the selected set. For example, 8 new pins for 2 libraries with 12
                // old pins, and one 6-pin library still partly in use, give 16 − 12 + 6 = 10.
                var beforeTotalPinCount = replaceLibs.Sum(p => p.Library.GetPinCount());
                var pinCount = binaries.Where(p => p.Key.Library.GetLibraryHasGates().Where(l => l.SymbolLink != null).Select(l => l.GateNumber).Any(g => !p.Value.Contains(g))).Select(p => p.Key).ToArray();
                var afterPinCount = pinCount == null || !pinCount.Any() ? 0 : pinCount.Sum(p => p.Library.Pins.Count);
                if (window.ParentWindow.LimitObserver.IsLimit(window.ParentProject, (newLibrary.Library.GetPinCount() * replaceLibs.Length) - beforeTotalPinCount + afterPinCount))
                    return OperationResult.Cancel;

                // The result holds whether the swap succeeded, the windows needing a refresh and a
                // converted count.
                var (success, resetWindows, converted) = new ReplaceSelectedLibraryCommand(window, replaceLibs, newLibrary, binaries).Execute();
                if (success)
                {
                    foreach (var w in resetWindows)
                    {
                        w.CommandManager.Commands.Refresh.Exucecute();
                        w.test(StringTable.gby(41580));
                    }
                    // The conversion notice appears only when more than one item was converted.
                    if (converted > 1)
                        RenranoModule.UIDialog.MessageDialog_Show(string.Format(System.LM.GetResource(System.LM.Message._665), converted.ToString()), MessageDialog_CaptionType.Notify, MessageBoxButton.OK);
                }
                return OperationResult.Success;
            }
            finally
            {
                // The finally block disposes the dialog on every return path, including cancels.
                dial?.Dispose();
            }
        }
        /// <summary>
        /// Always reports Selected, whatever the parameter count.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            int count = anal.Parameters.Count;
            return CommandEntryType.Selected;
        }
        public override string ToString()
        {
            return StringTable.gby(41596);
        }
        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
        }
        /// <summary>
        /// The command is tied to the ViewerLimit state.
        /// </summary>
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
