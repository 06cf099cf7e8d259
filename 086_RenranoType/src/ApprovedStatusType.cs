/*
 * Models an approval state as five singletons that inherit name and description handling from
 * QType and carry a BigInteger bit and an enum tag. The static constructor builds two lookups, one
 * by name and one by bit, for exact queries. StringToParse and DescriptionToParse add forgiving
 * lookups by name or by localized description. Each fills its own dictionary on first use and
 * falls back to Unsupported for text it does not recognize.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;
using Renrano;

namespace Renrano.Type {
	public abstract class ApprovedStatusType  : QType {
		public enum BitType {
			Unsupported,
			Approved,
			FalsePositive,
			RevisionRequest,
			Fixed,
			/// <summary>
			/// Its value, 5, equals the count of real states.
			/// </summary>
			__END_OF_ENUM
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static ApprovedStatusType Unsupported = new UnsupportedStatusValue();
		public static ApprovedStatusType Approved = new ApprovedStatusValue();
		public static ApprovedStatusType FalsePositive = new FalsePositiveStatusValue();
		public static ApprovedStatusType RevisionRequest = new RevisionRequestStatusValue();
		public static ApprovedStatusType Fixed = new FixedStatusValue();

		public static Dictionary<string, ApprovedStatusType> Dictionary { get; private set; }
		/// <summary>
		/// Maps bits back to states; for example, 1 &lt;&lt; 3 = 8 gives RevisionRequest.
		/// </summary>
		public static Dictionary<BigInteger, ApprovedStatusType> BigIntDictionary { get; private set; }
		private static Dictionary<string, ApprovedStatusType> _str_dict;

		static ApprovedStatusType() {
			ApprovedStatusType[] types = { Unsupported, Approved, FalsePositive, RevisionRequest, Fixed };

			Dictionary = types.ToDictionary(a => a.ToString());
			// The bits are distinct powers of two, so this ToDictionary cannot meet a duplicate
			// key.
			BigIntDictionary = types.ToDictionary(a => a.ToBit());
		}

		/// <summary>
		/// Name and description go to QType, while the bit and tag arrive as arguments, so each
		/// subclass needs only a one-line constructor.
		/// </summary>
		protected ApprovedStatusType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
			this._bit = bit;
			this._bitType = bitType;
		}

		public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		/// <summary>
		/// Unlike StringToParse, this throws KeyNotFoundException for an unknown name.
		/// </summary>
		public static ApprovedStatusType GetType(string type) {
			return Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private static Dictionary<string, ApprovedStatusType> _descript_dict;
		/// <summary>
		/// A null argument makes ContainsKey throw ArgumentNullException, and any other string that
		/// matches no name yields Unsupported.
		/// </summary>
		public static ApprovedStatusType StringToParse(string status_type) {
			MakeStrDictionary();

			if (!_str_dict.ContainsKey(status_type)) {
				return Unsupported;
			}


			return _str_dict[status_type];
		}

        /// <summary>
        /// Matches against the text ToDescription returned when this dictionary was first built,
        /// not against names.
        /// </summary>
        public static ApprovedStatusType DescriptionToParse(string status_type) {
            MakeWorkStatusDictionary();

            if(!_descript_dict.ContainsKey(status_type)) {
                return Unsupported;
            }

            return _descript_dict[status_type];
        }

		private static void MakeStrDictionary() {
			// The dictionary is built once and kept, so later calls reuse the same entries.
			if (_str_dict != null) {
				return;
			}

			_str_dict = new Dictionary<string, ApprovedStatusType>() {
				{Approved.ToString(), Approved},
				{Unsupported.ToString(), Unsupported},
				{RevisionRequest.ToString(), RevisionRequest},
				{Fixed.ToString(), Fixed},
				{FalsePositive.ToString(), FalsePositive}
			};
		}

        private static void MakeWorkStatusDictionary() {
            if(_descript_dict != null) {
                return;
            }

            // If two states had identical descriptions, the collection initializer would throw
            // ArgumentException on the second Add.
            _descript_dict = new Dictionary<string, ApprovedStatusType>() {
                {Approved.ToDescription(), Approved},
                {Unsupported.ToDescription(), Unsupported},
                {RevisionRequest.ToDescription(), RevisionRequest},
                {Fixed.ToDescription(), Fixed},
                {FalsePositive.ToDescription(), FalsePositive}
            };
        }

		//未対応
		private class UnsupportedStatusValue : ApprovedStatusType
		{
			/// <summary>
			/// This singleton is also what both parse methods return for text they do not
			/// recognize.
			/// </summary>
			public UnsupportedStatusValue() : base("Unsupported", "UnsupportedComment", new BigInteger(1L) << 0, BitType.Unsupported) { }
		}

		private class ApprovedStatusValue : ApprovedStatusType
		{
			public ApprovedStatusValue() : base("Approved", "Approved_T", new BigInteger(1L) << 1, BitType.Approved) { }
		}

		private class FalsePositiveStatusValue : ApprovedStatusType
		{
			public FalsePositiveStatusValue() : base("FalsePositive", "FalsePositive_T", new BigInteger(1L) << 2, BitType.FalsePositive) { }
		}

		//リビジョンリクエスト
		private class RevisionRequestStatusValue : ApprovedStatusType
		{
			public RevisionRequestStatusValue() : base("RevisionRequest", "RevisionRequest_T", new BigInteger(1L) << 3, BitType.RevisionRequest) { }
		}

		private class FixedStatusValue : ApprovedStatusType
		{
			public FixedStatusValue() : base("Fixed", "Fixed_T", new BigInteger(1L) << 4, BitType.Fixed) { }
		}
	}
}
