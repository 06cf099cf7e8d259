/*
 * Implements the parts I/O and authorization interfaces with fixed answers and no storage. Every
 * data, binary, auth-transfer and database operation returns null, while the lock calls return
 * freshly constructed results. Every authorization check answers true, and the object reports
 * itself read-only. Setup hands back the same instance, but Clone hands back a new PartsEmptyIO.
 * The only per-instance state is a GUID string exposed as Shadow.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using MongoDB.Bson;
using ProtoBuf;
using MessagePack;
using Utf8Json;

using Renrano.Runtime.Serialization;

using Renrano;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.QFileCreator;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Type;


namespace Renrano.Data.IO
{
    public class PartsIOForCpmProject : Renrano.Data.Interface.IPartsIO, Renrano.Data.Interface.IPartsAuthIO
    {
        /// <summary>
        /// A fresh GUID string is made for each instance and stays fixed for the object's lifetime,
        /// since nothing reassigns it.
        /// </summary>
        private string _shadow = Guid.NewGuid().ToString();

        //Dummy
        public static readonly Renrano.Utility.Interface.ITransaction EmptyTransaction = new NoOpTransaction();
        /// <summary>
        /// Its commit, rollback and dispose do nothing, and its pre-commit check always passes, so
        /// a caller can run a full commit sequence on it without effect.
        /// </summary>
        private class NoOpTransaction : Renrano.Utility.Interface.ITransaction, IDisposable
        {
            void Renrano.Utility.Interface.ITransaction.Commit()
            { }

            bool Renrano.Utility.Interface.ITransaction.PreCommitCheck()
                => true;

            void Renrano.Utility.Interface.ITransaction.Rollback()
            { }

            void IDisposable.Dispose()
            { }
        }


        public PartsIOForCpmProject()
        {

        }

        /// <summary>
        /// Returns this same instance and does no setup work, so calling it repeatedly changes
        /// nothing.
        /// </summary>
        IPartsIO IPartsIO.Setup()
            => this;

        /// <summary>
        /// The result is not a PartsIOForCpmProject and does not carry this instance's Shadow.
        /// </summary>
        IPartsIO IPartsIO.Clone()
            => new PartsEmptyIO();

        /// <summary>
        /// Callers must handle a null result here; no lookup is performed. The same holds for every
        /// operation below through DBInfo.
        /// </summary>
        IPartsIO_AtResult IPartsIO.At(IPartsIO_AtArgs args)
            => null;

        IPartsIO_SearchResult IPartsIO.Search(IPartsIO_SearchArgs args)
            => null;

        IPartsIO_ImportResult IPartsIO.Import(IPartsIO_ImportArgs args)
            => null;

        IPartsIO_DeleteResult IPartsIO.Delete(IPartsIO_DeleteArgs args)
            => null;

        IPartsIO_SaveResult IPartsIO.Save(IPartsIO_SaveArgs args)
            => null;

        IPartsIO_CopyResult IPartsIO.Copy(IPartsIO_CopyArgs args)
            => null;

        IPartsIO_MoveResult IPartsIO.Move(IPartsIO_MoveArgs args)
            => null;

        IPartsIO_ReadBinaryResult IPartsIO.ReadBinary(IPartsIO_ReadBinaryArgs args)
            => null;

        IPartsIO_WriteBinaryResult IPartsIO.WriteBinary(IPartsIO_WriteBinaryArgs args)
            => null;

        IPartsIO_MoveBinaryResult IPartsIO.MoveBinary(IPartsIO_MoveBinaryArgs args)
            => null;

        IPartsIO_DeleteBinaryResult IPartsIO.DeleteBinary(IPartsIO_DeleteBinaryArgs args)
            => null;

        IPartsIO_AuthImportResult IPartsIO.AuthImport(IPartsIO_AuthImportArgs args)
            => null;

        IPartsIO_AuthExportResult IPartsIO.AuthExport(IPartsIO_AuthExportArgs args)
            => null;

        IPartsIO_DBInfoResult IPartsIO.DBInfo(IPartsIO_DBInfoArgs args)
            => null;

        /// <summary>
        /// No SQLite object is created; both factories, like the two section factories after them,
        /// return null.
        /// </summary>
        SQLite IPartsIO.CreateSQLite()
            => null;

        SQLite IPartsIO.CreateReadonlySQLite()
            => null;

        TransactionChain IPartsIO.CreateSection_Transaction()
            => null;

        IDisposable IPartsIO.CreateSection_LeaveConnections()
            => null;

        /// <summary>
        /// この入出力を保有しているオブジェクトの識別子を取得する
        /// </summary>
        /// <returns></returns>
        public string Shadow
            => _shadow;

        /// <summary>
        /// Fixed true; it does not depend on any state of the object.
        /// </summary>
        bool IPartsIO.IsReadonly => true;


        /// <summary>
        /// These checks return true, never null or false, whatever kind or id is passed, including
        /// a null id.
        /// </summary>
        bool? IPartsAuthIO.IsUserAuth(AuthKindAtUserType kind)
            => true;

        bool? IPartsAuthIO.IsReadableObject(string id)
            => true;

        bool? IPartsAuthIO.IsWritableObject(string id)
            => true;

        /// <summary>
        /// The lock calls return new, non-null result objects, but nothing is locked or recorded
        /// between calls.
        /// </summary>
        IPartsIO_IsLockedResult IPartsIO.IsLocked(IPartsIO_IsLockedArgs args)
            => new IPartsIO_IsLockedResult();

        IPartsIO_LockResult IPartsIO.Lock(IPartsIO_LockArgs args)
            => new IPartsIO_LockResult();

        IPartsIO_UnLockResult IPartsIO.UnLock(IPartsIO_UnLockArgs args)
            => new IPartsIO_UnLockResult();

        /// <summary>
        /// Support is decided by membership in Subtypes_ALL, so this check always agrees with
        /// GetSupportedSubTypes.
        /// </summary>
        bool IPartsIO.IsSupportSubType(Parts.Header.SubTypes type)
            => Parts.Header.Subtypes_ALL.Contains(type);

        /// <summary>
        /// Returns Subtypes_ALL as is, the same list that IsSupportSubType checks against.
        /// </summary>
        Parts.Header.SubTypes[] IPartsIO.GetSupportedSubTypes()
            => Parts.Header.Subtypes_ALL;
    }
}
