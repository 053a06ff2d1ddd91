/*
 * Backs a simpler activity. Its constructor stores the phone-checker, main, controller and
 * message-creator services for subclasses and makes the newest object the static Instance. Unlike
 * the main view model, it subscribes to content-change messages on the publisher's thread rather
 * than a thread-pool thread. It keeps the token in a field so the subscription lasts as long as
 * the object. It builds no navigation bar, commands or alert indicators.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.AttentionNotification;
using ELVILIX.Core.PresentationHints;
using ELVILIX.Core.Services;
using System;
using ELVILIX.Core.ViewModels.Base;
using ELVILIX.Core.ViewModels.Common;
using ELVILIX.Core.ViewModels.NoRoot;
using ELVILIX.Core.ViewModels.Root;
using ELVILIX.Core.ViewModels.Dialogs;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Plugin;
using MvvmCross.Navigation;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;

namespace ELVILIX.Core.ViewModels
{
  public class SimpleActivityViewModel : BaseViewModel
  {
    readonly MvxSubscriptionToken _token;

    public static SimpleActivityViewModel Instance;

    protected readonly IPhoneCheckerService _phoneCheckerService;
    protected readonly IMainMagnetService _mainMagnetService;
    protected readonly IControllerService _controllerService;
    protected readonly IMessageCreatorService _messageCreatorService;

    public SimpleActivityViewModel(IMvxMessenger messenger, IPhoneCheckerService phoneCheckerService, IMainMagnetService mainMagnetService, IControllerService controllerService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
    {
      Instance = this;
      _token = messenger.Subscribe<ContentChangeMessage>(OnContentChange);
      _phoneCheckerService = phoneCheckerService;
      _mainMagnetService = mainMagnetService;
      _controllerService = controllerService;
      _messageCreatorService = messageCreatorService;
    }

    #region common
    /// <summary>
    /// A separate type from the main view model's LeftAction, with the same two members. Values of
    /// one cannot be assigned to the other without a cast.
    /// </summary>
    public enum LeftAction { Menu, Back }
    private void OnContentChange(ContentChangeMessage message)
    {

    }

  #endregion common
  }
}
