/*
 * Provides the two sort directions, Ascending and Descending, as shared instances made by the
 * static constructor and found by name through Dictionary and GetType. It uses the same pattern as
 * the ulong-based setting types but stores its bit as a BigInteger: 1 for Ascending and 2 for
 * Descending. It does not implement IBitFormattable. GetDescriptions returns the description text
 * of both directions for display in a list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type {
	public abstract class SortDirectionType {
		private string name;
		private string description;

		protected BigInteger _bit;
		protected BitType _bitType;

		public static SortDirectionType Ascending;
		public static SortDirectionType Descending;

		private static Dictionary<string, SortDirectionType> dict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			Ascending,
			Descending
		}

		static SortDirectionType() {
			SortDirectionType.Ascending = new SortDirectionType.AscendingSort();
			SortDirectionType.Descending = new SortDirectionType.DescendingSort();

			Dictionary = new SortDirectionType[] {
				SortDirectionType.Ascending,
				SortDirectionType.Descending,
			}.ToDictionary(a => a.ToString());
		}

		protected SortDirectionType(string name, string description) {
			this.name = name;
			this.description = description;
			// Starts at zero; each nested constructor then sets its shifted bit and its BitType.
			this._bit = new BigInteger(0L);
		}
		public override string ToString() {
			return this.name;
		}
		public string ToDescription() {
			return LM.GetTypeResource(this.description);
		}
		public BigInteger ToBit() {
			return this._bit;
		}
		public BitType ToBitType() {
			return this._bitType;
		}
		public static SortDirectionType GetType(string type) {
			return SortDirectionType.Dictionary[type];
		}
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(SortDirectionType.Dictionary.Keys.Select(a => SortDirectionType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, SortDirectionType> Dictionary {
			get { return SortDirectionType.dict; }
			private set { SortDirectionType.dict = value; }
		}
		private class AscendingSort : SortDirectionType {
			public AscendingSort() : base("Ascending", "Layout_RefrectDialog_Ascending") {
				this._bit = new BigInteger(1L) << 0;
				this._bitType = SortDirectionType.BitType.Ascending;
			}
		}
		private class DescendingSort : SortDirectionType {
			public DescendingSort() : base("Descending", "Layout_RefrectDialog_Descending") {
				// 1 << 1 gives 2, which keeps Descending's bit apart from Ascending's 1, so both
				// together combine into 3.
				this._bit = new BigInteger(1L) << 1;
				this._bitType = SortDirectionType.BitType.Descending;
			}
		}
	}
}
