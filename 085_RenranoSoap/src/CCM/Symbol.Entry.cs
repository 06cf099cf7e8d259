/*
 * Holds one symbol record read from a Utf8Json token: nullable ids, a Qid string, three nullable
 * timestamps, a pivot and two SymbolLatest snapshots. The token constructor reads each field under
 * a key from gf.dub, and a copy constructor assigns every field from another instance so the
 * subtypes can rewrap it.
 */
namespace Renrano.Soap.CCM
{
	using System;
	using System.Dynamic;
	using Renrano.Soap.Excel;
	using Renrano.Utility;
	using Renrano.Utility.Utf8jsonExtension;
    using Utf8Json;

	public class Symbol : ISearchItemObject
	{
		private int? _id;

		public int? Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public int? LatestId;

		public int? ApprovedLatestId;

		private string _qid;

		public string Qid
		{
			get { return _qid; }
			set { _qid = value; }
		}

		/// <summary>
		/// An empty token gives null, so a missing nested symbol stays null instead of becoming an
		/// object.
		/// </summary>
		public static Symbol CreateOrNull(Utf8JsonToken token)
			=> token.Empty() ? null : new Symbol(token);

		/// <summary>
		/// The subtypes call this to rewrap an existing symbol; a null sym throws
		/// NullReferenceException on the first read.
		/// </summary>
		public Symbol(Symbol sym)
		{
			Id = sym.Id;
			Pivot = sym.Pivot;
			CreatedAt = sym.CreatedAt;
			UpdatedAt = sym.UpdatedAt;
			Qid = sym.Qid;
			ApprovedLatestId = sym.ApprovedLatestId;
			LatestId = sym.LatestId;
			Latest = sym.Latest;
			ApprovedLatest = sym.ApprovedLatest;
			DeletedAt = sym.DeletedAt;
		}

		public Symbol(Utf8JsonToken token)
		{
			Id = token.In(gf.dub(8472)).OrDefault<int?>(default(int?));
			LatestId = token.In(gf.dub(8453)).OrDefault<int?>(default(int?));
			DeletedAt = token.In(gf.dub(8463)).OrDefault<DateTime?>(default(DateTime?));
			ApprovedLatestId = token.In(gf.dub(8560)).OrDefault<int?>(default(int?));
			CreatedAt = token.In(gf.dub(8557)).OrDefault<DateTime?>(default(DateTime?));
			// Nested objects go through CreateOrNull, so an empty sub-token leaves Latest, Pivot
			// or ApprovedLatest null.
			Latest = SymbolLatest.CreateOrNull(token.In(gf.dub(8534)));
			UpdatedAt = token.In(gf.dub(8543)).OrDefault<DateTime?>(default(DateTime?));
			Pivot = SymbolPivot.CreateOrNull(token.In(gf.dub(8512)));
			// Unlike the other scalar fields, Qid defaults to an empty string rather than null.
			Qid = token.In(gf.dub(8526)).OrDefault("");
			ApprovedLatest = SymbolLatest.CreateOrNull(token.In(gf.dub(8522)));
		}

		public DateTime? CreatedAt;

		public DateTime? UpdatedAt;

		public DateTime? DeletedAt;

		public SymbolPivot Pivot;

		public SymbolLatest Latest;

		public SymbolLatest ApprovedLatest;
	}
}
