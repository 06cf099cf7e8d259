/*
 * Stores AbstractData items under integer ids in a two-level table of 4096-slot blocks. The id's
 * low 12 bits pick the slot within a block, and the bits above pick the block. Writes grow the
 * outer array as far as the needed block and keep Count as the number of occupied slots. Reads
 * beyond the last block return null. For enumerates the non-null items block by block and slot by
 * slot, which is ascending id order for non-negative ids.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    public class ListedArray 
    {
        #region Console
        /// <summary>
        /// 12bitで区切った場合に格納するダイアリの数
        /// </summary>
        public const int ARRAY_SIZE = (1 << 12) - 1;
        /// <summary>
        /// UPPER_MASK keeps 20 bits of id &gt;&gt; 12. ARRAY_SIZE, 4095, masks the low 12 bits and
        /// is one less than each block's length.
        /// </summary>
        public const int UPPER_MASK = (1 << 20) - 1; // Bit Mask
        #endregion

        #region Fields
        private int _count;
        private int _lastNumber;
        #endregion

        #region Constructor
        public ListedArray()
        {
            LastNumber = 0;
            // Block 0 is allocated up front, so ids below 4096 can be read before anything is
            // written.
            _table[0] = new AbstractData[ARRAY_SIZE + 1];
        }
        #endregion

        #region Properties
        public int Count
        {
            get { return _count; }
            private set { _count = value; }
        }
        public int LastNumber
        {
            get { return _lastNumber; }
            set { _lastNumber = value; }
        }
        #endregion

        /// <summary>
        /// 1つ目の領域(デフォルト)です。
        /// </summary>
        public AbstractData[][] _table = new AbstractData[1][];

        #region Properties
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public AbstractData this[int id]
        {
            get
            {
                // For example, id 5000 gives upper 1 and lower 904 (5000 - 4096).
                int upper = (id >> 12) & UPPER_MASK;
                int lower = id & ARRAY_SIZE;
                if (_table.Length <= upper) { return null; }
                return _table[upper][lower];
            }
            // LastNumber only ever rises; assigning null to an id does not lower it.
            set
            {
                int upper = (id >> 12) & UPPER_MASK;
                int lower = id & ARRAY_SIZE;

                // Every block from the old length up to the new one is filled, including
                // intermediate ones, so the outer array never holds a null block.
                if (_table.Length <= upper)
                {
                    int count = _table.Length;
                    Array.Resize(ref _table, upper + 1);
                    for (int i = count; i < _table.Length; ++i) { _table[i] = new AbstractData[ARRAY_SIZE + 1]; }
                }


                // Net effect: filling an empty slot adds one, clearing an occupied slot removes
                // one, and nulling an empty slot or replacing an item leaves Count unchanged.
                if (_table[upper][lower] == null) { Count++; }
                if (value == null) { Count--; }

                // 代入
                _table[upper][lower] = value;

                // ラストナンバーの計算
                if (LastNumber < id) { LastNumber = id; }
            }
        }
        #endregion

        #region Iterator
        public IEnumerable<AbstractData> For
        {
            get
            {
                for (int i = 0; i < _table.Length; ++i)
                {
                    for (int j = 0; j < _table[i].Length; ++j)
                    {
                        AbstractData data = _table[i][j];
                        if (data == null) { continue; }
                        yield return data;
                    }
                }
            }
        }
        #endregion


    }
}
