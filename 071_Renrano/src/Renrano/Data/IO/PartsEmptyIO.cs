/*
 * Stands in for a parts store that holds nothing. Every data, binary, auth and info call returns
 * null, auth checks answer true, and lock calls return fresh default results. It reports itself as
 * read-only under the shadow name "empty", and treats every sub-type in Subtypes_ALL as supported.
 */
using System;
using System.Linq;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Cache;
using Renrano.Utility.Interface;
using Renrano.Data.Interface;

namespace Renrano.Data.IO
{
	public class PartsEmptyIO : IPartsIO, IPartsAuthIO
	{
		/// <summary>
		/// A single shared no-op transaction. It has no state, so one instance serves every caller.
		/// </summary>
		public static readonly ITransaction EmptyTransaction = new NoOpTransaction();
		private string _sqlitepath;

		public PartsEmptyIO() { }
		public PartsEmptyIO(string path) { _sqlitepath = path; }

		IPartsIO IPartsIO.Setup() => this;
		/// <summary>
		/// The clone comes from the parameterless constructor, so any path given to this instance
		/// is not carried over.
		/// </summary>
		IPartsIO IPartsIO.Clone() => new PartsEmptyIO();
		IPartsIO_AtResult IPartsIO.At(IPartsIO_AtArgs args) => null;
		IPartsIO_SearchResult IPartsIO.Search(IPartsIO_SearchArgs args) => null;
		IPartsIO_ImportResult IPartsIO.Import(IPartsIO_ImportArgs args) => null;
		IPartsIO_DeleteResult IPartsIO.Delete(IPartsIO_DeleteArgs args) => null;
		IPartsIO_SaveResult IPartsIO.Save(IPartsIO_SaveArgs args) => null;
		IPartsIO_CopyResult IPartsIO.Copy(IPartsIO_CopyArgs args) => null;
		IPartsIO_MoveResult IPartsIO.Move(IPartsIO_MoveArgs args) => null;
		IPartsIO_ReadBinaryResult IPartsIO.ReadBinary(IPartsIO_ReadBinaryArgs args) => null;
		IPartsIO_WriteBinaryResult IPartsIO.WriteBinary(IPartsIO_WriteBinaryArgs args) => null;
		IPartsIO_MoveBinaryResult IPartsIO.MoveBinary(IPartsIO_MoveBinaryArgs args) => null;
		IPartsIO_DeleteBinaryResult IPartsIO.DeleteBinary(IPartsIO_DeleteBinaryArgs args) => null;
		IPartsIO_AuthImportResult IPartsIO.AuthImport(IPartsIO_AuthImportArgs args) => null;
		IPartsIO_AuthExportResult IPartsIO.AuthExport(IPartsIO_AuthExportArgs args) => null;
		IPartsIO_DBInfoResult IPartsIO.DBInfo(IPartsIO_DBInfoArgs args) => null;
		SQLite IPartsIO.CreateSQLite() => null;
		SQLite IPartsIO.CreateReadonlySQLite() => null;
		/// <summary>
		/// These section factories return null rather than a no-op object, so callers must handle
		/// null before using the result.
		/// </summary>
		TransactionChain IPartsIO.CreateSection_Transaction() => null;
		IDisposable IPartsIO.CreateSection_LeaveConnections() => null;
		string IPartsIO.Shadow => "empty";
		bool IPartsIO.IsReadonly => true;
		/// <summary>
		/// Auth queries answer true, never null, whatever the kind or id.
		/// </summary>
		bool? IPartsAuthIO.IsUserAuth(AuthKindAtUserType kind) => true;
		bool? IPartsAuthIO.IsReadableObject(string id) => true;
		bool? IPartsAuthIO.IsWritableObject(string id) => true;
		/// <summary>
		/// Unlike the data calls above, lock calls return new default result objects instead of
		/// null.
		/// </summary>
		IPartsIO_IsLockedResult IPartsIO.IsLocked(IPartsIO_IsLockedArgs args) => new IPartsIO_IsLockedResult();
		IPartsIO_LockResult IPartsIO.Lock(IPartsIO_LockArgs args) => new IPartsIO_LockResult();
		IPartsIO_UnLockResult IPartsIO.UnLock(IPartsIO_UnLockArgs args) => new IPartsIO_UnLockResult();

		bool IPartsIO.IsSupportSubType(SubTypes type) => Subtypes_ALL.Contains(type);

		SubTypes[] IPartsIO.GetSupportedSubTypes() => Subtypes_ALL;

		private class NoOpTransaction : ITransaction, IDisposable
		{
			/// <summary>
			/// Every member does nothing and PreCommitCheck passes, so a commit sequence runs
			/// through without effect.
			/// </summary>
			void ITransaction.Rollback() { }
			bool ITransaction.PreCommitCheck() => true;
			void ITransaction.Commit() { }
			void IDisposable.Dispose() { }
		}
	}
}
