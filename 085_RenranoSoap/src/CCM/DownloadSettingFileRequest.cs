/*
 * Keeps a CCM setting file in memory as a zip body plus an ID and an update time. Each
 * `CcmSettingCacheManager` call gets its cache from `GetTypedCache` with a null key and hands the
 * work to `CcmSettingCache`. `CcmSettingCache` reads the file named by an upload, update or
 * download response into `__get_cache`, and sets `m_success` to say whether that step worked.
 * `Ccm2SettingFile` is a plain holder pairing a body with its info.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Force.CCM;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using System;
using System.IO;

namespace Renrano.Soap.CCM
{
    internal sealed class CcmSettingCacheManager : ForceCachManagerV2<ICcmSettingFileCache, DownloadCadFileResponse, CcmSettingCache>
    {
        internal CcmSettingCacheManager() : base()
        {

        }

        #region Setting file cache


        internal IForceSettingFile CcmCache()
        {
            // Never returns null from this cache, because `ccmCache()` builds a default instance
            // when nothing is cached yet.
            return GetTypedCache((string)null).ccmCache();
        }

        internal void CcmCache(string file_path, IForceSettingFile file)
        {
            GetTypedCache((string)null).ccmCache(file_path, file);
        }

        internal void CcmCache(UploadCadFileResponse response)
        {
            GetTypedCache((string)null).ccmCache(response);
        }

        internal void CcmCache(UpdateCadFileResponse response)
        {
            GetTypedCache((string)null).ccmCache(response);
        }

        internal void CcmCache(DownloadCadFileResponse response)
        {
            // Download responses go through the base cache's `Add`, not through one of the
            // `ccmCache` overloads the other responses use.
            GetTypedCache((string)null).Add(response);
        }

        #endregion
    }

    internal sealed partial class CcmSettingCache : ForceCacheV2<ICcmSettingFileCache, DownloadCadFileResponse>
    {
        private const string SettingDir = "Setting";
        internal const string FileName = "Ccm_setting.zip";

        public CcmSettingCache() 
        {

        }

        internal CcmSettingCache(string path) : base(path) { }

        /// <summary>
        /// Writes only the body bytes to `file_path`, and `FileMode.Create` replaces any file
        /// already there. The cached state and `m_success` are left as they are.
        /// </summary>
        internal void ccmCache(string file_path, IForceSettingFile file)
        {
            using (var st = new FileStream(file_path, FileMode.Create, FileAccess.Write))
            {
                st.Write(file.Body, 0, file.Body.Length);
            }
        }

        /// <summary>
        /// On OK the cache is refilled from the response's temporary file. If there is no temporary
        /// file, nothing changes and `m_success` keeps its old value. On NotModified the current
        /// cache is kept and counted as a success. Any other status changes nothing.
        /// </summary>
        protected override void _ResetMemory(DownloadCadFileResponse response)
        {
            switch (response.StatusCode)
            {
                case System.Net.HttpStatusCode.OK:
                    {
                        var file = response.GetTemporaryFile();
                        if (file == null) break;

                        ccmCache(response.GetTemporaryFile().Path, response.ID, response.UpdatedAt);
                        break;
                    }
                case System.Net.HttpStatusCode.NotModified:
                    // NotModified can come before anything was ever cached, so a default instance
                    // is created to keep `ccmCache()` callers working with an object.
                    if (__get_cache == null) __get_cache = default_instance();
                    m_success = true;
                    break;
            }
        }

        protected override string _GetPathRoot()
        {
            return Helper.GetCacheBaseDir();
        }

        protected override string _GetFileName()
        {
            return FileName;
        }

        internal void ccmCache(UploadCadFileResponse response)
        {
            ccmCache(response.ZipBit.Path, response.FileId, response.FileRevisionTimestamp);
        }

        internal void ccmCache(UpdateCadFileResponse response)
        {
            ccmCache(response.GetTemporaryFile().Path, response.ID, response.UpdatedAt);
        }

        /// <summary>
        /// Reads the whole file into one buffer and stores it as the cached body under `model_id`.
        /// The update time is overwritten only when `updated_at` has a value. A missing file still
        /// sets `m_success` to true and leaves the cache untouched. Any exception while opening or
        /// reading sets `m_success` to false.
        /// </summary>
        private void ccmCache(string file_path, int model_id, DateTime? updated_at)
        {
            try
            {
                FileInfo fi = new FileInfo(file_path);
                if (fi.Exists)
                {
                    using (var ccmFile = new FileStream(fi.FullName, FileMode.Open))
                    {
                        byte[] buf = new byte[ccmFile.Length];
                        ccmFile.Read(buf, 0, buf.Length);

                        if (__get_cache == null) __get_cache = default_instance();
                        __get_cache.Body = buf;
                        __get_cache.Info.ID = model_id;
                        if (updated_at.HasValue == true)
                            __get_cache.Info.UpdatedAt = updated_at.Value;
                    }
                }
                m_success = true;
            } catch { m_success = false; }
        }

        /// <summary>
        /// Returns `__get_cache`, first creating a default instance if it is null.
        /// </summary>
        internal ICcmSettingFileCache ccmCache()
        {
            var cache = __get_cache;
            if (cache == null) __get_cache = default_instance();
            return __get_cache;
        }
    }

    public partial class Ccm2SettingFile : IForceSettingFile
    {
        private byte[] _ccmBody;
        private IForceSettingFileInfo _ccmInfo;
        public byte[] Body
        {
            get { return _ccmBody; }
            set { _ccmBody = value; }
        }
        public IForceSettingFileInfo Info
        {
            get { return _ccmInfo; }
            set { _ccmInfo = value; }
        }
        public Ccm2SettingFile(byte[] body, IForceSettingFileInfo info)
        {
            Body = body;
            Info = info;
        }
    }
}
