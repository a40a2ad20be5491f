/*
 * Kinds of target user for permission checks; only Friend exists.
 */
namespace PlatformTools.Core
{
	public enum UserType
	{
		Friend
	}
}
