/*
 * Sets up and tears down a .NET Remoting IPC client channel and hands out proxies for remote
 * objects reached through it. Initialize builds the channel from the constructor's name, priority
 * and port strings with a binary formatter and registers it for the whole process. GetProxy then
 * resolves a type and URL through that channel, and Dispose unregisters it.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;

namespace Renrano.QFileCreator
{
    public class ClientWrapper : IDisposable
    {
        private string _name;
        private string _priority;
        private string _port;
        private IpcClientChannel _channel;

        public ClientWrapper(string name, string priority, string port)
        {
            _name = name;
            _priority = priority;
            _port = port;
        }

        public void Initialize()
        {
            // Registers at most once. While a channel is held, further calls do nothing, and
            // Dispose clears it so a later call can register again.
            if (_channel == null)
            {
                var properties = new Hashtable();
                properties["priority"] = _priority;
                properties["port"] = _port;	
                var clientProvider = new BinaryClientFormatterSinkProvider();
                properties["name"] = _name;
                _channel = new IpcClientChannel(properties, clientProvider);
                // Asks for channel security only when running on the Windows NT platform family.
                ChannelServices.RegisterChannel(_channel, Environment.OSVersion.Platform == PlatformID.Win32NT);
            }
        }

        public object GetProxy(Type type, string url)
        {
            return Activator.GetObject(type, url);
        }

        public void Dispose()
        {
            if (_channel != null)
            {
                try
                {
                    ChannelServices.UnregisterChannel(_channel);
                }
                catch {}
            }
            // Cleared even when unregistering failed, so a second Dispose does nothing.
            _channel = null;
        }
    }
}
