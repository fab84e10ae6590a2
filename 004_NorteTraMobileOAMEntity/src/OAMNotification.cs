/*
 * Title and message pair; both strings stay null until set.
 */
namespace NorteTra.MobileOAM.Entity
{
    public sealed class OAMNotification
    {
        public OAMNotification()
        {
        }

        public string Title { get; set; }
        public string Message { get; set; }
    }
}
