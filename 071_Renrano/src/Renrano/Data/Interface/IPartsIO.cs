using System;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Utility.Cache;

namespace Renrano.Data.Interface
{
    using Header = Renrano.Data.IO.Parts.Header;
    /// <summary>
    /// Access to the parts database: lookup, import, save, copy, move, binary data, permissions and
    /// locking.
    /// </summary>
    public interface IPartsIO
    {
        /* Connection information */
        IPartsIO Setup();
        /// <summary>
        /// Returns a separate instance for use apart from this one.
        /// </summary>
        IPartsIO Clone();

        /* Provision */
        /* Existence confirmation */
        IPartsIO_AtResult At(IPartsIO_AtArgs args);

        /* Search header information */
        IPartsIO_SearchResult Search(IPartsIO_SearchArgs args);

        /* Import */
        /* Perform registration processing considering deletion, movement, referential integrity, and registration settings for parts at the same location */
        IPartsIO_ImportResult Import(IPartsIO_ImportArgs args);

        /* Deletion */
        /* If full:   Deletes all references under the specified ID */
        /* If Delete: Delete only this component */
        IPartsIO_DeleteResult Delete(IPartsIO_DeleteArgs args);

        /* Save */
        /* If the ID does not exist:                         Create new */
        /* If there is an ID and the hierarchy does not move: Overwrite the specified ID song information */
        /* If there is an ID and the hierarchy moves:         If you overwrite the DB, move the hierarchy automatically. */
        IPartsIO_SaveResult Save(IPartsIO_SaveArgs args);

        /* Copy */
        /* Gives a new ID to the headers of all the target IDs and copies them to the destination. */
        IPartsIO_CopyResult Copy(IPartsIO_CopyArgs args);

        /* Move */
        /* Overwrite this ID as the destination */
        IPartsIO_MoveResult Move(IPartsIO_MoveArgs args);

        /* Get binary data */
        IPartsIO_ReadBinaryResult ReadBinary(IPartsIO_ReadBinaryArgs args);

        /* Recording */
        IPartsIO_WriteBinaryResult WriteBinary(IPartsIO_WriteBinaryArgs args);

        /* Move within the same part */
        /* Binary only. */
        /* Header is moved by Save. */
        IPartsIO_MoveBinaryResult MoveBinary(IPartsIO_MoveBinaryArgs args);

        /* Remove within the same part */
        /* Binary only. */
        /* To delete a header, use Delete. */
        IPartsIO_DeleteBinaryResult DeleteBinary(IPartsIO_DeleteBinaryArgs args);

        /* Get DB information */
        IPartsIO_DBInfoResult DBInfo(IPartsIO_DBInfoArgs args);

        /* Row-level security: Import at user level */
        IPartsIO_AuthImportResult AuthImport(IPartsIO_AuthImportArgs args);

        /* Row-level security: Export at user level */
        IPartsIO_AuthExportResult AuthExport(IPartsIO_AuthExportArgs args);

        /* Private method */
        SQLite CreateSQLite();
        /// <summary>
        /// Opens a read-only connection next to the normal one from CreateSQLite.
        /// </summary>
        SQLite CreateReadonlySQLite();

        /* Transaction operation */
        TransactionChain CreateSection_Transaction();

        /* Connection maintenance operation */
        IDisposable CreateSection_LeaveConnections();

        /* Project only */
        /* Locking operation between processes */
        IPartsIO_IsLockedResult IsLocked(IPartsIO_IsLockedArgs args);
        /// <summary>
        /// Lock and UnLock should be used in pairs; check IsLocked before taking a lock held by
        /// another process.
        /// </summary>
        IPartsIO_LockResult Lock(IPartsIO_LockArgs args);
        IPartsIO_UnLockResult UnLock(IPartsIO_UnLockArgs args);

        /// <summary>
        /// Checks whether a header sub-type is supported; GetSupportedSubTypes lists all of them.
        /// </summary>
        bool IsSupportSubType(Header.SubTypes types);
        Header.SubTypes[] GetSupportedSubTypes();

        string Shadow { get; }
        /// <summary>
        /// When true, write operations are not expected to succeed.
        /// </summary>
        bool IsReadonly { get; }
    }
}
