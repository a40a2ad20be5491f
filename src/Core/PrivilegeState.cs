/*
 * Result of one privilege check: whether it was granted plus a code; AccessManager caches it under
 * the privilege.
 */
namespace PlatformTools.Core
{
	public class PrivilegeState
	{
		public PrivilegeState(Privilege privilege, bool granted, int code)
		{
			Privilege = privilege;
			Granted = granted;
			Code = code;
		}

		public Privilege Privilege { get; }

		public bool Granted { get; }

		public int Code { get; }
	}
}
