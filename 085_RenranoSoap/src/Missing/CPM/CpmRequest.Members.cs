namespace Renrano.Soap.CPM
{
    internal abstract partial class CpmRequest
    {
        // HTTP methods of the CPM requests.
        protected const string METHOD_GET = "GET";
        protected const string METHOD_POST = "POST";
        protected const string METHOD_DELETE = "DELETE";

        /// <summary>
        /// Address of the CAD items of the current workspace, ready for query parameters that
        /// are appended with "&amp;".
        /// </summary>
        protected string out_cpmbusiness_cadiff()
        {
            return GetCpmHostUri() + "/cad_items?";
        }
    }
}
