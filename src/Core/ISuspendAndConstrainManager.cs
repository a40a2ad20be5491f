/*
 * Raises events for constrained mode, suspend, forced quit and resume; forced quit passes a list
 * of types, and types can be registered or unregistered.
 */
using System;
using System.Collections.Generic;

namespace PlatformTools.Core
{
	public interface ISuspendAndConstrainManager
	{
		event Action<bool> OnConstrainedModeActivated;

		event Action OnSuspendEvent;

		event Action<List<Type>> OnSuspendForceQuit;

		event Action OnResumeEvent;

		void Register(Type suspenderType);

		void Unregister(Type suspenderType);
	}
}
