/*
 * Records usage events as one JSON line each in log files, and later packs those files into a tar
 * archive that the running application uploads. Five static Logger instances each own one file.
 * The public static methods build an entry from Formats, serialize it with ToJson and pass the
 * line to Out on the logger chosen by the kind of event; the distributor is recorded inside the
 * JSON, not in the choice of file. Dispose copies a log toward the upload folder, and
 * Uploader.Kick sweeps that folder in the background.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Log.Formats;
using Renrano.Utility.Interface;
using Renrano.QFileCreator;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Renrano.Utility.Log
{
    public class Logger : FlushedLogger
    {

        /// <summary>
        /// Declared before the loggers because static field initializers run in textual order. If
        /// it were placed after them, it would still be null when their paths are concatenated, and
        /// the file names would lose the prefix.
        /// </summary>
        private static readonly string? mPathShadow = ApplicationPath.ProcessShadow;

        /// <summary>
        /// All five loggers are constructed when the type initializes, so the first use of any
        /// static member of Logger builds every one of them.
        /// </summary>
        private static Logger mSearchByKeywordChip1Stop = new Logger(ApplicationPath.GetProcessCurrentPath(mPathShadow + "search_history_log_chip1stop.log"));
        private static Logger mSearchByKeywordDigiKey = new Logger(ApplicationPath.GetProcessCurrentPath(mPathShadow + "search_history_log_digikey.log"));
        private static Logger mSearchByKeywordRS = new Logger(ApplicationPath.GetProcessCurrentPath(mPathShadow + "search_history_log_rs.log"));
        private static Logger mSearchByKeywordMouser = new Logger(ApplicationPath.GetProcessCurrentPath(mPathShadow + "search_history_log_mouser.log"));
        private static Logger mSearchByKeywordCoreStaff = new Logger(ApplicationPath.GetProcessCurrentPath(mPathShadow + "search_history_log_corestaff.log"));

        static Logger()
        {
            ApplicationPath.GetAllProcessTemporaryPath("");
        }

        public Logger(string path) : base(path)
        {
            ApplicationFinalizer.Touch(this);
        }

        /// <summary>
        /// Copies the log rather than moving it, so the original stays in place and later lines
        /// still go to it. FileInfo.CopyTo without an overwrite flag throws an IOException when the
        /// destination name already exists, and nothing here catches it. If the log file was never
        /// created, nothing is copied.
        /// </summary>
        public override void Dispose()
        {
            /* ログを送信前のフォルダへ移動 */
            string logName = System.IO.Path.GetFileName(LogPath);
            string move_to = ApplicationPath.GetAllProcessTemporaryPath("upload", logName);

            ApplicationPath.CreateSafeDirectory(System.IO.Path.GetDirectoryName(move_to));
            FileInfo info = new FileInfo(LogPath);
            if (info.Exists)
            {
                info.CopyTo(move_to);
            }
        }

        /// <summary>
        /// Appends one UTF-8 line under the base class's thisLock, opening and closing the file on
        /// each call. The message is dropped when LogPath is empty or the file does not exist yet,
        /// because this method never creates the file. Any exception is swallowed, so a logging
        /// failure never reaches the caller.
        /// </summary>
        public override void Out(string message)
        {
            try
            {
                lock (thisLock)
                {
                    if (!String.IsNullOrEmpty(LogPath))
                    {
                        if (!File.Exists(LogPath))
                        {
                            return;
                        }

                        using (StreamWriter sw = new StreamWriter(LogPath, append: true, System.Text.Encoding.UTF8))
                        {
                            sw.WriteLine(message);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by all five keyword-search entry points. Whatever the distributor, the line goes
        /// to the logger built on the chip1stop file name, and the distributor is kept in the
        /// entry's distributor field.
        /// </summary>
        private static void Out(Distributors distributor, string keyword, string category, string filter)
        {
            SearchByKeywordLog log_entry = new SearchByKeywordLog()
            {
                Timestamp = DateTime.Now,
                Signature = ApplicationPath.CurrentUserSignature,
                Distributor = distributor.ToString(),
                Keyword = keyword,
                Category = category,
                Filter = filter
            };

            mSearchByKeywordChip1Stop.Out(log_entry.ToJson());
        }

        /// <summary>
        /// Part-number lookups for every distributor share the logger built on the digikey file
        /// name.
        /// </summary>
        private static void OutSearchByPartNumber(Distributors distributor, string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            SearchByPartNumberLog log_entry = new SearchByPartNumberLog()
            {
                Timestamp = DateTime.Now,
                Signature = ApplicationPath.CurrentUserSignature,
                Distributor = distributor.ToString(),
                PartNumber = partnumber,
                Manufacturer = manufacturer,
                ManufacturerPartNumber = manufacturerpartnumber
            };

            mSearchByKeywordDigiKey.Out(log_entry.ToJson());
        }

        /// <summary>
        /// BOM entries for every distributor share the logger built on the rs file name. The entry
        /// holds only the timestamp, the signature and the distributor.
        /// </summary>
        private static void Out(Distributors distributor)
        {
            DistributorBomLog log_entry = new DistributorBomLog()
            {
                Timestamp = DateTime.Now,
                Signature = ApplicationPath.CurrentUserSignature,
                Distributor = distributor.ToString()
            };

            mSearchByKeywordRS.Out(log_entry.ToJson());
        }

        public static void Chip1StopSearchByKeyword(string keyword, string category, string filter)
        {
            Out(Distributors.Chip1Stop, keyword, category, filter);
        }

        public static void DigiKeySearchByKeyword(string keyword, string category, string filter)
        {
            Out(Distributors.DigiKey, keyword, category, filter);
        }

        public static void RSSearchByKeyword(string keyword, string category, string filter)
        {
            Out(Distributors.RS, keyword, category, filter);
        }

        public static void MouserSearchByKeyword(string keyword, string category, string filter)
        {
            Out(Distributors.Mouser, keyword, category, filter);
        }

        public static void CoreStaffSearchByKeyword(string keyword, string category, string filter)
        {
            Out(Distributors.CoreStaff, keyword, category, filter);
        }

        public static void Chip1StopSearchByPartNumber(string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            OutSearchByPartNumber(Distributors.Chip1Stop, partnumber, manufacturer, manufacturerpartnumber);
        }

        public static void DigiKeySearchByPartNumber(string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            OutSearchByPartNumber(Distributors.DigiKey, partnumber, manufacturer, manufacturerpartnumber);
        }
    
        public static void RSSearchByPartNumber(string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            OutSearchByPartNumber(Distributors.RS, partnumber, manufacturer, manufacturerpartnumber);
        }

        public static void MouserSearchByPartNumber(string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            OutSearchByPartNumber(Distributors.Mouser, partnumber, manufacturer, manufacturerpartnumber);
        }

        public static void CoreStaffSearchByPartNumber(string partnumber, string manufacturer, string manufacturerpartnumber)
        {
            OutSearchByPartNumber(Distributors.CoreStaff, partnumber, manufacturer, manufacturerpartnumber);
        }

        public static void Chip1StopDistributorBom()
        {
            Out(Distributors.Chip1Stop);
        }

        public static void DigiKeyDistributorBom()
        {
            Out(Distributors.DigiKey);
        }

        public static void RSDistributorBom()
        {
            Out(Distributors.RS);
        }

        public static void MouserDistributorBom()
        {
            Out(Distributors.Mouser);
        }

        public static void CoreStaffDistributorBom()
        {
            Out(Distributors.CoreStaff);
        }

        /// <summary>
        /// Reuses SearchByKeywordLog with only Keyword set, leaving Distributor, Category and
        /// Filter null, and writes to the logger built on the mouser file name. A null keyword
        /// stays null; any other keyword is passed through the Sed extension with a single-space
        /// argument first.
        /// </summary>
        public static void SearchShareByKeyword(string? keyword)
        {
            SearchByKeywordLog log_entry = new SearchByKeywordLog()
            {
                Timestamp = DateTime.Now,
                Signature = ApplicationPath.CurrentUserSignature,
                Keyword = keyword?.Sed(" ")
            };

            mSearchByKeywordMouser.Out(log_entry.ToJson());
        }

        /// <summary>
        /// pincount arrives as a string and is converted to int? through the OrDefault extension.
        /// The entry goes to the logger built on the corestaff file name.
        /// </summary>
        public static void UseShareObject(string id, string type, string name, string manufacturer, string manufacturer_partnumber, string description, string pincount)
        {
            UseShareObjectLog log_entry = new UseShareObjectLog()
            {
                Timestamp = DateTime.Now,
                Signature = ApplicationPath.CurrentUserSignature,
                ID = id,
                Type = type,
                Name = name,
                Manufacturer = manufacturer,
                ManufacturerPartNumber = manufacturer_partnumber,
                Description = description,
                PinCount = pincount.OrDefault<int?>()
            };

            mSearchByKeywordCoreStaff.Out(log_entry.ToJson());
        }
    }

    public class Uploader
    {
        /// <summary>
        /// Reads the upload folder path on the calling thread, then does the sweeping and sending
        /// on a thread-pool task and returns without waiting. The catch here only sees a failure to
        /// start the task; exceptions inside _kick are swallowed there.
        /// </summary>
        public static void Kick()
        {
            string upload_dir_path = ApplicationPath.GetAllProcessTemporaryPath("upload");
            var basedir = new DirectoryInfo(upload_dir_path);


            try
            {
                Task.Run(() => _kick(basedir));
            }
            catch
            {

            }
        }

        /// <summary>
        /// The same prefix that Logger uses, placed before the archive's file name.
        /// </summary>
        private static readonly string? mDirShadow = ApplicationPath.ProcessShadow;

        /// <summary>
        /// Works in two phases that must stay in this order. First, recent non-empty logs are moved
        /// into a temporary directory under basedir and packed into one tar. Then every tar in
        /// basedir is either deleted as stale or uploaded. Because the new archive is written into
        /// basedir before the second phase lists *.tar, it is sent in the same run. An archive
        /// whose upload failed stays behind and is retried on each later run until it is 14 days
        /// old.
        /// </summary>
        public static void _kick(DirectoryInfo basedir)
        {
            try
            {
                if (!basedir.Exists)
                {
                    return;
                }

                string tarinfo_path = Renrano.Utility.IO.Path.Combine(basedir.FullName, $"{mDirShadow}fileupload.tar");

                using (TemporaryDirectory tmpdir = new TemporaryDirectory(basedir.FullName))
                {
                    foreach (var info in basedir.GetFiles("*.log"))
                    {
                        // For example, a log last written 15 days ago is older than UtcNow minus
                        // 14 days and is deleted, while one written 13 days ago that has content
                        // is moved.
                        if (info.LastWriteTimeUtc < DateTime.UtcNow.AddDays(-14))    // シークしてから14日以上経過しているファイルは削除
                        {
                            info.Delete();
                        }
                        else if (info.Length == 0)   // 中身が無いファイルは削除
                        {
                            info.Delete();
                        }
                        else                            // シークから14日未満であることが明らかになっているファイルからtarを作るための一時ディレクトリへ移動
                        {
                            // Moving, not copying, takes the file out of basedir, so the next run
                            // does not pack it again.
                            info.MoveTo(tmpdir.Combine(info.Name));
                        }
                    }

                    /* tarファイルを作る */
                    if (tmpdir.GetFiles().Length > 0)
                    {
                        // Reached only when at least one log was moved, so no empty archive is
                        // made. The QFile is disposed right after Compress, before the tar is
                        // listed for upload.
                        using (QFile file = new QFile(tarinfo_path))
                        {
                            file.Compress(tmpdir.BaseDir);
                        }
                    }
                }

                Uploader uploader = new Uploader();
                foreach (var info in basedir.GetFiles("*.tar"))
                {
                    if (info.LastWriteTimeUtc < DateTime.UtcNow.AddDays(-14))    // シークしてから14日以上経過しているファイルは削除
                    {
                        info.Delete();
                    }
                    else
                    {
                        uploader.Upload(info);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty file is deleted without being sent. Any other file is deleted only after the
        /// application reports a successful upload. It is kept when there is no WPF application or
        /// the application does not implement IRenranoApplication.
        /// </summary>
        public void Upload(FileInfo info)
        {
            if (info.Exists)
            {
                if (info.Length == 0)
                {
                    info.Delete();
                    return;
                }

                // An exception thrown by UploadApplicationLog is not caught here. It ends the
                // whole _kick run, so archives later in the listing wait for the next run.
                var upp = System.Windows.Application.Current as IRenranoApplication;
                if (upp != null && upp.UploadApplicationLog(info))
                {
                    info.Delete();
                }
            }
        }
    }
}
