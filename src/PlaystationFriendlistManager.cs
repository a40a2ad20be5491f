using System;
using System.Collections.Generic;
using PlatformTools.Core;

namespace PlatformTools.Platform.Playstation
{
	public class PlaystationFriendlistManager : IFriendlistManager
	{
		/// <summary>
		/// Always answers at once with an empty list; a null callback is ignored.
		/// </summary>
		public void GetFriendsList(Action<List<Profile>> callback)
		{
			if (callback != null)
			{
				callback(new List<Profile>());
			}
		}

		public void UnregisterCallback(Action<List<Profile>> callback)
		{
		}

		/// <summary>
		/// No user counts as a friend.
		/// </summary>
		public bool IsFriendWith(string userId)
		{
			return false;
		}
	}
}
