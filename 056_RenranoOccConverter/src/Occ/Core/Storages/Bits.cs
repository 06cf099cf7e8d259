/*
 * Keeps a sparse set of boolean flags keyed by 1-based int ids. They are stored as a three-level
 * tree: a top BlockList of up to 256 inner BlockLists, each holding up to 256 BlockData leaves of
 * 256 bits. The id minus one is split into three base-256 digits, which pick the top slot, the
 * inner slot and the bit. Only the setter creates leaves, on the first write to their range, even
 * when the value written is false. The getter treats any missing level as false. Bits256 packs one
 * leaf's 256 flags into eight 32-bit words.
 */
using System;
using System.Runtime.CompilerServices;
using Renrano.OccConverter.Occ.Testing;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class Bits
    {
        BlockList _blocks = new BlockList();

        /// <summary>
        /// Ids run from 1 to 256*256*256, and zero throws. Example: id 70000 becomes 69999, which
        /// splits into block_i 1, block_j 17 (4463 / 256) and bit 111.
        /// </summary>
        public bool this[int id]
        {
            get
            {
                if (id-- == 0)
                {
                    throw new IndexOutOfRangeException();
                }

                int block_i = id / (256 * 256);
                int block_j = (id % (256 * 256)) / 256;
                int block_k = (id % 256);
                BlockList blocks_i = (BlockList) _blocks[block_i];

                if (blocks_i == null)
                {
                    return false;
                }

                BlockData block_ij = (BlockData) blocks_i[block_j];

                if (block_ij == null)
                {
                    return false;
                }
                else
                {
                    return block_ij.Bits[(byte) block_k];
                }
            }
            set
            {
                if (id-- == 0)
                {
                    throw new IndexOutOfRangeException();
                }

                int block_i = id / (256 * 256);
                int block_j = (id % (256 * 256)) / 256;
                int block_k = (id % 256);

                // Ids whose first digit reaches 256 fall outside the tree and are not stored, with
                // no error.
                if (block_i < 256)
                {
                    BlockList blocks_i = _blocks[block_i] as BlockList;

                    if (blocks_i == null)
                    {
                        blocks_i = new BlockList();
                        _blocks[block_i] = blocks_i;
                    }

                    BlockData block_ij = blocks_i[block_j] as BlockData;

                    if (block_ij == null)
                    {
                        block_ij = new BlockData();
                        blocks_i[block_j] = block_ij;
                    }

                    // Bits is a field of a class instance, so this write changes the leaf's stored
                    // struct in place and not a copy.
                    block_ij.Bits[(byte) block_k] = value;
                }
            }
        }

        /// <summary>
        /// Wraps the Bits256 struct in a class so that leaves can sit in a BlockList slot as object
        /// references and be changed through that reference.
        /// </summary>
        class BlockData
        {
            public Bits256 Bits;
        }
    }

    struct Bits256
    {
        unsafe fixed uint _data[8];

        unsafe public bool this[byte i]
        {
            get
            {
                fixed (void* p = _data)
                {
                    // Word i / 32, bit i % 32. Example: flag 37 is bit 5 of word 1.
                    int block_i = i / 32;
                    int block_j = i % 32;
                    var q = (uint*) p;
                    return (q[block_i] & (uint) (1 << block_j)) != 0;
                }
            }
            set
            {
                fixed (void* p = _data)
                {
                    int block_i = i / 32;
                    int block_j = i % 32;
                    var q = (uint*) p;

                    if (value)
                    {
                        q[block_i] |= (uint) (1 << block_j);
                    }
                    else
                    {
                        q[block_i] &= ~(uint) (1 << block_j);
                    }
                }
            }
        }

        /// <summary>
        /// True only when all eight words have every bit set, that is, when all 256 flags are true.
        /// </summary>
        unsafe public bool AllTrue
        {
            get
            {
                fixed (void* p = _data)
                {
                    var q = (uint*) p;

                    for (int i = 0; i < 8; i++)
                    {
                        if (q[i] != UInt32.MaxValue)
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
        }

        unsafe public bool AllFalse
        {
            get
            {
                fixed (void* p = _data)
                {
                    var q = (uint*) p;

                    for (int i = 0; i < 8; i++)
                    {
                        if (q[i] != 0)
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
        }
    }
}
