/*
 * Holds one version record in memory and persists it through a serializer rooted at the cache base
 * directory. Construction loads the stored record or starts a new one and initializes it; each
 * SetVersion method copies one field from a response and marks the cache changed, and Save writes
 * only after such a change.
 */
namespace Renrano.Soap.CCM
{
	internal sealed class Ccm2VersionCache
	{
		private const string _appName = "sys";

		private Serializer<Ccm2Version> _serializer;

		private Ccm2Version _cache;

		private bool _changed;

		internal Ccm2VersionCache()
		{
			_serializer = Serializer<Ccm2Version>.Create(GetAppFolder(), Serializer.SlicingModes.NotUsed, false);
			_load();
		}

		internal bool SetVersionFrontEnd(GetCcmVersionResponse res)
		{
			if (res == null)
				return false;
			
			var b = _cache.SetVersionFrontEnd(res.VersionFrontEnd);
			// Marked changed whatever the setter returns; only a null response skips this.
			_changed = true;
			return b;
		}

		internal bool SetVersionPart(GetCcmVersionResponse res)
		{
			if (res == null)
				return false;

			var b = _cache.SetVersionPart(res.VersionPart);
			_changed = true;
			return b;
		}

		internal bool SetVersionFootprint(GetCcmVersionResponse res)
		{
			if (res == null)
				return false;

			var b = _cache.SetVersionFootprint(res.VersionFootprint);
			_changed = true;
			return b;
		}

		internal bool SetVersionSymbol(GetCcmVersionResponse res)
		{
			if (res == null)
				return false;

			var b = _cache.SetVersionSymbol(res.VersionSymbol);
			_changed = true;
			return b;
		}

		internal void Save()
		{
			_save();
		}

		private void _save()
		{
			if (!_changed) return;
			// The cached date is stamped before writing so the saved record carries it.
			_cache.UpdateCachedDate();
			_serializer.Save(_cache);
			_changed = false;
		}

		private void _load()
		{
			_cache = _serializer.Read() ?? new Ccm2Version();
			_cache.Initializer();
		}

		private string GetAppFolder()
		{
			return Helper.GetCacheBaseDir();
		}
	}
}
