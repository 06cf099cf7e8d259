namespace Renrano.Soap.CBM
{
    public abstract partial class CbmRequest
    {
        /// <summary>
        /// Number of tries of this request that already failed. Force.BaseRequest.GET makes one
        /// try and at most one retry and counts nothing, so this stays 0 and the retry rule of
        /// _is_not_retry_request rests on the status code alone.
        /// </summary>
        private int retry_;
    }
}
