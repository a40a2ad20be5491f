using System;
using PlatformTools.Core;

namespace PlatformTools.Platform.Playstation
{
    public class PlaystationUserManager : IUserManager
    {
        public event Action OnSignedIn;

        public event Action OnSignedOut;

        /// <summary>
        /// No setter and no assignment, so this stays false.
        /// </summary>
        public bool SignedIn { get; }

        public User User
        {
            // Gives the default User value when nobody is signed in.
            get { return default(User); }
        }
    }
}
