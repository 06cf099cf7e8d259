namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The names in the messages the CPM web page sends the embedded browser (QBrowserEventForCpm, CpmEntity); in no
    /// file of the first commit. The service's own message names are not known here: each name is the constant's own
    /// name (distinct, so every task keeps its own case), except the item list, which the sibling CCM2 page names "items".
    /// </summary>
    internal static class Define
    {
        public const string COMMON_JSON_NODE_ID = nameof(COMMON_JSON_NODE_ID);
        public const string COMMON_JSON_NODE_NAME = nameof(COMMON_JSON_NODE_NAME);
        public const string COMMON_JSON_NODE_SYMBOL = nameof(COMMON_JSON_NODE_SYMBOL);
        public const string COMMON_JSON_NODE_TYPE = nameof(COMMON_JSON_NODE_TYPE);
        public const string NOTIFY_JSON_NODE_ITEMS = "items";
        public const string NOTIFY_JSON_NODE_TASK = nameof(NOTIFY_JSON_NODE_TASK);
        public const string NOTIFY_JSON_NODE_TASK_ALT = nameof(NOTIFY_JSON_NODE_TASK_ALT);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_SELECTED = nameof(NOTIFY_JSON_NODE_TASK_VALUE_SELECTED);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_SELECTED_ALT = nameof(NOTIFY_JSON_NODE_TASK_VALUE_SELECTED_ALT);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_FROM_DB = nameof(NOTIFY_JSON_NODE_TASK_VALUE_FROM_DB);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_STANDS_LIBRARY = nameof(NOTIFY_JSON_NODE_TASK_VALUE_STANDS_LIBRARY);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ITEM = nameof(NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ITEM);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ZIP = nameof(NOTIFY_JSON_NODE_TASK_VALUE_DOWNLOAD_QDB_ZIP);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_CPM_ERROR = nameof(NOTIFY_JSON_NODE_TASK_VALUE_CPM_ERROR);
        public const string NOTIFY_JSON_NODE_TASK_VALUE_EXTERNAL_NAVIGATION = nameof(NOTIFY_JSON_NODE_TASK_VALUE_EXTERNAL_NAVIGATION);
    }
}
