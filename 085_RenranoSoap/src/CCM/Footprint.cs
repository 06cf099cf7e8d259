/*
 * Maps footprint records from a parsed JSON token into plain objects. The token constructor of
 * Footprint reads each scalar member under the field's own name and hands the Pivot, Latest and
 * ApprovedLatest sub-tokens to the CreateOrNull factories of FootprintPivot and FootprintLatest.
 * The two derived classes carry no state of their own and are built from an existing Footprint
 * through its copy constructor.
 */
using Renrano.Utility;
using System;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// 2021/12/02に作成された古のスキーマで、QID(後にCAD-ID)毎の最新リビジョンのみ返却するものです。なるべく使わないでください
	/// </summary>
	public class LatestOnlyFootprint : Footprint
	{
		/// <summary>
		/// Adds nothing beyond the base copy, so the new object shares its Pivot, Latest and
		/// ApprovedLatest instances with the source footprint.
		/// </summary>
		public LatestOnlyFootprint(Footprint footprint) : base(footprint)
		{

		}
	}

	/// <summary>
	/// 2021/12/02に作成された古のスキーマで、CCM-v1-footprints/search のレスポンスのうち、ApprovedLatestプロパティが<see langword="null"/>でないもののみ取得できます
	/// なるべくなら使われないでください
	/// </summary>
	public class ApprovedOnlyFootprint : Footprint
	{
		/// <summary>
		/// Makes no check on ApprovedLatest and only copies the given footprint, so choosing which
		/// footprints to wrap is left to the caller.
		/// </summary>
		public ApprovedOnlyFootprint(Footprint footprint) : base(footprint)
		{

		}
	}

	public class Footprint : ISearchItemObject
	{
		public int? Id { get; set; }
		public int? LatestId;
		public int? ApprovedLatestId;

		public string Qid { get; set; }

		public DateTime? CreatedAt;
		public DateTime? UpdatedAt;
		public DateTime? DeletedAt;

		public FootprintPivot Pivot;

		public FootprintLatest Latest;
		public FootprintLatest ApprovedLatest;

		/// <summary>
		/// An empty token gives null instead of an object with every field unset.
		/// </summary>
		public static Footprint? CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new Footprint(token);
		}

		/// <summary>
		/// Shallow copy: the nested objects are reference types, so a change made through one
		/// copy's Latest is also seen through the other.
		/// </summary>
		public Footprint(Footprint footprint)
		{
			this.Id = footprint.Id;
			this.LatestId = footprint.LatestId;
			this.ApprovedLatestId = footprint.ApprovedLatestId;
			this.Qid = footprint.Qid;

			this.CreatedAt = footprint.CreatedAt;
			this.UpdatedAt = footprint.UpdatedAt;
			this.DeletedAt = footprint.DeletedAt;

			this.Pivot = footprint.Pivot;

			this.Latest = footprint.Latest;
			this.ApprovedLatest = footprint.ApprovedLatest;
		}

		public Footprint(Utf8JsonToken token)
		{
			Id = token.In(nameof(Id)).OrDefault<int?>();
			LatestId = token.In(nameof(LatestId)).OrDefault<int?>();
			ApprovedLatestId = token.In(nameof(ApprovedLatestId)).OrDefault<int?>();
			Qid = token.In(nameof(Qid)).OrDefault("");

			CreatedAt = token.In(nameof(CreatedAt)).OrDefault<DateTime?>();
			UpdatedAt = token.In(nameof(UpdatedAt)).OrDefault<DateTime?>();
			DeletedAt = token.In(nameof(DeletedAt)).OrDefault<DateTime?>();

			// Each nested member can end up null, because its factory returns null for an empty
			// sub-token.
			Pivot = FootprintPivot.CreateOrNull(token.In(nameof(Pivot)));

			Latest = FootprintLatest.CreateOrNull(token.In(nameof(Latest)));
			ApprovedLatest = FootprintLatest.CreateOrNull(token.In(nameof(ApprovedLatest)));
		}
	}

	public class FootprintPivot
	{
		public int? UnapprovedPartId;
		public int? SymbolId;

		public static FootprintPivot? CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new FootprintPivot(token);
		}

		public FootprintPivot(Utf8JsonToken token)
		{
			UnapprovedPartId = token.In(nameof(UnapprovedPartId)).OrDefault<int?>();
			SymbolId = token.In(nameof(SymbolId)).OrDefault<int?>();
		}
	}
}
