using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Account
{
    /// <summary>
    /// One workspace of the signed-in account as the workspace list gives it.
    /// </summary>
    public class WorkspaceSimpleInfo : IWorkspaceData
    {
        public string WorkspaceID { get; }
        public string WorkspaceName { get; }
        public string WorkspaceLabel => WorkspaceName;
        public bool UseCCM { get; }
        public bool UseCBM { get; }
        public bool UseCPM { get; }
        public bool UseCpmCadIntegration { get; }

        public WorkspaceSimpleInfo(WorkspaceID id)
            : this(id.Workspace, id.Name, id.CCM, id.CBM, id.CPM, id.CpmCadIntegration)
        {
        }

        public WorkspaceSimpleInfo(string workspace_id, string name, bool ccm, bool cbm, bool cpm, bool cpm_cad_integration)
        {
            WorkspaceID = workspace_id;
            WorkspaceName = name;
            UseCCM = ccm;
            UseCBM = cbm;
            UseCPM = cpm;
            UseCpmCadIntegration = cpm_cad_integration;
        }
    }

    /// <summary>
    /// The workspaces of the signed-in account, in the order of the reply.
    /// </summary>
    public class WorkspaceSimpleInfoCollection : IEnumerable<WorkspaceSimpleInfo>
    {
        private readonly WorkspaceSimpleInfo[] infos;

        public WorkspaceSimpleInfoCollection(WorkspacesResponse response)
            : this(response?.WorkspaceIds?.Select(id => new WorkspaceSimpleInfo(id)))
        {
        }

        public WorkspaceSimpleInfoCollection(IEnumerable<WorkspaceSimpleInfo> infos)
        {
            this.infos = infos?.Where(info => info != null).ToArray() ?? new WorkspaceSimpleInfo[0];
        }

        public IEnumerator<WorkspaceSimpleInfo> GetEnumerator() => infos.AsEnumerable().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A member of a workspace.
    /// </summary>
    public class WorkspaceUser
    {
        public int ID { get; }
        public string LastName { get; }
        public string FirstName { get; }
        public string Mail { get; }
        public string[] Privileges { get; }

        public WorkspaceUser(User user)
        {
            ID = user.ID;
            LastName = user.LastName;
            FirstName = user.FirstName;
            Mail = user.Mail;
            Privileges = user.Privileges?.Previleges ?? new string[0];
        }
    }

    /// <summary>
    /// What the signed-in member may do with the CAD files of a workspace.
    /// </summary>
    public class CadPermission
    {
        public bool EnableCcmLocal { get; }
        public bool EnableCcmDelete { get; }
        public bool EnableCcmEdit { get; }
        public bool EnableCcmLmf { get; }
        public bool VisibleCcmSecretAttribute { get; }

        /// <summary>
        /// Each right is held when the member's privileges name it (see PrivilegeInfo.PrivilegeType).
        /// </summary>
        public CadPermission(IEnumerable<string> privileges)
        {
            var held = new HashSet<PrivilegeInfo.PrivilegeType>((privileges ?? new string[0]).Select(PrivilegeInfo.ToType));
            EnableCcmLocal = held.Contains(PrivilegeInfo.PrivilegeType.CcmLocal);
            EnableCcmDelete = held.Contains(PrivilegeInfo.PrivilegeType.CcmDelete);
            EnableCcmEdit = held.Contains(PrivilegeInfo.PrivilegeType.CcmEdit);
            EnableCcmLmf = held.Contains(PrivilegeInfo.PrivilegeType.CcmLmf);
            VisibleCcmSecretAttribute = held.Contains(PrivilegeInfo.PrivilegeType.CcmSecretAttribute);
        }
    }

    /// <summary>
    /// A workspace with its members, the signed-in member and that member's rights.
    /// </summary>
    public class WorkspaceDetailInfo : IWorkspaceData
    {
        private readonly WorkspaceUser[] users;

        public string WorkspaceID { get; }
        public string WorkspaceName { get; }
        public string WorkspaceLabel => WorkspaceName;
        public string Outline { get; }
        public WorkspaceUser Me { get; }
        public CadPermission Permission { get; }

        public WorkspaceDetailInfo(WorkspaceInfoResponse response)
        {
            var workspace = response.Workspace;
            WorkspaceID = workspace.WorkspaceID;
            WorkspaceName = workspace.Name;
            Outline = workspace.Outline;
            users = workspace.Users.Where(user => user != null).Select(user => new WorkspaceUser(user)).ToArray();
            Me = users.FirstOrDefault(user => user.ID == response.MeID);
            Permission = Me == null ? null : new CadPermission(Me.Privileges);
        }

        /// <summary>
        /// The member with this id, or null.
        /// </summary>
        public WorkspaceUser GetUser(int id) => users.FirstOrDefault(user => user.ID == id);
    }

    /// <summary>
    /// The detailed workspaces that answered; a workspace whose request failed is left out.
    /// </summary>
    public class WorkspaceInfoWithAvatarCollection : IEnumerable<WorkspaceDetailInfo>
    {
        private readonly WorkspaceDetailInfo[] infos;

        public WorkspaceInfoWithAvatarCollection(IEnumerable<WorkspaceInfoResponse> responses)
        {
            infos = responses.Where(response => response?.Workspace != null).Select(response => new WorkspaceDetailInfo(response)).ToArray();
        }

        public IEnumerator<WorkspaceDetailInfo> GetEnumerator() => infos.AsEnumerable().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A member as the workspace reply gives it.
    /// </summary>
    public class User
    {
        public int ID;
        public string LastName;
        public string FirstName;
        public string Mail;
        public Team Team;
        public Role Role;
        public PrivilegesIDs Privileges;

        public static User CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return null;
            }

            return new User(token);
        }

        public User(Utf8JsonToken token)
        {
            this.ID = token.In("ID").OrDefault(-1);
            this.LastName = token.In("LastName").OrDefault(string.Empty);
            this.FirstName = token.In("FirstName").OrDefault(string.Empty);
            this.Mail = token.In("Mail").OrDefault(string.Empty);
            this.Team = Team.CreateOrNull(token.In("Team"));
            this.Role = Role.CreateOrNull(token.In("Role"));
            this.Privileges = PrivilegesIDs.CreateOrNull(token.In("Privileges"));
        }
    }

    /// <summary>
    /// One workspace with its members: "{API_HOST}/Account/V3/Workspaces/{id}".
    /// </summary>
    public class WorkspaceInfoRequest : AccountRequest
    {
        public string WorkspaceID { get; }

        public WorkspaceInfoRequest(string workspace_id)
        {
            WorkspaceID = workspace_id;
        }

        public override string ToUri()
        {
            return _to_uri("Workspaces/" + WorkspaceID);
        }
    }

    /// <summary>
    /// The reply: the workspace object and, in "Me", the id of the signed-in member.
    /// </summary>
    public class WorkspaceInfoResponse : AccountResponse
    {
        public Workspace Workspace;
        public int MeID = -1;

        protected override void _from_json(Utf8JsonToken token)
        {
            base._from_json(token);

            if (token.Empty())
            {
                return;
            }

            Workspace = Workspace.CreateOrNull(token.In("Workspace"));
            MeID = token.In("Me").OrDefault(-1);
        }
    }

    /// <summary>
    /// A privilege of the account service and the right it stands for.
    /// </summary>
    public class PrivilegeInfo
    {
        public enum PrivilegeType
        {
            Invalid,
            CcmLocal,
            CcmDelete,
            CcmEdit,
            CcmLmf,
            CcmSecretAttribute,
            Other,
        }

        public string Name { get; }
        public string Outline { get; }
        public int CategoryID { get; }
        public PrivilegeType Type { get; }

        public PrivilegeInfo(Privilege privilege)
        {
            Name = privilege.Name;
            Outline = privilege.Outline;
            CategoryID = privilege.CategoryID;
            Type = ToType(privilege.Name);
        }

        /// <summary>
        /// The right a privilege name stands for: an empty name is Invalid, an unknown one Other.
        /// </summary>
        public static PrivilegeType ToType(string name)
        {
            if (name.IsEmpty())
            {
                return PrivilegeType.Invalid;
            }
            if (System.Enum.TryParse(name, true, out PrivilegeType type) && type != PrivilegeType.Invalid)
            {
                return type;
            }
            return PrivilegeType.Other;
        }
    }
}
