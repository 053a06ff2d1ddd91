/*
 * The app: registers the core's own services (the controller and the text lookup) and opens the
 * main screen when the host starts it. The platform's services are registered by the host.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Services;
using ELVILIX.Core.ViewModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace ELVILIX.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            Mvx.RegisterSingleton<IControllerService>(new ControllerService());
            Mvx.RegisterSingleton<IResourceService>(new ResourceService());

            RegisterAppStart<MainActivityViewModel>();
        }
    }
}
