/*
 * Exercises the Playstation manager on the stubbed Unity host, and each test builds a fresh
 * manager with Start. The tests check config values, the sign-in event, cached privilege and
 * permission results, the profile and friend-list callbacks, and that registering raises no
 * suspend or constrain event. A nested subclass numbers its privilege checks so the base cache
 * refresh can be observed.
 */
using System;
using PlatformTools.Core;
using PlatformTools.Platform.Playstation;
using UnityEngine;
using Xunit;

namespace PlatformTools.Tests
{
	public class PlaystationTests
	{
		private static IPlatformManager Start()
		{
			return new GameObject("PlatformTools").AddComponent<PlaystationManager>();
		}

		[Fact]
		public void StartLoadsTheConfigAsset()
		{
			PlatformConfig config = Start().Config;
			Assert.Equal(60, config.KeepPrivilegeStateValidInSeconds);
			Assert.Equal(30, config.KeepPermissionStateValidInSeconds);
		}

		[Fact]
		public void SignInRaisesTheReadyEventAndNobodyIsSignedIn()
		{
			IPlatformManager platform = Start();
			int raised = 0;
			platform.OnPlatformInitialized += () => raised++;
			platform.SignIn();
			// Expecting exactly 1 right after SignIn means the event must be raised once,
			// synchronously, inside that call.
			Assert.Equal(1, raised);
			Assert.False(platform.UserManager.SignedIn);
			platform.SignOut();
		}

		[Fact]
		public void PrivilegeIsGrantedKeptAndResolved()
		{
			IAccessManager access = Start().AccessManager;
			PrivilegeState state = access.GetPrivilege(Privilege.Multiplayer);
			Assert.True(state.Granted);
			Assert.Equal(0, state.Code);
			// The second call falls within the cached lifetime, so the very same instance is
			// expected.
			Assert.Same(state, access.GetPrivilege(Privilege.Multiplayer));
			string resolved = null;
			access.PrivilegeResolved += (privilege, granted, code) => resolved = privilege + " " + granted + " " + code;
			access.ResolvePrivilege(Privilege.Multiplayer);
			Assert.Equal("Multiplayer True 0", resolved);
		}

		[Fact]
		public void PermissionIsGrantedTowardTheAskedTarget()
		{
			PermissionState state = Start().AccessManager.GetPermission(Permission.CommunicateWith, "user-2", UserType.Friend);
			Assert.True(state.Granted);
			Assert.Equal("user-2", state.TargetUserId);
			Assert.Empty(state.Codes);
		}

		[Fact]
		public void BaseAsksThePlatformThatHandlesAPrivilegeAgainOnceStale()
		{
			Start().Config.KeepPrivilegeStateValidInSeconds = 0;
			CountingAccessManager access = new CountingAccessManager();
			access.GetPrivilege(Privilege.Multiplayer);
			// A lifetime of 0 makes GetState treat every entry as stale, so the first call stores
			// code 1 and the second stores code 2. This holds only if the new manager takes its
			// privilege lifetime from the config zeroed above.
			Assert.Equal(2, access.GetPrivilege(Privilege.Multiplayer).Code);
		}

		[Fact]
		public void ProfileCarriesTheAskedIdAndBlankFields()
		{
			IProfileManager profiles = Start().ProfileManager;
			Profile profile = null;
			profiles.GetProfile("user-2", (userId, answer) => profile = answer);
			Assert.Equal("user-2", profile.UserId);
			Assert.Equal("", profile.DisplayName);
			// There is no assertion: a null callback must simply not throw.
			profiles.GetProfile("user-2", null);
		}

		[Fact]
		public void FriendsListIsEmpty()
		{
			IFriendlistManager friends = Start().FriendlistManager;
			// Starting at -1 makes the assertion fail if the callback never runs.
			int count = -1;
			friends.GetFriendsList(answer => count = answer.Count);
			Assert.Equal(0, count);
			Assert.False(friends.IsFriendWith("user-2"));
		}

		[Fact]
		public void RegisterAndUnregisterRaiseNoSuspendOrConstrainEvent()
		{
			ISuspendAndConstrainManager manager = Start().SuspendAndConstrainManager;
			Action fail = () => Assert.Fail("raised");
			manager.OnConstrainedModeActivated += constrained => fail();
			manager.OnSuspendEvent += fail;
			manager.OnSuspendForceQuit += suspenders => fail();
			manager.OnResumeEvent += fail;
			manager.Register(typeof(PlaystationTests));
			manager.Unregister(typeof(PlaystationTests));
		}

		private class CountingAccessManager : PlaystationAccessManager
		{
			private int _checks;

			protected override bool CanHandlePrivilege(Privilege privilege)
			{
				return true;
			}

			protected override void CheckPrivilege(Privilege privilege)
			{
				UpdatePrivilege(privilege, new PrivilegeState(privilege, true, ++_checks));
			}
		}
	}
}
