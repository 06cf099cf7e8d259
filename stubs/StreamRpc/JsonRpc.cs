// Stand-in for the StreamRpc JSON-RPC library (not served): hands on to StreamJsonRpc.
// Only the members this program calls.
using System;
using System.IO;
using System.Threading.Tasks;

namespace StreamRpc
{
    /// <summary>
    /// A JSON-RPC connection over a duplex stream.
    /// </summary>
    public sealed class JsonRpc : IDisposable
    {
        private readonly StreamJsonRpc.JsonRpc _rpc;

        private JsonRpc(StreamJsonRpc.JsonRpc rpc)
        {
            _rpc = rpc;
        }

        /// <summary>
        /// A client proxy of T whose calls go over the stream.
        /// </summary>
        public static T Attach<T>(Stream stream) where T : class
        {
            return StreamJsonRpc.JsonRpc.Attach<T>(stream);
        }

        /// <summary>
        /// Serves the public methods of target over the stream until the other side disconnects.
        /// </summary>
        public static JsonRpc Attach(Stream stream, object target)
        {
            return new JsonRpc(StreamJsonRpc.JsonRpc.Attach(stream, target));
        }

        /// <summary>
        /// Completes when the connection ends.
        /// </summary>
        public Task Completion => _rpc.Completion;

        public void Dispose()
        {
            _rpc.Dispose();
        }
    }
}
