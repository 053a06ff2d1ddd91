/*
 * Enums for game list rows and the action a row offers.
 */
namespace ELVILIX.Core.Models.Games
{
    public enum GameListItemType
    {
        /// <summary>
        /// Binary literals, so Header is 1 and Value is 2.
        /// </summary>
        Header = 0b00000001,
        Value = 0b00000010
    }

    public enum GameListItemActionType
    {
        None,
        InstallFirst,
        Uninstall,
        Update,
        InstallAgain
    }
}
