/*
 * Contract for a simple alert with one confirm button.
 */
using MvvmCross.Plugin.Messenger;

namespace ELVILIX.Core.Interfaces
{
  public interface IDialogService
  {
    void Alert(string message, string title, string okbtnText);
  }
}
