/*
 * NetDataList keeps one shared, lazily created store of converted net data and a cached array of
 * their net names. ExceptionTool turns five specific converter exception types into formatted
 * messages shown in an error dialog. It reports through its return value whether the exception was
 * one of those types. The two classes share no state.
 */
using static System.LM;
using System.Linq;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    public class NetDataList
    {
        /// <summary>
        /// 全ネットネーム
        /// </summary>
        string[] netNames;
        /// <summary>
        /// ネット情報
        /// </summary>
        System.Collections.Generic.List<ConvertData.NetData> allNets;

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object; it starts
        /// with an empty name array and an empty net list.
        /// </summary>
        private NetDataList()
        {
            netNames = new string[0];
            allNets = new System.Collections.Generic.List<ConvertData.NetData>();
        }

        /// <summary>
        /// The object is created on the first read, and the same object is returned on every later
        /// read.
        /// </summary>
        public static NetDataList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetDataList();
                }
                return instance;
            }
        }

        private static NetDataList instance;

        /// <summary>
        /// Resetting the names to an empty array, rather than leaving the old array, makes the next
        /// GetNetNames rebuild them from the nets added after this call.
        /// </summary>
        public void Clear()
        {
            netNames = new string[0];
            allNets.Clear();
        }

        /// <summary>
        /// ネットネーム
        /// </summary>
        public string[] GetNetNames()
        {
            // The cache is rebuilt only while it is null or empty. For example, after adding nets
            // A and B and calling this, the result is [A, B]; if C is added later, the result
            // stays [A, B] until Clear is called.
            if (netNames == null || !netNames.Any())
            {
                netNames = allNets.Select(a => a.NetName).ToArray();
            }
            return netNames;
        }

        /// <summary>
        /// ネット情報
        /// </summary>
        public void SetNetDatas(System.Collections.Generic.IEnumerable<ConvertData.NetData> nets)
        {
            // Nets are appended without removing duplicates, and the cached name array is left as
            // it is.
            allNets.AddRange(nets);
        }
    }

    public class ExceptionTool
    {
        /// <summary>
        /// Returns true for the five handled types, whether or not the dialog was shown, and false
        /// for any other exception so the caller can handle it.
        /// </summary>
        public static bool ShowConverterErrorMessage(Exception e)
        {
            try
            {
                // エラー出力中判定
                string errMsg = string.Empty;

                // IsInstanceOfType also matches subclasses, and the first matching check in this
                // order decides which message is used.
                if (typeof(NotFoundPadlandException).IsInstanceOfType(e)) 
                {
                    errMsg = Renrano_.Message(Message.Message277).F(e.Message);
                }
                else if (typeof(NotFoundPadstackException).IsInstanceOfType(e))
                {
                    errMsg = Renrano_.Message(Message.Message278).F(e.Message);
                }
                else if (typeof(NotFoundThermalException).IsInstanceOfType(e))
                {
                    errMsg = Renrano_.Message(Message.Message279).F(e.Message);
                }
                else if (typeof(NotBDUnitException).IsInstanceOfType(e))
                {
                    // These two messages are built without e.Message.
                    errMsg = Renrano_.Message(Message.Message271).F();
                }
                else if (typeof(NotFoundDrillException).IsInstanceOfType(e))
                {
                    errMsg = Renrano_.Message(Message.Message273).F();
                }
                else
                {
                    return false;
                }

                // An empty message skips the dialog, but the method still returns true.
                if (!string.IsNullOrEmpty(errMsg))
                {
                    MessageDialog.Show(errMsg, MessageDialog.CaptionType.Error);
                }
            }
            catch
            { }
            // Any exception thrown while building or showing the message is swallowed by the empty
            // catch, so a handled type still returns true.
            return true;
        }
    }
}
