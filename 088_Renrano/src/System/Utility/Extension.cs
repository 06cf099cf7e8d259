/*
 * Extension methods shared across the program for strings, objects, sequences and byte arrays.
 * They cover null-tolerant text conversion, XML and CSV escaping, quote-aware word splitting, MD5
 * hex digests with a per-file cache, and typed parsing of setting strings. Several methods call
 * each other: md5 uses f and tap, csv_cells uses empty and f, and or_default uses empty. The only
 * shared state is the static hash cache used by md5 for files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace System.Utility
{
	public static partial class Extension
	{
		/// <summary>
		/// Maps a file's full path plus its last UTC write time to its MD5 bytes, so a file is read
		/// again only after it changes; entries are never removed.
		/// </summary>
		private static Dictionary<string, byte[]> hash_cache = new Dictionary<string, byte[]> ();

		/// <summary>
		/// Disposes the object when it implements IDisposable and does nothing otherwise, including
		/// on null.
		/// </summary>
		public static void erase (this object obj) => (obj as IDisposable)?.Dispose ();
		public static IDisposable erasable (this object obj) => (obj as IDisposable);

		/// <summary>
		/// True when at least one character falls in any listed range; since Basic Latin is
		/// included, any ASCII character is enough to match.
		/// </summary>
		public static bool is_japan (this string str) => (null != str) && System.Text.RegularExpressions.Regex.IsMatch (str, @"[\p{IsHiragana}\p{IsKatakana}\p{IsCJKUnifiedIdeographs}\p{IsCJKCompatibilityIdeographs}\p{IsCJKUnifiedIdeographsExtensionA}\p{IsBasicLatin}\uFF01-\uFFEE\u2100-\u214F]");

		/// <summary>
		/// Null stays null. The ampersand is replaced first so the ampersands added by the later
		/// entities are not escaped a second time.
		/// </summary>
		public static string xml_sanitize (this string str)
			=> (null == str)
				? (null as string)
				: str
					.Replace (@"&", @"&amp;")
					.Replace (@"<", @"&lt;")
					.Replace (@">", @"&gt;")
					.Replace (@"""", @"&quot;")
					.Replace (@"'", @"&apos;");


		/// <summary>
		/// Treats DBNull like null, so database values with no data give null rather than an empty
		/// string.
		/// </summary>
		public static string toStringOrNull (this object obj)
			=> ((null == obj) || (DBNull.Value == obj))
				? (null as string)
				: obj.ToString ();

		public static string toStringOrEmpty (this object obj)
			=> (null == obj) ? string.Empty : obj.ToString ();

		public static string safe (this object obj)
			=> (null == obj) ? string.Empty : obj.ToString ();

		/// <summary>
		/// A cell containing a comma or double quote is wrapped in quotes with inner quotes
		/// doubled, so a"b becomes "a""b"; null or empty cells become empty strings, and a null
		/// sequence gives an empty array.
		/// </summary>
		public static string[] csv_cells (this IEnumerable<string> objs)
			=> (null == objs)
				? new string[0]
				: objs.Select (o => Extension.empty (o)
					? string.Empty
					: (0 <= o.IndexOfAny (@",""".ToCharArray ()))
						? Extension.f (@"""{0}""", o.Replace (@"""", @""""""))
						: o).ToArray ();

		/// <summary>
		/// Splits on any separator character that is outside quotes, keeping the quote characters
		/// in the output. With a space as separator, a "b c" d yields a, "b c" and d. Runs of
		/// separators produce no empty words.
		/// </summary>
		public static IEnumerable<string> word_split (this string str, params char[] split)
		{
			if (null != str)
			{
				str = Extension.toStringOrEmpty (str);
				StringBuilder builder = new StringBuilder ();
				bool wquote = false, squote = false;
				foreach (char c in str)
				{
					// A double quote toggles quoting only outside a single-quoted run, so an
					// apostrophe inside double quotes does not end the quoted part.
					if ('"' == c)
					{
						builder.Append (c);
						if (!squote)
						{
							wquote = !wquote;
						}
						continue;
					}
					else if ('\'' == c)
					{
						builder.Append (c);
						if (!wquote)
						{
							squote = !squote;
						}
						continue;
					}
					else if (split.Contains (c) && !(wquote || squote))
					{
						if (0 < builder.Length)
						{
							yield return builder.ToString ();
							builder = new StringBuilder ();
						}
						continue;
					}
					builder.Append (c);
				}
				if (0 < builder.Length)
				{
					yield return builder.ToString ();
				}
			}
		}

		/// <summary>
		/// Returns the digest as 32 lowercase hex characters. Streams are hashed from their current
		/// position, byte arrays directly, and any other object through the ASCII bytes of its
		/// ToString text, with null treated as empty text.
		/// </summary>
		public static string md5 (this object obj)
		{
			MD5 md5s = new MD5CryptoServiceProvider ();
			byte[] data;
			if (obj is Stream)
			{
				data = md5s.ComputeHash ((Stream)obj);
			}
			else
			if (obj is FileInfo)
			{
				var info = ((FileInfo)obj);
				// Including the write time in the key means a rewritten file misses the cache and
				// is hashed again.
				var key = @"{0}.{1}".f (info.FullName, info.LastWriteTimeUtc);
				if (hash_cache.ContainsKey (key))
					data = hash_cache [ key ];
				else
					using (var stream = new FileStream (info.FullName, FileMode.Open, FileAccess.Read))
						data = hash_cache [ key ] = md5s.ComputeHash (stream);
			}
			else
			if (obj is byte[])
			{
				data = md5s.ComputeHash ((byte[])obj);
			}
			else
			{
				var bytes = Encoding.ASCII.GetBytes (Extension.toStringOrEmpty (obj));
				data = md5s.ComputeHash (bytes);
			}

			StringBuilder sb = new StringBuilder ();
			foreach (byte b in data.tap ())
			{
				sb.Append (b.ToString (@"x2"));
			}
			return sb.ToString ();
		}

		public static string f (this string format, params object[] args) => string.Format (format, args);

		public static bool empty (this string str) => ((null == str) || string.IsNullOrEmpty (str));

		/// <summary>
		/// Returns true when the sequence is non-null and has at least one element; Count()
		/// enumerates the whole sequence.
		/// </summary>
		public static bool empty<T> (this IEnumerable<T> itr) => (null != itr) && (0 < itr.Count ());

		/// <summary>
		/// Repeats the sequence forever, so callers must limit it with something like Take; a null
		/// sequence yields nothing.
		/// </summary>
		public static IEnumerable<T> cycle<T> (this IEnumerable<T> itr)
		{
			if (null == itr)
				yield break;
			while (true)
				foreach (var item in itr)
					yield return item;
		}
		/// <summary>
		/// Repeats the sequence count times; a count of zero or less yields nothing.
		/// </summary>
		public static IEnumerable<T> cycle<T> (this IEnumerable<T> itr, int count)
		{
			if (null == itr)
				yield break;
			for (int i = 0; i < count; ++i)
				foreach (var item in itr)
					yield return item;
		}

		/// <summary>
		/// Wraps a possibly null sequence so it can be enumerated safely: null gives an empty
		/// sequence.
		/// </summary>
		public static IEnumerable tap (this IEnumerable itr)
		{
			if (null == itr)
				yield break;
			foreach (var item in itr)
				yield return item;
		}
		public static IEnumerable<T> tap<T> (this IEnumerable<T> itr)
		{
			if (null == itr)
				yield break;
			foreach (var item in itr)
				yield return item;
		}

		/// <summary>
		/// Returns default(V) when the dictionary is null or the key is missing, instead of
		/// throwing.
		/// </summary>
		public static V at<K, V> (this IDictionary<K, V> dic, K key) => (null != dic) && dic.ContainsKey (key) ? dic [ key ] : default (V);

		/// <summary>
		/// Parses a setting string into T. An empty or null string, or text that fails to parse,
		/// returns defaultValue, except for plain bool, which never returns defaultValue for
		/// non-empty text.
		/// </summary>
		public static T or_default<T> (this string self, T defaultValue = default)
		{
			if (self.empty ())
				return defaultValue;
			var type = typeof (T);

			if (type.IsEnum)
			{
				// Enum.IsDefined matches member names with exact case here, so a name differing
				// only in case falls back to defaultValue.
				if (Enum.IsDefined (type, self))
					return (T)Enum.Parse (type, self);
				return defaultValue;
			}
			switch (type.FullName)
			{
				case "System.Boolean":
					// Only text equal to "True" ignoring case gives true; any other non-empty
					// text, such as "1", gives false.
					return (T)(object)true.ToString ().Equals (self, StringComparison.CurrentCultureIgnoreCase);
				case string name when name == typeof (bool?).FullName: {
						// The nullable bool form accepts only the exact lowercase "true" and
						// "false" or the digits 1 and 0; anything else gives defaultValue.
						if (("1" == self) || ("true" == self))
						{
							return (T)(object)true;
						}
						if (("0" == self) || ("false" == self))
						{
							return (T)(object)false;
						}
						return defaultValue;
					}
				case "System.String": return (T)(object)self;
				case "System.UInt32":
				case string name when name == typeof (uint?).FullName: {
						if (uint.TryParse (self, out uint value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.UInt16":
				case string name when name == typeof (ushort?).FullName: {
						if (ushort.TryParse (self, out ushort value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.UInt64":
				case string name when name == typeof (ulong?).FullName: {
						if (ulong.TryParse (self, out ulong value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Int32":
				case string name when name == typeof (int?).FullName: {
						if (int.TryParse (self, out int value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Int16":
				case string name when name == typeof (short?).FullName: {
						if (short.TryParse (self, out short value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Int64":
				case string name when name == typeof (long?).FullName: {
						if (long.TryParse (self, out long value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Double":
				case string name when name == typeof (double?).FullName: {
						if (double.TryParse (self, out double value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Decimal":
				case string name when name == typeof (decimal?).FullName: {
						if (decimal.TryParse (self, out decimal value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.DateTime":
				case string name when name == typeof (DateTime?).FullName: {
						// Dates are parsed with invariant culture so the result does not depend on
						// the machine's regional settings.
						if (DateTime.TryParse (self, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out DateTime value))
							return (T)(object)value;
						return defaultValue;
					}
				case "System.Windows.GridLength": {
						// Matches the text form of GridLength.Auto ignoring case, so "auto" also
						// gives an automatic length.
						if (self.Equals (GridLength.Auto.ToString (), StringComparison.CurrentCultureIgnoreCase))
							return (T)(object)GridLength.Auto;
						// A lone "*" means one star; otherwise a trailing "*" is dropped and the
						// rest parsed as the star weight, so "2*" gives 2 star; a plain number is pixels.
						if (self.EndsWith (new GridLength (1d, GridUnitType.Star).ToString ()) && (1 == self.Length))
							return (T)(object)new GridLength (1d, GridUnitType.Star);
						if (self.EndsWith (new GridLength (1d, GridUnitType.Star).ToString ()) && double.TryParse (self.Substring (0, self.Length - 1), out double value))
							return (T)(object)new GridLength (value, GridUnitType.Star);
						if (double.TryParse (self, out double pixel))
							return (T)(object)new GridLength (pixel, GridUnitType.Pixel);
						return defaultValue;
					}
				case "System.Uri": {
						if (Uri.TryCreate (self, UriKind.Absolute, out Uri value))
							return (T)(object)value;
						return defaultValue;
					}
			}

			// Reached for target types with no case above; it breaks into an attached debugger,
			// then returns defaultValue.
			System.Diagnostics.Debugger.Break ();

			return defaultValue;
		}

		/// <summary>
		/// Three-state parse: the lowercased text maps to true or false from the listed tokens, and
		/// anything unrecognized, including null, gives null.
		/// </summary>
		public static bool? to_bool3 (this string str)
		{
			switch (str.toStringOrEmpty ().ToLower ())
			{
				case "o":
				case "on":
				case "ok":
				case "1":
				case "+":
				case "t":
				case "y":
				case "yes":
				case "true":
				case @"○":
				case @"☑":
				case @"✔":
				case @"正":
				case @"真":
					return true;

				case "x":
				case "off":
				case "ng":
				case "0":
				case "-":
				case "f":
				case "n":
				case "no":
				case "false":
				case @"×":
				case @"□":
				case @"誤":
				case @"偽":
					return false;
			}
			return null;
		}

		/// <summary>
		/// Works like word_split, but removes one matching pair of outer quotes from each word, so
		/// 'x y' yields x y; a lone quote character is kept as it is.
		/// </summary>
		public static IEnumerable<string> split_words (this string str, params char[] split)
		{
			if (null != str)
			{
				str = Extension.toStringOrEmpty (str);
				StringBuilder builder = new StringBuilder ();
				bool wquote = false, squote = false;
				foreach (var c in str)
				{
					if ('"' == c)
					{
						builder.Append (c);
						if (!squote)
						{
							wquote = !wquote;
						}
						continue;
					}
					else if ('\'' == c)
					{
						builder.Append (c);
						if (!wquote)
						{
							squote = !squote;
						}
						continue;
					}
					else if (split.Contains (c) && !(wquote || squote))
					{
						if (0 < builder.Length)
						{
							var s = builder.ToString ();
							// The length check stops a word made of a single quote character from
							// being treated as both its opening and closing quote.
							if ((('"' == s.FirstOrDefault ()) && ('"' == s.LastOrDefault ())) && (1 < s.Length))
							{
								yield return s.Substring (1, s.Length - 2);
							}
							else if ((('\'' == s.FirstOrDefault ()) && ('\'' == s.LastOrDefault ())) && (1 < s.Length))
							{
								yield return s.Substring (1, s.Length - 2);
							}
							else
							{
								yield return builder.ToString ();
							}
							builder = new StringBuilder ();
						}
						continue;
					}
					builder.Append (c);
				}
				if (0 < builder.Length)
				{
					var s = builder.ToString ();
					if ((('"' == s.FirstOrDefault ()) && ('"' == s.LastOrDefault ())) && (1 < s.Length))
					{
						yield return s.Substring (1, s.Length - 2);
					}
					else if ((('\'' == s.FirstOrDefault ()) && ('\'' == s.LastOrDefault ())) && (1 < s.Length))
					{
						yield return s.Substring (1, s.Length - 2);
					}
					else
					{
						yield return builder.ToString ();
					}
				}
			}
		}

		/// <summary>
		/// バイナリ文字列置換
		/// </summary>
		/// <param name="haystack">任意のバイナリ</param>
		/// <param name="oldValue">検索バイナリ</param>
		/// <param name="newValue">置換バイナリ</param>
		/// <returns>置換後</returns>
		public static byte[] replace (this byte[] haystack, byte[] oldValue, byte[] newValue)
		{
			// Null patterns are treated as empty, and an empty search pattern returns the input
			// array itself unchanged.
			if (oldValue == null) oldValue = new byte[0];
			if (newValue == null) newValue = new byte[0];
			if (haystack == null || haystack.Length == 0 || oldValue.Length == 0) return haystack;

			List<long> indexList = new List<long>();
			long prev = 0;

			// Matches starting inside the previous accepted match are skipped, so replacements
			// never overlap; with FF FF FF FF and pattern FF FF, matches at 0, 1 and 2 keep only 0
			// and 2.
			foreach (long index in Renrano.Utility.IO.BigTextHelper.indexes_of(haystack, oldValue))
			{
				//検索対象と置換え対象のバイナリが重複する場合は、次のindexまで進める
				//例：{0xFF,0xFF} -> {0xFF} = {0xFF,0xFF,0xFF,FF}
				if (index >= prev)
				{
					indexList.Add(index);
					prev = index + oldValue.Length;
				}
			}
			// Each replacement changes the length by the size difference: a 10-byte input with two
			// 3-byte matches replaced by 1 byte gives 10 - 2 * 2 = 6 bytes.
			byte[] data = new byte[haystack.Length - indexList.Count * (oldValue.Length - newValue.Length)];
			int dataIndex = 0;
			int scan = 0; //コピー元の走査位置保持

			foreach (long idx in indexList)
			{
				int len1 = (int)idx - scan;
				//走査位置から置換え位置までをコピー
				Buffer.BlockCopy(haystack, scan, data, dataIndex, len1);
				dataIndex += len1;
				// Moves the read position past the matched bytes so they are not copied into the
				// output.
				scan = (int)idx + oldValue.Length;
				Buffer.BlockCopy(newValue, 0, data, dataIndex, newValue.Length);
				dataIndex += newValue.Length;
			}
			// Copies whatever follows the last match, or the whole input when there were no
			// matches.
			Buffer.BlockCopy(haystack, scan, data, dataIndex, haystack.Length - scan);
			return data;
		}
	}
}
