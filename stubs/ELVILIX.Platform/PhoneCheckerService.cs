/*
 * Stand-in of the phone app's device checks, written for this project. This machine is no phone:
 * every check reports OK and the report calls do nothing.
 */
using System;
using System.Collections.Generic;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.AttentionNotification;

namespace ELVILIX.Platform
{
    public class PhoneCheckerService : IPhoneCheckerService
    {
        public ToolIconStatus Charge { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus Chrome { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus Connection { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus FreeMemory { get; set; } = ToolIconStatus.OK;
        public string FreeMemoryOnPhone { get; set; }
        public ToolIconStatus GooglePlay { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus Root { get; set; } = ToolIconStatus.OK;
        public int Rootcount { get; set; }
        public ToolIconStatus SU { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus SystemStatus { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus Update { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus AttentionStateGames { get; set; } = ToolIconStatus.OK;
        public ToolIconStatus AttentionStateCA { get; set; } = ToolIconStatus.OK;
        public bool Loaded => true;

        public bool Rt() => false;
        public void ReturnRt() { }
        public void CheckBackground() { }
        public void GetSystem() { }
        public void UpdateErrorMessage(string tag, string text) { }
        public void UpdateErrorMessages(List<ErrorMessage> messages) { }
        public void UpdateErrorMessage(ErrorMessage message) { }
        public bool RemoveErrorMessage(string tag) => false;
        public void UpdateVpnErrMessage() { }
        public void SendEmailReport(string message, string title) { }
        public void GetCharge() { }
        public void GetChrome() { }
        public void GetConnection() { }
        public void GetFreeMemory() { }
        public void GetGooglePlay() { }
        public void GetUpdate() { }
        public void GetRoot(bool again = false) { }
        public void GetAllData() { }
        public void MakePhoneInfo() { }

        [Obsolete("We don't use IMEI anymore")]
        public void MakePhoneImei() { }

        public KeyValuePair<ToolIconStatus, string> GetAttentionStateCA() => new KeyValuePair<ToolIconStatus, string>(AttentionStateCA, "OK");
        public KeyValuePair<ToolIconStatus, string> GetAttentionStateGames(bool faster = false) => new KeyValuePair<ToolIconStatus, string>(AttentionStateGames, "OK");

        public string GetAllStatuses() => "OK";
        public string GetChargeMessage() => "OK";
        public string GetChromeMessage() => "OK";
        public string GetConnectionMessage() => "OK";
        public string GetGooglePlayMessage() => "OK";
        public string GetRootMessage() => "OK";
        public string GetSuMessage() => "OK";
        public string GetSystemMessage() => "OK";
        public string GetUpdateMessage() => "OK";
    }
}
