/*
 * Bindable alert message with text and up to two buttons, each with its own visibility, text and
 * command. The layout that holds the buttons stays visible exactly while at least one button is,
 * because each button visibility setter recomputes ButtonsLayoutVisibility after storing its own
 * value. Most setters call SetProperty and then raise the same property again. As a result, a real
 * change is announced twice and an unchanged value is still announced once.
 */
using MvvmCross.ViewModels;
using MvvmCross.Commands;

namespace ELVILIX.Core.Models.AttentionNotification
{
    public class ErrorMessage : MvxNotifyPropertyChanged
    {
        public ErrorMessage()
        {
            // The commands start as no-ops, so the buttons have a command to bind to before a
            // caller supplies a real one.
            ButtonPositiveCommand = new MvxCommand(() => { });
            ButtonNegativeCommand = new MvxCommand(() => { });
        }


        public string Tag { get; set; }

        string _text;
        public string Text { get => _text; set => SetProperty(ref _text, value); }


        bool _buttonsLayoutVisibility;
        public bool ButtonsLayoutVisibility { get => _buttonsLayoutVisibility;
            set {
                SetProperty(ref _buttonsLayoutVisibility, value);
                // This repeat notification fires even when SetProperty found the value unchanged.
                RaisePropertyChanged(() => ButtonsLayoutVisibility);
            }
        }


        bool _buttonPositiveVisibility;
        public bool ButtonPositiveVisibility { get => _buttonPositiveVisibility;
            set {
                SetProperty(ref _buttonPositiveVisibility, value);
                RaisePropertyChanged(() => ButtonPositiveVisibility);

                // The other button's visibility is read through its property. For example,
                // positive false with negative true keeps the layout shown. The layout property is
                // assigned only when the result differs, which avoids a further round of
                // notifications. ButtonsLayoutVisibility is publicly settable, so a direct
                // assignment holds only until the next button visibility set.
                var buttonsLayoutVisibility = ButtonPositiveVisibility || ButtonNegativeVisibility;
                if (ButtonsLayoutVisibility != buttonsLayoutVisibility)
                {
                    ButtonsLayoutVisibility = buttonsLayoutVisibility;
                }
            }
        }


        string _buttonPositiveText;
        public string ButtonPositiveText { get => _buttonPositiveText;
            set {
                SetProperty(ref _buttonPositiveText, value);
                RaisePropertyChanged(() => ButtonPositiveText);
            }
        }


        IMvxCommand _buttonPositiveCommand;
        public IMvxCommand ButtonPositiveCommand { get => _buttonPositiveCommand;
            set {
                SetProperty(ref _buttonPositiveCommand, value);
                RaisePropertyChanged(() => ButtonPositiveCommand);
            }
        }


        bool _buttonNegativeVisibility;
        public bool ButtonNegativeVisibility { get => _buttonNegativeVisibility;
            set {
                SetProperty(ref _buttonNegativeVisibility, value);
                RaisePropertyChanged(() => ButtonNegativeVisibility);

                // This mirrors the positive button: the layout is visible if either button is, and
                // it is updated only when that result changes.
                var buttonsLayoutVisibility = ButtonPositiveVisibility || ButtonNegativeVisibility;
                if (ButtonsLayoutVisibility != buttonsLayoutVisibility)
                {
                    ButtonsLayoutVisibility = buttonsLayoutVisibility;
                }
            }
        }


        string _buttonNegativeText;
        public string ButtonNegativeText { get => _buttonNegativeText;
            set {
                SetProperty(ref _buttonNegativeText, value);
                RaisePropertyChanged(() => ButtonNegativeText);
            }
        }


        IMvxCommand _buttonNegativeCommand;
        public IMvxCommand ButtonNegativeCommand { get => _buttonNegativeCommand;
            set {
                SetProperty(ref _buttonNegativeCommand, value);
                RaisePropertyChanged(() => ButtonNegativeCommand);
            }
        }
    }
}
