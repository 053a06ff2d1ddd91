/*
 * Stand-in of MvvmCross written for this project: view models and their lifecycle. Navigation
 * builds a view model, hands it its parameter through Prepare, awaits Initialize and gives it to
 * the presenter; the presenter calls ViewAppeared when its page shows and ViewDestroy when the
 * page goes.
 */
using System.Threading.Tasks;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
        Task Initialize();
        void ViewAppeared();
        void ViewDestroy(bool viewFinishing = true);
    }

    /// <summary>
    /// A view model opened with a parameter: navigation calls Prepare with it before Initialize.
    /// </summary>
    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual Task Initialize() => Task.CompletedTask;

        public virtual void ViewAppeared()
        {
        }

        public virtual void ViewDestroy(bool viewFinishing = true)
        {
        }
    }

    public abstract class MvxViewModel<TParameter> : MvxViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }

    /// <summary>
    /// A view model that keeps the log provider and the navigation service it is built with.
    /// </summary>
    public abstract class MvxNavigationViewModel : MvxViewModel
    {
        protected MvxNavigationViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
        {
            LogProvider = logProvider;
            NavigationService = navigationService;
        }

        protected virtual IMvxLogProvider LogProvider { get; }

        protected virtual IMvxNavigationService NavigationService { get; }
    }

    public abstract class MvxNavigationViewModel<TParameter> : MvxNavigationViewModel, IMvxViewModel<TParameter>
    {
        protected MvxNavigationViewModel(IMvxLogProvider logProvider, IMvxNavigationService navigationService)
            : base(logProvider, navigationService)
        {
        }

        public abstract void Prepare(TParameter parameter);
    }
}
