namespace Renrano.Soap
{
    /// <summary>
    /// Names shared by the service requests.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Header that carries the signed-in credential, beside the other "Renrano-Soap-" headers
        /// that Force.BaseRequest sets.
        /// </summary>
        public const string HEADER_NAME_RENRANO_CREDENTIAL = "Renrano-Soap-Credential";
    }

    /// <summary>
    /// Id, CCM id (qid) and kind of one library object of a project.
    /// </summary>
    public static class Ids
    {
        public class IdAndType
        {
            public string Qid;
            public int? Id;
            public CCM.ObjectType Type;
        }
    }
}
