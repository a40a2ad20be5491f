/*
 * Result of one permission check toward one target user, fixed at construction. AccessManager
 * builds its cache key from the Permission, TargetUserId and TargetUserType properties.
 */
namespace PlatformTools.Core
{
	public class PermissionState
	{
		public PermissionState(Permission permission, string targetUserId, UserType targetUserType, bool granted, int[] codes)
		{
			Permission = permission;
			TargetUserId = targetUserId;
			TargetUserType = targetUserType;
			Granted = granted;
			Codes = codes;
		}

		public Permission Permission { get; }

		public string TargetUserId { get; }

		public UserType TargetUserType { get; }

		public bool Granted { get; }

		/// <summary>
		/// The base fallback stores an empty array here, not null.
		/// </summary>
		public int[] Codes { get; }
	}
}
