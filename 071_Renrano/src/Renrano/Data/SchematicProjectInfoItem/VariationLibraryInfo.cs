/*
 * Wraps a Library as a BOM grouping item and attribute reader. The QID, flags and IBomGroupingItem
 * members forward to the library's path and properties. GetBomAttribute handles defined attributes
 * case by case: the parts name through the parts header and cached DB, a generic link memoized per
 * library path in the caller's link_cache, and CCM values. Any other name falls back to the
 * library's own attribute found by view name. Subclasses override the virtual members to replace
 * the library entirely.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Type;
using Renrano.Utility;
using static System.LM;

namespace Renrano.Data.SchematicProjectInfoItem
{
    public class VariationLibraryInfo : IBomGroupingItem, IBomAttributeReader
	{
		private Library _library;

		Interface.ILibrary IBomGroupingItem.Library => _library;

		string IBomGroupingItem.LibReference => ((ILibraryReference)_library).LibReference;

		bool IBomGroupingItem.IsNoMount => !_library.IsExportBom;

		string IBomGroupingItem.GetAttributeValue(string attribute_name, Dictionary<string, string> link_cache)
		{
			return GetBomAttribute(attribute_name, link_cache);
		}

		public VariationLibraryInfo(Library library)
		{
			_library = library;
		}

		public virtual QID.QID GetQid()
		{
			return Exception_.PathToQID(_library.Path);
		}

		public virtual bool IsExportBom()
		{
			return _library.IsExportBom;
		}

		public virtual bool IsOutputBom()
		{
			return _library.IsOutputBom;
		}

		public virtual bool IsCcm2()
		{
			return _library.IsCcm2;
		}

		public virtual string GetBomAttribute(string attribute, IDictionary<string, string> link_cache)
		{
			var def_attr = attribute.ToDefinitionedAttribute();
			switch (def_attr?.ToBitType())
			{
				case DefinitionedAttribute.BitType.PartsName:
					// The header is built from the library's path and name. A null header gives
					// empty; otherwise the cached DB SharedName wins, else the header's own Name.
					var header = IO.Parts.Header.Create(_library.Path, _library.Name);
					if (header == null)
						return string.Empty;

					var info = IO.Parts.CachedDbAt(header);
					if (info != null)
						return info.SharedName;

					return header.Name;
				case DefinitionedAttribute.BitType.GenericHref:
				case DefinitionedAttribute.BitType.FilePath:
				case DefinitionedAttribute.BitType.BomGroupName:
				case DefinitionedAttribute.BitType.DeviceSheetPath:
					return string.Empty;
				case DefinitionedAttribute.BitType.GenericLink:
					// Without a cache, or when Path is null, the link is computed every time.
					// Otherwise the first call stores it under the path, and later calls for a
					// library with the same path reuse that entry.
					if (link_cache == null || CalculatedGenericKey() == null) return CalculatedGenericLink();

					var local_key = CalculatedGenericKey();
					if (link_cache.At(local_key) == null)
					{
						link_cache[local_key] = CalculatedGenericLink();
					}

					return link_cache.At(local_key);
				case DefinitionedAttribute.BitType.UseCCM2:
					// The CCM flag is reported only when parts IO uses CCM2; otherwise the result
					// is empty.
					if (IO.Parts.UseCcm2IO)
						return _library.SharedIsActiveCCM.ToString();

					return string.Empty;
				case DefinitionedAttribute.BitType.CCMWorkspace:
					return _library.CcmWorkspace?.Label ?? string.Empty;
				case DefinitionedAttribute.BitType.IsOnlyExportBase:
					return true.ToString();
				case DefinitionedAttribute.BitType.UseBottomFootprint:
					return _library.UseBottomFootprint.ToString();
			}

			var view_name = DefinitionedAttribute.ToViewName(attribute);
			// Unlike the not-found subclass, this returns null when the library has no attribute
			// with that view name.
			var value = _library.GetLibraryHasAttributeByViewName(view_name)?.Value;
			return value;
		}

		public virtual void SetAttribute(string attribute, string value)
		{
			_library.SetLibraryHasAttribute(attribute, value);
		}

		private string CalculatedGenericLink()
		{
			// Returns empty when the library has no Path, otherwise the library's SharedLink.
			string tmp = string.Empty;

            string path = tmp;
			if (_library.Path != null)
			{
				path = _library.SharedLink;
			}

			return path;
		}

		/// <summary>
		/// The path doubles as the link cache key, so a null Path disables caching.
		/// </summary>
		private string CalculatedGenericKey()
		{
			return _library.Path;
		}
	}
}
