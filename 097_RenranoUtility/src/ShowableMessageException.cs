/*
 * Adds no members. Its three constructors just forward the message and inner exception to
 * QuadceptException, so subclasses supply the display text through base(message).
 */
using System;

namespace Renrano.Utility
{
    /// <summary>
    /// ユーザに伝えることができるメッセージを持つ例外
    /// </summary>
    public abstract class ShowableMessageException : QuadceptException
    {
        public ShowableMessageException()
        {
        }

        public ShowableMessageException(string message) : base(message)
        {
        }

        public ShowableMessageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
