/*
 * Groups the types and helpers that an inner worker of CCMObserver uses to fetch elements and
 * binaries. A cross-process named semaphore lets only one holder run a section at a time.
 * ElementResult turns part, symbol and footprint responses into tagged results that carry a Qid.
 * The numbered task methods each hand their Qid/check pairs to one helper and return its task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Renrano.Soap.Force;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
	internal sealed partial class CCMObserver : IDisposable
	{
		private partial class CcmProjectPartsThread : ForceManageBaseThread
		{
			/// <summary>
			/// Runs EnumerateElementAndBinaryResults on a thread-pool task. ToList forces the whole
			/// enumeration inside the task, so no lazy work is left for the consumer's thread.
			/// </summary>
			private Task<List<ElementAndBinaryResult>> StartElementAndBinaryDownload(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return Task.Factory.StartNew(() => EnumerateElementAndBinaryResults(qidAndChecks).ToList());
			}

			private void WaitProjectSemaphore()
			{
				Semaphore semaphore;
				// Whoever first creates the named semaphore owns it at once. It starts at count 0,
				// so that caller returns without waiting and any later caller blocks until a
				// release.
				if (!Semaphore.TryOpenExisting(bmq, out semaphore))
				{
					semaphore = new Semaphore(0, 1, bmq);
					return;
				}
				// An existing semaphore means another holder may be inside, so this waits with a
				// bounded timeout. Expiry raises CcmSyncTimeoutException rather than returning.
				if (!semaphore.WaitOne(gi.due(434)))
				{
					throw new CcmSyncTimeoutException();
				}
			}

			private void ReleaseProjectSemaphore()
			{
				// Any exception from opening or releasing is swallowed, so a release with nothing
				// to release never reaches the caller.
				try
				{
					Semaphore semaphore;
					if (Semaphore.TryOpenExisting(bmq, out semaphore))
					{
						// Release raises the count back to 1 so the next waiter can enter. Close
						// then disposes only this handle, not the semaphore held by other handles.
						semaphore.Release();
						semaphore.Close();
					}
				}
				catch
				{
				}
			}

			private Task<List<ElementResult>> ElementTask1(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return bms(qidAndChecks);
			}

			private Task<List<ElementResult>> ElementTask2(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return bmt(qidAndChecks);
			}

			private Task<List<ElementResult>> ElementTask3(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return bmu(qidAndChecks);
			}

			private Task<List<BinaryDownloadResult>> BinaryTask1(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return efo(qidAndChecks);
			}

			private Task<List<BinaryDownloadResult>> BinaryTask2(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return eft(qidAndChecks);
			}

			private Task<List<BinaryDownloadResult>> BinaryTask3(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return efy(qidAndChecks);
			}

			private Task<List<ElementAndBinaryResult>> ElementAndBinaryTask1(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return efq(qidAndChecks);
			}

			private Task<List<ElementAndBinaryResult>> ElementAndBinaryTask2(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return efv(qidAndChecks);
			}

			private Task<List<ElementAndBinaryResult>> ElementAndBinaryTask3(IEnumerable<QidAndCheck> qidAndChecks)
			{
				return StartElementAndBinaryDownload(qidAndChecks);
			}

			/// <summary>
			/// Pairs a Qid with the update check that asked for it. It is the unit of input to
			/// every download task here.
			/// </summary>
			internal class QidAndCheck
			{
				internal string Qid { get; set; }

				internal CheckUpdateRequest.Check Check { get; set; }
			}

			internal class DownloadParameter
			{
				internal string Key { get; set; }

				internal QidAndCheck QidAndCheck { get; set; }
			}

			internal class ElementAndBinaryResult
			{
				internal ElementResult Element { get; set; }

				internal BinaryDownloadResult Binary { get; set; }
			}

			internal partial class ElementResult
			{
				internal ElementType Type { get; private set; }

				internal string Qid { get; private set; }

				internal Parts Parts { get; private set; }

				internal Symbols Symbols { get; private set; }

				internal Footprints Footprints { get; private set; }

				/// <summary>
				/// Each constructor tags the result with its element type. It takes the Qid from
				/// the first item, or an empty string when the collection is null or empty.
				/// </summary>
				internal ElementResult(GetPartsResponse response)
				{
					Parts = response.Parts;
					Type = ElementType.Parts;
					Qid = response.Parts?.FirstOrDefault()?.Qid ?? string.Empty;
				}

				internal ElementResult(GetSymbolsResponse response)
				{
					Symbols = response.Symbols;
					Type = ElementType.Symbols;
					Qid = response.Symbols?.FirstOrDefault()?.Qid ?? string.Empty;
				}

				internal ElementResult(GetFootprintsResponse response)
				{
					Footprints = response.Footprints;
					Type = ElementType.Footprints;
					Qid = response.Footprints?.FirstOrDefault()?.Qid ?? string.Empty;
				}

				/// <summary>
				/// Lazy iterator that keeps Parts as one result but splits symbols and footprints
				/// into one result per item. For example, 2 symbols and 3 footprints yield 5
				/// single-item results, plus one more for Parts when it is present.
				/// </summary>
				internal static IEnumerable<ElementResult> FromStreamResponse(GetPartsStreamDownloadResponse response)
				{
					if (response.Parts != null)
					{
						ElementResult partsResult = new ElementResult();
						partsResult.Parts = response.Parts;
						partsResult.Type = ElementType.Parts;
						partsResult.Qid = response.Parts?.FirstOrDefault()?.Qid ?? string.Empty;
						yield return partsResult;
					}
					foreach (Symbol symbol in response.Symbols)
					{
						ElementResult symbolResult = new ElementResult();
						// Wraps a single symbol in its own collection, so each result's Qid
						// matches exactly its one item.
						symbolResult.Symbols = new Symbols(null)
						{
							SymbolCollection = new List<Symbol> { symbol }
						};
						symbolResult.Type = ElementType.Symbols;
						symbolResult.Qid = symbol.Qid;
						yield return symbolResult;
					}
					foreach (Footprint footprint in response.Footprints)
					{
						ElementResult footprintResult = new ElementResult();
						footprintResult.Footprints = new Footprints(null)
						{
							FootprintCollection = new List<Footprint> { footprint }
						};
						footprintResult.Type = ElementType.Footprints;
						footprintResult.Qid = footprint.Qid;
						yield return footprintResult;
					}
				}

				internal ElementResult()
				{
				}
			}
		}
	}
}
