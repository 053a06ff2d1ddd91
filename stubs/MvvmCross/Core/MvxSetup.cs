/*
 * Stand-in of MvvmCross written for this project: the setup a platform host runs before the app.
 * Initialize puts a fresh IoC container in Mvx.IoCProvider and registers the framework's services
 * in it: the log provider, the messenger hub and the navigation service to the host's presenter.
 */
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Views;

namespace MvvmCross.Core
{
    public static class MvxSetup
    {
        public static void Initialize(IMvxViewPresenter presenter)
        {
            var ioc = new MvxIoCProvider();
            Mvx.IoCProvider = ioc;
            ioc.RegisterSingleton<IMvxLogProvider>(new MvxLogProvider());
            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(ioc, presenter));
        }
    }
}
