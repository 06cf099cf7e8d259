/*
 * Data classes built from JSON tokens for account workspaces, teams, privilege ID lists and roles.
 * Each has a CreateOrNull factory that returns null for an empty token and otherwise reads its
 * fields, using empty strings, false or -1 when a field is missing.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Soap.Account
{
	public class Workspace
	{
		public string WorkspaceID;
		public string Name;
		public string Outline;
		public bool CCM;
		public bool CBM;
		public bool CPM;
		public User[] Users;

		public static Workspace CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new Workspace(token);
		}

		public Workspace(Utf8JsonToken token)
		{
			this.WorkspaceID = token.In("WorkspaceID").OrDefault(string.Empty);
			this.Name = token.In("Name").OrDefault(string.Empty);
			this.Outline = token.In("Outline").OrDefault(string.Empty);
			this.CCM = token.In("CCM").OrDefault(false);
			this.CBM = token.In("CBM").OrDefault(false);
			this.CPM = token.In("CPM").OrDefault(false);

			// If In returns null, Users becomes an empty array; null results from
			// User.CreateOrNull are kept here, unlike in the response classes, so entries may be
			// null.
			this.Users = token.In("Users")?.Tap().Select(a => User.CreateOrNull(a)).ToArray() ?? new User[0];
		}
	}

	public class Team
	{
		public int ID;
		public string Name;
		public string Section;

		public static Team CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new Team(token);
		}

		public Team(Utf8JsonToken token)
		{
			// ID is -1 when the field is absent.
			ID = token.In("ID").OrDefault(-1);
			Name = token.In("Name").OrDefault(string.Empty);
			Section = token.In("Section").OrDefault(string.Empty);
		}
	}

	public class PrivilegesIDs
	{
		public string[] Previleges;

		public static PrivilegesIDs CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new PrivilegesIDs(token);
		}

		public PrivilegesIDs(Utf8JsonToken token)
		{
			// Entries whose string reads as empty are dropped, so the array holds only non-empty
			// IDs.
			this.Previleges = token.Tap().Select(a => a.OrDefault(string.Empty)).Where(a => a.IsEmpty() == false).ToArray() ?? new string[0];
		}
	}

	public class Role
	{
		public int ID;
		public string Name;

		public static Role CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
			{
				return null;
			}

			return new Role(token);
		}

		public Role(Utf8JsonToken token)
		{
			this.ID = token.In("ID").OrDefault(-1);
			this.Name = token.In("Name").OrDefault(string.Empty);
		}
	}
}
