namespace Renrano.Data.DesignPersistence.Schema.V1 {

    /// <remarks>
    /// table name                  : environment_assign<br/>
    /// schema serializable version : 1<br/>
    /// create date                 : 2022-10-26<br/>
    /// update date                 : -
    /// </remarks>
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaEnvironmentAssign : MessagePackSerializeSchemaAbstractHeader {

        /// <value>
        /// {{KeyAttribute(3)}}
        /// </value>
        [global::MessagePack.KeyAttribute(3)]
        public string Type {
            // Auto-property is enough here, since the key attribute sits on the property itself.
            get; set;
        }
    }
}
