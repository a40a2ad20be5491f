using System;
using PlatformTools.Core;

namespace PlatformTools.Platform.Playstation
{
	public class PlaystationProfileManager : IProfileManager
	{
		public void GetProfile(string userId, Action<string, Profile> callback)
		{
			if (callback != null)
			{
				// Returns a blank profile carrying only the requested id, so callers always get a
				// non-null Profile.
				callback(userId, new Profile(userId, "", "", "", "", ""));
			}
		}

		/// <summary>
		/// Registration is ignored, so registered callbacks are never invoked.
		/// </summary>
		public void RegisterProfileCallback(string userId, Action<string, Profile> callback)
		{
		}

		public void UnregisterProfileCallback(string userId, Action<string, Profile> callback)
		{
		}

		public void ShowProfileCard(string userId)
		{
		}
	}
}
