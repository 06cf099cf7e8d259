/*
 * Cache record that adds, on top of the inherited header members, one entity, an array of
 * entities, an array of meta records, a creation time and a creating user. These take keys 3 to 7
 * without gaps, so the MessagePack array written for it reaches index 7. Keys 0 to 2 are not
 * declared in this class.
 */
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1 {

    /// <remarks>
    /// table name                  : cache<br/>
    /// schema serializable version : 1<br/>
    /// create date                 : 2022-10-26<br/>
    /// update date                 : -
    /// </remarks>
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaCache : MessagePackSerializeSchemaAbstractHeader {
        /// <summary>
        /// AnyEntity holds a single entity and AnyEntities an array of them. Both can be set at
        /// once, and either may be null.
        /// </summary>
        private MessagePackSerializeSchemaEntity anyEntity;
        private MessagePackSerializeSchemaEntity[] anyEntities;
        /// <summary>
        /// Metas is stored as given; duplicate or empty entries are not filtered here.
        /// </summary>
        private MessagePackSerializeSchemaMeta[] metas;
        /// <summary>
        /// With MessagePack's default DateTime formatter the value is written as a UTC timestamp. A
        /// Local DateTime therefore comes back converted, with Kind Utc, so compare times only
        /// after both are normalized to UTC.
        /// </summary>
        private DateTime createdAt;
        /// <summary>
        /// CreatedUser is a plain ID string and is not linked to any account object in this record.
        /// </summary>
        private string createdUser;

        /// <value>
        /// {{KeyAttribute(3)}}
        /// </value>
        [global::MessagePack.KeyAttribute(3)]
        public MessagePackSerializeSchemaEntity AnyEntity {
            get { return this.anyEntity; }
            set { this.anyEntity = value; }
        }

        /// <value>
        /// {{KeyAttribute(4)}}
        /// </value>
        [global::MessagePack.KeyAttribute(4)]
        public MessagePackSerializeSchemaEntity[] AnyEntities {
            get { return this.anyEntities; }
            set { this.anyEntities = value; }
        }

        /// <value>
        /// {{KeyAttribute(5)}}
        /// </value>
        [global::MessagePack.KeyAttribute(5)]
        public MessagePackSerializeSchemaMeta[] Metas {
            get { return this.metas; }
            set { this.metas = value; }
        }

        /// <summary>
        /// エンティティの作成時刻
        /// </summary>
        /// <value>
        /// {{KeyAttribute(6)}}
        /// </value>
        [global::MessagePack.KeyAttribute(6)]
        public DateTime CreatedAt {
            get { return this.createdAt; }
            set { this.createdAt = value; }
        }

        /// <summary>
        /// 作成ユーザID
        /// </summary>
        /// <value>
        /// {{KeyAttribute(7)}}
        /// </value>
        [global::MessagePack.KeyAttribute(7)]
        public string CreatedUser {
            get { return this.createdUser; }
            set { this.createdUser = value; }
        }
    }
}
