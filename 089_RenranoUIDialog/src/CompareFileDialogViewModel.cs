/*
 * Keeps the compare dialog's settings between sessions in a string dictionary that is read from
 * and written to a cache file under the work folder. The view model fills its bindable properties
 * from that dictionary when it is constructed, and writes them back through the same cache when it
 * is disposed. Saving goes property by property into the dictionary, then the whole dictionary is
 * written to the file. Loading runs in the reverse order.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	public class CompareFileDIalogWebCache
	{
		private Dictionary<string, string> values;

		private string cachePath = "work\\CompareFileDIalogWebCache.cdat";

		public CompareFileDIalogWebCache()
		{
			values = new Dictionary<string, string>();
		}

		public void LoadCache()
		{
			// Uses Add, so a key already in the dictionary (for example a second LoadCache on the
			// same instance) makes Add throw ArgumentException.
			foreach (Meta meta in Cache.Load(cachePath).Metas)
			{
				values.Add(meta.Key, meta.Value);
			}
		}

		public void SaveCache()
		{
			Dictionary<string, string> dictionary = values;
			if (dictionary == null)
			{
				return;
			}
			// The file is reloaded and its metas cleared, so the file ends up holding exactly the
			// non-null pairs currently in the dictionary. Keys that were not loaded beforehand are
			// dropped.
			Cache cache = Cache.Load(cachePath);
			cache.Metas.Clear();
			foreach (KeyValuePair<string, string> item in values)
			{
				// A path property set to null is skipped rather than written.
				if (item.Key != null && item.Value != null)
				{
					cache.SetMetaValue(item.Key, item.Value);
				}
			}
			cache.Save();
		}

		public bool LoadEnableReferenceAnotation()
		{
			bool result = false;
			string key = "GUI.CompareFileDialog.IsReferenceAnotation";
			if (values.ContainsKey(key))
			{
				// ToBool3 returns a nullable value, and a null result falls back to false, as does
				// a missing key.
				result = values[key].ToBool3() ?? false;
			}
			return result;
		}

		public bool LoadEnablePinAnotation()
		{
			bool result = false;
			string key = "GUI.CompareFileDialog.IsPinAnotation";
			if (values.ContainsKey(key))
			{
				result = values[key].ToBool3() ?? false;
			}
			return result;
		}

		public string LoadPathReferenceAnotation()
		{
			// A missing key gives an empty string, matching the view model's string.Empty default,
			// so the dialog's OK check treats it as no path chosen.
			string result = "";
			string key = "GUI.CompareFileDialog.PathReferenceAnotation";
			if (values.ContainsKey(key))
			{
				result = values[key];
			}
			return result;
		}

		public string LoadPathPinAnotation()
		{
			string result = "";
			string key = "GUI.CompareFileDialog.PathPinAnotation";
			if (values.ContainsKey(key))
			{
				result = values[key];
			}
			return result;
		}

		public bool LoadCheckPinNoOnly()
		{
			bool result = false;
			string key = "GUI.CompareFileDialog.IsPinNoOnly";
			if (values.ContainsKey(key))
			{
				result = values[key].ToBool3() ?? false;
			}
			return result;
		}

		public void SaveEnableReferenceAnotation(bool value)
		{
			// Stored as bool.ToString, that is "True" or "False", and read back through ToBool3.
			SetCache("GUI.CompareFileDialog.IsReferenceAnotation", value.ToString());
		}

		public void SaveEnablePinAnotation(bool value)
		{
			SetCache("GUI.CompareFileDialog.IsPinAnotation", value.ToString());
		}

		public void SavePathReferenceAnotation(string value)
		{
			SetCache("GUI.CompareFileDialog.PathReferenceAnotation", value);
		}

		public void SavePathPinAnotation(string value)
		{
			SetCache("GUI.CompareFileDialog.PathPinAnotation", value);
		}

		public void SaveCheckPinNoOnly(bool value)
		{
			SetCache("GUI.CompareFileDialog.IsPinNoOnly", value.ToString());
		}

		private void SetCache(string key, string value)
		{
			// The indexer overwrites an existing key, so repeated saves never throw, unlike
			// LoadCache's Add.
			values[key] = value;
		}
	}
	public class CompareFileDialogViewModel : ObservableObject, IDisposable
	{
		/// <summary>
		/// Each constant equals the name its property passes to Set, so bindings and listeners can
		/// use it in place of a literal.
		/// </summary>
		public const string IsReferenceAnotationPropertyName = "IsReferenceAnotation";

		private bool isReferenceAnotation;

		public const string IsPinAnotationPropertyName = "IsPinAnotation";

		private bool isPinAnotation;

		public const string IsPinOnlyAnotationPropertyName = "IsPinOnlyAnotation";

		private bool isPinOnlyAnotation;

		public const string InputPathReferencePropertyName = "InputPathReference";

		private string inputPathReference = string.Empty;

		public const string InputPathPinPropertyName = "InputPathPin";

		private string inputPathPin = string.Empty;

		private Messenger messenger;

		private CompareFileDIalogWebCache cache;

		public bool IsReferenceAnotation
		{
			get
			{
				return isReferenceAnotation;
			}
			set
			{
				Set("IsReferenceAnotation", ref isReferenceAnotation, value);
			}
		}

		public bool IsPinAnotation
		{
			get
			{
				return isPinAnotation;
			}
			set
			{
				Set("IsPinAnotation", ref isPinAnotation, value);
			}
		}

		public bool IsPinOnlyAnotation
		{
			get
			{
				return isPinOnlyAnotation;
			}
			set
			{
				Set("IsPinOnlyAnotation", ref isPinOnlyAnotation, value);
			}
		}

		public string InputPathReference
		{
			get
			{
				return inputPathReference;
			}
			set
			{
				Set("InputPathReference", ref inputPathReference, value);
			}
		}

		public string InputPathPin
		{
			get
			{
				return inputPathPin;
			}
			set
			{
				Set("InputPathPin", ref inputPathPin, value);
			}
		}

		public Messenger Messenger => messenger;

		public CompareFileDialogViewModel(Messenger _messenger)
		{
			messenger = _messenger;
			// Loading here means the properties already hold the last saved values before the
			// dialog assigns this object as its DataContext.
			LoadUI();
		}

		public void SaveUI()
		{
			if (cache == null)
			{
				cache = new CompareFileDIalogWebCache();
			}
			cache.SaveEnableReferenceAnotation(IsReferenceAnotation);
			cache.SaveEnablePinAnotation(IsPinAnotation);
			cache.SavePathReferenceAnotation(InputPathReference);
			cache.SavePathPinAnotation(InputPathPin);
			cache.SaveCheckPinNoOnly(IsPinOnlyAnotation);
			cache.SaveCache();
		}

		public void LoadUI()
		{
			if (cache == null)
			{
				cache = new CompareFileDIalogWebCache();
			}
			cache.LoadCache();
			// The reference flag is read first but assigned after the pin flag, so the pin flag's
			// change is raised before the reference flag's.
			bool isReferenceAnotation = cache.LoadEnableReferenceAnotation();
			IsPinAnotation = cache.LoadEnablePinAnotation();
			IsReferenceAnotation = isReferenceAnotation;
			InputPathReference = cache.LoadPathReferenceAnotation();
			InputPathPin = cache.LoadPathPinAnotation();
			IsPinOnlyAnotation = cache.LoadCheckPinNoOnly();
		}

		void IDisposable.Dispose()
		{
			// This is the only place SaveUI is called, so settings reach the file only when the
			// view model is disposed through IDisposable.
			SaveUI();
		}
	}
}
