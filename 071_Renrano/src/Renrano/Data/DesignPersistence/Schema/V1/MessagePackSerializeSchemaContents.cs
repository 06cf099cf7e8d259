/*
 * Collects every kind of record a parts response can carry in one MessagePack object with 25
 * members. Keys 1 to 19 are arrays of design, project, product, license, user and auth records.
 * Keys 20 to 25 are single objects for the token, own node, team node, user profile, profile and
 * activity log. Members are written as an array indexed by key, so an unset slot is written as nil
 * and the array always reaches index 25. No member is initialized here, so a reader must check
 * each one for null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaContents : MessagePackSerializeSchemaEntity {
        /// <summary>
        /// Array members default to null, not to empty arrays. A reader cannot tell a slot that was
        /// never sent from one sent as nil, so both mean no records.
        /// </summary>
        private MessagePackSerializeSchemaAttribute[] attribute;
        private MessagePackSerializeSchemaDirectory[] directory;
        private MessagePackSerializeSchemaPin[] pin;
        private MessagePackSerializeSchemaSymbol[] symbol;
        private MessagePackSerializeSchemaLibrary[] library;
        private MessagePackSerializeSchemaFootPrint[] footPrint;
        /// <summary>
        /// IPCFootPrint has its own key, 7, separate from FootPrint at key 6, and both may be
        /// filled in the same response.
        /// </summary>
        private MessagePackSerializeSchemaIPCFootPrint[] ipcFootPrint;
        private MessagePackSerializeSchemaPortPin[] portPin;
        private MessagePackSerializeSchemaPowerPin[] powerPin;
        private MessagePackSerializeSchemaFrame[] frame;
        private MessagePackSerializeSchemaEnvironment[] environment;
        /// <summary>
        /// Each LastModifed entry pairs a key string with a time, so timestamps are carried per key
        /// inside this array.
        /// </summary>
        private MessagePackSerializeSchemaLastModifed[] lastModifed;
        /// <summary>
        /// Project, ProjectBone and ProjectNode are independent arrays under keys 13 to 15. Nothing
        /// here links their elements beyond what the records themselves hold.
        /// </summary>
        private MessagePackSerializeSchemaProject[] project;
        private MessagePackSerializeSchemaProjectBone[] projectBone;
        private MessagePackSerializeSchemaProjectNode[] projectNode;
        private MessagePackSerializeSchemaProduct[] product;
        private MessagePackSerializeSchemaLicense[] license;
        /// <summary>
        /// User and Auth are separate arrays under keys 18 and 19, and no pairing by index is
        /// enforced between them.
        /// </summary>
        private MessagePackSerializeSchemaUser[] user;
        private MessagePackSerializeSchemaAuth[] auth;
        /// <summary>
        /// From Token at key 20 onward each member holds a single object rather than an array. At
        /// most one token, node, team node, user profile, profile and activity log travels per
        /// contents record.
        /// </summary>
        private MessagePackSerializeSchemaToken token;
        /// <summary>
        /// MyNode holds one node, while TeamNode wraps an array of nodes. The same node type can
        /// appear both here and inside TeamNode.Nodes, and each occurrence is serialized
        /// separately.
        /// </summary>
        private MessagePackSerializeSchemaNode myNode;
        private MessagePackSerializeSchemaTeamNode teamNode;
        /// <summary>
        /// UserProfile appears both here and inside the node record's own UserProfile member, as
        /// two separately serialized values.
        /// </summary>
        private MessagePackSerializeSchemaUserProfile userProfile;
        /// <summary>
        /// Profile bundles the flags, storage counters, edition and function limits in one nested
        /// object.
        /// </summary>
        private MessagePackSerializeSchemaProfile profile;
        /// <summary>
        /// ActivityLog holds the highest key, 25. A new member would take key 26 so existing data
        /// keeps its slot meanings.
        /// </summary>
        private MessagePackSerializeSchemaActivityLog activityLog;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaAttribute[] Attribute {
            get { return this.attribute; }
            set { this.attribute = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaDirectory[] Directory {
            get { return this.directory; }
            set { this.directory = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public MessagePackSerializeSchemaPin[] Pin {
            get { return this.pin; }
            set { this.pin = value; }
        }

        [global::MessagePack.KeyAttribute(4)]
        public MessagePackSerializeSchemaSymbol[] Symbol {
            get { return this.symbol; }
            set { this.symbol = value; }
        }

        [global::MessagePack.KeyAttribute(5)]
        public MessagePackSerializeSchemaLibrary[] Library {
            get { return this.library; }
            set { this.library = value; }
        }

        [global::MessagePack.KeyAttribute(6)]
        public MessagePackSerializeSchemaFootPrint[] FootPrint {
            get { return this.footPrint; }
            set { this.footPrint = value; }
        }

        [global::MessagePack.KeyAttribute(7)]
        public MessagePackSerializeSchemaIPCFootPrint[] IPCFootPrint {
            get { return this.ipcFootPrint; }
            set { this.ipcFootPrint = value; }
        }

        [global::MessagePack.KeyAttribute(8)]
        public MessagePackSerializeSchemaPortPin[] PortPin {
            get { return this.portPin; }
            set { this.portPin = value; }
        }

        [global::MessagePack.KeyAttribute(9)]
        public MessagePackSerializeSchemaPowerPin[] PowerPin {
            get { return this.powerPin; }
            set { this.powerPin = value; }
        }

        [global::MessagePack.KeyAttribute(10)]
        public MessagePackSerializeSchemaFrame[] Frame {
            get { return this.frame; }
            set { this.frame = value; }
        }

        /// <summary>
        /// Inside this class the name Environment refers to this property. Code here that needs the
        /// static System.Environment must use the fully qualified name.
        /// </summary>
        [global::MessagePack.KeyAttribute(11)]
        public MessagePackSerializeSchemaEnvironment[] Environment {
            get { return this.environment; }
            set { this.environment = value; }
        }

        [global::MessagePack.KeyAttribute(12)]
        public MessagePackSerializeSchemaLastModifed[] LastModifed {
            get { return this.lastModifed; }
            set { this.lastModifed = value; }
        }

        [global::MessagePack.KeyAttribute(13)]
        public MessagePackSerializeSchemaProject[] Project {
            get { return this.project; }
            set { this.project = value; }
        }

        [global::MessagePack.KeyAttribute(14)]
        public MessagePackSerializeSchemaProjectBone[] ProjectBone {
            get { return this.projectBone; }
            set { this.projectBone = value; }
        }

        [global::MessagePack.KeyAttribute(15)]
        public MessagePackSerializeSchemaProjectNode[] ProjectNode {
            get { return this.projectNode; }
            set { this.projectNode = value; }
        }

        [global::MessagePack.KeyAttribute(16)]
        public MessagePackSerializeSchemaProduct[] Product {
            get { return this.product; }
            set { this.product = value; }
        }

        [global::MessagePack.KeyAttribute(17)]
        public MessagePackSerializeSchemaLicense[] License {
            get { return this.license; }
            set { this.license = value; }
        }

        [global::MessagePack.KeyAttribute(18)]
        public MessagePackSerializeSchemaUser[] User {
            get { return this.user; }
            set { this.user = value; }
        }

        [global::MessagePack.KeyAttribute(19)]
        public MessagePackSerializeSchemaAuth[] Auth {
            get { return this.auth; }
            set { this.auth = value; }
        }

        [global::MessagePack.KeyAttribute(20)]
        public MessagePackSerializeSchemaToken Token {
            get { return this.token; }
            set { this.token = value; }
        }

        [global::MessagePack.KeyAttribute(21)]
        public MessagePackSerializeSchemaNode MyNode {
            get { return this.myNode; }
            set { this.myNode = value; }
        }

        [global::MessagePack.KeyAttribute(22)]
        public MessagePackSerializeSchemaTeamNode TeamNode {
            get { return this.teamNode; }
            set { this.teamNode = value; }
        }

        [global::MessagePack.KeyAttribute(23)]
        public MessagePackSerializeSchemaUserProfile UserProfile {
            get { return this.userProfile; }
            set { this.userProfile = value; }
        }

        [global::MessagePack.KeyAttribute(24)]
        public MessagePackSerializeSchemaProfile Profile {
            get { return this.profile; }
            set { this.profile = value; }
        }

        [global::MessagePack.KeyAttribute(25)]
        public MessagePackSerializeSchemaActivityLog ActivityLog {
            get { return this.activityLog; }
            set { this.activityLog = value; }
        }
    }
}
