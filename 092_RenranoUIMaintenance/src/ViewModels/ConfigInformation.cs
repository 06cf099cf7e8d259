
/*
 * Holds the user's proxy, authentication and hardware-acceleration settings as a bindable entity
 * and moves them between its properties and an INI file in the user profile. read loads the file
 * into the shared iniCache and copies its values into the properties through Pull. write resets
 * change tracking on that same cache, copies the properties back with Push, and saves it.
 * connectionTest pushes the current, possibly unsaved, values into a clone of the cache and builds
 * a proxy from a temporary file. It then runs a connectivity check and reports the outcome in a
 * dialog.
 */
using Renrano.Maintenance;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Dialog;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Net;
using static Renrano.Data.Web.Rest;

namespace Renrano.UI.Maintenance.ViewModels
{
    [DataContract(Name = "ConfigInformation", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class ConfigInformation : Entity
    {
        private string _ProxyHost;
        private string _ProxyPort;
        private string _ProxyUserName;
        private string _ProxyPassword;
        private bool _PreAuthenticate;
        private bool _UnsafeAuthenticatedConnectionSharing;
        private bool _Expect100Continue;
        private bool _DisableHardwareAcceleration;
        private configProxyType _ProxyType;
        private configAuthType _AuthType;
        /// <summary>
        /// Shared by read, write and connectionTest; starting with an empty INI lets write and
        /// connectionTest work even when read was never called or found no file.
        /// </summary>
        private INI iniCache = new INI();
        public void read()
        {
            String path = ApplicationPath.GetUserProfilePath(ab.mv(16359));
            // With no settings file the properties keep their current values, and the cache is
            // left as it was.
            if (!File.Exists(path))
            {
                return;
            }

            // The cache is replaced before reading, so a later write builds on the file just read
            // rather than on an earlier one.
            iniCache = new INI();
            if (!iniCache.Read(path))
            {
                return;
            }

            Pull(iniCache, this);
        }
        /// <summary>
        /// Writes every property as a string into the INI; booleans and enums use ToString, so they
        /// are saved as "True"/"False" and enum member names. DisableHardwareAcceleration goes to a
        /// different section than the nine connection settings.
        /// </summary>
        private static void Push(ConfigInformation a, INI b)
        {
            b.valueChange(ab.mv(16341), ab.mv(15923), a.ProxyType.ToString());
            b.valueChange(ab.mv(16341), ab.mv(15934), a.ProxyPassword);
            b.valueChange(ab.mv(15917), ab.mv(15988), a.DisableHardwareAcceleration.ToString());
            b.valueChange(ab.mv(16341), ab.mv(15952), a.UnsafeAuthenticatedConnectionSharing.ToString());
            b.valueChange(ab.mv(16341), ab.mv(16053), a.AuthType.ToString());
            b.valueChange(ab.mv(16341), ab.mv(16036), a.Expect100Continue.ToString());
            b.valueChange(ab.mv(16341), ab.mv(16022), a.ProxyUserName);
            b.valueChange(ab.mv(16341), ab.mv(16005), a.PreAuthenticate.ToString());
            b.valueChange(ab.mv(16341), ab.mv(16117), a.ProxyHost);
            b.valueChange(ab.mv(16341), ab.mv(16096), a.ProxyPort);
        }

        /// <summary>
        /// Missing or unparsable values fall back through OrDefault, to false for most flags, to
        /// the enum defaults, and to true for Expect100Continue. The string settings are assigned
        /// exactly as returned.
        /// </summary>
        private static void Pull(INI a, ConfigInformation b)
        {
            b.ProxyType = a.valueGet(ab.mv(16107), ab.mv(16073)).OrDefault(default(configProxyType));
            b.AuthType = a.valueGet(ab.mv(16107), ab.mv(14644)).OrDefault(default(configAuthType));
            b.PreAuthenticate = a.valueGet(ab.mv(16107), ab.mv(14627)).OrDefault(false);
            b.ProxyHost = a.valueGet(ab.mv(16107), ab.mv(14611));
            b.ProxyPort = a.valueGet(ab.mv(16107), ab.mv(14622));
            b.Expect100Continue = a.valueGet(ab.mv(16107), ab.mv(14601)).OrDefault(true);
            b.ProxyUserName = a.valueGet(ab.mv(16107), ab.mv(14715));
            b.UnsafeAuthenticatedConnectionSharing = a.valueGet(ab.mv(16107), ab.mv(14698)).OrDefault(false);
            b.ProxyPassword = a.valueGet(ab.mv(16107), ab.mv(14671));
            // The fallback runs only when no host was stored, and it overwrites any separately
            // stored port with the URI's port.
            if (b.ProxyHost.IsEmpty())
            {
                // The value must parse as an absolute URI, otherwise both fields stay as read. If
                // the URI has no explicit port, Uri.Port gives the scheme default, for example 80
                // for http.
                if (Uri.TryCreate(a.valueGet(ab.mv(16107), ab.mv(14782)), UriKind.Absolute, out var uri))
                {
                    b.ProxyHost = uri.Host;
                    b.ProxyPort = uri.Port.ToString();
                }
            }
            // Read from a different section than the connection settings.
            b.DisableHardwareAcceleration = a.valueGet(ab.mv(14760), ab.mv(14735)).OrDefault(false);
        }

        [DataMember]
        public virtual string ProxyHost
        {
            get => _ProxyHost;
            set
            {
                // The change notifications fire only on a real change, compared ordinally by
                // string.Equals. While the field is still null, any assignment counts as a change,
                // even another null.
                if (_ProxyHost == null || !_ProxyHost.Equals(value))
                {
                    // The before and after notifications bracket the assignment under the same
                    // property key, so handlers see both the old value and the new one.
                    OnBeforePropertyChanged(ab.mv(14809), this);
                    _ProxyHost = value;
                    OnAfterPropertyChanged(ab.mv(14809), this);
                }
            }
        }
        [DataMember]
        public virtual string ProxyPort
        {
            get => _ProxyPort;
            set
            {
                if (_ProxyPort == null || !_ProxyPort.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14787), this);
                    _ProxyPort = value;
                    OnAfterPropertyChanged(ab.mv(14787), this);
                }
            }
        }
        [DataMember]
        public virtual string ProxyUserName
        {
            get => _ProxyUserName;
            set
            {
                if (_ProxyUserName == null || !_ProxyUserName.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14797), this);
                    _ProxyUserName = value;
                    OnAfterPropertyChanged(ab.mv(14797), this);
                }
            }
        }
        [DataMember]
        public virtual string ProxyPassword
        {
            get => _ProxyPassword;
            set
            {
                if (_ProxyPassword == null || !_ProxyPassword.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14395), this);
                    _ProxyPassword = value;
                    OnAfterPropertyChanged(ab.mv(14395), this);
                }
            }
        }
        [DataMember]
        public virtual bool PreAuthenticate
        {
            get => _PreAuthenticate;
            set
            {
                // Value types cannot be null, so only the equality check is needed here and in the
                // other non-string setters.
                if (!_PreAuthenticate.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14377), this);
                    _PreAuthenticate = value;
                    OnAfterPropertyChanged(ab.mv(14377), this);
                }
            }
        }
        [DataMember]
        public virtual bool UnsafeAuthenticatedConnectionSharing
        {
            get => _UnsafeAuthenticatedConnectionSharing;
            set
            {
                if (!_UnsafeAuthenticatedConnectionSharing.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14361), this);
                    _UnsafeAuthenticatedConnectionSharing = value;
                    OnAfterPropertyChanged(ab.mv(14361), this);
                }
            }
        }
        [DataMember]
        public virtual bool Expect100Continue
        {
            get => _Expect100Continue;
            set
            {
                if (!_Expect100Continue.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14462), this);
                    _Expect100Continue = value;
                    OnAfterPropertyChanged(ab.mv(14462), this);
                }
            }
        }
        [DataMember]
        public virtual bool DisableHardwareAcceleration
        {
            get => _DisableHardwareAcceleration;
            set
            {
                if (!_DisableHardwareAcceleration.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14416), this);
                    _DisableHardwareAcceleration = value;
                    OnAfterPropertyChanged(ab.mv(14416), this);
                }
            }
        }

        [DataMember]
        public virtual configProxyType ProxyType
        {
            get => _ProxyType;
            set
            {
                if (!_ProxyType.Equals(value))
                {
                    OnBeforePropertyChanged(ab.mv(14412), this);
                    _ProxyType = value;
                    OnAfterPropertyChanged(ab.mv(14412), this);
                }
            }
        }
        [DataMember]
        public virtual configAuthType AuthType
        {
            get => _AuthType;
            set
            {
                if (_AuthType != value)
                {
                    OnBeforePropertyChanged(ab.mv(14518), this);
                    _AuthType = value;
                    OnAfterPropertyChanged(ab.mv(14518), this);
                }
            }
        }
        public void connectionTest()
        {
            // The temporary file is deleted at the end whether the test succeeds or fails; an
            // exception from File.Delete itself is not caught.
            String tempPath = ApplicationPath.GetTemporaryFile(null);
            try
            {
                // Pushing into a clone tests the values shown in the UI without touching the
                // settings file in the user profile.
                INI wrCache = iniCache.Clone();
                Push(this, wrCache);

                // Every failure is raised as an exception so that the single catch below shows the
                // failure dialog.
                if (!wrCache.Write(tempPath))
                {
                    throw new Exception();
                }

                // The settings are read back through a different INI type because
                // Request.TryCreateProxy takes that type.
                Renrano.Utility.IO.INI readTemp = Renrano.Utility.IO.INI.LoadContent(tempPath);
                if (readTemp == null)
                {
                    throw new Exception();
                }

                // A false return means no proxy could be built from the settings, and that is
                // reported the same way as a failed connection.
                if (!Request.TryCreateProxy(out IWebProxy proxy, readTemp))
                {
                    throw new FormatException();
                }
                Helper.ApiConnectivityTest(proxy);
                MessageDialog.Show(System.LM.Message.Mes_Mnt_CommunicationSuccess.Message(), MessageDialog.CaptionType.Information);
            }
            catch (Exception)
            {
                MessageDialog.Show(System.LM.Message.Mes_Mnt_CommunicationFailure.Message(), MessageDialog.CaptionType.Error);
            }
            File.Delete(tempPath);
        }
        public bool write()
        {
            string path = ApplicationPath.GetUserProfilePath(ab.mv(14827));
            // Change tracking is reset before Push, so afterwards only keys whose values Push
            // actually changes are marked as changed.
            iniCache.changeReset();
            Push(this, iniCache);
            bool result = false;
            try
            {
                // An existing file is saved directly. Otherwise the file is created from the
                // Utility.DEFAULT_INI template together with the cached values.
                result = (File.Exists(path) ? iniCache.Write(path) : iniCache.Write(Utility.DEFAULT_INI, path));
            }
            catch
            {
                result = false;
            }
            return result;
        }
    }
}
