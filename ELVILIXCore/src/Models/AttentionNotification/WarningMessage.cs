/*
 * Bindable warning entry with a date, text and an Old flag. Each setter notifies bound views only
 * when its value actually changes.
 */
using System;
using MvvmCross.ViewModels;

namespace ELVILIX.Core.Models.AttentionNotification
{
    public class WarningMessage : MvxNotifyPropertyChanged
    {
        DateTime _date;
        public DateTime Date { get => _date;
            set => SetProperty(ref _date, value); }


        string _text;
        public string Text { get => _text;
            set => SetProperty(ref _text, value); }


        bool _old;
        public bool Old { get => _old;
            set => SetProperty(ref _old, value); }
    }
}
