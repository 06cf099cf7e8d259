/*
 * Server side of the IPC link. It publishes a QFileEvent on a channel named from the port plus
 * "+server", opens an outgoing channel, and after ReadyQFileCallback holds a proxy to the client's
 * QFileCallback. Each request runs QFileEventDispatcher, which fetches or creates the
 * SevenZipWrapper for the request's CurrentThreadID and calls the matching Event7Zip handler. Each
 * handler runs its wrapper call inside try/catch and sends one reply tagged with the wrapper's
 * thread id: code 0, a bool or long result, or -100 with the exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;

namespace Renrano.QFileCreator
{
    public class QFileServer : IDisposable
    {
        private string _server_url;
        private string _client_url;
        private ServerWrapper _ipc_server;
        private ClientWrapper _ipc_client;
        private QFileCallback _callback;
        /// <summary>
        /// One wrapper per requesting thread id. Entries are added on first use and stay for the
        /// server's lifetime, so a thread id reuses the same wrapper object across all its
        /// requests.
        /// </summary>
        private Dictionary<int, SevenZipWrapper> _wrapper_dictionary;

        public QFileServer(string port_number)
        {
            // Same default as the client; both sides must end up with the same port string for the
            // channel names to meet.
            if(port_number == null || port_number.IsEmpty()) {
                port_number = "9092";
            }

            // For example, port 9092 gives the published channel name localhost:9092+server, which
            // is where the client's server URL points.
            var server_name = string.Format("localhost:{0}+server", port_number);
            _server_url = string.Format("ipc://localhost:{0}+server/QFileEvent", port_number);
            _client_url = string.Format("ipc://localhost:{0}+client/QFileCallback", port_number);

            var event_name = "QFileEvent";

            //server
            {
                var eventObject = new QFileEvent();
                // Attached before the object goes to ServerWrapper, so every incoming request
                // reaches the dispatcher.
                eventObject.QFileEventHandler += QFileEventDispatcher;

                _ipc_server = new ServerWrapper("QFileServer", "1", server_name);
                _ipc_server.Initialize(eventObject, event_name, typeof(QFileEvent), _server_url);
            }

            //client
            {
                _ipc_client = new ClientWrapper("QFileServer.Client", "1", "0");
                _ipc_client.Initialize();
            }

            _wrapper_dictionary = new Dictionary<int, SevenZipWrapper>();
        }

        public void ReadyQFileCallback()
        {
            // Must be called before BootedNotify, KeepAlive or any request, because every reply
            // path uses _callback directly.
            _callback = (QFileCallback)_ipc_client.GetProxy(typeof(QFileCallback), _client_url);
        }

        private void QFileEventDispatcher(QFileEventArg arg)
        {
            // Runs for every request, keep-alive included. A keep-alive made by the parameterless
            // constructor has id 0, so it fetches or creates the wrapper for 0.
            var wrapper = _warpper(arg.CurrentThreadID);
            // EventTypeKeepAlive and any unlisted value produce no reply, so only the listed
            // archive operations answer the client.
            switch(arg.Type) {
            case QFileEventArg.EventType.EventTypeInitialize:
                Event7ZipInitialize(wrapper, arg.Arg7ZipInitialize);
                break;

            case QFileEventArg.EventType.EventType7ZipCompress:
                Event7ZipCompress(wrapper, arg.Arg7ZipCompress);
                break;

            case QFileEventArg.EventType.EventType7ZipCompressFile:
                Event7ZipCompressFile(wrapper, arg.Arg7ZipCompressFiles);
                break;

            case QFileEventArg.EventType.EventType7ZipCompressStreamToStream:
                Event7ZipCompressStreamToStream(wrapper, arg.Arg7ZipCompressStreamToStream);
                break;

            case QFileEventArg.EventType.EventType7ZipExtract:
                Event7ZipExtract(wrapper, arg.Arg7ZipExtract);
                break;

            case QFileEventArg.EventType.EventType7ZipExtractFile:
                Event7ZipExtractFile(wrapper, arg.Arg7ZipExtractFile);
                break;

            case QFileEventArg.EventType.EventType7ZipExtractFileToStream:
                Event7ZipExtractFileToStream(wrapper, arg.Arg7ZipExtractFileToStream);
                break;

            case QFileEventArg.EventType.EventType7ZipExtractStreamToStream:
                Event7ZipExtractStreamToStream(wrapper, arg.Arg7ZipExtractStreamToStream);
                break;

            case QFileEventArg.EventType.EventType7ZipIsEntry:
                Event7ZipIsEntry(wrapper, arg.Arg7ZipIsEntry);
                break;

            case QFileEventArg.EventType.EventType7ZipEnd:
                // End takes no argument object and reports plain success or failure.
                Event7ZipEnd(wrapper);
                break;

            case QFileEventArg.EventType.EventTypeKeepAlive:
                break;
            }
        }

        private SevenZipWrapper _warpper(int threadid)
        {
            // The check and the insert are locked together because remote requests can arrive on
            // several threads at once. Without the lock, one id could receive two wrappers.
            lock(_wrapper_dictionary) {
                if(!_wrapper_dictionary.ContainsKey(threadid)) {
                    _wrapper_dictionary[threadid] = new SevenZipWrapper(threadid);
                }

                return _wrapper_dictionary[threadid];
            }
        }

        private void Event7ZipInitialize(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipInitialize arg)
        {
            try
            {
                wrapper.Initialize(arg);
                // The reply is sent inside the try, so an exception while sending the success
                // reply is also caught and passed to CallbackException.
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipCompress(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipCompress arg)
        {
            try
            {
                wrapper.Compress(arg);
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

	    private void Event7ZipCompressFile(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipCompressFiles arg)
        {
            try
            {
                wrapper.CompressFile(arg);
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

	    private void Event7ZipCompressStreamToStream(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipCompressStreamToStream arg)
        {
            try
            {
                // The CallbackResult overload is chosen by the type the wrapper returns: bool
                // gives a ResponseBool reply, long a ResponseLong one.
                var length = wrapper.CompressStreamToStream(arg);
                CallbackResult(length, wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipExtract(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipExtract arg)
        {
            try
            {
                wrapper.Extract(arg);
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipExtractFile(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipExtractFile arg)
        {
            try
            {
                wrapper.ExtractFile(arg);
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipExtractFileToStream(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipExtractFileToStream arg)
        {
            try
            {
                var length = wrapper.ExtractFileToStream(arg);
                CallbackResult(length, wrapper.ThreadID);
            }
            catch (Exception e)
            {
                // Only this handler also writes the stack trace to the console before replying.
                Console.WriteLine("[SERV]  error {0}", e.StackTrace);
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipExtractStreamToStream(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipExtractStreamToStream arg)
        {
            try
            {
                var length = wrapper.ExtractStreamToStream(arg);
                CallbackResult(length, wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipIsEntry(SevenZipWrapper wrapper, QFileEventArg.Argument7ZipIsEntry arg)
        {
            try
            {
                // The entry check goes back as a result reply with code 0 rather than a plain
                // success, so the client reads it from ResultBool.
                var res = wrapper.IsEntry(arg);
                CallbackResult(res, wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void Event7ZipEnd(SevenZipWrapper wrapper)
        {
            try
            {
                wrapper.End();
                // The wrapper stays in the dictionary after End, so a later request with the same
                // thread id reuses it.
                CallbackSuccess(wrapper.ThreadID);
            }
            catch (Exception e)
            {
                CallbackException(e, wrapper.ThreadID);
            }
        }

        private void CallbackSuccess(int thread_id)
        {
            // Two ints resolve to the plain-response constructor, so the reply has code 0 and no
            // exception.
            var arg = new QFileCallbackArg(0, thread_id);
            _callback.OnQFileEvent(arg);
        }

        private void CallbackException(Exception ex, int thread_id)
        {
            // -100 is the only failure code sent, and the exception object travels inside the
            // serialized reply.
            var arg = new QFileCallbackArg(-100, ex, thread_id);
            _callback.OnQFileEvent(arg);
        }

            private void CallbackResult(bool result, int thread_id)
            {
                 // The bool constructor sets code 0 and the ResponseBool tag.
                 var arg = new QFileCallbackArg(result, thread_id);
                 _callback.OnQFileEvent(arg);
            }

            private void CallbackResult(long result, int thread_id)
            {
                 // The Int64 constructor sets code 0 and the ResponseLong tag.
                 var arg = new QFileCallbackArg(result, thread_id);
                 _callback.OnQFileEvent(arg);
            }

        public void KeepAlive()
        {
            // A single int selects the keep-alive constructor. The thread id is -1 because no
            // request caused this message.
            var arg = new QFileCallbackArg(-1);
            _callback.OnQFileEvent(arg);
        }

        public void BootedNotify()
        {
            // The client turns this into QFileClientBootedNotifyEventHandler.
            var args = new QFileCallbackArg(QFileCallbackArg.CallbackType.CallbackTypeBootedNotify, -1);
            _callback.OnQFileEvent(args);
        }

        public void Dispose()
        {
            // Closes the published request channel first, then the outgoing callback channel.
            _ipc_server.Dispose();
            _ipc_client.Dispose();
        }

    }

}
