using System.Net;

namespace Renrano.Utility.Extension
{
    public static class HttpStatusCode_
    {
        /// <summary>
        /// Whether a reply came back with 200 OK.
        /// </summary>
        public static bool IsOK(this HttpStatusCode self)
        {
            return self == HttpStatusCode.OK;
        }
    }
}
