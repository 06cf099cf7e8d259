/*
 * Wraps a path string as an immutable value whose identity is a key derived once in the
 * constructor. The key is the path's QID string, or a ccm-prefixed form when Ccm2 IO is on and the
 * path's spatial is ccm. Equals and GetHashCode both use that key, while ToQID, ToSubTypes and
 * ToSpatials work from the raw path on every call.
 */
using Renrano.Data.IO;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.PCB;
using Renrano.QFileCreator;
using static Renrano.Data.IO.Parts;

namespace Renrano.Data.QID
{
    using Header = Renrano.Data.IO.Parts.Header;
    public class Path : IMmutableValueObject<string>
    {
        private const string _CCM_PREFIX_QID = ".ccm.";
        /// <summary>
        /// Computed once at construction, so a later change to Parts.UseCcm2IO does not change the
        /// key of an existing Path.
        /// </summary>
        private string _key;

        public Path(string path) : base(path)
        {
            _key = this.CreateKey();
        }

        public QID ToQID()
        {
            return new QID(Header.Path2ID(this.Value));
        }

        public Header.SubTypes ToSubTypes()
        {
            return Header.Path2SubType(Value);
        }

        public Header.Spatials ToSpatials()
        {
            return Header.Path2Spaitial(Value);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Path;

            if (other == null)
            {
                return false;
            }

            var p = other as Path;

            return p._key == this._key;
        }

        /// <summary>
        /// The hash comes from _key, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return _key == null ? 0 : _key.GetHashCode();
        }

        public bool IsEmpty()
        {
            return Utilitiy_.IsEmpty(_key);
        }

        private string CreateKey()
        {
            if (!Parts.UseCcm2IO)
            {
                return ((string)ToQID());
            }

            if (Header.Path2Spaitial(this.Value) != Header.Spatials.ccm)
            {
                return ((string)ToQID());
            }

            // The workspace Id is empty, so QID text Q gives .ccm.__Q, with two underscores side
            // by side.
            return CreateCcmKey(this.ToQID(), string.Empty);
        }

        private static string CreateCcmKey(QID qid, string workspace_id)
        {
            return string.Format("{0}_{1}_{2}", _CCM_PREFIX_QID, workspace_id, qid);
        }
    }
}
