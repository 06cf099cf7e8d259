/*
 * Compares a current set of CPM file infos against an optional earlier snapshot and yields the
 * ones that need attention, and defines small provider objects that carry upload, delete and
 * export details. The enumerator `al` is a hand-written state machine: its first `MoveNext` picks
 * between passing every item through and a diff mode, and later calls resume from the stored state
 * in `aun`. In diff mode, a file is yielded when it is new, when either timestamp differs, or when
 * `CadItemCache` has no entry for it. The provider classes copy values out of `IForceCpmFile`,
 * `IForceCpmFileId` and `IForceExportFile` objects. Only `UploadFileInfoProvider` owns a resource,
 * a temporary file that its `Dispose` releases.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Renrano.Soap.CPM
{
    internal sealed partial class CPMObserver:IDisposable
    {
        private partial class CpmManageThread: ForceManageBaseThread
        {
            /// <summary>
            /// Each member has an explicit value from 0 to 9, so reordering or inserting members
            /// leaves the existing numbers unchanged.
            /// </summary>
            private enum CpmResErrorType
            {
                ChangeAllFileInfos = 0,
                ChangeFileInfo = 1,
                GetAllFileInfos = 2,
                DeleteFile = 3,
                UploadFile = 4,
                DownloadFile = 5,
                GetFileInfo = 6,
                GetFileBody = 7,
                GetProjectId = 8,
                Login = 9
            }

            internal sealed partial class al : IEnumerable<IForceCpmFileInfo>, IEnumerable, IEnumerator<IForceCpmFileInfo>, IDisposable, IEnumerator
            {
                /// <summary>
                /// The position is kept in `aun` between calls. Positive values mean an item was
                /// just yielded, -3 means the pass-through loop and -4 means the diff loop. Any
                /// state not handled by the switch ends enumeration with false.
                /// </summary>
                bool IEnumerator.MoveNext()
                {
                    bool result = false;
                    bool completed = false;
                    try
                    {
                        switch (aun)
                        {
                            // This runs only on the first call. Setting -1 first means an
                            // exception while building the dictionary leaves the enumerator
                            // finished rather than half-started.
                            case 0:
                                aun = -1;
                                // Without an earlier snapshot there is nothing to compare against,
                                // so every item of `aus` is yielded unchanged.
                                if (auq == null)
                                {
                                    auv = aus.GetEnumerator();
                                    aun = -3;
                                }
                                else
                                {
                                    // The earlier snapshot is grouped by the key from `aj.asp.auh`
                                    // and reduced to one entry per key, so the lookups below cost
                                    // one dictionary access per current item.
                                    auu = auq
                                        .GroupBy<IForceCpmFileInfo, IForceCpmFileId>(aj.asp.auh)
                                        .ToDictionary<IGrouping<IForceCpmFileId, IForceCpmFileInfo>, IForceCpmFileId, IForceCpmFileInfo>(aj.asp.aug, aj.asp.eam);
                                    auv = aus.GetEnumerator();
                                    aun = -4;
                                }
                                break;
                            // The value 1 marks an item yielded by the pass-through branch; the
                            // next call continues that loop.
                            case 1:
                                aun = -3;
                                break;
                            // The values 2 to 5 record why the last diff item was yielded: new
                            // file, changed `UpdatedAt`, changed `RevisionUpdatedAt`, or missing
                            // cache entry. Each one resumes the diff loop.
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                aun = -4;
                                break;
                            default:
                                completed = true;
                                return false;
                        }

                        if (aun == -3)
                        {
                            if (auv.MoveNext())
                            {
                                auo = auv.Current;
                                aun = 1;
                                result = true;
                            }
                            else
                            {
                                auw();
                                auv = null;
                            }
                        }
                        else
                        {
                            // The loop keeps advancing past unchanged files, so one call may
                            // consume several source items before it yields one or runs out.
                            while (!result && auv.MoveNext())
                            {
                                var info = auv.Current;
                                // A null result means the file id was absent from the earlier
                                // snapshot, so the file is treated as new.
                                var previous = IDictionary_.At<IForceCpmFileId, IForceCpmFileInfo>(auu, info.FileId);
                                int state;
                                if (previous == null)
                                {
                                    state = 2;
                                }
                                else if (previous.UpdatedAt != info.UpdatedAt)
                                {
                                    state = 3;
                                }
                                else if (previous.RevisionUpdatedAt != info.RevisionUpdatedAt)
                                {
                                    state = 4;
                                }
                                else if (new CadItemCache().awb(new CadItemCache.BinaryKey(info.FileId.Id)).Exists)
                                {
                                    // The file is skipped only when both timestamps match and a
                                    // cache entry exists. For example, equal `UpdatedAt` and
                                    // `RevisionUpdatedAt` with a missing cache entry still yields
                                    // the file, with state 5.
                                    continue;
                                }
                                else
                                {
                                    state = 5;
                                }
                                auo = info;
                                aun = state;
                                result = true;
                            }
                            // When the source is exhausted, the state becomes -1 and the source
                            // enumerator is disposed, so later calls fall into the default case
                            // and return false.
                            if (!result)
                            {
                                aux();
                                auv = null;
                            }
                        }
                        completed = true;
                        return result;
                    }
                    finally
                    {
                        // If anything above throws, `completed` stays false and the enumerator
                        // disposes itself before the exception propagates.
                        if (!completed)
                        {
                            ((IDisposable)this).Dispose();
                        }
                    }
                }

                /// <summary>
                /// This cleanup is used when the pass-through loop ends; `aux` does the same for
                /// the diff loop. Both set the state to -1 before disposing the source.
                /// </summary>
                private void auw()
                {
                    aun = -1;
                    if (auv != null)
                    {
                        auv.Dispose();
                    }
                }

                private void aux()
                {
                    aun = -1;
                    if (auv != null)
                    {
                        auv.Dispose();
                    }
                }

                IForceCpmFileInfo IEnumerator<IForceCpmFileInfo>.Current
                {
                    [DebuggerHidden]
                    get { return auo; }
                }

                [DebuggerHidden]
                void IEnumerator.Reset()
                {
                    // Rewinding is not supported; calling `GetEnumerator` again gives a new pass
                    // instead.
                    throw new NotSupportedException();
                }

                object IEnumerator.Current
                {
                    [DebuggerHidden]
                    get { return auo; }
                }

                [DebuggerHidden]
                IEnumerator<IForceCpmFileInfo> IEnumerable<IForceCpmFileInfo>.GetEnumerator()
                {
                    al enumerator;
                    // The instance reuses itself only when it is still in state -2 and is asked
                    // from the thread that created it. Any other call gets a fresh `al` built with
                    // 0, so concurrent or repeated enumerations do not share position.
                    if (aun == -2 && aup == Environment.CurrentManagedThreadId)
                    {
                        aun = 0;
                        enumerator = this;
                    }
                    else
                    {
                        enumerator = new al(0);
                    }
                    // The stored `aur` and `aut` are copied into the working fields on each
                    // request, so every enumerator starts from the same inputs.
                    enumerator.auq = aur;
                    enumerator.aus = aut;
                    return enumerator;
                }

                [DebuggerHidden]
                IEnumerator IEnumerable.GetEnumerator()
                {
                    return ((IEnumerable<IForceCpmFileInfo>)this).GetEnumerator();
                }
            }
        }
        /// <summary>
        /// Describes a single file to upload, or a deletion when the source file has no body. When
        /// it wrote a body to a temporary file, that file must be released through `Dispose`.
        /// </summary>
        private class UploadFileInfoProvider: IUploadFileInfoProvider, IDisposable
        {
            private IForceCpmFileId _fileId = null!;
            public IForceCpmFileId FileId
            {
                get { return this._fileId; }
                set { this._fileId = value; }
            }

            private readonly string filePath;
            public string FilePath => filePath;

            private readonly string name;
            public string Name => name;

            private readonly string fileName;
            public string FileName => fileName;

            private readonly bool isIdOnly;
            public bool IsIdOnly => isIdOnly;

            private readonly bool isDelete;
            public bool IsDelete => isDelete;

            /// <summary>
            /// Holds the converted CPM file name and is the only value used by `Equals` and
            /// `GetHashCode`.
            /// </summary>
            private string obj;

            private TemporaryFile? temporaryFile;

            /// <summary>
            /// When `isIdOnly` is true, no temporary file is written and `FilePath` stays null,
            /// even if a body exists.
            /// </summary>
            internal UploadFileInfoProvider(IForceCpmFile forceCpmFile, bool isIdOnly = false)
            {
                this.FileId = forceCpmFile.Info.FileId;
                this.name = forceCpmFile.Info.FileName;
                this.fileName = this.GetCpmFileName(forceCpmFile.Info);
                this.obj = this.FileName;
                if (forceCpmFile.Body != null)
                {
                    if (isIdOnly == false)
                    {
                        var temporaryFile = new TemporaryFile(true);

                        // The body bytes are written in full before the temporary path is exposed
                        // through `FilePath`.
                        using (var steam = new FileStream(temporaryFile.Path, FileMode.Create, FileAccess.Write))
                        {
                            var bytes = forceCpmFile.Body;
                            steam.Write(bytes, 0, bytes.Length);
                        }
                        this.temporaryFile = temporaryFile;
                        this.filePath = temporaryFile.Path;
                    }
                }
                else
                {
                    // A null body marks the provider as a deletion, and no file path is set.
                    this.isDelete = true;
                }
                this.isIdOnly = isIdOnly;
            }

            /// <summary>
            /// Used for a local file on disk: `Name` and `FilePath` both hold the local path,
            /// nothing temporary is created, and `IsDelete` and `IsIdOnly` stay false.
            /// </summary>
            internal UploadFileInfoProvider(IForceCpmFileInfo forceCpmFileInfo, string localFilePath)
            {
                this._fileId = forceCpmFileInfo.FileId;
                this.name = localFilePath;
                this.fileName = ForceHelper.ToCpmFileNameForForceCpmFileType(this.FileId.Type, localFilePath);
                this.obj = this.FileName;
                this.filePath = localFilePath;
            }

            /// <summary>
            /// Only the first constructor can create a temporary file, so for the second one this
            /// does nothing.
            /// </summary>
            public void Dispose()
            {
                var temporaryFile = this.temporaryFile;
                if (temporaryFile == null) return;
                temporaryFile.Dispose();
            }

            private string GetCpmFileName(IForceCpmFileInfo info)
            {
                return ForceHelper.ToCpmFileNameForForceCpmFileType(info.FileId.Type, info.FileName);
            }
            public override int GetHashCode()
            {
                return this.obj.GetHashCode();
            }
            /// <summary>
            /// Two providers are equal when their converted CPM file names match, even if ids,
            /// paths or bodies differ, so sets of providers hold one entry per CPM file name.
            /// </summary>
            public override bool Equals(object? obj)
            {
                var uploadFileInfoProvider = obj as UploadFileInfoProvider;
                if (uploadFileInfoProvider == null) return false;
                return uploadFileInfoProvider.obj == this.obj;
            }
        }
        /// <summary>
        /// Carries only the id of the CPM file to delete.
        /// </summary>
        private class DeleteFileInfoProvider: IDeleteFileInfoProvider
        {
            private readonly IForceCpmFileId fileId;
            public IForceCpmFileId FileId => fileId;
            internal DeleteFileInfoProvider(IForceCpmFileId fileId)
            {
                this.fileId = fileId;
            }
        }
        private class ExportFileInfoProvider: IExportFileInfoProvider
        {
            private readonly string absolutePath;
            public string AbsolutePath => absolutePath;

            private readonly string fileName;
            public string FileName => fileName;

            private readonly string type;
            public string Type => type;

            private readonly byte[] body;
            public byte[] Body => body;

            internal ExportFileInfoProvider(IForceExportFile forceCpmFile)
            {
                this.absolutePath = forceCpmFile.Info.AbsolutePath;
                // Only the last path segment is kept. For example, `C:\out\plan.dat` gives
                // `plan.dat`.
                this.fileName = Path.GetFileName(forceCpmFile.Info.AbsolutePath);
                this.type = forceCpmFile.Info.Type;
                this.body = forceCpmFile.Body!;
            }

        }
    }
}
