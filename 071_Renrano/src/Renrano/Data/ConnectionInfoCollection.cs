/*
 * Holds a part list and a list of connection groups, and follows each change with a named
 * notification. Add, add-range and clear raise ChangePartInfo or ChangeConnectionInfo, while the
 * deletes raise DeletePartInfo or DeleteConnectionInfo once after the whole batch. Lookups and
 * deletes match groups by ConnectedGroupName and parts by Reference, using ordinal string
 * equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
	public partial class ConnectionInfoCollection
	{
		/// <summary>
		/// Deserialization skips constructors, so base entity setup is invoked here before any
		/// member is read in.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializingInitialize(System.Runtime.Serialization.StreamingContext context)
		{
			EntityBaseInitialized();
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
		}

		public ConnectionInfoCollection()
		{
		}

		/// <summary>
		/// Parts are added before connections, so the part notification is raised first.
		/// </summary>
		public ConnectionInfoCollection(IEnumerable<PartInfo> part_infos, IEnumerable<ConnectionInfo> connection_infos)
		{
			AddrangePartInfo(part_infos);
			AddrangeConnectionInfo(connection_infos);
		}

		/// <summary>
		/// Linear scan that returns the first group whose name matches exactly, or null when none
		/// does; with duplicate names, later ones are never returned.
		/// </summary>
		public ConnectionInfo GetConnectionInfoByConnectionGroupName(string connection_group_name)
		{
			foreach (var connection_info in ConnectionInfos)
			{
				if (connection_info.ConnectedGroupName == connection_group_name)
				{
					return connection_info;
				}
			}
			return null;
		}

		public void ClearPartInfo()
		{
			PartInfos.Clear();
			OnPropertyChanged("ChangePartInfo", this);
		}

		public void AddPartInfo(PartInfo part_info)
		{
			PartInfos.Add(part_info);
			OnPropertyChanged("ChangePartInfo", this);
		}

		public void AddrangePartInfo(IEnumerable<PartInfo> part_infos)
		{
			PartInfos.AddRange(part_infos);
			OnPropertyChanged("ChangePartInfo", this);
		}

		/// <summary>
		/// Returns the live list, not a copy; changes made through it raise none of this class's
		/// named notifications.
		/// </summary>
		public IEnumerable<PartInfo> GetPartInfos()
		{
			return PartInfos;
		}

		public void ClearConnectionInfo()
		{
			ConnectionInfos.Clear();
			OnPropertyChanged("ChangeConnectionInfo", this);
		}

		public void AddConnectionInfo(ConnectionInfo connection_info)
		{
			ConnectionInfos.Add(connection_info);
			OnPropertyChanged("ChangeConnectionInfo", this);
		}

		public void AddrangeConnectionInfo(IEnumerable<ConnectionInfo> connection_infos)
		{
			ConnectionInfos.AddRange(connection_infos);
			OnPropertyChanged("ChangeConnectionInfo", this);
		}

		public IEnumerable<ConnectionInfo> GetConnectionInfos()
		{
			return ConnectionInfos;
		}

		// Communityである場合すべてのConnectionInfoが無視される
		public bool IsGenerateConnectionLine()
		{
			if (Utility.Const.ApplicationRole.IsCommunity())
			{
				return false;
			}

			// Outside that role, lines are generated only when at least one group exists.
			return ConnectionInfos.Any();
		}

		public void DeleteConnectionInfo(IEnumerable<string> connection_group_names)
		{
			foreach (var group_name in connection_group_names)
			{
				// Iterates over a snapshot so Remove can change the live list mid-loop; every
				// group with a matching name is removed, not just the first.
				foreach (var connection_info in ConnectionInfos.ToArray())
				{
					if (connection_info.ConnectedGroupName == group_name)
					{
						ConnectionInfos.Remove(connection_info);
					}
				}
			}

			// Raised once even if nothing matched or the name list was empty.
			OnPropertyChanged("DeleteConnectionInfo", this);
		}

		public void DeletePartInfo(IEnumerable<string> references)
		{
			foreach (var reference in references)
			{
				// Same snapshot pattern: every part whose Reference matches is removed.
				foreach (var part_info in PartInfos.ToArray())
				{
					if (part_info.Reference == reference)
					{
						PartInfos.Remove(part_info);
					}
				}
			}

			OnPropertyChanged("DeletePartInfo", this);
		}

		public void Convert(Renrano.Data.Web.ProjectNode.ConnectionInfoCollection_Model from_ver)
		{
			ModelConverter.Convert(from_ver, this);
		}

		private static class ModelConverter
		{
			public static void Convert(Renrano.Data.Web.ProjectNode.ConnectionInfoCollection_Model from_ver, ConnectionInfoCollection target)
			{
			}
		}
	}
}
