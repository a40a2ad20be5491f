using UnityEngine;

namespace PlatformTools.Platform.Playstation
{
    /// <summary>
    /// Asset name must stay "PlaystationConfig" and sit under a Resources folder, because Awake
    /// loads it by that name.
    /// </summary>
    [CreateAssetMenu(fileName = "PlaystationConfig", menuName = "PlatformTools/CreatePlaystationConfig", order = 1)]
    public class PlaystationConfig : PlatformTools.Core.PlatformConfig
    {
    }
}
