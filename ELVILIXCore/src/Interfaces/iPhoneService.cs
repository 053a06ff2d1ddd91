/*
 * Contract for the phone's overall state, held as boolean flags.
 */
namespace ELVILIX.Core.Interfaces
{
    public interface IPhoneService
    {

        bool Rooted { get; set; }

        bool Registrated { get; set; }

        bool Authorizated { get; set; }

        bool HasGmailAccount { get; set; }

        bool HasFreeMemory { get; set; }

        bool NeedToUpdate { get; set; }

        bool NeedToUpdateCritical { get; set; }

        bool Good { get; set; }

        /// <summary>
        /// Read-only, unlike the other flags, so the implementation alone decides whether an error
        /// is present.
        /// </summary>
        bool HasError { get; }
    }
}
