/*
 * Holds the bindable menu list. Initialize sets an empty collection of MenuItem entries. Each
 * entry pairs an icon, given as a drawable name or a resource number, with a title and an async
 * command that opens it.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ELVILIX.Core.ViewModels.Base;

namespace ELVILIX.Core.ViewModels.Common
{
    public class FragmentMenuCommonViewModel : FragmentBaseViewModel
    {
        private ObservableCollection<MenuItem> _items;

        public override async Task Initialize()
        {
            await base.Initialize();

            Items = new ObservableCollection<MenuItem>();
        }

        public FragmentMenuCommonViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        public ObservableCollection<MenuItem> Items
        {
            get { return _items; }
            set
            {
                // Unlike SetProperty, this assigns and notifies every time, even when the same
                // collection is set again.
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        public class MenuItem
        {
            public string IconDrawable { get; set; }
            public int IconResource { get; set; }
            public string Title { get; set; }
            public IMvxAsyncCommand OpenAction { get; set; }
        }
    }
}
