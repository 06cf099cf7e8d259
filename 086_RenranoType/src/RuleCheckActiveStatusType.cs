/*
 * Gives a rule check two states, Active and NonActive, as QType singletons with bits 1 and 2. The
 * static constructor indexes them by name and by bit. StringToParse offers a lookup that defaults
 * to Active for any name it does not know.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;
using Renrano;

namespace Renrano.Type {
	public abstract class RuleCheckActiveStatusType  : QType {
		public enum BitType {
			Active,
			NonActive,
			__END_OF_ENUM
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static RuleCheckActiveStatusType Active = new ActiveStatusValue();
		public static RuleCheckActiveStatusType NonActive = new NonActiveStatusValue();

		private static Dictionary<string, RuleCheckActiveStatusType> _str_dict;
		public static Dictionary<string, RuleCheckActiveStatusType> Dictionary { get; private set; }
		public static Dictionary<BigInteger, RuleCheckActiveStatusType> BigIntDictionary { get; private set; }

		/// <summary>
		/// Calling this static method first triggers the static constructor, so Active and
		/// NonActive already exist when the dictionary is filled.
		/// </summary>
		public static RuleCheckActiveStatusType StringToParse(string status_type) {
			MakeStrDictionary();

			// Unknown text yields Active, unlike GetType, which throws; a null argument still
			// throws ArgumentNullException.
			if (!_str_dict.ContainsKey(status_type)) {
				return Active;
			}


			return _str_dict[status_type];
		}

		private static void MakeStrDictionary() {
			// This runs on every StringToParse call and replaces _str_dict with a new dictionary
			// each time, unlike the build-once version in ApprovedStatusType.
			_str_dict = new Dictionary<string, RuleCheckActiveStatusType>() {
				{Active.ToString(), Active},
				{NonActive.ToString(), NonActive},
			};
		}

		static RuleCheckActiveStatusType() {
			RuleCheckActiveStatusType[] types = { Active, NonActive };

			Dictionary = types.ToDictionary(a => a.ToString());
			// Bits 1 and 2 differ, so BigInteger 2 maps to NonActive.
			BigIntDictionary = types.ToDictionary(a => a.ToBit());
		}

		protected RuleCheckActiveStatusType(string name, string description, BigInteger bit, BitType bitType) : base(name, description) {
			this._bit = bit;
			this._bitType = bitType;
		}

        public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		public static RuleCheckActiveStatusType GetType(string type) {
			return Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class ActiveStatusValue : RuleCheckActiveStatusType
		{
			public ActiveStatusValue() : base("Active", "ActiveRule", new BigInteger(1L) << 0, BitType.Active) { }
		}

		private class NonActiveStatusValue : RuleCheckActiveStatusType
		{
			public NonActiveStatusValue() : base("NonActive", "NonActiveRule", new BigInteger(1L) << 1, BitType.NonActive) { }
		}
	}
}
