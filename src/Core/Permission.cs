/*
 * Permissions that can be asked toward another user; only CommunicateWith exists.
 */
namespace PlatformTools.Core
{
	public enum Permission
	{
		CommunicateWith
	}
}
