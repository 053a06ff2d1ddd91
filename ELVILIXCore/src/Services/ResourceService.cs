/*
 * Looks the core's texts up in AppResources by resource name.
 */
using ELVILIX.Core.Interfaces;
using ELVILIX.Core.Localization;

namespace ELVILIX.Core.Services
{
    internal class ResourceService : IResourceService
    {
        public string GetString(string resourcename)
        {
            return AppResources.ResourceManager.GetString(resourcename, AppResources.Culture);
        }
    }
}
