/*
 * Stand-in of MvvmCross written for this project: the log provider the view models are built
 * with. Nothing in the core logs through it, so it is a plain type.
 */
namespace MvvmCross.Logging
{
    public interface IMvxLogProvider
    {
    }

    public class MvxLogProvider : IMvxLogProvider
    {
    }
}
