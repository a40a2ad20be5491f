/*
 * Exposes cached privilege and permission lookups, a way to resolve a privilege, and an event
 * reporting the privilege, whether it was granted and a code.
 */
using System;

namespace PlatformTools.Core
{
	public interface IAccessManager
	{
		event Action<Privilege, bool, int> PrivilegeResolved;

		PrivilegeState GetPrivilege(Privilege privilege);

		PermissionState GetPermission(Permission permission, string targetUserId, UserType targetUserType);

		void ResolvePrivilege(Privilege privilege);
	}
}
