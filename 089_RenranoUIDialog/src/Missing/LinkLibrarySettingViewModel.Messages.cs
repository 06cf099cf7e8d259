// Stand-in for the message table the link-library settings read (Message.Get with MessageData/StringData keys), as
// for the lock warning (LockWarningDialog.Messages.cs): the table is not in the first commit. Decodes nothing: each key
// answers a fixed mark made of its name ("#<table>.<key>").
using System;

internal sealed partial class LinkLibrarySettingViewModel
{
    private static class Message
    {
        public static string Get(Enum key) => "#" + key.GetType().Name + "." + key;
    }

    private static class MessageData
    {
        public enum PcbString { UPDATE_AREA }
    }

    private static class StringData
    {
        public enum GlobalStringString { ALL }
    }
}
