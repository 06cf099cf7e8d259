/*
 * Serializable reply message sent from server to client, tagged by a CallbackType that tells the
 * receiver which result field to read. Each constructor fixes the tag from its parameter types.
 * Two ints give a plain response with a success code, (bool, int) and (Int64, int) carry a result
 * with code 0, and a single int makes a keep-alive.
 */
using System;

namespace Renrano.QFileCreator
{
    // 通常のデータクラスと同じ感じ.Serializable属性を付けるだけ
    [Serializable]
    public class QFileCallbackArg
    {
        public enum CallbackType
        {
            CallbackTypeBootedNotify = 0,
            CallbackTypeKeepAlive = 1,
            CallbackTypeResponse = 2,
            CallbackTypeResponseBool = 3,
            CallbackTypeResponseLong = 4
        }

        public CallbackType Type {get; set;}
        /// <summary>
        /// Echoes the request's thread id so the client can match the reply. Keep-alive and boot
        /// messages from the server use -1.
        /// </summary>
        public int ThreadID {get; set;}
        public int SuccessCode {get;set;}
        public bool ResultBool {get;set;}
        public Int64 ResultLong {get;set;}
        /// <summary>
        /// Set only by the exception constructor and null for every other reply.
        /// </summary>
        public Exception ErrorException {get;set;} 

        public QFileCallbackArg(int thread_id)
        {
            Type = CallbackType.CallbackTypeKeepAlive;
            ThreadID = thread_id;
        }

        public QFileCallbackArg(CallbackType type, int thread_id)
        {
            Type = type;
            ThreadID = thread_id;
        }

        public QFileCallbackArg(int success_code, int thread_id)
        {
            Type = CallbackType.CallbackTypeResponse;
            SuccessCode = success_code;
            ThreadID = thread_id;
        }

        public QFileCallbackArg(int success_code, Exception exception, int thread_id)
        {
            Type = CallbackType.CallbackTypeResponse;
            SuccessCode = success_code;
            ErrorException = exception;
            ThreadID = thread_id;
        }

        public QFileCallbackArg(bool result, int thread_id)
        {
            // The bool and Int64 constructors force SuccessCode to 0, so a result reply always
            // reads as success.
            Type = CallbackType.CallbackTypeResponseBool;
            SuccessCode = 0;
            ResultBool = result;
            ThreadID = thread_id;
        }

        public QFileCallbackArg(Int64 result, int thread_id)
        {
            Type = CallbackType.CallbackTypeResponseLong;
            SuccessCode = 0;
            ResultLong = result;
            ThreadID = thread_id;
        }
    }
}
