/*
 * Caches privilege and permission results, each kind with its own lifetime, and asks a subclass to
 * check again once an entry is missing or stale. GetPrivilege and GetPermission both go through
 * GetState, which runs a refresh action and then rereads the shared dictionary. A subclass must
 * therefore call UpdatePrivilege or UpdatePermission during that action for the new value to be
 * returned. Any kind a subclass cannot handle is stored as granted, with code 0 or an empty code
 * list.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
	public abstract class AccessManager : IAccessManager
	{
		private readonly int _keepPrivilegeStateValidInSeconds;

		private readonly int _keepPermissionStateValidInSeconds;

		/// <summary>
		/// Keys are either a boxed Privilege or a (permission, target id, target type) tuple, and
		/// both compare by value; each value pairs the UTC time it was stored with the state.
		/// </summary>
		private readonly Dictionary<object, KeyValuePair<DateTime, object>> _states = new Dictionary<object, KeyValuePair<DateTime, object>>();

		public event Action<Privilege, bool, int> PrivilegeResolved;

		protected AccessManager(int keepPrivilegeStateValidInSeconds, int keepPermissionStateValidInSeconds)
		{
			_keepPrivilegeStateValidInSeconds = keepPrivilegeStateValidInSeconds;
			_keepPermissionStateValidInSeconds = keepPermissionStateValidInSeconds;
		}

		public PrivilegeState GetPrivilege(Privilege privilege)
		{
			return (PrivilegeState)GetState(privilege, _keepPrivilegeStateValidInSeconds, () =>
			{
				if (CanHandlePrivilege(privilege))
				{
					CheckPrivilege(privilege);
				}
				else
				{
					UpdatePrivilege(privilege, new PrivilegeState(privilege, true, 0));
				}
			});
		}

		public PermissionState GetPermission(Permission permission, string targetUserId, UserType targetUserType)
		{
			return (PermissionState)GetState(Tuple.Create(permission, targetUserId, targetUserType), _keepPermissionStateValidInSeconds, () =>
			{
				if (CanHandlePermission(permission))
				{
					CheckPermission(permission, targetUserId, targetUserType);
				}
				else
				{
					UpdatePermission(new PermissionState(permission, targetUserId, targetUserType, true, new int[0]));
				}
			});
		}

		private object GetState(object key, int validInSeconds, Action askAgain)
		{
			KeyValuePair<DateTime, object> stored;
			// With a 60-second lifetime, an entry stored at time t is reused until t+59.9 s and
			// refreshed from t+60 s; a lifetime of 0 or less refreshes on every call.
			if (!_states.TryGetValue(key, out stored) || (DateTime.UtcNow - stored.Key).TotalSeconds >= validInSeconds)
			{
				askAgain();
				// If the refresh stored nothing, a missing key yields a null state and a stale
				// entry is returned unchanged.
				_states.TryGetValue(key, out stored);
			}
			return stored.Value;
		}

		protected void UpdatePrivilege(Privilege privilege, PrivilegeState state)
		{
			_states[privilege] = new KeyValuePair<DateTime, object>(DateTime.UtcNow, state);
		}

		protected void UpdatePermission(PermissionState state)
		{
			_states[Tuple.Create(state.Permission, state.TargetUserId, state.TargetUserType)] = new KeyValuePair<DateTime, object>(DateTime.UtcNow, state);
		}

		protected void OnPrivilegeResolved(Privilege privilege, bool granted, int code)
		{
			if (PrivilegeResolved != null)
			{
				PrivilegeResolved(privilege, granted, code);
			}
		}

		protected abstract void OnFrameRateUpdate();

		public abstract void ResolvePrivilege(Privilege privilege);

		protected abstract bool CanHandlePrivilege(Privilege privilege);

		protected abstract void CheckPrivilege(Privilege privilege);

		protected abstract bool CanHandlePermission(Permission permission);

		protected abstract void CheckPermission(Permission permission, string targetUserId, UserType targetUserType);
	}
}
