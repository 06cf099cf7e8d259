/*
 * Publishes one MarshalByRefObject over a .NET Remoting IPC server channel. The constructor keeps
 * the channel's name, priority and port name. Initialize builds and registers the channel and then
 * marshals the object at the given URI, so it must run before clients connect. Dispose disconnects
 * the object and then unregisters the channel.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;

namespace Renrano.QFileCreator
{
    public class ServerWrapper : IDisposable
    {
        private string _name;
        private string _priority;
        private string _port_name;
        private string _object_url;
        private string _url;
        private IpcServerChannel _channel;
        private MarshalByRefObject _marshal_byref_object;
        private Type _requested_type;
        private ObjRef _object_ref;

        public ServerWrapper(string name, string priority, string port_name)
        {
            _name = name;
            _priority = priority;
            _port_name = port_name;
        }

        public void Initialize(MarshalByRefObject marshal_byref_object, string object_url,Type requested_type, string url)
        {
            _marshal_byref_object = marshal_byref_object;
            _object_url = object_url; 
            _requested_type = requested_type;
            _url = url;

            _channel = CreateChannel();
            // Mono's IPC channel (a Unix socket) is not securable and refuses ensureSecurity=true.
            ChannelServices.RegisterChannel(this._channel, Environment.OSVersion.Platform == PlatformID.Win32NT);
            // The returned ObjRef marks the object as published; Dispose disconnects only when it
            // is set.
            _object_ref = RemotingServices.Marshal(this._marshal_byref_object, _object_url, _requested_type);
        }

        public void Dispose()
        {
            if (_object_ref != null)
            {
                RemotingServices.Disconnect(this._marshal_byref_object);
            }
            _object_ref = null;
            if (_channel != null)
            {
                try
                {
                    // Failures here, such as a channel already unregistered, are ignored; both
                    // fields are cleared so a second Dispose does nothing.
                    ChannelServices.UnregisterChannel(this._channel);
                }
                catch
                {

                }
            }
            _channel = null;
        }

        private IpcServerChannel CreateChannel()
        {
            Hashtable property = new Hashtable();
            property["name"] = _name;
            property["priority"] = _priority;
            property["portName"] = _port_name;
            // Asks for exclusive use of the named pipe for this port name.
            property["exclusiveAddressUse"] = true;
            // A Windows account name for the pipe's access list; Mono has no WindowsIdentity.User.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (var identity = WindowsIdentity.GetCurrent())
                {
                    property["authorizedGroup"] = identity.User.Translate(typeof(NTAccount)).Value;
                }
            }

            // The Full filter level lets the binary formatter accept types, such as object
            // references, that the default Low level refuses.
            BinaryServerFormatterSinkProvider bs = new BinaryServerFormatterSinkProvider()
            {
                TypeFilterLevel = TypeFilterLevel.Full
            };
            return new IpcServerChannel(property,bs);
        }

    }
}
