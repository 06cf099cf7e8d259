/*
 * Declares base types for file objects: QFileBase holds two file-name constants and an empty
 * virtual Dispose, QErrorBase adds an abstract Message, and Qcom adds nothing further.
 */
using System;
using System.IO;
using System.IO.Packaging;
using Renrano.Eye.Utility.IO;
using Renrano.Eye.Utility.Extension;
using System.Data.SQLite;
using Renrano.Eye.Utility.Const;

namespace Renrano.Eye.File
{
    public abstract class QFileBase : IDisposable
    {
        protected const string __COMPRESS_QDB_NAME = "compress.qdb";
        protected const string __COMPRESS_INI_NAME = "compress.ini";
        public virtual void Dispose() { }
    }

    public abstract class QErrorBase : QFileBase
    {
        public abstract string Message { get; }
    }

    public class Qcom : QFileBase
    {
        public Qcom()
        {
        }
    }
}
