/*
 * Fetches the friend list through a callback and checks friendship with one user.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
	public interface IFriendlistManager
	{
		void GetFriendsList(Action<List<Profile>> callback);

		bool IsFriendWith(string userId);
	}
}
