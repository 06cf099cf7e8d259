/*
 * Turns parsed JSON tokens into two plain data holders. Ccm2Entity reads an id, a Qid and a name,
 * and sorts its action string into one of three Header.SubTypes values. Ccm2Request reads only an
 * id and checks its action against a fixed set of accepted strings. In both classes, the
 * one-argument constructor reads the action from one of two token keys, using the second only when
 * the first is null, and passes it to the two-argument constructor.
 */
using System.Diagnostics;
using static Renrano.Data.IO.Parts;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects.CCM2 {
	#region Ccm2 Api Response Class

    public class Ccm2Entity {
		
		/// <inheritdoc />
		public Ccm2Entity(Utf8JsonToken token) : this(token, (token[StringTable.GetString(212217)] ?? token[StringTable.GetString(212208)]).ToStringOrEmpty()) {}
		

		/// <inheritdoc />
		public Ccm2Entity(Utf8JsonToken token, string action) {
			CcmId = token[StringTable.GetString(197386)].ToStringOrNull();
			Qid = token[StringTable.GetString(197385)].ToStringOrNull();
			Name = token[StringTable.GetString(197381)].ToStringOrNull();
			// Each group of three action strings selects one SubType. An action that matches no
			// group leaves subType at its enum default and calls Debug.Setting.Break instead.
			if(action == StringTable.GetString(197406)
				|| action == StringTable.GetString(197393)
				|| action == StringTable.GetString(197438))
				SubType = Header.SubTypes.rc;
			else if(action == StringTable.GetString(197457)
				|| action == StringTable.GetString(197475)
				|| action == StringTable.GetString(197449))
				SubType = Header.SubTypes.cr;
			else if(action == StringTable.GetString(197519)
				|| action == StringTable.GetString(197509)
				|| action == StringTable.GetString(197469))
				SubType = Header.SubTypes.cc;
			else
				Renrano.Utility.Debug.Setting.Break();
		}

		string qid;

		public string Qid
		{
			get => qid;
			set => qid = value;
		}

		string ccmId;

		public string CcmId
		{
			get => ccmId;
			set => ccmId = value;
		}

		string name;

		public string Name
		{
			get => name;
			set => name = value;
		}

		Header.SubTypes subType;

		public Header.SubTypes SubType
		{
			get => subType;
			set => subType = value;
		}
	}

	public class Ccm2Request {
		/// <inheritdoc />
		public Ccm2Request(Utf8JsonToken token) : this(token, (token[StringTable.GetString(197523)] ?? token[StringTable.GetString(197546)]).ToStringOrEmpty()) {}

		/// <inheritdoc />
		public Ccm2Request(Utf8JsonToken token, string action) {
			CcmId = token[StringTable.GetString(197540)].ToStringOrNull();
			// An accepted action returns at once. Any other action reaches Debug.Setting.Break, by
			// which point CcmId has already been assigned.
			if(action == StringTable.GetString(197539)
				|| action == StringTable.GetString(197553)
				|| action == StringTable.GetString(197595)
				|| action == StringTable.GetString(197610))
				return;
			Renrano.Utility.Debug.Setting.Break();
		}

		string ccmId;

		public string CcmId
		{
			get => ccmId;
			set => ccmId = value;
		}
	}

	#endregion
}
