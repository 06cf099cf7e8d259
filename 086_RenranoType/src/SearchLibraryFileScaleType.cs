/*
 * Represents how widely library files are searched, as three shared instances, AllFile, OneFile
 * and MultiFile, built once in the static constructor. Each instance holds its name, which doubles
 * as the Dictionary key, a resource key read by ToDescription, and a distinct bit of 1, 2 or 4
 * returned by ToBit. GetType leads from a saved name back to the same stored object, so callers
 * can compare instances by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
/// <summary>
/// ライブラリファイルの探索範囲を定義する型を提供します。
/// </summary>
	public abstract class SearchLibraryFileScaleType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;

		public static SearchLibraryFileScaleType AllFile;
		public static SearchLibraryFileScaleType OneFile;
		public static SearchLibraryFileScaleType MultiFile;

		private static Dictionary<string, SearchLibraryFileScaleType> dict;

		static SearchLibraryFileScaleType() {
			SearchLibraryFileScaleType.AllFile = new SearchLibraryFileScaleType.AllFileScale();
			SearchLibraryFileScaleType.OneFile = new SearchLibraryFileScaleType.OneFileScale();
			SearchLibraryFileScaleType.MultiFile = new SearchLibraryFileScaleType.MultiFileScale();

			// Keys come from ToString, which returns the name passed to the base constructor, e.g.
			// "MultiFile" for MultiFileScale.
			Dictionary = new SearchLibraryFileScaleType[] {
				SearchLibraryFileScaleType.AllFile,
				SearchLibraryFileScaleType.OneFile,
				SearchLibraryFileScaleType.MultiFile,
			}.ToDictionary(a => a.ToString());
		}

		protected SearchLibraryFileScaleType(string name, string description) {
			this.name = name;
			this.description = description;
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
		public static SearchLibraryFileScaleType GetType(string type) {
			return SearchLibraryFileScaleType.Dictionary[type];
		}

		public static Dictionary<string, SearchLibraryFileScaleType> Dictionary {
			get { return SearchLibraryFileScaleType.dict; }
			private set { SearchLibraryFileScaleType.dict = value; }
		}
		/// <summary>
		/// The nested subclasses are private, so these three values can't be created outside this
		/// class.
		/// </summary>
		private class AllFileScale : SearchLibraryFileScaleType {
			public AllFileScale() : base("AllFile", "Option_SearchLibraryFileScaleType_AllFile") {
				this._bit = 0x1UL;
			}
		}
		private class OneFileScale : SearchLibraryFileScaleType {
			public OneFileScale() : base("OneFile", "Option_SearchLibraryFileScaleType_OneFile") {
				this._bit = 0x2UL;
			}
		}
		private class MultiFileScale : SearchLibraryFileScaleType {
			public MultiFileScale() : base("MultiFile", "Option_SearchLibraryFileScaleType_MultiFile") {
				this._bit = 0x4UL;
			}
		}
	}
}
