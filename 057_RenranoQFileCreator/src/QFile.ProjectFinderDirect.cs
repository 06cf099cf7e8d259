/*
 * Chooses a 7-Zip back end for one archive file and forwards each operation to it. The format
 * comes from an explicit CompressMode, or, for Normal and unlisted modes, from the file extension
 * together with whether QFileHelper reports itself initialized. Extraction and compression use
 * separate IQFile instances. Each is created from the format fixed at construction on its first
 * use and then reused, and Dispose releases both.
 */
using SevenZip;
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;

namespace Renrano.QFileCreator
{
    public class QFile : IDisposable
    {
        /// <summary>
        /// Normal defers to the file extension. The other modes map one-to-one onto CurrentFormat
        /// values, with SlowZip mapping to Slow_None.
        /// </summary>
        public enum CompressMode
        {
            CompressMode_Normal = 1,
            CompressMode_IPC2581B,
            CompressMode_ODB,
            CompressMode_BatchPrint,
            CompressMode_ProjectFinder,
            CompressMode_RenranoSerialize,
            CompressMode_SlowZip
        }

        /// <summary>
        /// Values from 100 upward come only from JudghMode or SlowZip. The Slow variants are chosen
        /// when QFileHelper is not initialized, and they route to the Direct back ends, which take
        /// the DLL path.
        /// </summary>
        private enum CurrentFormat
        {
            CurrentFormat_Qcom = 1,
            CurrentFormat_Qproj,
            CurrentFormat_IPC2581B,
            CurrentFormat_ODB,
            CurrentFormat_BatchPrint,
            CurrentFormat_ProjectFinder,
            CurrentFormat_RenranoSerialize,

            CurrentFormat_None = 100,
            CurrentFormat_Slow_Qcom = 101,
            CurrentFormat_Slow_Qproj = 102,
            CurrentFormat_Slow_None = 200,
        }

        /// <summary>
        /// Every constructor overwrites this initial value before any operation can read it.
        /// </summary>
        private CurrentFormat _current_format = CurrentFormat.CurrentFormat_Qcom;
        /// <summary>
        /// Both back ends stay null until the first call of their kind and are then kept until
        /// Dispose.
        /// </summary>
        private IQFile _compressor = null;
        private IQFile _extractor = null;

        /// <summary>
        /// The constructors that take a path never leave this null. The constructor that takes only
        /// a mode leaves it null.
        /// </summary>
        private string _target_file_name = null;

        private const string EXT_QCOM = ".qcom";
        private const string EXT_QPRJ = ".qproj";

        public QFile(string target_file_name) : base()
        {
            // Null becomes empty. An empty name has an empty extension, so JudghMode then picks
            // None or Slow_None.
            _target_file_name = target_file_name ?? string.Empty;
            _current_format = JudghMode(_target_file_name);
        }

        public QFile(string target_file_name, CompressMode compress_mode) : base()
        {
            _target_file_name = target_file_name ?? string.Empty;
            _dispatch_current_format(compress_mode);
        }

        /// <summary>
        /// Normal and any unlisted value fall back to extension-based detection. For that reason,
        /// _target_file_name must be assigned before this method runs, as both path-taking
        /// constructors do.
        /// </summary>
        private void _dispatch_current_format(CompressMode compress_mode)
        {
            switch (compress_mode)
            {
                case CompressMode.CompressMode_IPC2581B:
                    _current_format = CurrentFormat.CurrentFormat_IPC2581B;
                    break;

                case CompressMode.CompressMode_ODB:
                    _current_format = CurrentFormat.CurrentFormat_ODB;
                    break;

                case CompressMode.CompressMode_BatchPrint:
                    _current_format = CurrentFormat.CurrentFormat_BatchPrint;
                    break;

                case CompressMode.CompressMode_ProjectFinder:
                    _current_format = CurrentFormat.CurrentFormat_ProjectFinder;
                    break;

                case CompressMode.CompressMode_SlowZip:
                    _current_format = CurrentFormat.CurrentFormat_Slow_None;
                    break;

                case CompressMode.CompressMode_RenranoSerialize:
                    _current_format = CurrentFormat.CurrentFormat_RenranoSerialize;
                    break;

                case CompressMode.CompressMode_Normal:
                default:
                    _current_format = JudghMode(_target_file_name);
                    break;
            }
        }

        /// <summary>
        /// The file name stays null here. With Normal, JudghMode gets a null extension, coalesces
        /// it to empty, and picks None or Slow_None.
        /// </summary>
        public QFile(CompressMode compress_mode) : base()
        {
            _dispatch_current_format(compress_mode);
        }

        /// <summary>
        /// Every extraction-side method follows the same pattern: create the extractor from
        /// _current_format on the first call, then reuse it. The format never changes after
        /// construction, so the cached instance always matches it.
        /// </summary>
        public bool IsSupportFile()
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            return _extractor.IsSupportFile();
        }

