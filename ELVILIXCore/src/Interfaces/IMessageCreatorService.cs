/*
 * Contract for platform UI messages: alert dialogs in several layouts, a loading dialog with
 * optional progress, toasts, notifications, email composers, and install or uninstall actions for
 * packages. Labels and handlers come in pairs per button, and optional parameters default to null
 * or false, so callers pass only what they need.
 */
using ELVILIX.Core.Models.TOTO;
using System;

namespace ELVILIX.Core.Interfaces
{
    public interface IMessageCreatorService
    {
        /// <summary>
        /// okLabel and okHandler default to null, so the simplest call passes just a title and
        /// text.
        /// </summary>
        void CreateAlertCompatOK(string title, string text, string okLabel = null, Action okHandler = null);
        void CreateAlertCompatYesNo(string title, string text, Action handlerYes, string yesLabel = null, string noLabel = null);

        /// <summary>
        /// Up to three buttons, each given as a label and an Action. canceled defaults to true.
        /// linkifyLabel and linkifyUrl default to null.
        /// </summary>
        void CreateAlertCompat(string title,
                                    int iconId,
                                    bool isViewIcon,
                                    string text,
                                    string positiveLabel,
                                    Action handlerPositive,
                                    string negativeLabel,
                                    Action handlerNegative,
                                    string neutralLabel,
                                    Action handlerNeutral,
                                    bool canceled = true,
                                    string linkifyLabel = null,
                                    string linkifyUrl = null);

        /// <summary>
        /// cancelable defaults to false here and isViewIcon to true, the reverse of the other
        /// alerts' defaults.
        /// </summary>
        void CreateAlertCompatLicense(string title, string content, string agryTitle, string OkLabel, Action OkHandler, bool cancelable = false, bool isViewIcon = true);
        void CreateAlertCompatJoinGroup(string content, string btnOkText, Action handlerOk, string btnNegText, Action handlerNeg, string btnCancelText, Action handlerCancel);
        /// <summary>
        /// Every handler receives a string, so the input text can reach whichever button was
        /// pressed.
        /// </summary>
        void CreateAlertCompatWithInput(string title, string inputText, string btnOkText
                                            , Action<string> handlerOk
                                            , string btnNegText, Action<string> handlerNeg, string btnCancelText, Action<string> handlerCancel);

        /// <summary>
        /// The handler gets the pressed button as ReferrerPressedButtonType together with a string.
        /// justOK defaults to false.
        /// </summary>
        void StartInputReferrer(string title, Action<ReferrerPressedButtonType, string> handlerOK, bool justOK = false);

        /// <summary>
        /// Every parameter is optional: title is null and each style flag is false by default.
        /// </summary>
        void StartLoadingDialog(string title = null, bool withProgress = false, bool styleSecondary=false, bool isUseCircular=false);
        void UpdateLoadingDialogProgress(int progress);
        /// <summary>
        /// Takes a tick in milliseconds and a start and end value for the progress, for example 100
        /// ms stepping from 0 to 100.
        /// </summary>
        void StartTimerForLoadingDialogProgressUpdate(int tickMs, int startValue, int endValue);
        /// <summary>
        /// waitTimeMS defaults to 0.
        /// </summary>
        void StopLoadingDialog(int waitTimeMS=0);

        void SetTextTitle(string title);

        void ShowToast(string message);
        void ShowToastLong(string message);
        /// <summary>
        /// isOnCenter defaults to false and repeat to 1.
        /// </summary>
        void ShowToastReward(string reward, string balance, bool isOnCenter=false, int repeat=1);

        void AddNotification(string title, string shortMessage, string largeMessage, string summary=null);

        void SendEmailReferral(string referralLink);
        void SendEmailSupport(string subject, string message);

        void ActionInstall(string package);
        void ActionInstallGame(string package);
        void ActionUninstall(string package);
        void ActionUninstallGame(string package);
    }
}
