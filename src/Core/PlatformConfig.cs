/*
 * Asset holding how many seconds cached privilege and permission states stay valid.
 */
using UnityEngine;

namespace PlatformTools.Core
{
	public class PlatformConfig : ScriptableObject
	{
		public int KeepPrivilegeStateValidInSeconds;

		public int KeepPermissionStateValidInSeconds;
	}
}
