/*
 * Enums for phone check results, tool icon states and the buttons in the referrer prompt.
 */
namespace ELVILIX.Core.Interfaces
{
    public enum PhoneCheckerStatus
    {
        Unknown,
        Ok,
        Attention,
        Bad
    }

    public enum ToolIconStatus
    {
        Inactive,
        OK,
        Warning,
        Error
    }

    public enum ReferrerPressedButtonType
    {
        OK,
        LATER,
        NEVER
    }
}