        public void Extract(string directoryname)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            _extractor.Extract(directoryname);
        }

        public void ExtractFile(string extract_file_name, Stream stream)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            _extractor.ExtractFile(extract_file_name, stream);
        }

        public void ExtractFile(string extract_file_name, string directoryname)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            _extractor.ExtractFile(extract_file_name, directoryname);
        }

        public Stream ExtractStreamToStream(Stream src_stream)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            return _extractor.ExtractStream(src_stream);
        }

        /// <summary>
        /// The compression methods use the same lazy pattern but a separate _compressor, so one
        /// QFile can hold a compressor and an extractor at once.
        /// </summary>
        public void Compress(string directoryname)
        {
            if (null == _compressor)
            {
                _compressor = GetCompressor(_current_format);
            }

            _compressor.Compress(directoryname);
        }

        public void CompressFile(string compress_file_name)
        {
            if (null == _compressor)
            {
                _compressor = GetCompressor(_current_format);
            }

            _compressor.CompressFile(compress_file_name);
        }

        public bool IsEntry(string compress_file_name)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            return _extractor.IsEntry(compress_file_name);
        }


        public Stream OpenReader(string extract_file_name)
        {
            if (null == _extractor)
            {
                _extractor = GetExtractor(_current_format);
            }

            return _extractor.OpenReader(extract_file_name);
        }

        public Stream CompressStreamToStream(Stream src_stream)
        {
            if (null == _compressor)
            {
                _compressor = GetCompressor(_current_format);
            }

            return _compressor.CommpressStream(src_stream);
        }

        #region 内部関数

        /// <summary>
        /// ProjectFinder and the three Slow formats get SevenZipLzmaDirect with the DLL path. Every
        /// other value, including CurrentFormat_None through the default branch, gets SevenZipLzma.
        /// </summary>
        private IQFile GetExtractor(CurrentFormat current_format)
        {
            IQFile ret = null;

            switch (current_format)
            {
                case CurrentFormat.CurrentFormat_Qcom:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_Qproj:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_IPC2581B:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_RenranoSerialize:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_ODB:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_BatchPrint:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_ProjectFinder:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;

                case CurrentFormat.CurrentFormat_Slow_Qproj:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;
                case CurrentFormat.CurrentFormat_Slow_Qcom:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;
                case CurrentFormat.CurrentFormat_Slow_None:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;
                default:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// The compressor can differ from the extractor for the same format. For example, Qcom
        /// compresses with SevenZipDeflate but extracts with SevenZipLzma. IPC2581B passes true to
        /// SevenZipDeflate and ODB passes true to SevenZipTgz. Slow_Qcom and Slow_None use
        /// SevenZipDeflateDirect, while Slow_Qproj uses SevenZipLzmaDirect. None falls through to
        /// SevenZipLzma.
        /// </summary>
        private IQFile GetCompressor(CurrentFormat current_format)
        {
            IQFile ret = null;
            switch (current_format)
            {
                case CurrentFormat.CurrentFormat_Qcom:
                    ret = new SevenZipDeflate(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_Qproj:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_RenranoSerialize:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_IPC2581B:
                    {
                        bool flg = true;
                        ret = new SevenZipDeflate(_target_file_name, flg);
                    }
                    break;
                case CurrentFormat.CurrentFormat_ODB:
                    {
                        bool zip_flg = true;
                        ret = new SevenZipTgz(_target_file_name, zip_flg);
                    }
                    break;
                case CurrentFormat.CurrentFormat_BatchPrint:
                    ret = new SevenZipDeflate(_target_file_name);
                    break;
                case CurrentFormat.CurrentFormat_ProjectFinder:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;

                case CurrentFormat.CurrentFormat_Slow_Qproj:
                    ret = new SevenZipLzmaDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;
                case CurrentFormat.CurrentFormat_Slow_Qcom:
                    ret = new SevenZipDeflateDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;
                case CurrentFormat.CurrentFormat_Slow_None:
                    ret = new SevenZipDeflateDirect(_target_file_name, QFileHelper.Get7ZDLLPath());
                    break;

                default:
                    ret = new SevenZipLzma(_target_file_name);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// The test is an ordinal Contains, not an equality check. So ".qcomx" counts as qcom,
        /// while ".QCOM" matches neither constant and gives None. The .qcom test runs before the
        /// .qproj test. In each case, an initialized QFileHelper selects the plain format and an
        /// uninitialized one selects the Slow variant.
        /// </summary>
        private CurrentFormat JudghMode(string target_file_name)
        {
            string ext = Path.GetExtension(target_file_name) ?? string.Empty;

            CurrentFormat ret = CurrentFormat.CurrentFormat_None;

            if (ext.Contains(EXT_QCOM))
            {
                if (QFileHelper.IsInitialize())
                {
                    ret = CurrentFormat.CurrentFormat_Qcom;
                }
                else
                {
                    ret = CurrentFormat.CurrentFormat_Slow_Qcom;
                }
            }
            else if (ext.Contains(EXT_QPRJ))
            {
                if (QFileHelper.IsInitialize())
                {
                    ret = CurrentFormat.CurrentFormat_Qproj;
                }
                else
                {
                    ret = CurrentFormat.CurrentFormat_Slow_Qproj;
                }

            }
            else
            {
                if (QFileHelper.IsInitialize())
                {
                    ret = CurrentFormat.CurrentFormat_None;
                }
                else
                {
                    ret = CurrentFormat.CurrentFormat_Slow_None;
                }
            }

            return ret;
        }

        #endregion

        /// <summary>
        /// Either back end may still be null if it was never used. SafeDispose on null does
        /// nothing, so Dispose works at any point.
        /// </summary>
        public void Dispose()
        {
            _compressor.SafeDispose();
            _extractor.SafeDispose();
        }
    }
}
