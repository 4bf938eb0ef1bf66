/*
 * Integer presence codes 0 to 3, from Offline through DND.
 */
namespace Extensions
{
    public class Status
    {
        public const int Offline = 0;
        public const int Online = 1;
        public const int Busy = 2;
        public const int DND = 3;
    }
}
