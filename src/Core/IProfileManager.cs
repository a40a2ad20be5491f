/*
 * Requests a user's profile; the callback receives an id string and the Profile.
 */
using System;

namespace PlatformTools.Core
{
	public interface IProfileManager
	{
		void GetProfile(string userId, Action<string, Profile> callback);
	}
}
