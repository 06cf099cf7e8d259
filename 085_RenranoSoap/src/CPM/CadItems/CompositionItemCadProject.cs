/*
 * Holds a composition item's id (set from a JSON token, an upload provider and index, or a file
 * id) plus an optional CcmLink, and turns that id into ForceCpmFileId keys. Both key methods
 * combine the id with a file type read from gi.due(0).
 */
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM.CadItems
{
	public class CompositionItemCadProject : CompositionItemItem
	{
		private CcmLink ccmLink;

		public CcmLink ccm_link
		{
			get
			{
				return ccmLink;
			}
			set
			{
				ccmLink = value;
			}
		}

		internal static CompositionItemCadProject FromToken(Utf8JsonToken token)
		{
			// An empty token gives null rather than an item, so callers of FromToken must check
			// for null.
			if (Renrano.Utility.Utf8jsonExtension.ext_.Empty(token))
			{
				return null;
			}
			return new CompositionItemCadProject(token);
		}

		internal CompositionItemCadProject(Utf8JsonToken token)
			: base(token)
		{
		}

		internal CompositionItemCadProject(IUploadFileInfoProvider provider, int index)
			: base(provider, index)
		{
		}

		/// <summary>
		/// Only id is copied here; the base is built with its parameterless constructor.
		/// </summary>
		internal CompositionItemCadProject(IForceCpmCadProjectFileId fileId)
		{
			id = fileId.Id;
		}

		internal CompositionItemCadProject(IUploadFileInfoProvider provider, int index, CcmLink link)
			: base(provider, index)
		{
			ccm_link = link;
		}

		internal CompositionItemCadProject(IForceCpmCadProjectFileId fileId, CcmLink link)
		{
			id = fileId.Id;
			ccm_link = link;
		}

		internal ICpmCacheCadProjectFileKey GetCadProjectFileKey()
		{
			int? num = id;
			// Without an id no key can be built, so Setting.Break is called and null returned.
			if (!num.HasValue)
			{
				Setting.Break();
				return null;
			}
			int fileType = gi.due(0);
			num = id;
			return new ForceCpmFileId((ForceCpmFileType)fileType, num.Value);
		}

		internal ICpmCacheFileKey GetFileKey()
		{
			// Builds the same ForceCpmFileId as GetCadProjectFileKey, only returned through the
			// ICpmCacheFileKey interface.
			int? num = id;
			if (!num.HasValue)
			{
				Setting.Break();
				return null;
			}
			int fileType = gi.due(0);
			num = id;
			return new ForceCpmFileId((ForceCpmFileType)fileType, num.Value);
		}
	}
}
