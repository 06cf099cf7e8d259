/*
 * Lists the execution states of a solid detail command by what is selected: nothing, a model or an
 * object. The static constructor creates the three shared instances and keys them by name in
 * Dictionary. Each carries a resource key for ToDescription, a bit of 1, 2 or 4, and a BitType
 * member whose value equals the bit's position. GetType and GetDescriptions both read Dictionary,
 * which the runtime fills through the static constructor before any static member is used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
	public abstract class SolidDetailCmdExecuteType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;
		protected BitType _bitType;

		public static SolidDetailCmdExecuteType NONE_SELECTED;
		public static SolidDetailCmdExecuteType SELECT_MODEL;
		public static SolidDetailCmdExecuteType SELECT_OBJECT;

		private static Dictionary<string, SolidDetailCmdExecuteType> dict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			NONE_SELECTED,
			SELECT_MODEL,
			SELECT_OBJECT
		}

		static SolidDetailCmdExecuteType() {
			SolidDetailCmdExecuteType.NONE_SELECTED = new SolidDetailCmdExecuteType.NoneSelectedCmd();
			SolidDetailCmdExecuteType.SELECT_MODEL = new SolidDetailCmdExecuteType.SelectModelCmd();
			SolidDetailCmdExecuteType.SELECT_OBJECT = new SolidDetailCmdExecuteType.SelectObjectCmd();

			// Names are the upper-case strings passed to the base constructor, so
			// GetType("SELECT_MODEL") succeeds while "Select_Model" throws KeyNotFoundException.
			Dictionary = new SolidDetailCmdExecuteType[] {
				SolidDetailCmdExecuteType.NONE_SELECTED,
				SolidDetailCmdExecuteType.SELECT_MODEL,
				SolidDetailCmdExecuteType.SELECT_OBJECT
			}.ToDictionary(a => a.ToString());
		}

		protected SolidDetailCmdExecuteType(string name, string description) {
			this.name = name;
			this.description = description;
			// _bitType is not set here and stays NONE_SELECTED, the enum's zero value, until the
			// derived constructor assigns it.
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
		public static SolidDetailCmdExecuteType GetType(string type) {
			return SolidDetailCmdExecuteType.Dictionary[type];
		}
		public static ObservableCollection<string> GetDescriptions() {
			// Yields three description strings, one per registered instance.
			return new ObservableCollection<string>(SolidDetailCmdExecuteType.Dictionary.Keys.Select(a => SolidDetailCmdExecuteType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, SolidDetailCmdExecuteType> Dictionary {
			get { return SolidDetailCmdExecuteType.dict; }
			private set { SolidDetailCmdExecuteType.dict = value; }
		}
		private class NoneSelectedCmd : SolidDetailCmdExecuteType {
			public NoneSelectedCmd() : base("NONE_SELECTED", "Option_SolidDetail_NONE_SELECTED") {
				this._bit = 0x1UL;
				this._bitType = SolidDetailCmdExecuteType.BitType.NONE_SELECTED;
			}
		}
		private class SelectModelCmd : SolidDetailCmdExecuteType {
			public SelectModelCmd() : base("SELECT_MODEL", "Option_SolidDetail_SELECT_MODEL") {
				this._bit = 0x2UL;
				this._bitType = SolidDetailCmdExecuteType.BitType.SELECT_MODEL;
			}
		}
		private class SelectObjectCmd : SolidDetailCmdExecuteType {
			public SelectObjectCmd() : base("SELECT_OBJECT", "CAD_Ope_Rendering") {
				this._bit = 0x4UL;
				this._bitType = SolidDetailCmdExecuteType.BitType.SELECT_OBJECT;
			}
		}
	}
}
