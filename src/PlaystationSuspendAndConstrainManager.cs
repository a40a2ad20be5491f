using System;
using System.Collections.Generic;
using PlatformTools.Core;

namespace PlatformTools.Platform.Playstation {
	public class PlaystationSuspendAndConstrainManager : ISuspendAndConstrainManager
	{
		#pragma warning disable 0067
		public event Action<bool> OnConstrainedModeActivated;

		public event Action OnSuspendEvent;

		public event Action<List<Type>> OnSuspendForceQuit;

		public event Action OnResumeEvent;
		#pragma warning restore 0067

		public void Register(Type suspenderType)
		{
		}

		public void Unregister(Type suspenderType)
		{
		}
	}
}
