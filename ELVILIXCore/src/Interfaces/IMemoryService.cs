/*
 * Contract that returns the current IStorageState.
 */
namespace ELVILIX.Core.Interfaces
{
    public interface IMemoryService
    {
        IStorageState GetStorageState();
    }
}
