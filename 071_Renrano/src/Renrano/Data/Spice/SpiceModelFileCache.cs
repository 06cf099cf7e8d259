/*
 * Caches lists of parsed model info under a key built from a read type and a file path, with a
 * second index from the bare file name to the same entry. GetModelInfos is an iterator, so its
 * lookup, parse and store steps run only once the caller starts enumerating. On a miss it parses
 * with the supplied function, stores the result under both keys, and then yields the cached list.
 * ChangeAsyFile and Trash remove entries; Trash is reached through the parallel pass in
 * CleaningCache and targets files that are missing or rewritten. RefreshCache re-parses entries
 * whose files still exist and swaps in a new main dictionary.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Data.Spice
{
	/// <summary>
	/// スパイスモデルファイルのキャッシュをするクラスです。
	/// </summary>
	public class SpiceModelFileCache
	{
		/// <summary>
		/// スパイスモデルファイルのキャッシュをするクラス類です。
		/// </summary>
		private class ModelCacheEntry
		{
			/// <summary>
			/// スパイスモデルファイルの読み込む関数を参照するクラス参照です。
			/// </summary>
			public Func<string, IEnumerable<SpiceModelFileReader.ModelInfo>> Func;
			/// <summary>
			/// スパイスモデルファイルのファイルパスを参照するクラス参照です。
			/// </summary>
			public string Path;
			/// <summary>
			/// スパイスモデルファイルのモデル名一覧を参照、代入するクラス参照です。
			/// </summary>
			public List<SpiceModelFileReader.ModelInfo> ModelInfos;
			/// <summary>
			/// スパイスモデルファイルの最終書き込み時間を参照するクラス参照です。
			/// </summary>
			public DateTime LastWriteTime;
		}

		// スパイスモデルファイルキャッシュクラスインスタンス
		private static SpiceModelFileCache _instance;
		// スパイスモデルファイルキャッシュディクショナリー
		private Dictionary<string, ModelCacheEntry> _cache_dictionary;

		/// <summary>
		/// スパイスモデルファイル名キャッシュディクショナリー
		/// $(スパイスモデルファイル名, スパイスモデルファイル構造体)
		/// </summary>
		private Dictionary<string, ModelCacheEntry> _model_file_name_to_cache_dictionary;

		// スパイスモデルファイルキャッシュクラスロックオブジェクト
		private object _lock_object = new object();

		/// <summary>
		/// スパイスモデルファイルキャッシュクラスのデフォルトコンストラクタです。
		/// </summary>
		private SpiceModelFileCache()
		{
			_cache_dictionary = new Dictionary<string, ModelCacheEntry>();
			_model_file_name_to_cache_dictionary = new Dictionary<string, ModelCacheEntry>();
		}

		/// <summary>
		/// スパイスモデルファイルキャッシュクラスのインスタンスを取得するスタティック関数です。
		/// つかない場合はインスタンスを作成します。
		/// </summary>
		/// <returns>
		///	インスタンス
		/// </returns> 
		public static SpiceModelFileCache Instance()
		{
			if (_instance == null)
			{
				_instance = new SpiceModelFileCache();
			}

			return _instance;
		}

		/// <summary>
		/// キャッシュの情報を更新する関数です。
		/// </summary>
		public void CleaningCache() => Parallel.ForEach(_cache_dictionary.Values.ToArray(), Trash);

		/// <summary>
		/// キャッシュの情報を更新する関数です。
		/// </summary>
		/// <param name="model_file_name">参照ファイルディレクトリの相対パス</param>
		public void ChangeAsyFile(string model_file_name)
		{
			lock (_lock_object)
			{
				ModelCacheEntry entry = _model_file_name_to_cache_dictionary.At(model_file_name);

				if (entry != null)
				{
					// The key is rebuilt with the subcircuit read type, so only the entry cached
					// under that type for this path is removed; entries cached under other types
					// stay.
					string k2 = GetKey(SpiceModelFileReader.ReadType.ReadTypeSubCircuit.ToString(), entry.Path);

					_cache_dictionary.Remove(k2);

					_model_file_name_to_cache_dictionary.Remove(model_file_name);
				}
			}
		}

		/// <summary>
		/// スパイスモデルファイルを解析して、モデルの情報を取得する関数です。
		/// </summary>
		/// <param name="type">解析する種類</param>
		/// <param name="path">参照ファイルパス</param>
		/// <returns>
		///	モデルの情報</returns>
		public IEnumerable<SpiceModelFileReader.ModelInfo> GetModelInfos(string type, string path, Func<string, IEnumerable<SpiceModelFileReader.ModelInfo>> func)
		{
			ModelCacheEntry entry = null;

			// 今すでにキャッシュあるかどうかを確認する
			{
				// For example, type "ReadTypeSubCircuit" with path "lib/x.lib" gives the key
				// "ReadTypeSubCircuit&lib/x.lib".
				string k = GetKey(type, path);

				lock (_lock_object)
				{
					entry = _cache_dictionary.At(k);
				}
			}

			// キャッシュがなかったらキャッシュする
			if (entry == null)
			{
				// ToList runs the parse once, and every later enumeration reuses the stored list.
				entry = new ModelCacheEntry
				{
					LastWriteTime = File.GetLastWriteTime(path),
					Path = path,
					Func = func,
					ModelInfos = func(path).ToList(),
				};
			}

			// キャッシュをリストに記憶する
			{
				string k = GetKey(type, path);

				// The name index uses the file name without its directory, so two paths ending in
				// the same file name overwrite each other, and the later one wins.
				string n = Path.GetFileName(path);

				lock (_lock_object)
				{
					_cache_dictionary[k] = entry;
					_model_file_name_to_cache_dictionary[n] = entry;
				}
			}

			// モデル名を網羅する
			using (var e = entry.ModelInfos.GetEnumerator())
			{
				// Yields from the cached list. If the caller never calls MoveNext, nothing above
				// runs and nothing is cached.
				while (e.MoveNext())
				{
					yield return e.Current;
				}
			}
		}

		/// <summary>
		/// キャッシュを更新する関数です。
		/// </summary>
		public void RefreshCache()
		{
			Dictionary<string, ModelCacheEntry> new_cache_dictionary = new Dictionary<string, ModelCacheEntry>();

			using (var navi_client = ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Mes_Updating), null))
			{
				using (var navi_sub_client = navi_client.CreateSubNavigator(1, _cache_dictionary.Count))
				{
					foreach (string key in _cache_dictionary.Keys)
					{
						using (var navi_sub_sub_client = navi_sub_client.IncStepCreateSubNavigator(1))
						{
							ModelCacheEntry entry = _cache_dictionary.At(key);

							if (entry == null)
							{
								continue;
							}

							// An entry whose file is gone is left out, so it disappears after the
							// swap below.
							if (File.Exists(entry.Path))
							{
								var new_entry = new ModelCacheEntry
								{
									LastWriteTime = File.GetLastWriteTime(entry.Path),
									Path = entry.Path,
									Func = entry.Func,
									ModelInfos = entry.Func(entry.Path).ToList(),
								};
								new_cache_dictionary[key] = new_entry;
							}
						}
					}
				}
			}

			// Only the main dictionary is replaced; the file-name index keeps the entry objects it
			// held before the refresh.
			_cache_dictionary = new_cache_dictionary;
		}

		/// <summary>
		/// キーを取得する関数です。
		/// </summary>
		/// <param name="type">解析する種類</param>
		/// <param name="path">参照ファイルパス</param>
		/// <returns>
		///	キー</returns>
		private string GetKey(string type, string path) => "{0}&{1}".F(type, path);

		private void Trash(ModelCacheEntry entry)
		{
			if (!File.Exists(entry.Path) || entry.LastWriteTime != File.GetLastWriteTime(entry.Path))
			{
				lock (_lock_object)
				{
					// Removes only the key for the subcircuit read type, the same key that
					// ChangeAsyFile builds.
					string key = GetKey(SpiceModelFileReader.ReadType.ReadTypeSubCircuit.ToString(), entry.Path);

					_cache_dictionary.Remove(key);
					// The name-index entry is removed only while it still refers to this path, so
					// an entry from another directory with the same file name stays.
					if (_model_file_name_to_cache_dictionary.At(Path.GetFileName(entry.Path))?.Path == entry.Path)
					{
						_model_file_name_to_cache_dictionary.Remove(Path.GetFileName(entry.Path));
					}
				}
			}
		}
	}
}
