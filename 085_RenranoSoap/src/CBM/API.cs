/*
 * Static front end for the CBM server. Each call forwards either to Helper or to the one
 * CBMObserver held in observer. SetUp enables that observer and Stop disables it. The URI, BOM
 * format, upload and build-setting calls all read from or write to this same shared instance.
 */
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CBM
{
    /// <summary>
    /// CBMサーバーとの通信を扱うモジュール。生成された実体はシングルトン。
    /// </summary>
    public static class API
    {
        /// <summary>
        /// Created once during static initialization and passed through ApplicationFinalizer.Touch;
        /// every member below works on this single instance.
        /// </summary>
        internal static readonly CBMObserver observer = ApplicationFinalizer.Touch(new CBMObserver());


        public static bool AccsessOK()
        {
            return Helper.AccsessOK();
        }

        /// <summary>
        /// サーバーのURLを返す。
        /// </summary>
        public static string GetCbmURI()
        {
            // Without a token, the bare API_HOST is returned. With a token but an empty workspace
            // ID, the first template is filled with host and token; otherwise the workspace ID
            // goes between them.
            var addrs = Helper.API_HOST;
            var addr = observer.GetToken();
            var wsid = observer.GetWorkspaceID();

            if (addr.IsEmpty())
            {
                return addrs;
            }

            if (wsid.IsEmpty())
            {
                return "https://ws.renrano.com/{0}?user={1}".F(Helper.API_HOST, addr);
            }
            return "https://ws.renrano.com/{0}/{1}?user={2}".F(Helper.API_HOST, wsid, addr);
        }

        public static CbmBomFormat GetBomFormat()
        {
            return observer.GetBomFormat();
        }

        public static void SetUp()
        {
            observer.Enable();
        }

        public static void Stop()
        {
            observer.Disable();
        }



        /// <summary>
        ///UploadBom
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="project_id"></param>
        /// <param name="cpm_file_id"></param>
        /// <returns></returns>
        public static string UploadBomFile(string filename, string project_id = "", string cpm_file_id = "")
        {
            return observer.GetBomOutputMessage(filename, project_id, cpm_file_id);
        }

        public static void UploadSetting(CbmBomAssignSetting setting)
        {
            // Only these three values are sent; GetSetting rebuilds a CbmBomAssignSetting from the
            // same three fields in the same order.
            observer.SetBuildSetting(setting.BomAttributes, setting.ElementAttributes, setting.IsIncludePlacementSide);
        }

        public static CbmBomAssignSetting GetSetting()
        {
            var jsettings = observer.GetBuildSetting();
            return new CbmBomAssignSetting(jsettings.AssignBomAttributes, jsettings.AssignElementAttributes, jsettings.IsIncludePlacementSide);
        }
    }
}
