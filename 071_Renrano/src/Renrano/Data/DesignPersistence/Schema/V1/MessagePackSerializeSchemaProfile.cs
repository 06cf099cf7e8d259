/*
 * Profile record with seventeen members under keys 1 to 17. It covers a signature, account flags,
 * cloud-storage settings with limit and usage in bytes, sharing settings, a converter flag, an
 * edition string, nested function limits and C1s settings, and team and user tags. Boolean and
 * long members default to false and 0. If the incoming array ends early, the later members keep
 * those defaults instead of failing.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaProfile : MessagePackSerializeSchemaRequestBase {
        private string signature;
        /// <summary>
        /// TeamCommercial, VIP and Admin are independent flags at keys 2 to 4; no combination is
        /// ruled out here.
        /// </summary>
        private bool teamCommercial;
        private bool vip;
        private bool admin;
        /// <summary>
        /// UseCloudStorage at key 5 and StorageCommercial at key 9 are separate booleans. Nothing
        /// here ties the other storage fields to UseCloudStorage being true.
        /// </summary>
        private bool useCloudStorage;
        /// <summary>
        /// Both byte counters are 64-bit, so values above 2147483647, such as 10737418240 for 10
        /// GiB, fit without overflow. Nothing here keeps StorageUsedByte at or below
        /// StorageLimitByte.
        /// </summary>
        private long storageLimitByte;
        private long storageUsedByte;
        /// <summary>
        /// StorageSubDomain is a plain string with no format check.
        /// </summary>
        private string storageSubDomain;
        private bool storageCommercial;
        /// <summary>
        /// UseShare at key 10 and ShareUrl at key 11 are separate, so a URL can be present while
        /// UseShare is false.
        /// </summary>
        private bool useShare;
        private string shareUrl;
        private bool useBDConverter;
        /// <summary>
        /// Edition is free text, not an enum, so any string the sender writes is kept as it is.
        /// </summary>
        private string edition;
        /// <summary>
        /// FunctionLimit and C1sSettings are nested objects and stay null unless the incoming data
        /// supplies them.
        /// </summary>
        private MessagePackSerializeSchemaFunctionLimit functionLimit;
        private MessagePackSerializeSchemaC1sSettings c1sSettings;
        /// <summary>
        /// TeamTag and UserTag hold the last keys, 16 and 17. A new member would take key 18.
        /// </summary>
        private string teamTag;
        private string userTag;
        [global::MessagePack.KeyAttribute(1)]
        public string Signature {
            get { return this.signature; }
            set { this.signature = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public bool TeamCommercial {
            get { return this.teamCommercial; }
            set { this.teamCommercial = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public bool VIP {
            get { return this.vip; }
            set { this.vip = value; }
        }

        [global::MessagePack.KeyAttribute(4)]
        public bool Admin {
            get { return this.admin; }
            set { this.admin = value; }
        }

        [global::MessagePack.KeyAttribute(5)]
        public bool UseCloudStorage {
            get { return this.useCloudStorage; }
            set { this.useCloudStorage = value; }
        }

        [global::MessagePack.KeyAttribute(6)]
        public long StorageLimitByte {
            get { return this.storageLimitByte; }
            set { this.storageLimitByte = value; }
        }

        [global::MessagePack.KeyAttribute(7)]
        public long StorageUsedByte {
            get { return this.storageUsedByte; }
            set { this.storageUsedByte = value; }
        }

        [global::MessagePack.KeyAttribute(8)]
        public string StorageSubDomain {
            get { return this.storageSubDomain; }
            set { this.storageSubDomain = value; }
        }

        [global::MessagePack.KeyAttribute(9)]
        public bool StorageCommercial {
            get { return this.storageCommercial; }
            set { this.storageCommercial = value; }
        }

        [global::MessagePack.KeyAttribute(10)]
        public bool UseShare {
            get { return this.useShare; }
            set { this.useShare = value; }
        }

        [global::MessagePack.KeyAttribute(11)]
        public string ShareUrl {
            get { return this.shareUrl; }
            set { this.shareUrl = value; }
        }

        [global::MessagePack.KeyAttribute(12)]
        public bool UseBDConverter {
            get { return this.useBDConverter; }
            set { this.useBDConverter = value; }
        }

        [global::MessagePack.KeyAttribute(13)]
        public string Edition {
            get { return this.edition; }
            set { this.edition = value; }
        }

        [global::MessagePack.KeyAttribute(14)]
        public MessagePackSerializeSchemaFunctionLimit FunctionLimit {
            get { return this.functionLimit; }
            set { this.functionLimit = value; }
        }

        [global::MessagePack.KeyAttribute(15)]
        public MessagePackSerializeSchemaC1sSettings C1sSettings {
            get { return this.c1sSettings; }
            set { this.c1sSettings = value; }
        }

        [global::MessagePack.KeyAttribute(16)]
        public string TeamTag {
            get { return this.teamTag; }
            set { this.teamTag = value; }
        }

        [global::MessagePack.KeyAttribute(17)]
        public string UserTag {
            get { return this.userTag; }
            set { this.userTag = value; }
        }
    }
}
