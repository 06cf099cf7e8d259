/*
 * Builds maintenance archives from the local install and sends one to a support endpoint. Each
 * public ...ZipGet method gathers sources into a list of SaveFileData pairs, each a source path
 * plus a folder name inside the archive. It hands the list to zipFileSave and returns the archive
 * path, or null after a warning dialog. Install folders are found by climbing parent directories
 * from Utility.exePathGet(). Generated text files go under the temp path, mostly in
 * Maintenance-tempFiles, which tempFolderDelete clears. transmission posts a chosen archive with
 * the UserName, MailAddress and Message properties, whose setters call OnBeforePropertyChanged and
 * OnAfterPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Ionic.Zip;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Diagnosis;
using Renrano.Resources;
using Renrano.Utility.Dialog;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Http;
using MessageBoxButton=System.Windows.MessageBoxButton;
using static System.IO.Path;
using Directory = System.IO.Directory;
using Environment = System.Environment;

namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// 保守用の情報ファイルを収集してzipにまとめ、送信するクラスです。
    /// </summary>
    [DataContract(Name = "LogGet", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class LogGet : Entity
    {
        /// <summary>
        /// システム情報のファイルを保存するメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string systemZipGet(string saveLocationPath)
        {
            string filepath;
            List<SaveFileData> sfdList;
            SaveFileData sfd;

            string message = "";

            // The hardware text is the PC section followed directly by the memory section, with
            // one trailing newline.
            message += PCInformation.makeText();
            message += MemoryInformation.makeText();
            message += System.Environment.NewLine;

            // textFileSave writes %TEMP%\SystemInformation.txt, overwriting any earlier copy, and
            // returns its full path.
            filepath = textFileSave(message, InformationType.SystemInformation);
            // Inside the archive the file sits under the folder named by the
            // ReportText.HardwareInformation resource string.
            sfd = new SaveFileData { filepath = filepath, saveFolderPath = ReportText.HardwareInformation };

            sfdList = new List<SaveFileData>();
            sfdList.Add(sfd);

            // No extension is appended: with saveLocationPath C:\Out the zip is written to the
            // file C:\Out\SystemInformation.
            saveLocationPath += @"\SystemInformation";
            string zipFilename = zipFileSave(sfdList, saveLocationPath);

            // Clears %TEMP%\Maintenance-tempFiles only; SystemInformation.txt lies directly in the
            // temp folder, so it stays and is overwritten on the next call.
            tempFolderDelete();

            return zipFilename;
        }

        /// <summary>
        /// ソフトウェア情報のファイルを保存するメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string softwareZipGet(string saveLocationPath)
        {
            string filepath;
            List<SaveFileData> sfdList;
            SaveFileData sfd;

            string message = "";
            // Same flow as systemZipGet, but with a single software section.
            message += SoftwareInformation.makeText();
            message += System.Environment.NewLine;

            filepath = textFileSave(message, InformationType.SoftwareInformation);
            sfd = new SaveFileData { filepath = filepath, saveFolderPath = ReportText.SoftwareInformation };

            sfdList = new List<SaveFileData>();
            sfdList.Add(sfd);

            // The zip is written as <saveLocationPath>\SoftwareInformation, again with no
            // extension.
            saveLocationPath += @"\SoftwareInformation";
            string zipFilename = zipFileSave(sfdList, saveLocationPath);

            tempFolderDelete();
            return zipFilename;
        }

        /// <summary>
        /// txtに保存するメソッドです。
        /// </summary>
        /// <param name="text">保存する文字列</param>
        /// <param name="type">情報の種類</param>
        /// <returns>保存したファイルのパス</returns>
        private string textFileSave(string text, InformationType type)
        {
            string filePath = "";

            // Only SystemInformation selects its own file name; every other InformationType value,
            // including SoftwareInformation, falls to the default and writes
            // SoftwareInformation.txt.
            switch (type)
            {
                case InformationType.SystemInformation:
                    {
                        // Path.GetTempPath returns a path ending in a separator, so plain
                        // concatenation gives %TEMP%\SystemInformation.txt.
                        filePath = Path.GetTempPath() + "SystemInformation.txt";
                        break;
                    }
                default:
                    {
                        filePath = Path.GetTempPath() + "SoftwareInformation.txt";
                        break;
                    }
            }

            // The directory here is the temp folder itself, so it is created only if it has been
            // removed.
            if (!Directory.Exists(Path.GetDirectoryName(filePath)) == true)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            // A StreamWriter opened with only a path overwrites an existing file and writes UTF-8
            // without a byte order mark.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath);
            sw.Write(text);
            sw.Close();

            return Path.GetFullPath(filePath);
        }

        /// <summary>
        /// 一時フォルダを削除するメソッドです。
        /// </summary>
        private void tempFolderDelete()
        {
            // Only this folder is removed, recursively; it holds the output of databaseTextSave
            // and databaseValuesSave.
            string folderPath = Path.GetTempPath() + "Maintenance-tempFiles";

            if (Directory.Exists(folderPath) == true)
            {
                Directory.Delete(folderPath, true);
            }
        }

        /// <summary>
        /// データベースファイルを保存するメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string databaseMetaZipGet(string saveLocationPath)
        {
            string dbPath = Utility.exePathGet();

            // Three parent steps from the executable path: if exePathGet returns
            // C:\P\Q\R\S\app.exe, this gives C:\P\Q\UserData, the same folder realDataZipGet uses.
            string databasePath = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(dbPath))) + @"\UserData";
            // A missing UserData folder stops the whole operation with a warning and a null
            // result, so nothing is zipped.
            if (!Directory.Exists(databasePath))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_NotFoundFolderError, databasePath), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return null;
            }

            List<SaveFileData> sfdList = new List<SaveFileData>();

            int index;
            // Each subfolder of UserData is treated as one project, named after the folder.
            string[] filenames = Directory.GetDirectories(databasePath);

            for (index = 0; index < filenames.Length; index++)
            {
                string directory = filenames[index];
                string pFn = Path.GetFileName(directory);
                // A top-level #attach folder is not a project and is skipped by exact name match.
                if (pFn != "#attach")
                {
                    // Projects without the database file contribute nothing, not even their
                    // attachments.
                    string dPath = string.Format(@"{0}\{1}", directory, Renrano.Utility.Const.ApplicationPath.RENRANODBx64FileName);
                    if (File.Exists(dPath))
                    {
                        // Produces %TEMP%\Maintenance-tempFiles\<project>\データベースデータ, a text dump
                        // with no extension, placed in the archive under "プロジェクト：<project>".
                        string dataTextPath = databaseTextSave(dPath, pFn, "データベースデータ");
                        string dataFolder = string.Format("プロジェクト：{0}", pFn);
                        sfdList.Add(new SaveFileData(dataTextPath, dataFolder));

                        string validationFilePath = directory + @"\#attach";
                        // Five fixed names under the project's #attach folder are probed.
                        List<string> paths = new List<string>()
                        {
                          string.Format(@"{0}\UploadDocumentTemp", validationFilePath),
                          string.Format(@"{0}\ChangeOrder", validationFilePath),
                          string.Format(@"{0}\Drawing", validationFilePath),
                          string.Format(@"{0}\ProductDescription", validationFilePath),
                          string.Format(@"{0}\ProductInspection", validationFilePath),
                        };

                        foreach (string vPath in paths)
                        {
                            // File.Exists is false for directories, so a name is dumped only when
                            // it exists as a plain file; that file is then opened as an SQLite
                            // database.
                            if (File.Exists(vPath))
                            {
                                // The dump takes the name plus .txt, so Drawing becomes
                                // Drawing.txt next to the データベースデータ dump.
                                string fileName = Path.GetFileName(vPath) + ".txt";
                                string attachTextPath = databaseTextSave(vPath, pFn, fileName);
                                string attachFolder = string.Format("プロジェクト：{0}", pFn + @"\#attach");
                                sfdList.Add(new SaveFileData(attachTextPath, attachFolder));
                            }
                        }
                    }
                }
            }

            // Passes the raw executable path; databaseValuesSave climbs its own four levels from
            // it.
            string dbFilePath = databaseValuesSave(dbPath);
            if (dbFilePath != null)
            {
                // This yields the archive folder name "プロジェクト：" with an empty project part.
                string projectFolder = string.Format("プロジェクト：{0}", "");
                sfdList.Add(new SaveFileData(dbFilePath, projectFolder));

            }
            else
            {
                // If the tool output is missing, the per-project dumps already written are not
                // zipped and null is returned; the warning has already been shown by
                // databaseValuesSave.
                return null;
            }

            return zipFileSave(sfdList, saveLocationPath + @"\Database");
        }

        /// <summary>
        /// ファイルを.txtにして保存するメソッドです。
        /// </summary>
        /// <param name="databasePath">.txtにするファイルのパス</param>
        /// <param name="projectName">プロジェクト名</param>
        /// <param name="folderName">フォルダの名前（"データベースデータ"か"#attach\ファイル名"）</param>
        /// <returns>保存したファイルのパス</returns>
        private string databaseTextSave(string databasePath, string projectName, string folderName)
        {
            // d collects the whole dump. If SQLite.Get returns null, the sections are skipped and
            // an empty file is still written.
            string d = "";

            // The using block disposes the connection before the text file is written.
            using (SQLite database = SQLite.Get(databasePath))
            {
                if (database != null)
                {
                    // The dump has three sections, each opened by a header line and a [BEGIN]
                    // marker line, separated by blank lines.
                    d += "-- TABLFF: ";
                    d += System.Environment.NewLine;
                    d += "-- [BEGIN]";
                    d += System.Environment.NewLine;
                    StringBuilder tableValues = new StringBuilder();
                    foreach (string table in database.ShowTables)
                    {
                        // The table name is embedded as an SQL string literal with single quotes
                        // doubled, so a table named a'b becomes 'a''b'. Each output line holds the
                        // table name, two spaces and whatever the scalar call returned.
                        object listData = database.ExecuteScalar("PRAGMA table_info('" + table.Replace("'", "''") + "')", new SQLiteParameter[] { });

                        tableValues.AppendLine($"{table}  {listData}");
                    }
                    d += tableValues.ToString();

                    d += System.Environment.NewLine;
                    d += "-- HOUJ: ";
                    d += System.Environment.NewLine;
                    d += "-- [BEGIN]";
                    d += System.Environment.NewLine;
                    StringBuilder holdValues = new StringBuilder();
                    foreach (string index in database.ShowIndexes)
                    {
                        // One line per index name as reported by ShowIndexes.
                        holdValues.AppendLine(index);
                    }
                    d += holdValues.ToString();

                    d += System.Environment.NewLine;
                    d += "-- TIBOIS: ";
                    d += System.Environment.NewLine;
                    d += "-- [BEGIN]";
                    d += System.Environment.NewLine;
                    StringBuilder triggersValues = new StringBuilder();
                    foreach (Renrano.Diagnosis.Pair<string, string> transaction in database.GetSystemValues())
                    {
                        // Each pair becomes one line holding its Left and Right values after fixed
                        // labels.
                        triggersValues.AppendLine("商品ID : " + transaction.Left + "　／売価設定 : " + transaction.Right);
                    }
                    d += triggersValues.ToString();
                }
            }

            // GetFileName keeps only the last path segment of projectName.
            string fileName = GetFileName(projectName);
            // Example: project P1 with folderName Drawing.txt gives
            // %TEMP%\Maintenance-tempFiles\P1\Drawing.txt. A later call with the same project and
            // folder name overwrites the earlier dump.
            fileName = GetTempPath() + @"Maintenance-tempFiles\" + fileName + @"\" + folderName;
            if (!Directory.Exists(GetDirectoryName(fileName)))
            {
                // Creating the project folder also creates Maintenance-tempFiles, which
                // databaseValuesSave needs as the target of its output redirection.
                Directory.CreateDirectory(GetDirectoryName(fileName));
            }
            using (StreamWriter csw = new StreamWriter(fileName))
            {
                csw.Write(d);
                csw.Close();
            }
            // If the file is missing after writing, a warning is shown and null is returned.
            if (!File.Exists(fileName))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_FileSaveError_01, fileName), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return null;
            }

            return GetFullPath(fileName);
        }

        /// <summary>
        /// データベースデータを.txtにして保存するメソッドです。
        /// </summary>
        /// <param name="exePath">実行ファイルのパス</param>
        /// <returns>保存したファイルのパス</returns>
        private string databaseValuesSave(string exePath)
        {
            Process cmd = null;

            string folderPath = exePath;
            // Four parent steps: C:\P\Q\R\S\app.exe gives C:\P, one level above the folder holding
            // UserData in databaseMetaZipGet.
            for (int level = 0; level < 4; level++)
            {
                folderPath = Path.GetDirectoryName(folderPath);
            }

            // The output is fixed at %TEMP%\Maintenance-tempFiles\valuesText.txt and replaced on
            // each run.
            string valuesText = Path.GetTempPath() + "Maintenance-tempFiles" + @"\valuesText.txt";

            cmd = new Process();
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.RedirectStandardInput = true;
            // ComSpec names the command interpreter, so the shell can perform the > redirection
            // into the text file.
            cmd.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
            cmd.StartInfo.CreateNoWindow = true;
            // The whole command after /c is wrapped in an extra pair of quotes, which cmd strips,
            // keeping the quoted tool path and output path intact when they contain spaces.
            // Example: ""C:\P\ctrace" > "%TEMP%\Maintenance-tempFiles\valuesText.txt"".
            cmd.StartInfo.Arguments = "/c \"\"" + folderPath + "\\ctrace\" > \"" + valuesText + "\"\"";
            cmd.Start();
            // Blocks until the tool exits. The exit code is not read.
            cmd.WaitForExit();
            cmd.Close();

            // Only existence is checked, so an empty output file still counts as success.
            if (!File.Exists(valuesText))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_FileSaveError_01, valuesText), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return null;
            }
            return valuesText;
        }

        /// <summary>
        /// 実データをファイルにするメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string realDataZipGet(string saveLocationPath)
        {
            string folderPath = Path.GetDirectoryName(Utility.exePathGet());
            folderPath = Path.GetDirectoryName(folderPath);
            // Three parent steps, as in databaseMetaZipGet: C:\P\Q\R\S\app.exe leads to
            // C:\P\Q\UserData.
            folderPath = Path.GetDirectoryName(folderPath);

            folderPath += @"\UserData";

            if (!Directory.Exists(folderPath))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_NotFoundFolderError, folderPath), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return null;
            }

            List<SaveFileData> sfdList = new List<SaveFileData>();

            // The original files are zipped directly, so no temp files are made here and no
            // cleanup follows.
            string[] directories = Directory.GetDirectories(folderPath);

            foreach (string d in directories)
            {
                // The #attach exclusion compares full path strings, so it relies on GetDirectories
                // returning paths that start with folderPath exactly as written.
                if (d != folderPath + @"\#attach")
                {
                    // The raw database file goes into "プロジェクト：<project>".
                    string path = string.Format(@"{0}\{1}", d, Renrano.Utility.Const.ApplicationPath.RENRANODBx64FileName);
                    if (File.Exists(path))
                    {
                        sfdList.Add(new SaveFileData(path, string.Format("プロジェクト：{0}", Path.GetFileName(d))));
                    }

                    // The project's whole #attach folder is added recursively under
                    // "プロジェクト：<project>\#attach".
                    path = string.Format(@"{0}\{1}", d, @"#attach");
                    if (Directory.Exists(path))
                    {
                        sfdList.Add(new SaveFileData(path, string.Format("プロジェクト：{0}", Path.GetFileName(d) + @"\#attach")));
                    }

                    // UploadDocumentTemp's contents are added at the project's root folder in the
                    // archive, beside the database file rather than in a subfolder of their own.
                    path = string.Format(@"{0}\{1}", d, @"UploadDocumentTemp");
                    if (Directory.Exists(path))
                    {
                        sfdList.Add(new SaveFileData(path, string.Format("プロジェクト：{0}", Path.GetFileName(d) + @"\")));
                    }
                }
            }

            // With no project content, null is returned without a dialog and no archive is
            // created.
            if (sfdList.Count > 0)
            {
                saveLocationPath += @"\RealData";
                return zipFileSave(sfdList, saveLocationPath);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// configファイルを保存するメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string configZipGet(string saveLocationPath)
        {
            string configPath;
            List<SaveFileData> configPathList = new List<SaveFileData>();

            // First part: one entry per subfolder of the caches path.
            string folderPath = ApplicationPath.GetCachesPath();

            if (Directory.Exists(folderPath))
            {
                if (Directory.GetDirectories(folderPath).Length != 0)
                {
                    string[] iDirectories = Directory.GetDirectories(folderPath);

                    foreach (string iDir in iDirectories)
                    {
                        configPath = string.Format(@"{0}\{1}", iDir, Renrano.Utility.Const.ApplicationPath.RENRANOSETTINGFileName);
                        string paFn = string.Format("プロジェクト：{0}", Path.GetFileName(iDir));

                        // A cache folder without the settings file still gets an entry with an
                        // empty path. zipFileSave turns that into an empty folder, so the project
                        // still shows up in the archive.
                        if (File.Exists(configPath))
                        {
                            configPathList.Add(new SaveFileData(configPath, paFn));
                        }
                        else
                        {
                            configPathList.Add(new SaveFileData("", paFn));
                        }
                    }
                }
            }


            // Second part: two parent steps from the executable (C:\P\Q\R\S\app.exe gives
            // C:\P\Q\R). Each of its subfolders is checked for a user data folder.
            folderPath = Path.GetDirectoryName(Utility.exePathGet());
            folderPath = Path.GetDirectoryName(folderPath);

            if (Directory.Exists(folderPath))
            {
                foreach (String data in new List<string>(Directory.GetDirectories(folderPath)))
                {
                    string pFn = Path.GetFileName(data);
                    // The constant is appended with no separator added here.
                    string fPath = data + ApplicationPath.USERDATAFOLDERNAME;

                    if (Directory.Exists(fPath))
                    {
                        if (Directory.GetDirectories(fPath).Length != 0)
                        {
                            string[] fDirectories = Directory.GetDirectories(fPath);

                            foreach (string d in fDirectories)
                            {
                                string configFilePath = string.Format(@"{0}\{1}", d, Renrano.Utility.Const.ApplicationPath.RENRANOSETTINGFileName);
                                if (File.Exists(configFilePath))
                                {
                                    // The archive folder is "プロジェクト：<subfolder>\<project>", one
                                    // level deeper than the cache entries.
                                    configPathList.Add(new SaveFileData(configFilePath, string.Format("プロジェクト：{0}\\{1}", pFn, Path.GetFileName(d))));
                                }
                            }
                        }
                    }
                }
            }

            // zipFileSave runs even when the list is empty; the result is
            // <saveLocationPath>\Config.
            string sLP = string.Format(@"{0}\{1}", saveLocationPath, @"Config");

            return zipFileSave(configPathList, sLP);
        }

        /// <summary>
        /// システムログを保存するメソッドです。
        /// </summary>
        /// <param name="saveLocationPath">保存場所</param>
        public string systemLogZipGet(string saveLocationPath)
        {
            string folderPath = Path.GetDirectoryName(Utility.exePathGet());

            List<SaveFileData> syslogPathList = new List<SaveFileData>();
            folderPath = Path.GetDirectoryName(folderPath);
            folderPath = Path.GetDirectoryName(folderPath);
            // Three parent steps lead to the Logs folder, for example C:\P\Q\Logs.
            folderPath += @"\Logs";

            if (!Directory.Exists(folderPath))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_NotFoundFolderError, folderPath), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                return null;
            }

            string[] filenames = Directory.GetDirectories(folderPath);

            foreach (string filename in filenames)
            {
                // Each subfolder of Logs may hold a current and a previous log file. Both land in
                // the same archive folder "プロジェクト：<subfolder>".
                string syslogPath = string.Format(@"{0}\{1}", filename, Renrano.Utility.Const.ApplicationPath.SYSLOGFileName);
                if (File.Exists(syslogPath))
                {
                    var p = syslogPath;
                    var sN = string.Format("プロジェクト：{0}", Path.GetFileName(filename));

                    syslogPathList.Add(new SaveFileData(p, sN));
                }

                string pyslogPath = string.Format(@"{0}\{1}", filename, Renrano.Utility.Const.ApplicationPath.PRESYSLOGFileName);
                if (File.Exists(pyslogPath))
                {
                    string p = pyslogPath;
                    string syN = string.Format("プロジェクト：{0}", Path.GetFileName(filename));

                    syslogPathList.Add(new SaveFileData(p, syN));
                }
            }

            if (syslogPathList.Count > 0)
            {
                saveLocationPath += @"\Syslogs";
                return zipFileSave(syslogPathList, saveLocationPath);
            }
            else
            {
                // With nothing found, this fixed message text is returned instead of a path or
                // null, so a null check cannot detect the empty case.
                return "システムログファイルがありません";
            }
        }

        /// <summary>
        /// ファイルをzipファイルにするメソッドです。
        /// </summary>
        /// <param name="saveFiles">圧縮するファイルが含まれているデータ</param>
        /// <param name="savePath">ファイルの保存場所のパス</param>
        /// <returns>保存したzipファイルのパス</returns>
        private string zipFileSave(List<SaveFileData> saveFiles, string savePath)
        {
            // The ZipFile is disposed once Save has run.
            using (ZipFile csz = new ZipFile())
            {
                foreach (SaveFileData sfd in saveFiles)
                {
                    // The directory test comes first, so a folder is added with its contents
                    // rather than tested as a file.
                    if (Directory.Exists(sfd.filepath))
                    {
                        csz.AddDirectory(sfd.filepath, sfd.saveFolderPath);
                    }
                    else if (File.Exists(sfd.filepath))
                    {
                        csz.AddFile(sfd.filepath, sfd.saveFolderPath);
                    }
                    else
                    {
                        // Anything that is neither a file nor a folder ends here, such as the
                        // empty path from configZipGet. Only an empty directory entry with the
                        // archive folder name is written.
                        csz.AddDirectoryByName(sfd.saveFolderPath);
                    }
                }

                // Save writes to savePath exactly as given, with no extension added.
                csz.Save(savePath);
            }

            // The returned value is the requested path itself, not one read back from disk.
            return savePath;
        }

        /// <summary>
        /// ユーザー情報（ファイルのみ）を削除します。
        /// </summary>
        public void tempFileDelete()
        {
            // Only a plain file with this name is removed; File.Exists is false when the name is a
            // directory.
            string path = System.IO.Path.GetTempPath() + "MaintenanceLogViewModel";

            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// ユーザーのメールアドレス、ネーム、メッセージを送信します。
        /// </summary>
        /// <param name="zipPath">送信するzipファイルのパス</param>
        public void transmission(string zipPath)
        {
            try
            {
                Parameter postParams = new Parameter();

                // The three form fields are read from the bound properties at call time.
                postParams.Add("UserName", UserName);
                postParams.Add("MailAddress", MailAddress);
                postParams.Add("Message", Message);

                FileInfo file = new FileInfo(zipPath);
                // The archive is sent as a generic binary payload.
                string mineType = "application/octet-stream";

                using (var res = Renrano.Data.Web.Rest.ApiCall(Renrano.Data.Web.Rest.APIs.maintenance_report, postParams, file, mineType))
                {
                    // A null response is turned into an exception, so it reaches the catch below
                    // and shows the generic error dialog.
                    if (res == null)
                    {
                        throw new System.Exception("申請書登録にてエラーが発生しました");
                    }

                    // Only HTTP 202 Accepted counts as success. Any other status, including 200,
                    // shows the error with the server's status description.
                    if (res.StatusCode == System.Net.HttpStatusCode.Accepted)
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_TransmissionComplete), Renrano.Utility.Dialog.MessageDialog.CaptionType.Information, MessageBoxButton.OK);
                    }
                    else
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_TransmissionError) + ": " + "\n" + res.StatusDescription, Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                    }

                }
            }
            catch
            {
                // Every exception lands here, including the one thrown above, and the dialog shows
                // only the generic message without details.
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_TransmissionError), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
            }
            finally
            {
                // Cleanup runs whether sending succeeded or failed. Its own try keeps a deletion
                // failure from escaping and shows a separate dialog instead.
                try
                {
                    // This folder is separate from the Maintenance-tempFiles folder used by the
                    // zip builders.
                    if (Directory.Exists(System.IO.Path.GetTempPath() + "Maintenance-tempSendData") == true)
                    {
                        Directory.Delete(System.IO.Path.GetTempPath() + "Maintenance-tempSendData", true);
                    }
                }
                catch
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Mnt_FileDeleteError), Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
                }
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the value of the UserName member.
        /// </summary>
        [DataMember()]
        public virtual string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                // The null check makes a first assignment always notify, and while the field is
                // null even assigning null again raises both events. Equals is case-sensitive, so
                // changing "A" to "a" also notifies.
                if (userName == null || !userName.Equals(value))
                {
                    OnBeforePropertyChanged("UserName", this);
                    userName = value;
                    OnAfterPropertyChanged("UserName", this);
                }
            }
        }


        /// <summary>
        /// UserName
        /// </summary>
        private string userName;

        /// <summary>
        /// Gets or sets the value of the Mail member.
        /// </summary>
        [DataMember()]
        public virtual string MailAddress
        {
            get
            {
                return mailAddress;
            }
            set
            {
                if (mailAddress == null || !mailAddress.Equals(value))
                {
                    // Events for this property use the name "Mail", not "MailAddress", so
                    // listeners must match that name.
                    OnBeforePropertyChanged("Mail", this);
                    mailAddress = value;
                    OnAfterPropertyChanged("Mail", this);
                }
            }
        }


        /// <summary> 
        /// Mail
        /// </summary> 
        private string mailAddress;

        /// <summary>
        /// Gets or sets the value of the Message member.
        /// </summary>
        [DataMember()]
        public virtual string Message
        {
            get
            {
                return message;
            }
            set
            {
                // Same rule as UserName: a null field always notifies, and the comparison is
                // case-sensitive.
                if (message == null || !message.Equals(value))
                {
                    OnBeforePropertyChanged("Message", this);
                    message = value;
                    OnAfterPropertyChanged("Message", this);
                }
            }
        }

        /// <summary> 
        /// Message
        /// </summary> 
        private string message;
        #endregion Properties
    }
}
