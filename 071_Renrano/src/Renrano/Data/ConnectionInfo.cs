/*
 * Builds a connection group from its pins and keeps each pin linked back to the group. Both the
 * constructor and the post-deserialization hook call SetConnectionInfo on every pin, so the link
 * holds whether the group was built in code or read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
	// 基本的にPinsInfosはRaiseEventListとして利用する。
	public partial class ConnectionInfo
	{
		public ConnectionInfo()
		{
		}

		public ConnectionInfo(string connected_group_name, IEnumerable<PinInfo> pin_infos)
		{
			ConnectedGroupName = connected_group_name;
			// The sequence is materialized once so the same pin objects are both linked and added.
			var pin_infoA = pin_infos.ToArray();
			foreach (var pin_info in pin_infoA)
			{
				pin_info.SetConnectionInfo(this);
			}
			PinInfos.AddRange(pin_infoA);
		}

		[System.Runtime.Serialization.OnDeserialized]
		private void OnDeserializedSetConnectionInfo(System.Runtime.Serialization.StreamingContext context)
		{
			foreach (var pininfo in PinInfos)
			{
				pininfo.SetConnectionInfo(this);
			}
		}

		public bool Contains(PinInfo pin)
		{
			return PinInfos.Contains(pin);
		}

		public override string ToString()
		{
			return ConnectedGroupName;
		}
	}
}
