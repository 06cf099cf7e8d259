/*
 * Exports a project's PCBs, schematic sheets and the project itself into files, in one of two
 * modes. The batch overload walks each BatchSettingItemCollection item and picks sheets, PCBs or
 * the whole project from the scope of its export type. For each, it builds an option for a
 * template-expanded directory under one temporary directory, exports, and records the produced
 * files with paths relative to that directory. The other overload tries every registered export
 * type on every PCB, every sheet and the project into a caller-given directory, and logs what it
 * produced. Both hand successful results to _PostProcess, and batch progress reaches subscribers
 * as a completed fraction.
 */
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renrano.Command.Project.DetailCommand
{
    public class ProjectExport : IProgressObservable
    {
        private IProjectManager _project;
        /// <summary>
        /// Taken once at construction, so every directory template expanded by this instance uses
        /// the same timestamp, even across repeated Export calls.
        /// </summary>
        private DateTime _time;
        private TemporaryDirectory _tempDirectory;
        private ProgressObservable _observer;

        public ProjectExport(IProjectManager project)
        {
            _project = project;
            _time = DateTime.Now;
            _tempDirectory = new TemporaryDirectory(null, null);
            _observer = new ProgressObservable();
        }

        /// <summary>
        /// The relative path comes from string-replacing the base directory in the full name, e.g.
        /// base "C:\t\a" and file "C:\t\a\pcb\x.gbr" give "\pcb\x.gbr".
        /// </summary>
        private CpmExportFile _GetResult(string baseDirectory, System.IO.FileInfo fileInfo, ExportFileType exportFile) => new CpmExportFile(Data.FenvoDexile.Create(fileInfo), new CpmExportFileInfo(fileInfo.FullName.Replace(baseDirectory, ""), exportFile.CpmExportFileType));

        public (TemporaryDirectory exportDir, IEnumerable<CpmExportFile> files) Export(BatchSettingItemCollection setting)
        {
            var pcbs = ((IProjectManagerData)_project).PCBs().Select(a => a as Interface.Manager.IPCBDataCore).ToArray();
            var sheets = ((IProjectManagerData)_project).Sheets().ToArray();
            var optionGetter = new ExportOptionGetter2();
            var exp = new Expoter();
            var result = new List<CpmExportFile>();

            var assignProvider = ((IProjectManagerData)_project).AssignSheetProvider;
            // Stores the item count as the progress total, so each UpdateProgress below adds one
            // item's share; with 4 items the published values are 0.25, 0.5, 0.75 and 1.0.
            _observer.SetProgressValue(setting.Items.Length);
            foreach(var target in setting.Items)
            {
                var exportedFile = new List<IExportFile>();
                var successes = new List<(IExportResult, IExportOption)>();
                // A scope outside these three cases exports nothing, but the item still runs
                // post-processing on an empty list and still advances progress.
                switch (target.ExportFileType.Scope.ToBitType())
                {
                    case ExportFileTypeScope.BitType.SCH:
                        foreach(var item in assignProvider.GetTargetSchs(target.TargetSheet).Select(a => a as IDataCore))
                        {
                            // For one target, the path builder resolves to the same directory for
                            // every sheet, because the template and the timestamp do not change;
                            // CreateDirectory leaves an existing directory as it is.
                            var tuple = new ExportPathBuilder(_tempDirectory, _time, setting).ResolveDirectory(target.ExportDirectory);
                            var outPath = tuple.outPath;
                            var opt = optionGetter.Get(target.ExportFileType, item, outPath, target.ExportSetting);
                            // A null option means this export type yields nothing for this item,
                            // and the item is skipped without being treated as a failure.
                            if (opt == null)
                                continue;
                            var exportResult = exp.Export(target.ExportFileType, opt, item);
                            if (exportResult == null || !exportResult.IsValid)
                                continue;
                            exportedFile.AddRange(exportResult.ExportFiles);
                            successes.Add((exportResult, opt));
                        }
                        break;
                    case ExportFileTypeScope.BitType.PCB:
                        // Each assigned PCB is materialized before option building and export,
                        // like in the other Export overload.
                        foreach (var item in assignProvider.GetTargetPcbs(target.TargetSheet).Select(a => (a as IPCBDataCore).Materialize()))
                        {
                            var tuple = new ExportPathBuilder(_tempDirectory, _time, setting).ResolveDirectory(target.ExportDirectory);
                            var outPath = tuple.outPath;
                            var opt = optionGetter.DispatchPcbExport(target.ExportFileType, item, outPath, target.ExportSetting);
                            if (opt == null)
                                continue;
                            var exportResult = exp.Export(target.ExportFileType, opt, item);
                            if (exportResult == null || !exportResult.IsValid)
                                continue;
                            exportedFile.AddRange(exportResult.ExportFiles);
                            successes.Add((exportResult, opt));
                        }
                        break;
                    // Project-wide scope exports once against the project manager itself; the
                    // break inside the block leaves the switch when no option applies.
                    case ExportFileTypeScope.BitType.Schematics:
                        {
                            var tuple = new ExportPathBuilder(_tempDirectory, _time, setting).ResolveDirectory(target.ExportDirectory);
                            var outPath = tuple.outPath;
                            var opt = optionGetter.Get(target.ExportFileType, _project, outPath, target.ExportSetting);
                            if (opt == null)
                                break;
                            var exportResult = exp.Export(target.ExportFileType, opt, _project);
                            if (exportResult != null && exportResult.IsValid)
                            {
                                exportedFile.AddRange(exportResult.ExportFiles);
                                successes.Add((exportResult, opt));
                            }
                        }
                        break;
                }

                // Files are recorded before post-processing runs, so the returned paths are those
                // the exporter reported.
                result.AddRange(exportedFile.Select(_GetResult));
                // Post-processing runs per target, on only the results that target produced.
                _PostProcess(successes);
                _observer.UpdateProgress();
            }

            // The same temporary directory instance is returned from every call, so repeated calls
            // on one instance write under the same base and timestamp.
            return (_tempDirectory, result);
        }

        /// <summary>
        /// エクスポートを実行します
        /// </summary>
        public void Export(string save_dir, string base_dir = "")
        {

            // This overload uses no temporary directory and reports no progress; the option getter
            // built from the two directories decides the output locations.
            var optionGetter = new ExportOptionGetter(save_dir, base_dir);
            var exp = new Expoter();
            var successes = new List<(IExportResult result, IExportOption option)>();
            // Every registered export type is tried against every PCB; types that do not apply
            // give a null option and are skipped.
            foreach (var item in ((IProjectManagerData)_project).PCBs().Select(a => a as IPCBDataCore).ToArray().Select(a => a.Materialize()))
            {
                foreach (var type in ExportFileType.Dictionary.Values)
                {
                    var opt = optionGetter.Get(type, item);
                    if (opt == null)
                        continue;
                    var result = exp.Export(type, opt, item);
                    if (result.IsValid)
                    {
                        foreach (var file in result.ExportFiles)
                            Logger.Default.Out(file.ToString());
                        successes.Add((result, opt));
                    }
                }
            }

            // Sheets are read from the manager's own Sheets member here, not through
            // IProjectManagerData as in the batch overload.
            foreach (var item in _project.Sheets.ToArray())
            {
                foreach (var type in ExportFileType.Dictionary.Values)
                {
                    var opt = optionGetter.Get(type, item);
                    if (opt == null)
                        continue;
                    var result = exp.Export(type, opt, item);
                    if (result.IsValid)
                    {
                        foreach (var file in result.ExportFiles)
                            Logger.Default.Out(file.ToString());
                        successes.Add((result, opt));
                    }
                }
            }

            // Project-level types run last, after all PCB and sheet exports.
            foreach (var type in ExportFileType.Dictionary.Values)
            {
                var opt = optionGetter.Get(type, _project);
                if (opt == null)
                    continue;
                var result = exp.Export(type, opt, _project);
                if (result.IsValid)
                {
                    foreach (var file in result.ExportFiles)
                        Logger.Default.Out(file.ToString());
                    successes.Add((result, opt));
                }
            }
            
            // Post-processing runs once over the successes of all three passes.
            _PostProcess(successes);
        }

        public IDisposable Subscribe(IObserver<double> observer) => _observer.Subscribe(observer);

        /// <summary>
        /// For each success, TIFF conversion is tried before ZIP compression; a failed step calls
        /// Setting.Break() and the loop goes on to the next step and result.
        /// </summary>
        private void _PostProcess(IEnumerable<(IExportResult result, IExportOption option)> successes)
        {
            var action = new Action(() =>
            {
                foreach (var data in successes)
                {
                    var (result, option) = data;
                    if (!ExportPostProcessor.TryConvertToTiff(result, option))
                        Setting.Break();
                    if (!ExportPostProcessor.TryCompressToZip(result, option))
                        Setting.Break();
                }
            });
            // When the ExportPdf section flag is set, the work is registered to run later rather
            // than now, and the closure keeps the successes sequence it was given.
            if (Renrano.Command.PCB.DetailCommand.ExportPdf.GetSectionMaxTargetArea())
            {
                Renrano.Command.PCB.DetailCommand.ExportPdf.RegistMaxTargetAreaLazyFunction(action);
            }
            else
                action();
        }

        /// <summary>
        /// Maps an exporter's file to a CpmExportFile whose path is relative to the temporary
        /// directory's base.
        /// </summary>
        private CpmExportFile _GetResult(IExportFile exportFile) => _GetResult(_tempDirectory.BaseDir, new System.IO.FileInfo(exportFile.ExportPath), exportFile.FileType);

        /// <summary>
        /// Turns a configured export directory into an absolute directory under the temporary base
        /// and creates it, expanding time tokens from the export timestamp.
        /// </summary>
        private class ExportPathBuilder
        {
            private string baseDir;
            private DateTime exportTime;

            internal ExportPathBuilder(
                TemporaryDirectory outputDirectory,
                DateTime time,
                BatchSettingItemCollection setting
            )
            {
                baseDir = outputDirectory.BaseDir;
                exportTime = time;
            }

            /// <summary>
            /// The relative path is expanded first and only then combined with the base, so tokens
            /// are never applied to the base directory itself.
            /// </summary>
            internal (string outPath, string baseDir) ResolveDirectory(IDirectoryNode relativeParentDirectory)
            {
                var rpath = ExpandTemplate(relativeParentDirectory.ToDirectoryPath());
                var path = System.IO.Path.Combine(baseDir, rpath);
                System.IO.Directory.CreateDirectory(path);
                return (path, baseDir);
            }

            /// <summary>
            /// Each outer match is replaced by its first group with inner tokens expanded, so any
            /// characters of the match outside that group are dropped and text outside matches is
            /// kept.
            /// </summary>
            private string ExpandTemplate(string x) => new Regex(StringTable.cbx(33619)).Replace(x, new MatchEvaluator(ExpandGroup));

            private string ExpandGroup(Match x) => new Regex(StringTable.cbx(33649)).Replace(x.Groups[1].Value, new MatchEvaluator(ExpandToken));

            /// <summary>
            /// Compares the token's first group with each table key in turn and returns the first
            /// hit's formatting of the export time, which follows the current culture; an unknown
            /// key returns the whole match unchanged.
            /// </summary>
            private string ExpandToken(Match x)
            {
                var key = x.Groups[1].Value;
                if (key == StringTable.cbx(33558))
                    return exportTime.ToString(StringTable.cbx(33569));
                if (key == StringTable.cbx(33555))
                    return exportTime.ToString(StringTable.cbx(33594));
                if (key == StringTable.cbx(33582))
                    return exportTime.ToString(StringTable.cbx(33582));
                if (key == StringTable.cbx(33581))
                    return exportTime.ToString(StringTable.cbx(33593));
                if (key == StringTable.cbx(33576))
                    return exportTime.ToString(StringTable.cbx(33588));
                if (key == StringTable.cbx(33575))
                    return exportTime.ToString(StringTable.cbx(33575));
                if (key == StringTable.cbx(33570))
                    return exportTime.ToString(StringTable.cbx(33570));
                return x.Value;
            }
        }

        /// <summary>
        /// Keeps a total and a counter and publishes their ratio to every subscribed observer.
        /// </summary>
        private class ProgressObservable : IObservableProgress
        {
            /// <summary>
            /// Holds the total number of steps, not the current progress; the counter holds steps
            /// completed.
            /// </summary>
            private int progressValue;
            private int count;

            internal int GetProgressValue() => progressValue;

            internal void SetProgressValue(int x) => progressValue = x;

            private int GetCount() => count;

            private void SetCount(int x) => count = x;

            /// <summary>
            /// A set, so subscribing the same observer twice gives it one notification per publish,
            /// and one removal unsubscribes it.
            /// </summary>
            private HashSet<IObserver<double>> observers = new HashSet<IObserver<double>>();

            internal ProgressObservable()
            {
                SetCount(0);
            }

            internal void UpdateProgress()
            {
                SetCount(GetCount() + 1);
                // 1 / (total / count) equals count / total; with a total of 4 and a count of 3,
                // this publishes 0.75.
                Publish(1d / ((double)GetProgressValue() / GetCount()));
            }

            /// <summary>
            /// Lets outside code publish any value through the same path, including the completion
            /// check.
            /// </summary>
            public void NotifyProgress(double value) => Publish(value);

            /// <summary>
            /// Drops all observers without calling OnCompleted on them.
            /// </summary>
            public void Dispose() => observers.Clear();

            public IDisposable Subscribe(IObserver<double> observer)
            {
                observers.Add(observer);
                // The returned handle carries a callback that removes this observer from the set.
                return new CallbackSection(() => observers.Remove(observer));
            }

            private void Publish(double x)
            {
                foreach (var item in observers)
                    item.OnNext(x);

                // Completion is signalled, after the OnNext calls, only for values strictly above
                // 1.
                if (x > 1)
                    foreach (var item in observers)
                        item.OnCompleted();
            }
        }
    }
}
