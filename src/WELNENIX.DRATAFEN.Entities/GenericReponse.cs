/*
 * Two response envelopes with the same five members, named status, statusCode, message, data and
 * error; they differ only in how data is typed: dynamic in one, string in the other.
 */
namespace WELNENIX.DRATAFEN.Entities
{
    public class GenericReponse
    {
        public string status { get; set; }
        public int statusCode { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Because data is dynamic, member access and conversions on it are checked at run time
        /// rather than at compile time.
        /// </summary>
        public dynamic data { get; set; }
        public string error { get; set; }
    }

    public class GenericReponseString
    {
        public string status { get; set; }
        public int statusCode { get; set; }
        public string message { get; set; }
        public string data { get; set; }
        public string error { get; set; }
    }


}
