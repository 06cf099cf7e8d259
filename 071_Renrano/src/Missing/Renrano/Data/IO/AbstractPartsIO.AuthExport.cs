using System.IO;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Extension.SQLite;

namespace Renrano.Data.IO
{
    public abstract partial class AbstractPartsIO
    {
        /// <summary>
        /// The other way of AuthImport: the objects of this store that the auth database of args.io
        /// does not know yet are entered there, each with its current rights as the everyone rights
        /// and its owner. Rights already held there are left as they are. Null when there is
        /// nothing to export to or the export fails.
        /// </summary>
        protected virtual IPartsIO_AuthExportResult AuthExport(IPartsIO_AuthExportArgs args)
        {
            var auth = args.io;
            if (auth is null || auth is PartsEmptyIO) { return null; }

            IPartsIO ioauth = (IPartsIO)auth;

            try
            {
                if (!File.Exists(ioauth.GetSQLitePath()) || !File.Exists(this.GetSQLitePath())) { return null; }

                using (var authdb = ioauth.CreateSQLite())
                {
                    if (authdb == null || authdb.CurrentState.IsReadonly) { return null; }
                    using (authdb.CreateSection_AttachedOtherDb(this.GetSQLitePath(), "src"))
                    using (var trans = authdb.BeginTransaction())
                    {
                        authdb.ExecuteNonQuery(
                            "insert into auth_objects (parent, everyone, owned_sig, updated_at) " +
                            "select o.id, o.auth, o.owned_sig, julianday('now') from src.objects o " +
                            "where not exists (select 1 from auth_objects ao where ao.parent = o.id)");
                        trans.Commit();
                    }
                }
                return new IPartsIO_AuthExportResult();
            }
            catch { /* not export */ }

            return null;
        }
    }
}
