namespace Renrano.Data.Interface.Messages
{
    public partial class ProjectEdenChangedMessage
    {
        /// <summary>
        /// The data core whose project the change came from (095's project tree finds the project node by it to clear its
        /// information icon); null when the sender names none.
        /// </summary>
        public object Core { get; set; }
    }
}
