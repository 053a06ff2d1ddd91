/*
 * Contract that exposes the app's single ControllerCore to callers.
 */
namespace ELVILIX.Core.Interfaces
{
    public interface IControllerService
    {
        ControllerCore Controller { get; } 
    }
}
