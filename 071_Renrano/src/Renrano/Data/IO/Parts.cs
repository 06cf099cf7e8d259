/*
 * Turns stored parts records into in-memory objects and opens repository handles (IPartsIO) for
 * library files, picking the handler by probing the file's format. CreateHeader reads a header
 * from a TemporaryMemoryStore, and CreateBody uses the subtype derived from that header's path and
 * name to deserialize the body and pass it through the header's ConvrtBody.
 * CreatePartsIO_beforeSetup retries a busy file with growing delays, checks SQLite version
 * compatibility and can ask before a migration; its handles must still be Setup, which
 * CreatePartsIO does. The __initialize*_v7 methods build the local, master, Ccm2 and share handles
 * and install them into shared static slots through the Set* methods, usually disposing the
 * previous handle first. AutoImportDefaultQCOM seeds a local store from default.qcom once,
 * tracking that in a system value.
 */
using Const = Renrano.Utility.Const;
using Debug = Renrano.Utility.Debug;
using Ionic.Zip;
using LM = System.LM;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using Path = System.IO.Path;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// Public constants are compile-time values, so any assembly that uses them keeps the value
        /// it was built with; the private static flags below are per-process state shared by every
        /// caller of this partial class.
        /// </summary>
        public const bool UseCcm2IfConflictFoundDefaultValue = true;
        public const bool EditableCcm2AttributeDefaultValue = false;
        public const bool EditableCcm2AttributeInLibraryCacheDefaultValue = false;
        public const bool EditableCcm2ObjectDefaultValue = true;
        public const bool DeletableCcm2ObjectDefaultValue = true;

        public const bool UseCcm2Service = true;

        private static bool ccm2ConflictCheckEnabled;

        private static bool ccm2IfConflictFoundEnabled;

        public const bool UseProjectIODefaultValue = false;

        private static bool currentProjectIOEnabled;

        private static bool currentProjectIfConflictFoundEnabled;

        private static bool projectIOEnabled;

        public const bool UseShareService = true;

        private static bool shareIOEnabled;

        public const bool UseLocalStorage = true;

        public const bool UseLocalIfConflictFoundDefaultValue = true;

        private static bool localConflictCheckEnabled;

        public const bool UseMasterIfConflictFoundDefaultValue = true;
        public const bool ReadOnlyMasterStrage = true;

        public const bool UseMasterStorage = false;

        private static bool masterStorageFlagA;
        private static bool localIfConflictFoundEnabled;
        private static bool masterIfConflictFoundEnabled;
        private static bool enabledMasterReadOnlyModeFlag;
        private static bool masterReadOnlyModeFlag;
        private static bool masterStorageFlagF;
        private static bool authIOEnabled;
        private static bool editableUcrOrCcmAttributeFlag;
        private static bool editableUcrOrCcmAttributeInLibraryCacheFlag;
        private static bool editableUcrOrCcmObjectFlag;
        private static bool deletableUcrOrCcmObjectFlag;

        private static HashSet<string> _favorites;


        /// <summary>
        /// Serializes the header as XML into a new store that prefers memory, and hands that store
        /// to the caller.
        /// </summary>
        public static TemporaryMemoryStore HeaderToBinary(AbstractHeader header)
        {
            var stream = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.PreferMemory);
            header.SerializeXml(stream);
            return stream;
        }

        /// <summary>
        /// A store in a format that XmlSerializer.IsReadableFormat accepts is read with
        /// inherited-class support. Any other store goes through plain DeserializeXml. Null is
        /// returned when the result is not an AbstractHeader.
        /// </summary>
        public static AbstractHeader CreateHeader(TemporaryMemoryStore store)
        {
            if (XmlSerializer.IsReadableFormat(store)) { return Web.SerializableObject.DeserializeWithInheritClass<AbstractHeader>(store); }
            else
            {
                // The as/is pair turns a null or non-header result into the final null return
                // instead of an exception.
                if ((Web.SerializableObject.DeserializeXml(store) as AbstractHeader) is AbstractHeader objHeader)
                {
                    return objHeader;
                }
            }
            return null;
        }

        /// <summary>
        /// Dispatches on the subtype that Header.Create derives from the header's Path and Name,
        /// not on the header's runtime type. Most branches copy identity data onto the deserialized
        /// body and return partsHeader.ConvrtBody of it. Null is returned when a branch finds no
        /// usable body, including a null store in the footprint, default and project branches.
        /// </summary>
        public static object CreateBody(AbstractHeader objHeader, TemporaryMemoryStore store)
        {
            // partsHeader is null when the header is not a PartsBase. The conversion branches
            // check it only right before ConvrtBody, so the libraries branch still works for other
            // header types.
            var partsHeader = objHeader as PartsBase;
            Header.SubTypes pdbType = Header.Create(objHeader.Path, objHeader.Name).SubType;
            if (pdbType != Header.SubTypes.projects)
            {
                switch (pdbType)
                {
                    case Header.SubTypes.libraries:
                        // The library is loaded through the header itself rather than from the
                        // store. Path, Name and Header are then copied so the library matches its
                        // record.
                        var library = objHeader.LoadObjectIncludingForce<Library>();
                        library.Path = objHeader.Path;
                        library.Name = objHeader.Name;
                        library.Header = objHeader;

                        // Breath is copied only when the header implements IPartsBreathable;
                        // otherwise the library keeps whatever value it was loaded with.
                        if (objHeader is IPartsBreathable binaryHeader)
                        {
                            library.Breath = binaryHeader.Breath;
                        }
                        return library;

                    case Header.SubTypes.foot_prints:
                        // A null store skips this block and reaches the break, so CreateBody
                        // returns null.
                        if (store != null)
                        {
                            //V7 footprint は変換できないので警告出す。
                            if (partsHeader.NeedV7Convert()) { throw new UnsupportedOperationException(); }

                            // Footprints use the PCB serializer rather than the generic one. If
                            // the result is not an IOFootPrint, the branch ends with null.
                            var footprint = PCB.SerializableObject.DeserializeXml(store) as IOFootPrint;
                            if (footprint != null)
                            {
                                footprint.Path = objHeader.Path;
                                footprint.Name = objHeader.Name;
                                footprint.Header = objHeader;
                                // The footprint revision is stamped from the header before
                                // conversion.
                                footprint.FootPrint.FootprintRevision.SetRevision(objHeader);


                                if (partsHeader == null) { throw new InvalidObjectException(); }
                                return partsHeader.ConvrtBody(footprint);
                            }
                        }
                        break;

                    // IPC footprints never get a body here: the branch always ends in the final
                    // null.
                    case Header.SubTypes.ipc_foot_prints:
                        break;

                    case Header.SubTypes.deviceblocks:
                        // The device block is passed to ConvrtBody as deserialized, without the
                        // Path/Name/Header assignments the other branches make.
                        var deviceBlock = SerializableObject.DeserializeXml(store);
                        if (deviceBlock != null)
                        {
                            if (partsHeader == null) { throw new InvalidObjectException(); }
                            return partsHeader.ConvrtBody(deviceBlock);
                        }
                        break;
                    default:
                        if (store != null)
                        {
                            // Any other subtype is expected to deserialize to AbstractEditData. A
                            // different type makes the as-cast return null, and CreateBody then
                            // returns null.
                            var editData = SerializableObject.DeserializeXml(store) as AbstractEditData;
                            if (editData != null)
                            {
                                editData.Path = objHeader.Path;
                                editData.Name = objHeader.Name;
                                editData.Header = objHeader;

                                if (objHeader is IPartsBreathable breathableHeader)
                                {
                                    editData.Breath = breathableHeader.Breath;
                                }
                                if (partsHeader == null) { throw new InvalidObjectException(); }
                                return partsHeader.ConvrtBody(editData);
                            }
                        }
                        break;
                }
            }
            else if (store != null)
            {
                // A Web.Project header yields a Data.Project that is given the header through
                // SetHeader. If the store holds something else, control falls through to the
                // checks below.
                if (objHeader is Web.Project)
                {
                    if (SerializableObject.DeserializeXml(store) is Data.Project obj) { obj.SetHeader(objHeader); return obj; }
                }
                // A ProjectBone header has no body of its own, so null is returned even when a
                // store is given.
                if (objHeader is ProjectBone) { return null; }
                if (objHeader is ProjectNode node)
                {
                    if (node == null) { throw new InvalidObjectException(); }
                    // node.Type holds a full type-name string. Listed types are deserialized and
                    // converted. The no-conversion types, and any type that fails to deserialize,
                    // fall through to the raw copy after the switch.
                    switch (node.Type)
                    {
                        case "Renrano.Data.SchematicEnvironment":
                        case "Renrano.Data.ProjectEnvironment":
                        case "Renrano.Data.ProjectHasLibrary":
                        case "Renrano.Data.QuarovexEnvironment":
                        case "Renrano.Data.ProjectHasCache":
                        case "Renrano.Data.ErrorDataDictionary":
                        case "Renrano.Data.SchematicFileIdentifier":
                        case "Renrano.Data.ProjectAttributesEnvironment":
                        case "Renrano.Data.SpiceEnvironment":
                        case "Renrano.Data.ConnectionInfoCollection":
                        case "Renrano.Data.ForceWorkspace":
                            // If the store does not yield a SerializableObject, the break leads to
                            // the raw-copy path below instead of returning null.
                            if (SerializableObject.DeserializeXml(store) is SerializableObject obj) { return partsHeader.ConvrtBody(obj); }
                            break;

                        case "Renrano.Data.PCBFileIdentifier":
                        case "Renrano.Data.PanelFileIdentifier":
                            //V7 PCB/Panel は変換できないので警告出す。
                            if (partsHeader.NeedV7Convert()) { throw new UnsupportedOperationException(); }

                            // PCB and panel identifiers use the PCB serializer. The converted body
                            // is wrapped by DataDictionary.UseHightPerformanceCollection before it
                            // is returned.
                            if (PCB.SerializableObject.DeserializeXml(store) is PCB.SerializableObject pcbObject)
                            {
                                return PCB.DataDictionary.UseHightPerformanceCollection(partsHeader.ConvrtBody(pcbObject));
                            }

                            break;
                        case "Renrano.Data.DrarizoEnvironment":
                        case "Renrano.Data.FileIdentifier":
                        case "Renrano.Data.IO.SQLite":
                            //変換しなくて良い、
                            break;
                        default:
                            // An unlisted node type hits the Debug.Setting.Break hook and is then
                            // handled like the no-conversion types.
                            Debug.Setting.Break();

                            break;
                    }
                    if (partsHeader == null) { throw new InvalidObjectException(); }
                    // The raw bytes are imported into a fresh memory-preferring store, and that
                    // store, not the caller's, is what ConvrtBody receives.
                    var ms = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.PreferMemory);
                    ms.Import(store);
                    return partsHeader.ConvrtBody(ms);
                }
            }
            return null;
        }

        /// <summary>
        /// 一時的なIOを作成します
        /// </summary>
        /// <returns></returns>
        public static IPartsIO CreateTemporaryIO()
        {
            // The handle points at a new temporary file with a .tdb extension and is Setup at
            // once. The system value temporary=true is written through a SQLite connection that is
            // disposed before the handle is returned.
            var io = new PartsExportIO(Const.ApplicationPath.GetTemporaryFile(".tdb")).Setup();
            using (var sqlite = io.CreateSQLite())
            {
                sqlite.SetSystemValue("temporary", "true");
            }
            return io;
        }

        /// <summary>
        /// Any exception is logged, including the ArgumentNullException for an empty path. A
        /// PartsEmptyIO bound to the same path is returned instead, so callers always get a handle.
        /// </summary>
        public static IPartsIO CreatePartsIoOrEmpty(string path)
        {
            try { return CreatePartsIO(path); }
            catch (Exception ex) { Logger.Default.Out(ex.ToString()); }
            return new PartsEmptyIO(path);
        }


        /// <summary>
        /// ライブラリファイル(*.qdb|*.tdb|*.pdb|*.setting.qconfig|*.qzip)を読み、
        /// リポジトリハンドルを作成する。
        /// </summary>
        /// <param name="path"></param>
        /// <param name="confirm_migrate">マイグレーションの際に確認ダイアログを表示する</param>
        /// <param name="notfound_null"></param>
        /// <returns>見つからなかったり(notfound_null=true)形式が正しくない場合nullを返す。</returns>
        public static IPartsIO CreatePartsIO(string path, bool confirm_migrate = false, bool notfound_null = false) => CreatePartsIO_beforeSetup(path, confirm_migrate, notfound_null)?.Setup();
        /// <summary>
        /// Runs the same probe as CreatePartsIO_beforeSetup, except that a file in the
        /// PartsDefaultIO format gets a PartsDbCopyIO. The handle is returned without Setup.
        /// </summary>
        public static IPartsIO CreateDbCopyIO_beforeSetup(string path, bool confirm_migrate = false) => CreatePartsIO_beforeSetup(path, confirm_migrate, notfound_null: false, dbcopy: true);
        /// <summary>
        /// Returns a handle that is not yet Setup. For a missing file: a setting.qconfig path gets
        /// a PartsExportIO, notfound_null gives null, and anything else gets a PartsDefaultIO on
        /// that path. An existing file is probed for its format and checked for version
        /// compatibility before the handle is returned.
        /// </summary>
        public static IPartsIO CreatePartsIO_beforeSetup(string path, bool confirm_migrate = false, bool notfound_null = false, bool dbcopy = false)
        {
            if (string.IsNullOrEmpty(path)) { throw new ArgumentNullException(nameof(path)); }

            // Only missing files take this path; format probing, retries and version checks apply
            // to existing files.
            if (Renrano.Utility.IO.Path.FileNotFound(path))
            {
                //settingファイルは存在しなくて良い
                if (path.EndsWith("setting.qconfig"))
                {
                    return new PartsExportIO(path);
                }
                if (notfound_null) { return null; }
                return new PartsDefaultIO(path);
            }

            try
            {
                string sqlite_version = null;
                IPartsIO io = null;

                // Each failure doubles the delay before it is checked. Starting from 200, failures
                // sleep 400, 800, 1600 and 3200 ms; the fifth failure makes 6400, which exceeds
                // 4000 and rethrows. That gives five attempts and 6 s of waiting at most.
                int millis_sleep = 200;
                while (true)
                {
                    try
                    {
                        // NOTE: 保存中を考慮しファイルが使用中か判定する。
                        using (var fs = new FileStream(path, System.IO.FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            // The formats are tried in this order and the first match wins,
                            // setting sqlite_version. If none matches, io stays null, the loop
                            // still breaks, and the method ends with InvalidDBVersionException.
                            if (PartsLwqdbIO.Supported(path, out sqlite_version))
                            {
                                io = new PartsLwqdbIO(path);
                            }
                            else if (PartsDefaultIO.Supported(path, out sqlite_version))
                            {
                                if (dbcopy) { io = new PartsDbCopyIO(path); }
                                else { io = new PartsDefaultIO(path); }
                            }
                            else if (PartsExportIO.Supported(path, out sqlite_version))
                            {
                                io = new PartsExportIO(path);
                            }
                            else if (PartsExportCompressIO.Supported(path, out sqlite_version))
                            {
                                // The compressed format is extracted right away, while the probe's
                                // FileStream is still open.
                                io = PartsExportCompressIO.CreateAndExtract(path);
                            }

                            fs.Close();
                        }
                        break;  //break out
                    }
                    catch (IOException)
                    {
                        millis_sleep *= 2;
                        if (4000 < millis_sleep) { throw; }
                        Thread.Sleep(millis_sleep);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        millis_sleep *= 2;
                        if (4000 < millis_sleep) { throw; }
                        Thread.Sleep(millis_sleep);
                    }
                    catch (InterruptFileMomentDifferenceException)
                    {
                        millis_sleep *= 2;
                        if (4000 < millis_sleep) { throw; }
                        Thread.Sleep(millis_sleep);
                    }
                }

                // A null io here means no probe matched the file.
                if (io != null)
                {
                    // An incompatible version always throws, whether or not confirm_migrate is
                    // set; the migration prompt is only reached for compatible versions.
                    if (!SQLite.Compatible(sqlite_version))
                    {
                        throw new InvalidDBVersionException(path);
                    }

                    // A compatible but non-HEAD version prompts only when confirm_migrate is true.
                    // Cancel throws CancelException and OK returns the handle unchanged.
                    if (!SQLite.IsHEAD(sqlite_version) && confirm_migrate)
                    {
                        if (MessageDialog.Show(Renrano_.Message((LM.Message)208, path),
                            MessageDialog.CaptionType.Information,
                            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            throw new CancelException("migration");
                        }
                    }
                    return io;
                }
            }
            catch (InvalidDBVersionException) { throw; }
            catch (Exception ex)
            {
                // Every other exception is logged with the path and then rethrown. This covers the
                // CancelException above and the retry loop's final rethrow.
                Debug.Logger.Default.Out($"CreatePartsIO('{path}') @exception\r\n ->{ex.ToString()}");
                throw;
            }
            // Reached only when the file exists but no format probe recognised it.
            Debug.Setting.Break();
            throw new InvalidDBVersionException(path);
        }


        /// <summary>
        /// C:\Users\{USERNAME}\AppData\Local{|Low}\Quadcept.Data.5.{VERSION}\default.qcom をインポートする
        /// </summary>
        /// <param name="io"></param>
        /// <returns></returns>
        public static IPartsIO AutoImportDefaultQCOM(IPartsIO io)
        {
            // The store's default.qcom system value is read only when default.qcom exists next to
            // the application; without that file the handle is returned untouched. If reading the
            // value throws, the empty initial value stays and the import branch below runs.
            string default_qcom_sha = string.Empty;
            string default_qcom_path = Const.ApplicationPath.GetApplicationPath("default.qcom");
            try
            {
                if (File.Exists(default_qcom_path))
                {
                    using (var sqlite = io.CreateReadonlySQLite())
                    {
                        default_qcom_sha = sqlite.GetSystemValue("default.qcom");
                    }
                }
                else
                {
                    return io;
                }
            }
            catch { }

            try
            {
                // Five listed values lead to a prompt, an empty or null value leads to the import,
                // and any other value returns at once. Each path that finishes writes the same
                // fixed marker value, which falls into the default case on the next call, so the
                // work happens once per store.
                switch (default_qcom_sha)
                {
                    case "h7oYWf65":
                    case "SrJ8S8IQ":
                    case "BS0aCBFH":
                    case "q5ZPzTLH":
                    case "tTLkfZV5":
                        // Yes saves the default settings directory and writes the marker; No
                        // writes only the marker. Cancel changes nothing, so the prompt comes back
                        // on the next call.
                        var answer = MessageDialog.Show(Renrano_.Message((LM.Message)447),
                            MessageDialog.CaptionType.Information,
                            MessageBoxButton.YesNoCancel);
                        switch (answer)
                        {
                            case MessageBoxResult.Yes:
                                using (var transaction = io.CreateSection_Transaction())
                                {
                                    using (var sqlite = io.CreateSQLite())
                                    {
                                        DefaultEnvironmentsSettingConfig.SaveDefaultSettingsDirectory(io);
                                        sqlite.SetSystemValue("default.qcom", "MZ3KtU2X");
                                    }
                                    transaction.Commit();  //END
                                }
                                break;
                            case MessageBoxResult.No:
                                using (var transaction = io.CreateSection_Transaction())
                                {
                                    using (var sqlite = io.CreateSQLite())
                                    {
                                        sqlite.SetSystemValue("default.qcom", "MZ3KtU2X");
                                    }
                                    transaction.Commit();//END
                                }
                                return io;

                            case MessageBoxResult.Cancel:
                            default:
                                break;
                        }
                        break;
                    case "":
                    case null:
                        // The objects table is counted to choose: an empty store gets the full
                        // import of default.qcom, and a non-empty one only gets the default
                        // settings directory saved. The marker is written and committed in the
                        // same transaction.
                        using (var transaction = io.CreateSection_Transaction())
                        {
                            using (var sqlite = io.CreateSQLite())
                            {
                                if (sqlite.ExecuteScalarInt32("select count(*) from objects") == 0)
                                {
                                    // ImportDefaultQcom catches its own import errors, so a failed
                                    // import still reaches the marker write and Commit below.
                                    ImportDefaultQcom(io, default_qcom_path);
                                }
                                else
                                {
                                    DefaultEnvironmentsSettingConfig.SaveDefaultSettingsDirectory(io);
                                }
                                sqlite.SetSystemValue("default.qcom", "MZ3KtU2X");
                            }
                            transaction.Commit();  //END
                        }
                        break;
                    default:
                        return io;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the chosen branch is logged and reported with a message dialog.
                // The same handle is still returned, so callers never get an exception from this
                // method.
                Logger.Default.Out($"Renrano.Data.IO.Parts#AutoImportDefaultQCOM @exception");
                Logger.Default.Out(ex.ToString());
                MessageDialog.Show(Renrano_.Message((LM.Message)618));
            }
            return io;
        }


        /// <summary>
        /// qcom取り込み
        /// </summary>
        /// <param name="target"></param>
        /// <param name="qcom_path"></param>
        private static void ImportDefaultQcom(IPartsIO target, string qcom_path)
        {
            IPartsIO default_qcom = null;
            if (target is PartsDefaultIO)
            {
                var qzip = PartsExportCompressIO.CreateAndExtractFast(qcom_path);
                if (qzip != null)
                {
                    qzip.Setup();
                    default_qcom = qzip;
                }
            }
            default_qcom = default_qcom ?? CreatePartsIO(qcom_path, notfound_null: true);
            if (default_qcom == null) { throw new Exception("open failed. (src temporary io)"); }
            // The source handle is disposed in the finally block whenever it implements
            // IDisposable, even when the import or the attribute copy fails.
            IDisposable disposer = default_qcom as IDisposable;
            try
            {
                try
                {
                    // A compressed source going into a PartsDefaultIO is imported with SkipBinary.
                    // The qcom file itself is then copied in as an attach file, and the target's
                    // attach files are set up again.
                    if (default_qcom is PartsExportCompressIO && target is PartsDefaultIO)
                    {
                        var result = target.Import(new IPartsIO_ImportArgs()
                        {
                            io = default_qcom,
                            IsAllObjectImport = true,
                            IsAllDirectoryImport = true,
                            SkipBinary = true,
                        });
                        ((PartsDefaultIO)target).CopyToAttachFile(qcom_path);
                        ((PartsDefaultIO)target).SetupAttacheFiles();
                        if (result != null) { Logger.Default.Out("import default.qcom done."); }
                    }
                    else
                    {
                        // Every other pairing imports all objects and directories, including
                        // binaries. Success is logged only when Import returns non-null.
                        if (target.Import(new IPartsIO_ImportArgs()
                        {
                            io = default_qcom,
                            IsAllObjectImport = true,
                            IsAllDirectoryImport = true,
                        }) != null) { Logger.Default.Out("import default.qcom done."); }
                    }
                }
                catch (Exception ex)
                {
                    // Import errors are logged and shown but not rethrown, so the settings steps
                    // below still run.
                    Logger.Default.Out("'default.qcom' import failed.\r\n -> {0}", ex.ToString());
                    MessageDialog.Show(Renrano_.Message((LM.Message)618));
                }

                // These steps run whatever the import did. The default settings directory is saved
                // into the target, ProjectWindow.ProjectFilePath is reset to an empty list, and
                // attribute names are copied from the source's system LibraryAttributeSetting.
                DefaultEnvironmentsSettingConfig.SaveDefaultSettingsDirectory(target);
                AbstractConfig.ProjectWindow.ProjectFilePath = new List<string>();

                var defaultLibSetting = LibraryAttributeSetting.GetSystemSetting(default_qcom);
                if (defaultLibSetting != null)
                {
                    using (var sqlite = target.CreateSQLite())
                    {
                        foreach (var i in defaultLibSetting.Attributes)
                        {
                            sqlite.SetAttribute(i.Name);
                        }
                    }
                }
            }
            finally
            {
                if (disposer != null) { disposer.Dispose(); }
            }
        }

        /// <summary>
        /// Does the same work as the tail of ImportDefaultQcom, with a source supplied by the
        /// caller. The source is neither imported from nor disposed here.
        /// </summary>
        private static void CopyLibraryAttributes(IPartsIO target, IPartsIO source)
        {
            DefaultEnvironmentsSettingConfig.SaveDefaultSettingsDirectory(target);
            AbstractConfig.ProjectWindow.ProjectFilePath = new List<string>();
            var defaultLibSetting = LibraryAttributeSetting.GetSystemSetting(source);
            if (defaultLibSetting != null)
            {
                using (var sqlite = target.CreateSQLite())
                {
                    foreach (var i in defaultLibSetting.Attributes)
                    {
                        sqlite.SetAttribute(i.Name);
                    }
                }
            }
        }


        /// <summary>
        /// レイアウト設定をクリアします。
        /// </summary>
        /// <param name="all_type_999"></param>
        public static void ClearWindowLayout(bool all_type_999 = false)
        {
            // Deletes settings-database objects of type 999 together with their binaries and metas
            // rows, all in one transaction. When all_type_999 is false, only ids containing
            // +windowlayout are removed. A null SQLite handle does nothing;
            // InvalidDBVersionException propagates and every other exception is swallowed.
            try
            {
                using (var sqlite = SettingIO.CreateSQLite())
                {
                    if (sqlite == null) { return; }

                    using (var tr = sqlite.BeginTransaction())
                    {
                        if (all_type_999)
                        {
                            // binaries and metas go first because their subqueries find the parent
                            // ids in objects; deleting objects first would leave those rows
                            // behind.
                            sqlite.ExecuteNonQuery("delete from binaries where parent in(select o.id from objects o where o.type=999)");
                            sqlite.ExecuteNonQuery("delete from metas    where parent in(select o.id from objects o where o.type=999)");
                            sqlite.ExecuteNonQuery("delete from objects  where type=999");
                        }
                        else
                        {
                            sqlite.ExecuteNonQuery("delete from binaries where parent in(select o.id from objects o where o.type=999 and o.id like '%+windowlayout%')");
                            sqlite.ExecuteNonQuery("delete from metas    where parent in(select o.id from objects o where o.type=999 and o.id like '%+windowlayout%')");
                            sqlite.ExecuteNonQuery("delete from objects  where type=999 and id like '%+windowlayout%'");
                        }
                        tr.Commit(); //END
                    }
                }
            }
            catch (InvalidDBVersionException) { throw; }
            catch { }
        }

        /// <summary>
        /// Picks the local store from shared_storage_path. :community: and :cloud: have their own
        /// files; empty, null and :default: use default.qdb in the per-user caches folder; any
        /// other value is used as a file path. dryrun opens and disposes the candidate without
        /// installing it, so opening errors still surface. Returns false only when the cloud sync
        /// file is not supported.
        /// </summary>
        public static bool __initializeQdbLocalIO_v7(string shared_storage_path, bool dryrun = false, bool isSilent = false)
        {
            // NOTE: DBフォルダはユーザ固有フォルダである必要がある。
            string default_qdb_dir = Const.ApplicationPath.CachesNestedUserAllVersionDirectory;
            var qdb_local_path = Path.Combine(default_qdb_dir, "default.qdb"); //default.qdb#local.io で使用する。

            IPartsIO default_qdb;
            switch (shared_storage_path)
            {
                case ":community:":
                    string fpath = Const.ApplicationPath.GetCachesPath(".community", "default.qdb");
                    // CreatePartsIO_beforeSetup runs here even in dryrun, so a missing-format or
                    // version error in the community file throws during a dry run too.
                    default_qdb = CreatePartsIO_beforeSetup(fpath);
                    if (dryrun)
                    {
                        default_qdb.SafeDispose();
                        default_qdb = null;
                        break;
                    }
                    default_qdb.Setup();

                    // The old local handle is disposed before the new one is installed. Every
                    // non-dryrun branch also replaces AuthIO with a PartsEmptyIO.
                    QdbLocalIO.SafeDispose();
                    SetQdbLocalIO(default_qdb);
                    AutoImportDefaultQCOM(default_qdb);

                    AuthIO.SafeDispose();
                    SetAuthIO(new PartsEmptyIO());
                    break;

                case ":cloud:":
                    string shareDir = Path.Combine(default_qdb_dir, "library.store.example");
                    string default_qdb_path = Path.Combine(shareDir, "storage.current.sqlite");    //マイエリアのステージング
                    string sync_path = Path.Combine(shareDir, "sync.current.sqlite");  //マイエリアの同期ファイル

                    // A sync file that PartsDefaultIO does not support makes the method return
                    // false before anything is replaced.
                    if (PartsDefaultIO.Supported(sync_path) == false)
                    {
                        Logger.Default.Out("failed to init myarea storage. switch to default storage.");
                        return false;
                    }

                    var _sync = new PartsDefaultIO(sync_path);

                    if (dryrun)
                    {
                        _sync.SafeDispose();
                        _sync = null;
                        break;
                    }

                    _sync.Setup();

                    // The staging file gets a handle only when PartsDefaultIO supports it; that
                    // handle is passed to the sync handle's NotCopyToAttachIO.
                    if (PartsDefaultIO.Supported(default_qdb_path))
                    {
                        PartsDefaultIO audit_qdb = new PartsDefaultIO(default_qdb_path);
                        _sync.NotCopyToAttachIO(audit_qdb);
                    }
                    QdbLocalIO.SafeDispose();
                    SetQdbLocalIO(_sync);

                    AuthIO.SafeDispose();
                    SetAuthIO(new PartsEmptyIO());
                    break;
                case "":
                case ":default:":
                case null:
                    initializeDefault(qdb_local_path);
                    break;
                default:
                    initializeDefault(shared_storage_path);
                    // The path is compared case-insensitively with the per-user default.qdb. Only
                    // other paths may prompt for migration, and only when isSilent is false. For
                    // example, :default: resolves to qdb_local_path, the comparison gives 0, and
                    // no prompt is shown.
                    void initializeDefault(string _Input_default_qdb_path)
                    {
                        IPartsIO qdb_local = null;
                        if (string.Compare(_Input_default_qdb_path, qdb_local_path, true) != 0)
                        {
                            qdb_local = CreatePartsIO_beforeSetup(_Input_default_qdb_path, confirm_migrate: !isSilent);
                        }
                        else
                        {
                            qdb_local = CreatePartsIO_beforeSetup(_Input_default_qdb_path);
                        }
                        // In dryrun the local function returns right after disposing, so nothing
                        // is installed and the method still returns true.
                        if (dryrun)
                        {
                            qdb_local.SafeDispose();
                            qdb_local = null;
                            return;
                        }
                        qdb_local.Setup();

                        QdbLocalIO.SafeDispose();
                        SetQdbLocalIO(qdb_local);
                        AutoImportDefaultQCOM(qdb_local);
                        AuthIO.SafeDispose();
                        SetAuthIO(new PartsEmptyIO());
                        return;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// An empty path returns true and leaves the current master handle in place. Otherwise the
        /// path is opened like a custom local path, with the same migration-prompt rule. In dryrun,
        /// an existing file that holds any projects-subtype object triggers a caution dialog, and
        /// the handle is then disposed. This method always returns true.
        /// </summary>
        public static bool __initializeQdbMasterIO_v7(string shared_storage_path, bool dryrun = false, bool isSilent = false)
        {
            if (string.IsNullOrEmpty(shared_storage_path)) { return true; }

            string default_qdb_dir = Const.ApplicationPath.CachesNestedUserAllVersionDirectory;
            var qdb_local_path = Path.Combine(default_qdb_dir, "default.qdb"); //default.qdb#local.io で使用する。

            string _Input_default_qdb_path = shared_storage_path;
            IPartsIO qdb_master = null;
            if (string.Compare(_Input_default_qdb_path, qdb_local_path, true) != 0)
            {
                qdb_master = CreatePartsIO_beforeSetup(_Input_default_qdb_path, confirm_migrate: !isSilent);
            }
            else
            {
                qdb_master = CreatePartsIO_beforeSetup(_Input_default_qdb_path);
            }

            if (dryrun)
            {
                if (!Renrano.Utility.IO.Path.FileNotFound(shared_storage_path))
                {
                    using (var sqlite = qdb_master.CreateReadonlySQLite())
                    {
                        if (sqlite != null && sqlite.Any(new[] { Header.SubTypes.projects }))
                        {
                            var s = new KeyValuePair<string, string>(Renrano_.Message((LM.Menus)332), Renrano_.Message((LM.Message)740));
                            MessageDialog.Show(Renrano_.Message((LM.Message)739),
                                MessageDialog.CaptionType.Caution,
                                MessageBoxButton.OK,
                                null,
                                s);

                        }
                    }
                }
                qdb_master.SafeDispose();
                qdb_master = null;
                return true;
            }

            // Outside dryrun the master handle is Setup, and the previous master is disposed
            // before the new one is installed.
            qdb_master.Setup();
            QdbMasterIO.SafeDispose();
            SetQdbMasterIO(qdb_master);
            return true;
        }
        /// <summary>
        /// dryrun changes nothing. Enabling keeps an existing PartsCcm2IO and creates and sets up
        /// one only when another kind is installed. Disabling calls Stop on a current PartsCcm2IO
        /// and installs a PartsEmptyIO.
        /// </summary>
        public static bool __initializeCcm2IO_v7(bool enable, bool dryrun = false, bool isSilent = false)
        {
            if (dryrun)
            {
                return true;
            }

            if (enable)
            {
                if (Ccm2IO is PartsCcm2IO) { }
                else
                {
                    SetCcm2IO(new PartsCcm2IO().Setup());
                }
            }
            else
            {
                (Ccm2IO as PartsCcm2IO)?.Stop();
                SetCcm2IO(new PartsEmptyIO());
            }
            return true;
        }
        /// <summary>
        /// Follows the Ccm2 pattern: an existing Parts4ceptShareIO is kept and otherwise one is
        /// created and Setup. Disabling installs a PartsEmptyIO without calling any stop method on
        /// the old handle.
        /// </summary>
        public static bool __initializeShareIO_v7(bool enable, bool dryrun = false, bool isSilent = false)
        {
            if (dryrun)
            {
                return true;
            }

            if (enable)
            {
                if (ShareIO is Parts4ceptShareIO) { }
                else
                {
                    SetShareIO(new Parts4ceptShareIO().Setup());
                }
            }
            else
            {
                SetShareIO(new PartsEmptyIO());
            }
            return true;
        }
    }
}
