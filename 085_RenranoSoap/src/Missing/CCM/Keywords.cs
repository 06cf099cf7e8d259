namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Fixed parts of the CCM service addresses and of the per-thread workspace slot that the CCM
    /// requests build on. A request address is API_HOST + base + workspace id + path.
    /// </summary>
    internal static class Keywords
    {
        // Address parts: "{API_HOST}ccm/v2/workspaces/{workspace id}/{path}", or
        // "{API_HOST}ccm/v2/{path}" when no workspace is chosen.
        internal const string API_CCM_BASE_URL_Base = "ccm/v2/";
        internal const string API_CCM_BASE_URL_Internal = "ccm/v2/workspaces/";
        internal const string FootPrints_Internal = "/";
        internal const string API_FootPrints_External_Server_Sigunature = "ccm/v2/system/";

        // One part or symbol by id: "parts/{id}?download_uri={0}&search_by_qid={1}" (format
        // arguments: uri, download_uri, search_by_qid).
        internal const string API_CCM_Parts_URL = "parts/";
        internal const string API_CCM_Parts_PartsManager_URL = "";
        internal const string API_CCM_Parts_PartsManager_Parameter = "{0}?download_uri={1}&search_by_qid={2}";
        internal const string API_CCM_Symbol_URL = "symbols/";
        internal const string API_CCM_Symbol_PartsManager_URL = "";
        internal const string API_CCM_Symbol_PartsManager_Parameter = "{0}?download_uri={1}&search_by_qid={2}";

        // Footprints by several names: each name is added as one more "name" query value.
        internal const string API_FootPrints_Search_Multi = "footprints/search?latest=false";
        internal const string API_FootPrints_Search_Multi_Latest = "footprints/search?latest=true";
        internal const string MultiFootPrint_Separator = "&name=";

        internal const string HTTP_Method_GET = "GET";

        // Worker threads of the observers are named; each keeps the workspace it works for in a
        // named data slot of the thread (written by ForceManageBaseThread, read by CcmRequest).
        internal const string Soap_Thread_ThreadName = "";
        internal const string Soap_Thread_Keyfmt = "Renrano.Soap.WorkspaceId.{0}";
    }

    /// <summary>
    /// Addresses and reply member names of the CCM part search and of the extended attributes.
    /// </summary>
    internal static class SDM_CSC
    {
        internal const string _part_search = "parts/search?latest=false";
        internal const string _part_search_latest = "parts/search?latest=true";
        internal const string _keyword = "keyword";
        internal const string _fetchExtAttributes_byQid = "ext_attributes/search_by_qid";
        internal const string _hitCount = "hit_count";
        internal const string _hits = "hits";
        internal const string _results = "results";
        internal const string _id = "id";
        internal const string _qid = "qid";
        internal const string _latest = "latest";
        internal const string _approved_latest = "approved_latest";
    }

    /// <summary>
    /// The CCM requests pass each of their literals through Get; the literal is the text.
    /// </summary>
    internal static class StrTera
    {
        internal static string Get(string text)
        {
            return text;
        }
    }

    /// <summary>
    /// Names of the standard attributes of a CCM part and of the attributes a part needs in a
    /// design (the names of Renrano.Type.DefinitionedAttribute where one exists).
    /// </summary>
    internal static class Def
    {
        internal const string StrStdPrtId = "id";
        internal const string StrStdPrtQid = "qid";
        internal const string StrStdPrtMf = "manufacturer";
        internal const string StrStdPrtPn = "part_number";
        internal const string StrStdPrtRm = "note";
        internal const string StrStdPrtRc = "reference";
        internal const string StrStdPrtSst = "object_status";
        internal const string StrStdPrtPv = "value";
        internal const string StrStdPrtCatId = "category_id";
        internal const string StrStdPrtCat1 = "category1";
        internal const string StrStdPrtCat2 = "category2";
        internal const string StrStdPrtCat3 = "category3";

        internal const string StrNecPrtDigikey = "Digi-Key Part Number";
        internal const string StrNecPrtMouser = "Mouser Part Number";
        internal const string StrNecPrtCorestaff = "CoreStaff Part Number";
        internal const string StrNecPrtChip1stop = "Chip1Stop Part Number";
        internal const string StrNecPrtRsComponents = "RS Components Part Number";
        internal const string StrNecPrtElecType = "ElectricalPartType";
        internal const string StrNecPrtMountType = "MountType";
        internal const string StrNecPrtPcbFp = "PCBFootprint";
        internal const string StrNecPrtExportNet = "OutputNet";
        internal const string StrNecPrtExportBom = "OutputBOM";
        internal const string StrNecPrtUnannotate = "IsUnAnnotateReference";

        internal const string FALSE = "False";
    }
}
