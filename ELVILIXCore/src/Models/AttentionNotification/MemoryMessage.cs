/*
 * Plain title and text pair for a message, without change notification.
 */
namespace ELVILIX.Core.Models.AttentionNotification
{
    public class MemoryMessage
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public MemoryMessage()
        {
        }
    }
}
