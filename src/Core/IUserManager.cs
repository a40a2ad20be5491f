/*
 * Reports whether a user is signed in.
 */
namespace PlatformTools.Core
{
	public interface IUserManager
	{
		bool SignedIn { get; }
	}
}
