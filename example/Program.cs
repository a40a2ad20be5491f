/*
 * Builds a Playstation platform manager as a Unity component, signs in, then prints the sign-in
 * flag, the multiplayer privilege, the permission to talk to one friend, that friend's profile id
 * and the friend count.
 */
using System;
using PlatformTools.Core;
using PlatformTools.Platform.Playstation;
using UnityEngine;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			IPlatformManager platform = new GameObject("PlatformTools").AddComponent<PlaystationManager>();
			// The handler is subscribed before SignIn because the tests expect the event to be
			// raised during that call.
			platform.OnPlatformInitialized += () => Console.WriteLine("Initialized");
			platform.SignIn();
			Console.WriteLine("Signed in: " + platform.UserManager.SignedIn);
			Console.WriteLine("Multiplayer granted: " + platform.AccessManager.GetPrivilege(Privilege.Multiplayer).Granted);
			Console.WriteLine("Talking to user-2 granted: " + platform.AccessManager.GetPermission(Permission.CommunicateWith, "user-2", UserType.Friend).Granted);
			platform.ProfileManager.GetProfile("user-2", (userId, profile) => Console.WriteLine("Profile of " + profile.UserId));
			platform.FriendlistManager.GetFriendsList(friends => Console.WriteLine("Friends: " + friends.Count));
		}
	}
}
