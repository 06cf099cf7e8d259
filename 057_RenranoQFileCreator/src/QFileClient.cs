/*
 * Client side of a two-way IPC link with the archive server. The constructor publishes a
 * QFileCallback on a channel named from the port plus "+client" and opens an outgoing client
 * channel. ReadySearverRequest then fetches the proxy for the server's QFileEvent, and
 * OnQFileEvent sends requests through it. Replies arrive separately on the published callback,
 * where QFileCallbackDispatcher turns each QFileCallbackArg into one of three events. Both
 * processes must use the same port string, since it names both channels.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;

namespace Renrano.QFileCreator
{
    public class QFileClient : IDisposable
    {
        public enum ResponseDataType
        {
            ResponseDataTypeNone = 0,
            ResponseDataTypeResultBool = 1,
            ResponseDataTypeResultLong = 2
        };

        /// <summary>
        /// Flattened reply passed to QFileClientCallbackEventHandler. Type says whether ResultBool
        /// or ResultLong holds the value, and ThreadID is the managed id of the thread that built
        /// the request.
        /// </summary>
        public class ResposeData
        {
            public ResponseDataType Type{get; set;}

            public bool ResultBool{get;set;}

            public Int64 ResultLong{get;set;}

            public int ThreadID{get;set;}
        }

        public delegate void QFileClientCallbackDelegate(int success_code, Exception exception, ResposeData data);
        public delegate void QFileClientKeepAliveDelegate();
        public delegate void QFileClientBootedNotifyDelegate();

        private ServerWrapper _ipc_server;
        private ClientWrapper _ipc_client;
        private QFileEvent _eventRequest;
        private string _server_url;
        private string _client_url;

        public event QFileClientCallbackDelegate QFileClientCallbackEventHandler;
        public event QFileClientKeepAliveDelegate QFileClientKeepAliveEventHandler;
        public event QFileClientBootedNotifyDelegate QFileClientBootedNotifyEventHandler;

        public QFileClient(string port_number)
        {
            // Null or empty falls back to 9092, the same default as the server. For example, 9092
            // gives the callback channel name localhost:9092+client.
            if(port_number == null || port_number.IsEmpty()) {
                port_number = "9092";
            }

            var client_name = string.Format("localhost:{0}+client", port_number);
            _server_url = string.Format("ipc://localhost:{0}+server/QFileEvent", port_number);
            _client_url = string.Format("ipc://localhost:{0}+client/QFileCallback", port_number);

            var callback_name = "QFileCallback";

            //server
            {
                var callbackObject = new QFileCallback();
                // The dispatcher is attached before the object goes to ServerWrapper, so it is
                // already in place for every incoming callback.
                callbackObject.QFileCallbackHandler += QFileCallbackDispatcher;

                _ipc_server = new ServerWrapper("QFileClient", "1", client_name);
                _ipc_server.Initialize(callbackObject, callback_name, typeof(QFileCallback), _client_url);
            }

            //client
            {
                _ipc_client = new ClientWrapper("QFileClient.Client", "1", "1");
                _ipc_client.Initialize();
            }
        }

        public void ReadySearverRequest()
        {
            // Must run before OnQFileEvent, which uses the proxy without a null check.
            // Activator.GetObject builds the proxy without contacting the server, so an absent
            // server shows up only at the first call.
            _eventRequest = (QFileEvent)_ipc_client.GetProxy(typeof(QFileEvent), _server_url);
        }

        public void OnQFileEvent(QFileEventArg arg)
        {
            _eventRequest.OnQFileEvent(arg);
        }

        public void OnKeepAlive()
        {
            // Does nothing before ReadySearverRequest. Afterwards it sends a default
            // QFileEventArg, whose type is EventTypeKeepAlive.
            if(_eventRequest != null) {
                _eventRequest.OnQFileEvent(new QFileEventArg());
            }
        }
        
        private void QFileCallbackDispatcher(QFileCallbackArg arg)
        {
            // Runs on whichever thread the channel uses to deliver the callback. Each event is
            // checked for null, so a reply with no subscriber is dropped.
            switch(arg.Type) {
            case QFileCallbackArg.CallbackType.CallbackTypeBootedNotify:
            {
                if(QFileClientBootedNotifyEventHandler != null) {
                    QFileClientBootedNotifyEventHandler();
                }
                break;
            }
            case QFileCallbackArg.CallbackType.CallbackTypeResponse:
            {
                    // A plain reply carries only the success code (0 on success, -100 with an
                    // exception from the server) and the thread id.
                    var data = new ResposeData() { Type = ResponseDataType.ResponseDataTypeNone, ThreadID = arg.ThreadID };
                if(QFileClientCallbackEventHandler != null) {
                    QFileClientCallbackEventHandler(arg.SuccessCode, arg.ErrorException, data);
                }
                break;
            }
            case QFileCallbackArg.CallbackType.CallbackTypeResponseBool:
            {
                var data = new ResposeData(){ Type = ResponseDataType.ResponseDataTypeResultBool, ResultBool = arg.ResultBool, ThreadID = arg.ThreadID };
                if(QFileClientCallbackEventHandler != null) {
                    QFileClientCallbackEventHandler(arg.SuccessCode, arg.ErrorException, data);
                }
                break;
            }
            case QFileCallbackArg.CallbackType.CallbackTypeResponseLong:
            {
                // For example, a reply built from a long of 512 arrives as
                // ResponseDataTypeResultLong with ResultLong 512 and code 0.
                var data = new ResposeData(){ Type = ResponseDataType.ResponseDataTypeResultLong, ResultLong = arg.ResultLong, ThreadID = arg.ThreadID };
                if(QFileClientCallbackEventHandler != null) {
                    QFileClientCallbackEventHandler(arg.SuccessCode, arg.ErrorException, data);
                }
                break;
            }
            case QFileCallbackArg.CallbackType.CallbackTypeKeepAlive:
            {
                if(QFileClientKeepAliveEventHandler != null) {
                    QFileClientKeepAliveEventHandler();
                }
                break;
            }
            }
        }

        public void Dispose()
        {
            // Closes the published callback channel first, then the outgoing client channel.
            _ipc_server.Dispose();
            _ipc_client.Dispose();
        }
    }
}
