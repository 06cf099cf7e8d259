/*
 * Describes where a user's settings and qdb data live, keyed by the user signature. Create returns
 * a ConfiguredSignature that opens the user's setting.qconfig and reads the storage type and
 * shared path from it. If that constructor throws for any reason, Create returns an EmptySignature
 * instead, whose methods all return the base class's null or false.
 */
using System;
using System.IO;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Environment = Renrano.Data.Web.Environment;
using Renrano.Utility.IO;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;

namespace Renrano.Data.Web.Tools
{
    public abstract class Signature
    {
        public static Signature Create(string signature)
        {
            try
            {
                return new ConfiguredSignature(signature);
            }
            catch
            {
                return new EmptySignature();
            }
        }
        protected Signature()
        {
        }
        public virtual string GetSignature()
        {
            return null;
        }
        public virtual string GetCurrentQdbPath()
        {
            return null;
        }
        public virtual string GetDefaultQdbPath()
        {
            return null;
        }
        public virtual string GetCurrentQconfigPath()
        {
            return null;
        }
        public virtual bool UseMyArea()
        {
            return false;
        }
        class EmptySignature : Signature
        {
            public EmptySignature()
            {
            }
        }
        class ConfiguredSignature : Signature
        {
            string _signature;
            string _storage_type;
            string _storage_shared_path;
            IPartsIO _io;
            AbstractConfig _config;

            /// <summary>
            /// Throws NotSupportedException when the settings directory is missing or an existing
            /// file is not in a supported format; Create turns either case into an EmptySignature.
            /// </summary>
            public ConfiguredSignature(string signature)
            {
                // Must be set first, because GetCurrentQconfigPath, called next, derives the path
                // from it.
                this._signature = signature;
                var setting_path = GetCurrentQconfigPath();
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(setting_path)))
                {
                    throw new NotSupportedException();
                }
                if (File.Exists(setting_path))
                {
                    if (!PartsExportIO.Supported(setting_path))
                    {
                        throw new NotSupportedException();
                    }
                }
                this._io = Parts.CreatePartsIoOrEmpty(setting_path).Setup();
                this._config = new AbstractConfig();
                using (var io = _io.CreateReadonlySQLite())
                {
                    this._storage_type = io.GetSystemValue("storage-type");
                    this._storage_shared_path = io.GetSystemValue("storage-shared-path");
                    // Environment settings stored in the file supply a fallback: the
                    // storage-shared-path system value wins, and the configured storage path is
                    // used only when that value is null.
                    var io_environments = this._io.At(Parts.Header_environments.GetSystemHeader()) as Environment;
                    if (io_environments != null)
                    {
                        Environment.SetValue(_config, io_environments);
                        this._storage_shared_path = this._storage_shared_path ?? this._config.StrageSettingConfigField.StragePath;
                    }
                }
            }

            public override string GetSignature()
            {
                return this._signature;
            }
            public override string GetDefaultQdbPath()
            {
                return System.IO.Path.Combine(ApplicationPath.GetCachesNestedUserAllVersionDirectory(this._signature), "default.qdb");
            }
            /// <summary>
            /// For example, storage-type "cloud" gives null. With no storage type and an empty
            /// shared path, the result is default.qdb in the user's all-version cache directory.
            /// Otherwise the shared path itself is returned.
            /// </summary>
            public override string GetCurrentQdbPath()
            {
                if (this.UseMyArea())
                {
                    return null;
                }
                if (this._storage_shared_path.IsEmpty())
                {
                    return this.GetDefaultQdbPath();
                }
                return this._storage_shared_path;
            }
            public override string GetCurrentQconfigPath()
            {
                // Every signature starting with guest., such as the guest.<GUID> values from
                // Authentication, resolves to one shared guest directory rather than one per
                // guest.
                if (this._signature.StartsWith("guest."))
                {
                    var guesteDir = ApplicationPath.GetCachesNestedUserCurrentVersionDirectory("guest");
                    return Utility.IO.Path.Combine(guesteDir, "setting.qconfig");
                }
                var directory = ApplicationPath.GetCachesNestedUserCurrentVersionDirectory(this._signature);
                return Utility.IO.Path.Combine(directory, "setting.qconfig");
            }
            public override bool UseMyArea()
            {
                // A null or unknown storage type, including a file without the value, falls to
                // false.
                switch (_storage_type)
                {
                    case "cloud": return true;
                    case "local-cloud": return true;
                    default: return false;
                }
            }
        }
    }
}
