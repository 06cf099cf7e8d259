// Stand-in for the message table the lock warning reads (Message.Get with MessageData/StringData keys): the table is
// not in the first commit. Decodes nothing: each key answers a fixed mark made of its name ("#<table>.<key>").
using System;

namespace Renrano.UI.Dialog
{
    public partial class LockWarningDialog
    {
        private static class Message
        {
            public static string Get(Enum key) => "#" + key.GetType().Name + "." + key;
        }

        private static class MessageData
        {
            public enum GlobalString { FILE_NAME }
            public enum ProjectManagementString
            {
                FILE_OPEN_SOMEONE_IS_EDITING_Q,
                FILE_EDITING_BY_ANOTHER_USER_Q,
                FILE_OPEN_PROTECTED_BY_ANOTHER_USER_Q,
                FILE_PROTECTED_BY_ANOTHER_USER_Q,
            }
        }

        private static class StringData
        {
            public enum GlobalStringString { START, EDITOR, PROTECTED }
        }
    }
}
