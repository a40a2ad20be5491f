/*
 * Empty struct with no fields or members.
 */
namespace PlatformTools.Core
{
	public struct User
	{
	}
}
