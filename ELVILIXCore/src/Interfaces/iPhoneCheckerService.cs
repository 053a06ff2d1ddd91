/*
 * Phone health-check contract. Each Get* method fills the matching ToolIconStatus property, and
 * the Get*Message methods describe each state as text. GetAllData and GetAllStatuses cover every
 * check in one call. Error messages are keyed by tag, so they can be added, replaced or removed
 * one at a time.
 */
using System;
using System.Collections.Generic;
using ELVILIX.Core.Models.AttentionNotification;

namespace ELVILIX.Core.Interfaces
{
    public interface IPhoneCheckerService
    {
        ToolIconStatus Charge { get; set; }
        ToolIconStatus Chrome { get; set; }
        ToolIconStatus Connection { get; set; }
        ToolIconStatus FreeMemory { get; set; }
        string FreeMemoryOnPhone { get; set; }
        ToolIconStatus GooglePlay { get; set; }

        ToolIconStatus Root { get; set; }
        /// <summary>
        /// A count that goes with the Root check, held as an int beside the Root status.
        /// </summary>
        int Rootcount { get; set; }
        ToolIconStatus SU { get; set; }

        ToolIconStatus SystemStatus { get; set; }
        ToolIconStatus Update { get; set; }
        ToolIconStatus AttentionStateGames { get; set; }
        ToolIconStatus AttentionStateCA { get; set; }
        bool Loaded { get; }

        bool Rt();
        void ReturnRt();

        void CheckBackground();
        void GetSystem();

        void UpdateErrorMessage(string tag, string text);
        void UpdateErrorMessages(List<ErrorMessage> messages);
        void UpdateErrorMessage(ErrorMessage message);
        bool RemoveErrorMessage(string tag);
        void UpdateVpnErrMessage();
        void SendEmailReport(string message, string title);

        void GetCharge();
        void GetChrome();
        void GetConnection();
        void GetFreeMemory();
        void GetGooglePlay();
        void GetUpdate();
        /// <summary>
        /// The optional again flag defaults to false, so a plain call runs the default root check.
        /// </summary>
        void GetRoot(bool again = false);

        void GetAllData();
        void MakePhoneInfo();
        /// <summary>
        /// Marked Obsolete, so any call site is flagged when built. The attribute's message says
        /// IMEI is no longer used.
        /// </summary>
        [Obsolete("We don't use IMEI anymore")]
        void MakePhoneImei();


        KeyValuePair<ToolIconStatus, string> GetAttentionStateCA();

        /// <summary>
        /// Returns the status together with its message text in one pair. faster defaults to false.
        /// </summary>
        KeyValuePair<ToolIconStatus,string> GetAttentionStateGames(bool faster = false);
        
        string GetAllStatuses();
        string GetChargeMessage();
        string GetChromeMessage();
        string GetConnectionMessage();
        string GetGooglePlayMessage();
        string GetRootMessage();
        string GetSuMessage();
        string GetSystemMessage();
        string GetUpdateMessage();
    }
}
