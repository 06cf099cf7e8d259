/*
 * Static entry points for account, workspace and permission work, almost all forwarding to one
 * shared AccountObserver kept in Observer. SetUp starts the observer and Stop stops it.
 * SetRenranoToken stores a non-empty token in RenranoTokenHolder and then starts a new
 * RenranoSession. UseForce and ExistsWorkspacesFile ask AccountWorkspacesCache instead of the
 * observer.
 */
using Renrano.Soap.CCM;
using Renrano.Soap.Force;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Account
{
    public static class API
    {
        /// <summary>
        /// Built once when the class is first used and shared by every method here; the value
        /// returned by Touch is the one stored.
        /// </summary>
        internal static readonly AccountObserver Observer = Renrano.Utility.Const.ApplicationFinalizer.Touch(new AccountObserver());

        public static void SetUp()
        {
            Observer.Start();
        }

        public static void ReadyGetPermission()
        {
            Observer.ReadyGetPermission();
        }

        public static void Stop()
        {
            Observer.Stop();
        }

        public static void SetRenranoToken(string? token)
        {
            // A null or empty token returns at once, so the holder and the session are left
            // untouched.
            if (token.IsEmpty())
            {
                return;
            }

            RenranoTokenHolder.ajb(token!);

            // The session is created only after the token is stored.
            new RenranoSession().ajf();
        }

        public static bool UseForce()
        {
            // Each call builds a new cache object rather than going through Observer.
            return new AccountWorkspacesCache().eni();
        }

        public static bool ExistsWorkspacesFile()
        {
            return AccountWorkspacesCache.drb();
        }

        public static void ReLogin()
        {
            Observer.Login();
        }

        internal static Ccm2CadPermissions GetCadPermissions()
        {
            return Observer.GetPermissions();
        }

        public static bool IsSetupComplete()
        {
            return Observer.IsSetupCompelete();
        }

        public static void SelectMasterDB()
        {
            Observer.CheckWorkspaceAndPermissions();
        }

        public static bool SelectWorkspace(string workspace_id)
        {
            return Observer.SelectWorkspace(workspace_id);
        }

        public static WorkspaceSimpleInfoCollection? GetWorkspaceSimpleInfos()
        {
            return Observer.GetWorkspaceSimpleInfos();
        }

        public static (bool, WorkspaceSimpleInfo?) GetWorkspaceSimpleInfo()
        {
            return Observer.GetWorkspaceSimpleInfo();
        }

        public static WorkspaceDetailInfo? GetWorkspaceInfoWithAvatar()
        {
            return Observer.GetWorkspaceInfoWithAvatar();
        }

        public static WorkspaceUser? GetMe()
        {
            return Observer.GetMe();
        }

        public static WorkspaceUser GetUser(int user_id)
        {
            return Observer.GetUser(user_id);
        }

        public static CadPermission? GetCadPermission()
        {
            WorkspaceDetailInfo? info = Observer.GetWorkspaceInfo();

            // A null info maps to case 0 and returns null; any other info falls through to its
            // Permission.
            switch (info is null ? 0 : 1)
            {
                case 0:
                    return null;
            }

            return info!.Permission;
        }
    }
}
