/*
 * Pairs a PhoneCheckerStatus with message text and has no behavior.
 */
namespace ELVILIX.Core.Interfaces
{
    public class HelperPhoneChecker
    {
        public PhoneCheckerStatus Status { get; set; }

        public string Message { get; set; }
    }
}
