/*
 * Drives the main screen's chrome: a five-slot bottom navigation bar, a left button that either
 * opens the menu or goes back, a title, and three alert indicators. Initialize must run before the
 * bar or the commands are used, because it builds the items, the commands and the alert wiring.
 * Pages announce themselves through ContentChangeMessage. OnContentChange then sets the title and
 * left button, and highlights the bar entry whose Name matches the message's Label. Alert
 * visibility follows the shared controller's error, memory and warning state through its change
 * events. RootDetected rebuilds the bar and opens the home page that matches IsRoot.
 */
using static ELVILIX.Core.CoreResources;
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Models.AttentionNotification;
using ELVILIX.Core.PresentationHints;
using ELVILIX.Core.Services;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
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
  public class MainActivityViewModel : BaseViewModel
  {
    /// <summary>
    /// Holds the messenger subscription. MvvmCross subscriptions are weakly referenced by default,
    /// so content-change delivery lasts only as long as this token is kept.
    /// </summary>
    readonly MvxSubscriptionToken _token;

    /// <summary>
    /// Points to the most recently constructed instance, giving other code a static handle. A
    /// second construction replaces the first.
    /// </summary>
    public static MainActivityViewModel Instance;

    protected readonly IPhoneCheckerService _phoneCheckerService;
    protected readonly IMainMagnetService _mainMagnetService;
    protected readonly IControllerService _controllerService;
    protected readonly IMessageCreatorService _messageCreatorService;
       
    /// <summary>
    /// Only stores dependencies and subscribes. Messages arrive on a thread-pool thread, so
    /// OnContentChange runs off the UI thread. A message that arrives before Initialize has set
    /// BottomNavigationItems still updates Label and ActionLeft. Its loop then meets a null
    /// collection, and the inner catch takes the exception.
    /// </summary>
    public MainActivityViewModel(IMvxMessenger messenger, IPhoneCheckerService phoneCheckerService, IMainMagnetService mainMagnetService, IControllerService controllerService, IMessageCreatorService messageCreatorService, IMvxLogProvider logProvider, IMvxNavigationService navigationService)  : base(logProvider, navigationService)
    {
      Instance = this;
      _token = messenger.SubscribeOnThreadPoolThread<ContentChangeMessage>(OnContentChange);
      _phoneCheckerService = phoneCheckerService;
      _mainMagnetService = mainMagnetService;
      _controllerService = controllerService;
      _messageCreatorService = messageCreatorService;

      // Assigning the property rather than the field also sets the menu icon name and
      // LeftNavigationTypeBack through the ActionLeft setter.
      ActionLeft = LeftAction.Menu;
    }

    /// <summary>
    /// Read from the controller service on every access rather than cached here.
    /// </summary>
    public ControllerCore Controller 
    {
      get {
        return _controllerService.Controller;
      }
    }
    /// <summary>
    /// Returns the injected service itself, the same instance whose IsRoot flag picks the home
    /// page.
    /// </summary>
    public IMainMagnetService MainMagnetSrv
    {
      get
      {
        return _mainMagnetService;
      }
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
      base.ViewDestroy(viewFinishing);
    }

    /// <summary>
    /// Menu opens the menu page and Back pops the back stack. The ActionLeft setter maps each value
    /// to an icon name and to LeftNavigationTypeBack.
    /// </summary>
    public enum LeftAction { Menu, Back }
    /// <summary>
    /// Null until Initialize assigns it.
    /// </summary>
    public IMvxAsyncCommand LeftNavigation { get; set; }


    public override async Task Initialize()
    {
      await base.Initialize();

      //initiate menu buttons and views:
      ActionLeft = LeftAction.Menu;
      // Starting title, replaced by the Label of every later content-change message.
      Label = "CashMagnet";
      // The close task is not awaited, so the command returns before closing finishes.
      CloseCommand = new MvxCommand(() => {
        NavigationService.Close(this);
        return;
      });
      // Reads ActionLeft at tap time, so the last content-change message decides between opening
      // the menu and popping the back stack. Any exception from navigation is caught and
      // discarded.
      LeftNavigation = new MvxAsyncCommand(async () =>
      {
        try
        {
          switch (ActionLeft)
          {
            case LeftAction.Menu:
              // This is always the non-root menu page, whatever IsRoot says.
              await NavigationService.Navigate<FragmentMenuNoRootViewModel>();
              break;
            case LeftAction.Back:
              await NavigationService.ChangePresentation(new PopBackStackHint());
              break;
          }
        }
        catch (Exception ex)
        {
            
        }
      });

      // Builds five slots in fixed order: games, dashboard, an empty placeholder, earn more,
      // levels. Each starts unhighlighted, with gray tints and ScaleX 0. Name is the localized
      // text that OnContentChange compares with a message's Label. A page must publish exactly
      // that string for its entry to be highlighted.
      BottomNavigationItems = new ObservableCollection<BottomNavigationItem>();
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_games"),
        IconResourceDrawable = "vector_icon_games",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentGamesNoRootViewModel>();
        })
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_dashboard"),
        IconResourceDrawable = "vector_icon_dashboard",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentDashboardNoRootViewModel>();
        })
      });
      // A placeholder that keeps the middle position free. It has no icon or command, and its Name
      // is null. It matches only a message whose Label is also null, but OnContentChange still
      // resets its tints like the others.
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        IsEmptyPlace = true
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_earnmore"),
        IconResourceDrawable = "vector_icon_earnmore",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentEarnMoreCommonViewModel>();
        })
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_levels"),
        IconResourceDrawable = "vector_icon_levels",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentLevelsNoRootViewModel>();
        })
      });
      // Picks the home page by IsRoot when the command runs, not when it is built, so a later
      // change of the flag takes effect on the next tap. Exceptions are caught and discarded.
      ShowHomeCommand = new MvxAsyncCommand(async () =>
      {
        try
        {          
          if (_mainMagnetService.IsRoot)
          {
            await NavigationService.Navigate<FragmentHomeRootViewModel>();
            return;
          }
          await NavigationService.Navigate<FragmentHomeNoRootViewModel>();
        }
        catch
        {

        }
      });
      //show attation message:
      UpdateAttentionError(_controllerService.Controller.AttentionErrorMessages);
      // Each alert is first evaluated from the controller's current value, then the handler is
      // attached to its change event. This way the indicator is correct from the start even if the
      // value never changes.
      _controllerService.Controller.OnAttentionErrorMessagesChanged += UpdateAttentionError;

      UpdateAttentionMemory(_controllerService.Controller.AttentionMemoryMessage);
      _controllerService.Controller.OnAttentionMemoryMessageChanged += UpdateAttentionMemory;

      UpdateAttentionWarning(_controllerService.Controller.AttentionWarningMessages);
      _controllerService.Controller.OnAttentionWarningMessagesChanged += UpdateAttentionWarning;
    }

    #region menu icons
    /// <summary>
    /// Drawable name for the left button. In this class it is written only by the ActionLeft
    /// setter.
    /// </summary>
    string _leftActionIconDrawable;
    public string LeftActionIconDrawable
    {
      get => _leftActionIconDrawable;
      set
      {
        _leftActionIconDrawable = value;
        RaisePropertyChanged(() => LeftActionIconDrawable);
      }
    }
    bool _leftNavigationTypeBack;

    /// <summary>
    /// Boolean mirror of ActionLeft being Back, kept in step by the ActionLeft setter.
    /// </summary>
    public bool LeftNavigationTypeBack
    {
      get => _leftNavigationTypeBack;
      set
      {
        _leftNavigationTypeBack = value;
        RaisePropertyChanged(() => LeftNavigationTypeBack);
      }
    }

    LeftAction _actionLeft;
    /// <summary>
    /// Raises its own notification and then sets the icon and back flag. That gives three
    /// notifications per assignment, even when the value is unchanged. An undefined enum value
    /// matches no case and leaves the icon and flag as they were.
    /// </summary>
    public LeftAction ActionLeft
    {
      get => _actionLeft;
      set
      {

        _actionLeft = value;
        RaisePropertyChanged(() => ActionLeft);
        switch (ActionLeft)
        {
          case LeftAction.Menu:
            LeftActionIconDrawable = "vector_icon_menu";
            LeftNavigationTypeBack = false;
            break;
          case LeftAction.Back:
            LeftActionIconDrawable = "vector_icon_back";
            LeftNavigationTypeBack = true;
            break;
        }
      }
    }
    string _Label;
    /// <summary>
    /// Title text. Each content-change message overwrites it with its Label, which is also the key
    /// for highlighting a bar entry.
    /// </summary>
    public string Label
    {
      get => _Label;
      set
      {
        _Label = value;
        RaisePropertyChanged(() => Label);
      }
    }

    /// <summary>
    /// Null until Initialize assigns it.
    /// </summary>
    public IMvxAsyncCommand ShowHomeCommand { get; set; }

    public IMvxAsyncCommand StartEarningCommand
    {
      get;

    }
    public IMvxCommand CloseCommand { get; private set; }

    #endregion

    #region message exchange

    /// <summary>
    /// Example: a message whose Label equals the localized levels text and whose ActionLeft is Back
    /// sets that title and switches the left button to the back icon. It gives the levels entry
    /// accent tints and ScaleX 1, and resets the other four slots to gray with ScaleX 0. A Label
    /// that matches no Name leaves every entry unhighlighted. The outer catch covers the title and
    /// button updates, the inner one the loop.
    /// </summary>
    private void OnContentChange(ContentChangeMessage message)
    {
      try
      {

        Label = message.Label;
        ActionLeft = message.ActionLeft;

        try
        {
          foreach (var nav in BottomNavigationItems)
          {
            if (nav.Name == message.Label)
            {
              nav.IconTint = Colors.theme_light_accent_main;
              nav.TextTint = Colors.theme_light_accent_main;
              nav.ScaleX = 1;
            }
            else
            {
              nav.IconTint = Colors.theme_light_icon_gray;
              nav.TextTint = Colors.theme_light_text_main;
              nav.ScaleX = 0;
            }
          }
        }
        catch(Exception ex)
        {
                    
        }
      }
      catch (Exception ex)
      {
          
      }
    }


    #endregion

    #region bottom navigation
    ObservableCollection<BottomNavigationItem> _bottomNavigationItems;
    /// <summary>
    /// Replacing the whole collection raises a notification so bound views take the new list. Tint
    /// and scale changes on an item notify per item instead.
    /// </summary>
    public ObservableCollection<BottomNavigationItem> BottomNavigationItems
    {
      get
      {
        return _bottomNavigationItems;
      }
      set
      {
        _bottomNavigationItems = value;
        RaisePropertyChanged(() => BottomNavigationItems);
      }
    }

    /// <summary>
    /// Only IconTint, TextTint and ScaleX raise change notifications, through SetProperty. Name,
    /// IconResourceDrawable, IsEmptyPlace and OpenAction raise none when set.
    /// </summary>
    public class BottomNavigationItem : MvvmCross.ViewModels.MvxNotifyPropertyChanged
    {
      public bool IsEmptyPlace { get; set; }
      public string IconResourceDrawable { get; set; }
      private MvvmCross.UI.MvxColor _iconTint;
      public MvvmCross.UI.MvxColor IconTint
      {
        get
        {
          return _iconTint;
        }
        set
        {
          SetProperty(ref _iconTint, value);
        }
      }
      private MvvmCross.UI.MvxColor _textTint;
      public MvvmCross.UI.MvxColor TextTint
      {
        get
        {
          return _textTint;
        }
        set
        {
          SetProperty(ref _textTint, value);
        }
      }
      private float _scaleX;
      /// <summary>
      /// OnContentChange only ever assigns 1 to the highlighted entry and 0 to all others.
      /// </summary>
      public float ScaleX
      {
        get
        {
          return _scaleX;
        }
        set
        {
          SetProperty(ref _scaleX, value);
        }
      }
      public string Name { get; set; }
      public IMvxAsyncCommand OpenAction { get; set; }
    }
    
    /// <summary>
    /// Replaces the bar with a newly built set of the same five slots, all unhighlighted. The
    /// previous highlight is therefore gone until the next content-change message. It then opens
    /// the root or non-root home page by IsRoot. It returns no task, so a caller cannot await the
    /// navigation.
    /// </summary>
    public async void RootDetected()
    {
      BottomNavigationItems = new ObservableCollection<BottomNavigationItem>();
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_games"),
        IconResourceDrawable = "vector_icon_games",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentGamesNoRootViewModel>();
        })
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_dashboard"),
        IconResourceDrawable = "vector_icon_dashboard",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentDashboardNoRootViewModel>();
        })
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        IsEmptyPlace = true
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_earnmore"),
        IconResourceDrawable = "vector_icon_earnmore",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentEarnMoreCommonViewModel>();
        })
      });
      BottomNavigationItems.Add(new BottomNavigationItem
      {
        Name = TextSource.GetText("label_place_levels"),
        IconResourceDrawable = "vector_icon_levels",
        IconTint = CoreResources.Colors.theme_light_icon_gray,
        TextTint = CoreResources.Colors.theme_light_text_main,
        ScaleX = 0,
        OpenAction = new MvxAsyncCommand(async () => {
          await NavigationService.Navigate<FragmentLevelsNoRootViewModel>();
        })
      });
      if (_mainMagnetService.IsRoot)
      {
        await NavigationService.Navigate<FragmentHomeRootViewModel>();
        return;
      }
      await NavigationService.Navigate<FragmentHomeNoRootViewModel>();
    }
    #endregion bottom navigation

    #region attention error
    bool _attentionErrorVisibility;
    public bool AttentionErrorVisibility
    {
      get => _attentionErrorVisibility;
      set
      {
        _attentionErrorVisibility = value;
        RaisePropertyChanged(() => AttentionErrorVisibility);
      }
    }
    IMvxCommand _attentionErrorCommand;
    public IMvxCommand AttentionErrorCommand
    {
      get
      {
        // Created on first read and reused afterwards. It opens the error list dialog without
        // awaiting the navigation.
        _attentionErrorCommand = _attentionErrorCommand ?? new MvxCommand(() =>
        {
          NavigationService.Navigate<ErrorMessagesDialogViewModel>();
        });
        return _attentionErrorCommand;
      }
    }
    /// <summary>
    /// Visible only for a non-null, non-empty collection; null or empty hides it. The setter runs
    /// only when the outcome changes, so repeated updates with the same result raise no
    /// notification.
    /// </summary>
    public void UpdateAttentionError(ObservableCollection<ErrorMessage> messages)
    {
      bool visibility = (messages != null && messages.Count > 0)? true:false;
     
      if (AttentionErrorVisibility != visibility)
      {
        AttentionErrorVisibility = visibility;
      }
    }
    #endregion attention error

    #region attention memory
    bool _attentionMemoryVisibility;
    public bool AttentionMemoryVisibility
    {
      get => _attentionMemoryVisibility;
      set
      {
        _attentionMemoryVisibility = value;
        RaisePropertyChanged(() => AttentionMemoryVisibility);
      }
    }
    IMvxCommand _attentionMemoryCommand;
    public IMvxCommand AttentionMemoryCommand
    {
      get
      {
        // Created on first read and reused. Each run reads the title and text of the controller's
        // memory message as it is at that moment and shows them in an OK alert.
        _attentionMemoryCommand = _attentionMemoryCommand ?? new MvxCommand(() =>
        {
          _messageCreatorService.CreateAlertCompatOK(_controllerService.Controller.AttentionMemoryMessage.Title, _controllerService.Controller.AttentionMemoryMessage.Text);
        });
        return _attentionMemoryCommand;
      }
    }
    /// <summary>
    /// Visible only when a message exists and its Text is non-empty. A message with a title but
    /// empty text stays hidden.
    /// </summary>
    public void UpdateAttentionMemory(MemoryMessage message)
    {
      bool visibility = (message != null && !String.IsNullOrEmpty(message.Text)) ? true : false;

      if (AttentionMemoryVisibility != visibility)
      {
        AttentionMemoryVisibility = visibility;
      }
    }

    #endregion attention memory


    #region attention warning
    bool _attentionWarningVisibility;
    public bool AttentionWarningVisibility
    {
      get => _attentionWarningVisibility;
      set
      {
        _attentionWarningVisibility = value;
        RaisePropertyChanged(() => AttentionWarningVisibility);
      }
    }
    IMvxCommand _attentionWarningCommand;
    public IMvxCommand AttentionWarningCommand
    {
      get
      {
        // Created on first read and reused. It opens the warning list dialog without awaiting the
        // navigation.
        _attentionWarningCommand = _attentionWarningCommand ?? new MvxCommand(() =>
        {
          NavigationService.Navigate<WarningMessagesDialogViewModel>();
        });
        return _attentionWarningCommand;
      }
    }
    /// <summary>
    /// Same rule as the error indicator: a non-null, non-empty collection shows it, and the setter
    /// runs only on a change.
    /// </summary>
    public void UpdateAttentionWarning(ObservableCollection<WarningMessage> messages)
    {
      bool visibility = (messages != null && messages.Count > 0) ? true : false;

      if (AttentionWarningVisibility != visibility)
      {
        AttentionWarningVisibility = visibility;
      }
    }

    #endregion attention warning
  }

}
