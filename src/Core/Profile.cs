/*
 * User profile made of six strings, all set by the constructor and read-only afterwards. The tests
 * expect a profile fetched for an id to carry that id, and an empty rather than null display name.
 */
namespace PlatformTools.Core
{
	public class Profile
	{
		public Profile(string userId, string displayName, string realName, string avatarUrl, string aboutMe, string language)
		{
			UserId = userId;
			DisplayName = displayName;
			RealName = realName;
			AvatarUrl = avatarUrl;
			AboutMe = aboutMe;
			Language = language;
		}

		public string UserId { get; }

		public string DisplayName { get; }

		public string RealName { get; }

		public string AvatarUrl { get; }

		public string AboutMe { get; }

		public string Language { get; }
	}
}
