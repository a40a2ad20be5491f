using System;
using PlatformTools.Common;
using PlatformTools.Core;
using UnityEngine;

namespace PlatformTools.Platform.Playstation
{
	public class PlaystationManager : SingletonMonoBehaviour<PlaystationManager>, IPlatformManager
	{
		private static PlaystationConfig _config;

		private PlaystationUserManager _userManager;

		private PlaystationAccessManager _accessManager;

		private PlaystationProfileManager _profileManager;

		private PlaystationSuspendAndConstrainManager _suspendAndConstrainManager;

		private PlaystationFriendlistManager _friendlistManager;

		public event Action OnPlatformInitialized;

		/// <summary>
		/// Always reports ready, even before Awake has run.
		/// </summary>
		public bool Initialized
		{
			get { return true; }
		}

		public PlatformConfig Config
		{
			get { return _config; }
		}

		public PlaystationConfig PlaystationConfig
		{
			get { return _config; }
		}

		public IUserManager UserManager
		{
			get { return _userManager; }
		}

		public IProfileManager ProfileManager
		{
			get { return _profileManager; }
		}

		public ISuspendAndConstrainManager SuspendAndConstrainManager
		{
			get { return _suspendAndConstrainManager; }
		}

		public IAccessManager AccessManager
		{
			get { return _accessManager; }
		}

		public IFriendlistManager FriendlistManager
		{
			get { return _friendlistManager; }
		}

		protected void Awake()
		{
			// Loaded before CreateManagers, since the access manager's constructor reads the
			// config.
			_config = Resources.Load<PlaystationConfig>("PlaystationConfig");
			if (_config == null)
			{
				// Fails hard so a missing asset stops startup rather than leaving Config null.
				throw new Exception("Missing config for Playstation");
			}
			CreateManagers();
		}

		private void CreateManagers()
		{
			_userManager = new PlaystationUserManager();
			_profileManager = new PlaystationProfileManager();
			_suspendAndConstrainManager = new PlaystationSuspendAndConstrainManager();
			// Must follow the config load above; its base constructor reads the validity durations
			// from Config.
			_accessManager = new PlaystationAccessManager();
			_friendlistManager = new PlaystationFriendlistManager();
		}

		public void SignIn()
		{
			// Sign-in only raises the ready event; no user signs in, and nothing is raised without
			// subscribers.
			if (OnPlatformInitialized != null)
			{
				OnPlatformInitialized();
			}
		}

		public void SignOut()
		{
		}
	}
}
