/*
 * Defines a closed set of data symbol setting kinds, DEFAULT and USER, as singleton objects built
 * once in the static constructor. Each object carries a name that serves as its lookup key, a
 * resource key for its display text, a single-bit value and a matching BitType member. GetType
 * turns a stored name back into the shared instance through Dictionary. GetDescriptions maps every
 * registered instance to its description text for binding to a list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
/// <summary>
/// データシンボル設定の種別を定義する型を提供します。
/// </summary>
	public abstract class DataSymbolSettingType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;
		protected BitType _bitType;

		public static DataSymbolSettingType DEFAULT;
		public static DataSymbolSettingType USER;

		private static Dictionary<string, DataSymbolSettingType> dict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			DEFAULT,
			USER
		}

		/// <summary>
		/// The instances must exist before the array is built, because ToDictionary reads each name
		/// through ToString. A repeated name would make ToDictionary throw and fail type
		/// initialization.
		/// </summary>
		static DataSymbolSettingType() {
			DataSymbolSettingType.DEFAULT = new DataSymbolSettingType.DefaultSetting();
			DataSymbolSettingType.USER = new DataSymbolSettingType.UserSetting();

			Dictionary = new DataSymbolSettingType[] {
				DataSymbolSettingType.DEFAULT,
				DataSymbolSettingType.USER,
			}.ToDictionary(a => a.ToString());
		}

		protected DataSymbolSettingType(string name, string description) {
			this.name = name;
			this.description = description;
			// Zero is only a placeholder. Each nested subclass constructor runs after this one and
			// writes its own bit.
			this._bit = 0x0;
		}
		public override string ToString() {
			return this.name;
		}
		public string ToDescription() {
			return LM.GetTypeResource(this.description);
		}
		public ulong ToBit() {
			return this._bit;
		}
		public BitType ToBitType() {
			return this._bitType;
		}
		public static DataSymbolSettingType GetType(string type) {
			return DataSymbolSettingType.Dictionary[type];
		}
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(DataSymbolSettingType.Dictionary.Keys.Select(a => DataSymbolSettingType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, DataSymbolSettingType> Dictionary {
			get { return DataSymbolSettingType.dict; }
			private set { DataSymbolSettingType.dict = value; }
		}
		private class DefaultSetting : DataSymbolSettingType {
			public DefaultSetting() : base("DEFAULT", "Option_DataSymbolSettingType_DEFAULT") {
				this._bit = 0x1UL;
				this._bitType = DataSymbolSettingType.BitType.DEFAULT;
			}
		}
		private class UserSetting : DataSymbolSettingType {
			public UserSetting() : base("USER", "Option_DataSymbolSettingType_USER") {
				this._bit = 0x2UL;
				this._bitType = DataSymbolSettingType.BitType.USER;
			}
		}
	}
}
