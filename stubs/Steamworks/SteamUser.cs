// Stand-in for Steamworks (the Steam API): the current user (SteamUser) and user names
// (SteamFriends). There is one user, with a valid id and the persona name "Player".
namespace Steamworks
{
    public static class SteamUser
    {
        // An individual account in the public universe, account number 1.
        internal static readonly CSteamID Current = new CSteamID(0x0110000100000001UL);

        public static CSteamID GetSteamID()
        {
            return Current;
        }
    }

    public static class SteamFriends
    {
        internal const string PersonaName = "Player";

        /// <summary>The current user's name; an unknown user gives "".</summary>
        public static string GetFriendPersonaName(CSteamID user)
        {
            return user.id == SteamUser.Current.id ? PersonaName : "";
        }
    }
}
