/*
 * Runs one update pass for the CCM project-parts thread. It snapshots the project's id-and-type
 * entries and asks DirectAPI.CheckUpdate which parts, symbols and footprints changed. Each
 * category's answers are sorted into fast-update, needs-update, needs-entering, unknown and wait
 * lists. Each list is cut by Batch into groups whose download tasks all start together and are
 * then awaited. Downloaded binaries are merged into per-category dictionaries keyed by file name,
 * and elements with those dictionaries go to the callbacks, followed by wait and unknown entries.
 */
using Renrano.Soap.Force;
using static Renrano.Soap.CCM.StaticResource.ProjectUseObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        /// <summary>
        /// CCM纠错查询Cad项目部件线程
        /// </summary>
        private partial class CcmProjectPartsThread : ForceManageBaseThread
        {
            /// <summary>
            /// Being async void, callers cannot await this pass or see its exceptions, so the empty
            /// catch below is what keeps a failure from escaping and lets the closing calls still
            /// run.
            /// </summary>
            protected override async void Update(bool forceFlag)
            {
                // Paired with EndUpdate(false) at the end. Because the catch swallows every
                // exception from the body, a failed check or download still reaches EndUpdate.
                BeginUpdate(false);
                try
                {
                    //构造Ccm纠错检查请求传入参数
                    var outerResult = Array.Empty<List<ElementResult>>();
                    // These start empty and are only filled inside the if block, so a skipped pass
                    // leaves them empty.
                    var innerResult = Array.Empty<List<ElementResult>>();
                    var nestedResult = Array.Empty<List<ElementResult>>();
                    var outerBinaryResult = Array.Empty<List<BinaryDownloadResult>>();
                    var innerBinaryResult = Array.Empty<List<BinaryDownloadResult>>();
                    var nestedBinaryResult = Array.Empty<List<BinaryDownloadResult>>();
                    var outerAddResult = Array.Empty<List<ElementAndBinaryResult>>();
                    var innerAddResult = Array.Empty<List<ElementAndBinaryResult>>();
                    var nestedAddResult = Array.Empty<List<ElementAndBinaryResult>>();
                    // Keyed by file name. They stay empty when the request cannot be built.
                    var partBinaryDownloadFileDictionary = new Dictionary<string, BinaryDownloadResult>();
                    var symbolBinaryDownloadFileDictionary = new Dictionary<string, BinaryDownloadResult>();
                    var footprintBinaryDownloadFileDictionary = new Dictionary<string, BinaryDownloadResult>();
                    // Snapshot of the shared collection, so the count used for totals below does
                    // not move while the pass runs.
                    var idAndTypes = projectIdAndTypes.ToArray();
                    // When all three category lists come back null, the whole check and download
                    // is skipped and the pass goes straight to cleanup.
                    var parameter = buildRequestParameter(idAndTypes, GetProject());
                    //如果解析失败则抛弃更新检查
                    if (parameter.parts != null || parameter.symbols != null || parameter.footprints != null)
                    {
                        //对给定的部件进行更新检查(库中只能先检查,旧版本的部件在检查时可能被下载(清除),因此库的检查必须早于下载)
                        var checkUpdateResult = DirectAPI.CheckUpdate(new CheckUpdateRequest(parameter));

                        // AddQidsAndParameterTypes fills these five part lists from the part
                        // section of the check result, with the request's part list passed
                        // alongside. Wait entries are plain strings; the others carry a qid.
                        var partFastUpdates = new List<QidAndCheck>();
                        var partNeedsUpdates = new List<QidAndCheck>();
                        var partNeedsEnterings = new List<QidAndCheck>();
                        var partUnknown = new List<QidAndCheck>();
                        var partWaits = new List<string>();
                        // The null-conditional means a check result without a CheckUpdate section
                        // hands null to the sorter.
                        AddQidsAndParameterTypes(checkUpdateResult.CheckUpdate?.Parts, partFastUpdates, partNeedsUpdates, partNeedsEnterings, partUnknown, partWaits, parameter.parts);

                        var symbolFastUpdates = new List<QidAndCheck>();
                        var symbolNeedsUpdates = new List<QidAndCheck>();
                        var symbolNeedsEnterings = new List<QidAndCheck>();
                        var symbolUnknown = new List<QidAndCheck>();
                        var symbolWaits = new List<string>();
                        AddQidsAndParameterTypes(checkUpdateResult.CheckUpdate?.Symbols, symbolFastUpdates, symbolNeedsUpdates, symbolNeedsEnterings, symbolUnknown, symbolWaits, parameter.symbols);

                        var footprintFastUpdates = new List<QidAndCheck>();
                        var footprintNeedsUpdates = new List<QidAndCheck>();
                        var footprintNeedsEnterings = new List<QidAndCheck>();
                        var footprintUnknown = new List<QidAndCheck>();
                        var footprintWaits = new List<string>();
                        AddQidsAndParameterTypes(checkUpdateResult.CheckUpdate?.Footprints, footprintFastUpdates, footprintNeedsUpdates, footprintNeedsEnterings, footprintUnknown, footprintWaits, parameter.footprints);

                        // Only fast-update and needs-entering entries are subtracted. For example,
                        // 10 entries with 2 part fast updates and 1 symbol entering give 7;
                        // needs-update, unknown and wait entries stay counted.
                        var totals = idAndTypes.Length - partFastUpdates.Count - symbolFastUpdates.Count - footprintFastUpdates.Count - partNeedsEnterings.Count - symbolNeedsEnterings.Count - footprintNeedsEnterings.Count;
                        ReportLibCount?.Invoke(totals);
                        //删除获得过更新信息的部分之后，正式开始从区域数据库下载
                        var outerFastResultTask = Batch(partFastUpdates).Select(PartElementFastUpdateDownload).ToArray();
                        var innerFastResultTask = Batch(symbolFastUpdates).Select(SymbolElementFastUpdateDownload).ToArray();
                        var nestedFastResultTask = Batch(footprintFastUpdates).Select(FootprintElementFastUpdateDownload).ToArray();
                        var outerFastBinaryResultTask = Batch(partNeedsUpdates).Select(PartBinaryFastUpdateDownload).ToArray();
                        var innerFastBinaryResultTask = Batch(symbolNeedsUpdates).Select(SymbolBinaryFastUpdateDownload).ToArray();
                        var nestedFastBinaryResultTask = Batch(footprintNeedsUpdates).Select(FootprintBinaryFastUpdateDownload).ToArray();
                        var outerFastAddResultTask = Batch(partNeedsEnterings).Select(PartElementAndBinaryFastUpdateDownload).ToArray();
                        var innerFastAddResultTask = Batch(symbolNeedsEnterings).Select(SymbolElementAndBinaryFastUpdateDownload).ToArray();
                        var nestedFastAddResultTask = Batch(footprintNeedsEnterings).Select(FootprintElementAndBinaryFastUpdateDownload).ToArray();
                        // Awaited in a fixed order, but the work already runs concurrently. If one
                        // task faults, the rethrow jumps to the catch and no callback below runs.
                        outerResult = await Task.WhenAll(outerFastResultTask);
                        innerResult = await Task.WhenAll(innerFastResultTask);
                        nestedResult = await Task.WhenAll(nestedFastResultTask);
                        outerBinaryResult = await Task.WhenAll(outerFastBinaryResultTask);
                        innerBinaryResult = await Task.WhenAll(innerFastBinaryResultTask);
                        nestedBinaryResult = await Task.WhenAll(nestedFastBinaryResultTask);
                        outerAddResult = await Task.WhenAll(outerFastAddResultTask);
                        innerAddResult = await Task.WhenAll(innerFastAddResultTask);
                        nestedAddResult = await Task.WhenAll(nestedFastAddResultTask);
                        // GroupBy then First keeps the first result per file name, so ToDictionary
                        // cannot hit a duplicate key. Plain binary results come before add
                        // results, so they win a clash.
                        partBinaryDownloadFileDictionary = outerBinaryResult.SelectMany(o => o).Concat(outerAddResult.SelectMany(o => o).Where(o => o.binary != null).
                            Select(o => o.binary)).GroupBy(o => o.file.FileName).
                            ToDictionary(o => o.Key, o => o.First());
                        // This also takes the binaries from the part add results, so symbol files
                        // that come with a part entry can be found by name. Null binaries are
                        // skipped in both the part and the symbol add results.
                        symbolBinaryDownloadFileDictionary = innerBinaryResult.SelectMany(o => o).Concat(outerAddResult.SelectMany(o => o).Where(o => o.binary != null).
                            Select(o => o.binary)).
                            Concat(innerAddResult.SelectMany(o => o).Where(o => o.binary != null).Select(o => o.binary)).GroupBy(o => o.file.FileName).
                            ToDictionary(o => o.Key, o => o.First());
                        // Footprint add binaries are read twice, once from the awaited array and
                        // once through each task's Result. Result does not block here because
                        // every task finished above, and GroupBy folds the repeats into one entry.
                        footprintBinaryDownloadFileDictionary = nestedBinaryResult.SelectMany(o => o).Concat(nestedAddResult.SelectMany(o => o).Where(o => o.binary != null).Select(o => o.binary)).
                            Concat(outerAddResult.SelectMany(o => o).Where(o => o.binary != null).
                            Select(o => o.binary)).
                            Concat(nestedFastAddResultTask.Select(o => o.Result).SelectMany(o => o).Where(o => o.binary != null).Select(o => o.binary)).GroupBy(o => o.file.FileName).
                            ToDictionary(o => o.Key, o => o.First());
                        // This is a deferred query, evaluated by the foreach below. Elements from
                        // part add results also feed the symbol and footprint element lists.
                        var partElements = outerResult.SelectMany(o => o).Concat(outerAddResult.SelectMany(o => o).Where(o => o.element != null).
                            Select(o => o.element));
                        var symbolElements = innerResult.SelectMany(o => o).Concat(outerAddResult.SelectMany(o => o).Where(o => o.element != null).
                            Select(o => o.element)).
                            Concat(innerAddResult.SelectMany(o => o).Where(o => o.element != null).Select(o => o.element));
                        var footprintElements = nestedResult.SelectMany(o => o).Concat(outerAddResult.SelectMany(o => o).Where(o => o.element != null).
                            Select(o => o.element)).
                            Concat(nestedAddResult.SelectMany(o => o).Where(o => o.element != null).Select(o => o.element));
                        // Each element is converted and reported with the whole part dictionary,
                        // not just its own files.
                        foreach (var item in partElements)
                        {
                            // GetProject is called again for every report rather than cached.
                            callbacks.ReportLibPartSaveFile(item.ToParts(), partBinaryDownloadFileDictionary, GetProject());
                        }
                        // With no element batches for parts, nothing above has reported the part
                        // binaries, so they are sent once with a null element if any exist.
                        if (!outerFastResultTask.Any() && !outerFastAddResultTask.Any())
                        {
                            if (partBinaryDownloadFileDictionary.Any())
                            {
                                callbacks.ReportLibPartSaveFile(null, partBinaryDownloadFileDictionary, GetProject());
                            }
                        }
                        // Wait and unknown entries are reported only after the downloaded part
                        // elements.
                        foreach (var item in partWaits)
                        {
                            callbacks.ReportWaitPartSaveFile(item, GetProject());
                        }
                        foreach (var item in partUnknown)
                        {
                            callbacks.ReportUnknownPartSaveFile(item.GetQid(), GetProject());
                        }
                        // Symbol elements include those from part add results, each paired with
                        // the symbol dictionary.
                        foreach (var item in symbolElements)
                        {
                            callbacks.ReportLibSymbolSaveFile(item.ToSymbols(), symbolBinaryDownloadFileDictionary, GetProject());
                        }
                        // Same fallback as for parts: binaries are reported with a null element
                        // only when no symbol element batch ran.
                        if (!innerFastResultTask.Any() && !innerFastAddResultTask.Any())
                        {
                            if (symbolBinaryDownloadFileDictionary.Any())
                            {
                                callbacks.ReportLibSymbolSaveFile(null, symbolBinaryDownloadFileDictionary, GetProject());
                            }
                        }
                        foreach (var item in symbolWaits)
                        {
                            callbacks.ReportWaitSymbolSaveFile(item, GetProject());
                        }
                        foreach (var item in symbolUnknown)
                        {
                            callbacks.ReportUnknownSymbolSaveFile(item.GetQid(), GetProject());
                        }
                        // Footprint elements also include those from part add results.
                        foreach (var item in footprintElements)
                        {
                            callbacks.ReportLibFootprintSaveFile(item.ToFootprints(), footprintBinaryDownloadFileDictionary, GetProject());
                        }
                        if (!nestedFastResultTask.Any() && !nestedFastAddResultTask.Any())
                        {
                            // Unlike parts and symbols, this tests whether any footprint binary
                            // batch was started, not whether the dictionary holds entries.
                            if (nestedFastBinaryResultTask.Any())
                            {
                                callbacks.ReportLibFootprintSaveFile(null, footprintBinaryDownloadFileDictionary, GetProject());
                            }
                        }
                        // Wait entries are strings from the check result and are passed through
                        // unchanged.
                        foreach (var item in footprintWaits)
                        {
                            callbacks.ReportWaitFootprintSaveFile(item, GetProject());
                        }
                        foreach (var item in footprintUnknown)
                        {
                            callbacks.ReportUnknownFootprintSaveFile(item.GetQid(), GetProject());
                        }
                    }
                }
                catch
                {

                }
                // Runs after success, after a swallowed exception and after a skipped pass,
                // clearing this thread's keys before EndUpdate closes the bracket opened by
                // BeginUpdate.
                ClearThisThreadKeys();
                EndUpdate(false);
            }
        }
    }
}
