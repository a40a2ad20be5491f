/*
 * Bundles one platform's config and managers behind a single entry point, together with sign-in,
 * sign-out and an initialization event.
 */
using System;

namespace PlatformTools.Core
{
	public interface IPlatformManager
	{
		event Action OnPlatformInitialized;

		PlatformConfig Config { get; }

		IUserManager UserManager { get; }

		IProfileManager ProfileManager { get; }

		ISuspendAndConstrainManager SuspendAndConstrainManager { get; }

		IAccessManager AccessManager { get; }

		IFriendlistManager FriendlistManager { get; }

		void SignIn();

		void SignOut();
	}
}
