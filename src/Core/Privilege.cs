/*
 * Privileges the access manager can check; only Multiplayer exists.
 */
namespace PlatformTools.Core
{
	public enum Privilege
	{
		Multiplayer
	}
}
