namespace Renrano.Data.DesignPersistence.Schema.V1 {

    /// <remarks>
    /// table name                  : node<br/>
    /// schema serializable version : 1<br/>
    /// create date                 : 2020-04-03<br/>
    /// update date                 : -
    /// </remarks>
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaNode : MessagePackSerializeSchemaAbstractHeader {
        /// <summary>
        /// Plain fields behind each property keep MessagePack mapping on the properties, where the
        /// Key attributes sit.
        /// </summary>
        private string parentID;
        private MessagePackSerializeSchemaEnvironmentAssign[] environmentAssigns;
        private MessagePackSerializeSchemaTeamProfile teamProfile;
        private MessagePackSerializeSchemaSectionProfile sectionProfile;
        /// <summary>
        /// Team, section and user profiles are separate nullable references, so a node may carry
        /// any of them or none.
        /// </summary>
        private MessagePackSerializeSchemaUserProfile userProfile;

        /// <summary>
        /// Mdat の親のID
        /// </summary>
        /// <value>
        /// {{KeyAttribute(3)}}
        /// </value>
        [global::MessagePack.KeyAttribute(3)]
        public string ParentID {
            get { return this.parentID; }
            set { this.parentID = value; }
        }

        /// <summary>
        /// Mdat が任意に記録する 環境設定
        /// </summary>
        /// <value>
        /// {{KeyAttribute(4)}}
        /// </value>
        [global::MessagePack.KeyAttribute(4)]
        public MessagePackSerializeSchemaEnvironmentAssign[] EnvironmentAssigns {
            get { return this.environmentAssigns; }
            set { this.environmentAssigns = value; }
        }

        /// <summary>
        /// Mdat の所有者がチームアカウント の場合の情報
        /// </summary>
        /// <value>
        /// {{KeyAttribute(5)}}
        /// </value>
        [global::MessagePack.KeyAttribute(5)]
        public MessagePackSerializeSchemaTeamProfile TeamProfile {
            get { return this.teamProfile; }
            set { this.teamProfile = value; }
        }

        /// <value>
        /// {{KeyAttribute(6)}}
        /// </value>
        [global::MessagePack.KeyAttribute(6)]
        public MessagePackSerializeSchemaSectionProfile SectionProfile {
            get { return this.sectionProfile; }
            set { this.sectionProfile = value; }
        }

        /// <summary>
        /// ユーザのプロフィール
        /// </summary>
        /// <value>
        /// {{KeyAttribute(7)}}
        /// </value>
        [global::MessagePack.KeyAttribute(7)]
        public MessagePackSerializeSchemaUserProfile UserProfile {
            get { return this.userProfile; }
            set { this.userProfile = value; }
        }
    }
}
