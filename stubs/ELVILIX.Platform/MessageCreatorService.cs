/*
 * Stand-in of the phone app's message service, written for this project: instead of showing
 * dialogs, toasts, notifications and e-mail composers it prints them. The last alert's buttons are
 * kept, so a host can press one (Press) and its handler runs as a tap on the phone would run it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELVILIX.Core.Interfaces;

namespace ELVILIX.Platform
{
    public class MessageCreatorService : IMessageCreatorService
    {
        readonly TextWriter _output;

        public MessageCreatorService(TextWriter output)
        {
            _output = output;
        }

        /// <summary>
        /// The buttons of the last alert shown, in order; empty when it had none or was answered.
        /// </summary>
        public List<KeyValuePair<string, Action>> LastAlertButtons { get; } = new List<KeyValuePair<string, Action>>();

        /// <summary>
        /// Every e-mail composed, as (kind, subject, text).
        /// </summary>
        public List<Tuple<string, string, string>> SentEmails { get; } = new List<Tuple<string, string, string>>();

        /// <summary>
        /// Presses a button of the last alert by its 1-based number or its label; the alert is then
        /// closed. False when there is no such button.
        /// </summary>
        public bool Press(string button)
        {
            var index = int.TryParse(button, out var number)
                ? number - 1
                : LastAlertButtons.FindIndex(b => string.Equals(b.Key, button, StringComparison.OrdinalIgnoreCase));
            if (index < 0 || index >= LastAlertButtons.Count)
                return false;
            var handler = LastAlertButtons[index].Value;
            _output.WriteLine("[alert] pressed " + LastAlertButtons[index].Key);
            LastAlertButtons.Clear();
            handler?.Invoke();
            return true;
        }

        public void CreateAlertCompatOK(string title, string text, string okLabel = null, Action okHandler = null)
            => Alert(title, text, okLabel ?? "OK", okHandler);

        public void CreateAlertCompatYesNo(string title, string text, Action handlerYes, string yesLabel = null, string noLabel = null)
            => Alert(title, text, yesLabel ?? "Yes", handlerYes, noLabel ?? "No", null);

        public void CreateAlertCompat(string title, int iconId, bool isViewIcon, string text, string positiveLabel, Action handlerPositive,
            string negativeLabel, Action handlerNegative, string neutralLabel, Action handlerNeutral, bool canceled = true,
            string linkifyLabel = null, string linkifyUrl = null)
            => Alert(title, text + (linkifyLabel == null ? "" : " [" + linkifyLabel + ": " + linkifyUrl + "]"),
                positiveLabel, handlerPositive, negativeLabel, handlerNegative, neutralLabel, handlerNeutral);

        public void CreateAlertCompatLicense(string title, string content, string agryTitle, string OkLabel, Action OkHandler, bool cancelable = false, bool isViewIcon = true)
            => Alert(title, content + " (" + agryTitle + ")", OkLabel, OkHandler);

        public void CreateAlertCompatJoinGroup(string content, string btnOkText, Action handlerOk, string btnNegText, Action handlerNeg, string btnCancelText, Action handlerCancel)
            => Alert(null, content, btnOkText, handlerOk, btnNegText, handlerNeg, btnCancelText, handlerCancel);

        /// <summary>
        /// The input field keeps the text it starts with, which every button hands to its handler.
        /// </summary>
        public void CreateAlertCompatWithInput(string title, string inputText, string btnOkText, Action<string> handlerOk,
            string btnNegText, Action<string> handlerNeg, string btnCancelText, Action<string> handlerCancel)
            => Alert(title, "input: " + inputText, btnOkText, WithText(handlerOk, inputText), btnNegText, WithText(handlerNeg, inputText),
                btnCancelText, WithText(handlerCancel, inputText));

        public void StartInputReferrer(string title, Action<ReferrerPressedButtonType, string> handlerOK, bool justOK = false)
        {
            var buttons = new List<object> { "OK", (Action)(() => handlerOK?.Invoke(ReferrerPressedButtonType.OK, "")) };
            if (!justOK)
            {
                buttons.AddRange(new object[] { "Later", (Action)(() => handlerOK?.Invoke(ReferrerPressedButtonType.LATER, "")) });
                buttons.AddRange(new object[] { "Never", (Action)(() => handlerOK?.Invoke(ReferrerPressedButtonType.NEVER, "")) });
            }
            Alert(title, "referrer input", buttons.ToArray());
        }

        public void StartLoadingDialog(string title = null, bool withProgress = false, bool styleSecondary = false, bool isUseCircular = false)
            => _output.WriteLine("[loading] " + (title ?? "") + (withProgress ? " (with progress)" : ""));

        public void UpdateLoadingDialogProgress(int progress) => _output.WriteLine("[loading] " + progress + "%");

        public void StartTimerForLoadingDialogProgressUpdate(int tickMs, int startValue, int endValue)
            => _output.WriteLine("[loading] progress " + startValue + "% to " + endValue + "% every " + tickMs + " ms");

        public void StopLoadingDialog(int waitTimeMS = 0) => _output.WriteLine("[loading] closed");

        public void SetTextTitle(string title) => _output.WriteLine("[loading] title: " + title);

        public void ShowToast(string message) => _output.WriteLine("[toast] " + message);

        public void ShowToastLong(string message) => _output.WriteLine("[toast] " + message);

        public void ShowToastReward(string reward, string balance, bool isOnCenter = false, int repeat = 1)
            => _output.WriteLine("[toast] reward " + reward + ", balance " + balance);

        public void AddNotification(string title, string shortMessage, string largeMessage, string summary = null)
            => _output.WriteLine("[notification] " + title + ": " + shortMessage + " / " + largeMessage + (summary == null ? "" : " / " + summary));

        public void SendEmailReferral(string referralLink) => Email("referral", "", referralLink);

        public void SendEmailSupport(string subject, string message) => Email("support", subject, message);

        public void ActionInstall(string package) => _output.WriteLine("[market] install " + package);

        public void ActionInstallGame(string package) => _output.WriteLine("[market] install game " + package);

        public void ActionUninstall(string package) => _output.WriteLine("[market] uninstall " + package);

        public void ActionUninstallGame(string package) => _output.WriteLine("[market] uninstall game " + package);

        /// <summary>
        /// Prints the alert and keeps its buttons; buttons come as label, handler pairs, and a
        /// button without a label is not shown.
        /// </summary>
        void Alert(string title, string text, params object[] buttons)
        {
            LastAlertButtons.Clear();
            for (int i = 0; i + 1 < buttons.Length; i += 2)
            {
                if (buttons[i] is string label)
                    LastAlertButtons.Add(new KeyValuePair<string, Action>(label, (Action)buttons[i + 1]));
            }
            _output.WriteLine("[alert] " + (title == null ? "" : title + ": ") + text);
            _output.WriteLine("[alert] buttons: " + string.Join("  ", LastAlertButtons.Select((b, i) => "[" + (i + 1) + "] " + b.Key)));
        }

        static Action WithText(Action<string> handler, string text) => handler == null ? null : () => handler(text);

        void Email(string kind, string subject, string text)
        {
            SentEmails.Add(Tuple.Create(kind, subject, text));
            _output.WriteLine("[e-mail] " + kind + ": subject \"" + subject + "\", text \"" + text + "\"");
        }
    }
}
