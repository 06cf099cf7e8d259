/*
 * Reads the CPM lock reply for the given file ids, which are copied into an array. Only an OK
 * status is parsed further. A present "peek" token becomes a Peek, which may be null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Renrano.Soap.CBM;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class LockResponse: CpmResponse
	{
		readonly IForceCpmFileId[] fileIds;
		Composition attachedFileComposition;
		Peek peek;

		internal IForceCpmFileId[] ForceCpmFileIds => fileIds;

		internal Composition AttachedFileComposition { get => attachedFileComposition; private set => attachedFileComposition = value; }
		internal Peek Peek { get => peek; private set => peek = value; }

		internal LockResponse(IEnumerable<IForceCpmFileId> ids)
		{
			fileIds = ids.ToArray();
		}

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			// When the status is not OK, Peek and AttachedFileComposition stay null.
			if(StatusCode != HttpStatusCode.OK)
				return;

			Utf8JsonToken peek = body.In("peek");
			if(peek != null)
			{
				Peek = Soap.CPM.Peek.CreateOrNull(peek);
			}

			// The composition is read from the whole body, not from a sub-field.
			AttachedFileComposition = Composition.FromJson(body);
		}
	}
}
