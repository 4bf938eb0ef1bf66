/*
 * Lowercase string values for the stages of a request and for whether it is an office or
 * non-office request.
 */
namespace Extensions
{
    public class RequestStatus
    {
        public const string REQUESTED = "requested";
        public const string ONGOING = "ongoing";
        public const string FINISHED = "finished";
        public const string CANCELLED = "cancelled";
        public const string TRANSFER = "transfer";
    }

    public class RequestTypes
    {
        public const string OFFICE = "office";
        public const string NONOFFICE = "non-office";
    }
}
