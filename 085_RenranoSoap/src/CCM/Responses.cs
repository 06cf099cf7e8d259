/*
 * Holds per-item error info for parts, symbols and footprints, with reasons given as an enum plus
 * numeric code constants. A collection type lists the three arrays in that order and finds entries
 * by Qid.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM {
	public class CcmQFilesErrorInfo {
		public int? Id;
		public string Qid;
		public string Name;
		public ObjectType Type;
		public CcmQFilesErrorReason[] ErrorReasons;
	}

	public class CcmQFilesErrorReason {
		public enum ErrorType {
			ReNamed,
			UnderReview,
			DuplicateName,
			// Reasons the upload, validation and rename replies give besides the ones above.
			ExistedError,
			Incompatible,
			GridMismatch,
			CCM_S00,
			CCM_S01,
			CCM_S02,
			Exception,
			InvalidLibrary,
			NoTarget,
		}

		public const int RENAMED_ERROR = 100;
		public const int UNDER_REVIEW_ERROR = 200;
		public const int UNDER_REVIEW_IN_CANCELABLE_ERROR = 201;
		public const int DUPLICATE_NAME_ERROR = 300;
		public ErrorType Type;
	}

	public class CcmQFilesErrorQids : IEnumerable<CcmQFilesErrorInfo> {
		public CcmQFilesErrorInfo[] Parts;
		public CcmQFilesErrorInfo[] Symbols;
		public CcmQFilesErrorInfo[] Footprints;
		Dictionary<string, CcmQFilesErrorInfo> errorsByQid;
		public CcmQFilesErrorQids(IEnumerable<CcmQFilesErrorInfo> parts, IEnumerable<CcmQFilesErrorInfo> symbols, IEnumerable<CcmQFilesErrorInfo> footprints) {
			if(parts != null) {
				Parts = parts.ToArray();
			}
			if(symbols != null) {
				Symbols = symbols.ToArray();
			}
			if(footprints != null) {
				Footprints = footprints.ToArray();
			}
			// The lookup is built through GetEnumerator, so the arrays must be set before this
			// line. If a Qid repeats, the last entry in Parts, Symbols, Footprints order wins; for
			// example, a Qid found in both Parts and Footprints maps to the footprint entry.
			errorsByQid = this.GroupBy(a => a.Qid).ToDictionary(a => a.Key, a => a.LastOrDefault());
		}
		public CcmQFilesErrorInfo At(string qid) {
			return errorsByQid.At(qid);
		}
		public IEnumerator<CcmQFilesErrorInfo> GetEnumerator() {
			var r = new CcmQFilesErrorInfo[0];
			// Null arrays are skipped, so when all three are null the enumeration is empty.
			IEnumerable<CcmQFilesErrorInfo> c = Parts ?? r;
			if(Symbols != null) {
				c = c.Concat(Symbols);
			}
			if(Footprints != null) {
				c = c.Concat(Footprints);
			}
			return c.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}
	}
}
