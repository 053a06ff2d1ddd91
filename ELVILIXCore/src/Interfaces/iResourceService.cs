/*
 * Internal contract that looks up text by resource name.
 */
namespace ELVILIX.Core.Interfaces
{
  internal interface IResourceService
  {
    string GetString(string resourcename);
  }
}
