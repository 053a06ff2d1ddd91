/*
 * One sponsor offer of the earn-more list; the platform's sponsor shower shows it.
 */
namespace ELVILIX.Core
{
    public class SponsorItem
    {
    }
}
