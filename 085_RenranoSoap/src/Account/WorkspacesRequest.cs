/*
 * Requests the workspace list from the Account API's Workspaces path and parses the JSON array
 * into WorkspaceID entries, one per non-empty element; each entry holds a workspace key, a name
 * and feature flags.
 */
using Renrano.Soap.Force;
using Renrano.Utility;
using System.Linq;

namespace Renrano.Soap.Account
{
	public class WorkspacesRequest : AccountRequest
	{
		public WorkspacesRequest() { }

		public override string ToUri()
		{
			return _to_uri("Workspaces");
		}
	}

	public class WorkspacesResponse : AccountResponse
	{
		public WorkspaceID[] WorkspaceIds;

		protected override void _from_json(Utf8JsonToken token)
		{
			base._from_json(token);

			// With an empty body WorkspaceIds stays null.
			if (token.Empty())
			{
				return;
			}

			// Empty elements become null through CreateOrNull and are filtered out here.
			WorkspaceIds = token.Tap().Select(a => WorkspaceID.CreateOrNull(a)).Where(a => a != null).ToArray();
		}
	}

	public class WorkspaceID
	{
		public string Workspace;
		public string Name;
		public bool CCM;
		public bool CBM;
		public bool CPM;
		public bool CpmCadIntegration;

		public static WorkspaceID CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new WorkspaceID(token);
		}

		/// <summary>
		/// Absent flags read as false.
		/// </summary>
		public WorkspaceID(Utf8JsonToken token)
		{
			this.Workspace = token.In("Workspace").OrDefault(string.Empty);
			this.Name = token.In("Name").OrDefault(string.Empty);
			this.CCM = token.In("CCM").OrDefault(false);
			this.CBM = token.In("CBM").OrDefault(false);
			this.CPM = token.In("CPM").OrDefault(false);
			this.CpmCadIntegration = token.In("CpmCadIntegration").OrDefault(false);
		}
	}
}
