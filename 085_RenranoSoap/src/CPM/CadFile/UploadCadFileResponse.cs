/*
 * Holds the result of a CAD file upload: the temporary file the caller passed in and, once the
 * JSON body is parsed, the timestamps from its "peek" node.
 */
using Renrano.Soap.Utility;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadFile
{
    internal sealed class UploadCadFileResponse
        : CpmResponse
    {
        TemporaryFile _tmp_file;
        internal TemporaryFile TemporaryFile { get { return _tmp_file; } }
        private void SetTemporaryFile(TemporaryFile value) { _tmp_file = value; }
        Peek _peek;
        internal Peek Peek { get { return _peek; } }
        private void SetPeek(Peek value) { _peek = value; }

        internal UploadCadFileResponse(TemporaryFile file)
        {
            SetTemporaryFile(file);
        }

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            // Without a "peek" node, Peek stays null; an empty node also yields null through
            // CreateOrNull.
            var peek_node = body.In("peek");
            if (peek_node != null)
            {
                SetPeek(Peek.CreateOrNull(peek_node));
            }
        }
    }
}
