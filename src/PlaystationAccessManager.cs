using PlatformTools.Core;

namespace PlatformTools.Platform.Playstation
{
    public class PlaystationAccessManager : AccessManager
    {
        /// <summary>
        /// Reads the manager's config, so this must only be constructed after
        /// PlaystationManager.Awake has loaded it.
        /// </summary>
        internal PlaystationAccessManager() : base(PlaystationManager.Instance.Config.KeepPrivilegeStateValidInSeconds,
            PlaystationManager.Instance.Config.KeepPermissionStateValidInSeconds)
        {
        }

        protected override void OnFrameRateUpdate()
        {
        }

        public override void ResolvePrivilege(Privilege privilege)
        {
            // Every privilege resolves as granted with code 0, with no platform query.
            OnPrivilegeResolved(privilege, true, 0);
        }

        protected override void CheckPrivilege(Privilege privilege)
        {
            UpdatePrivilege(privilege, new PrivilegeState(privilege, true, 0));
        }

        /// <summary>
        /// Returning false keeps the base class from routing privileges here.
        /// </summary>
        protected override bool CanHandlePrivilege(Privilege privilege)
        {
            return false;
        }

        protected override bool CanHandlePermission(Permission permission)
        {
            return false;
        }

        protected override void CheckPermission(Permission permission, string targetUserId, UserType targetUserType)
        {
            // Every permission is granted for any target user, with an empty array as the code
            // list.
            UpdatePermission(new PermissionState(permission, targetUserId, targetUserType, true, new int[0]));
        }
    }
}
