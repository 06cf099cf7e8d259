/*
 * Two singletons hand out integer identifiers through Interlocked counters, so callers on
 * different threads get distinct values. IDManager counts up from 256 and down from -256, which
 * leaves the band -255 to 255 unissued. ValidateId accepts only values outside that band.
 * IDManagerPCB counts up from 10000001.
 */
using System;

namespace Renrano.Utility.Identifier
{
	public class IDManager
	{
		private static IDManager st_instance = null;
		private static object mainThread = new Object();

		private int pri_LowerLimitNumID;
		private int pri_UpperLimitNumlID;

		private IDManager()
		{
		}

		public static IDManager Instance
		{
			get
			{
				// Creation and InitID both happen inside the lock, so no caller gets the instance
				// before its counters are set.
				lock (mainThread)
				{
					if (st_instance == null)
					{
						st_instance = new IDManager();
						st_instance.InitID();		
					}
				}
				return st_instance;
			}
		}

		private void InitID()
		{
			// 今は＋−２５５までしか考えていない：消去していない
			pri_LowerLimitNumID = 255;
			// Whatever the field names say, the counter starting at 255 feeds GetUniqueID (first
			// result 256) and the one starting at -255 feeds GetNegativeUniqueID (first result
			// -256).
			pri_UpperLimitNumlID = -255;
		}

		/// <summary>
		/// 固有IDを取得します
		/// </summary>
		/// <returns>固有ID</returns>
		public int GetUniqueID()
		{
			// Interlocked.Increment returns the new value, and past int.MaxValue it wraps to
			// int.MinValue.
			return (System.Threading.Interlocked.Increment(ref pri_LowerLimitNumID));
		}

		/// <summary>
		/// 負の固有IDを取得します
		/// </summary>
		/// <returns>固有の負の値</returns>
		public int GetNegativeUniqueID()
		{
			return (System.Threading.Interlocked.Decrement(ref pri_UpperLimitNumlID));
		}

		public bool ValidateId(int id)
		{
			// True exactly for values this manager can issue: 256 and -256 pass, while 0, 255 and
			// -255 fail.
			if (id < -255 || 255 < id)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
	}

    /// <summary>
    /// 諸々のIDを管理するクラス
    /// 8桁でPCB部品IDに利用する
    /// </summary>
    public class IDManagerPCB
    {
        private static IDManagerPCB instance = null;
        private static object LOCKER = new Object();

        private const int MIN_ID = 10000000;

        private int Number;

        private IDManagerPCB()
        {
        }

        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        public static IDManagerPCB Instance
        {
            get
            {
                // Double-checked creation: the inner null test stops two threads that both passed
                // the outer test from each building an instance.
                if (instance == null)
                {
                    lock (LOCKER)
                    {
                        if (instance == null)
                        {
                            instance = new IDManagerPCB();
                            instance.SetMinID();
                        }
                    }
                }
                return instance;
            }
        }

        private void SetMinID()
        {
            Number = MIN_ID;
        }

        /// <summary>
        /// 固有IDを取得します
        /// </summary>
        /// <returns>固有ID</returns>
        public int GetUniqueID()
        {
            // Returns the new value, so the first id is MIN_ID + 1, which is 10000001.
            return (System.Threading.Interlocked.Increment(ref Number));
        }
    }
}
