/*
 * Holds the app's one ControllerCore for every view model and platform service.
 */
using ELVILIX.Core.Interfaces;

namespace ELVILIX.Core.Services
{
    public class ControllerService : IControllerService
    {
        public ControllerCore Controller { get; } = new ControllerCore();
    }
}
