/*
 * Stand-in of MvvmCross written for this project: the setup a platform host runs before the app.
 * Initialize puts a fresh IoC container in Mvx.IoCProvider and registers the framework's services
 * in it: the log provider, the messenger hub, the host's presenter and the navigation service.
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
        public static IMvxIoCProvider Initialize(IMvxViewPresenter presenter)
        {
            var ioc = new MvxIoCProvider();
            Mvx.IoCProvider = ioc;
            ioc.RegisterSingleton<IMvxIoCProvider>(ioc);
            ioc.RegisterSingleton<IMvxLogProvider>(new MvxLogProvider());
            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.RegisterSingleton<IMvxViewPresenter>(presenter);
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(ioc, presenter));
            return ioc;
        }
    }
}
