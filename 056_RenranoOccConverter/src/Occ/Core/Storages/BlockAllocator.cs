/*
 * Hands out and tracks 1-based int ids for values of type T, storing each value in a three-level
 * tree. The tree is a top BlockList of up to 256 BlockLists, each holding up to 256 BlockData<T>
 * leaves of 256 slots. An id minus one encodes the three levels as bytes (i << 16 | j << 8 | k),
 * so ids span 1 to 16777216. Each BlockList's chain lists the children that still have a free
 * slot, so Alloc walks straight down the chain heads without searching. Alloc and Free move
 * children out of and back into those chains as they fill and empty, while leaves and inner lists
 * are created lazily and dropped again once Free empties them.
 */
using System;
using System.Collections.Generic;
using Renrano.OccConverter.Occ.Testing;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class BlockAllocator<T>
    {
        /// <summary>
        /// Top level: its chain holds the indices of inner lists that are not yet full, and its
        /// slots hold those lists or null.
        /// </summary>
        private BlockList _blocks;
        /// <summary>
        /// Number of allocated ids, raised by both Alloc overloads and lowered by Free.
        /// </summary>
        private int       _count;

        public BlockAllocator()
        {
            _blocks = new BlockList();
        }

        /// <summary>
        /// Allocate new element and returns its ID.
        /// </summary>
        public int Alloc()
        {
            // An empty top chain means every inner list has been taken out of it as full, so no
            // slot is left anywhere.
            Assert.That(!_blocks.IsFull, "This storage is full.");

            // Get block (i)
            int block_i   = _blocks.ChainTop;
            // The chain head may be a slot with no list yet, in which case the list is created on
            // first use.
            var blocks_i = _blocks[block_i] as BlockList;

            if (blocks_i == null)
            {
                blocks_i      = new BlockList();
                _blocks[block_i] = blocks_i;
            }

            // Get block (i, j)
            int  block_j = blocks_i.ChainTop;
            var block_ij = blocks_i[block_j] as BlockData<T>;

            if (block_ij == null)
            {
                block_ij            = new BlockData<T>();
                blocks_i[block_j] = block_ij;
            }

            // Allocate id
            int id = (block_i << 16 | block_j << 8 | block_ij.Alloc());

            // Remove block (i, j) from chain
            if (block_ij.IsFull)
            {
                // A leaf that just used its last slot leaves its parent's chain, so the next Alloc
                // moves on to the following leaf.
                blocks_i.RemoveFromChain(block_j);
            }

            // Remove block (i) from chain
            if (blocks_i.IsFull)
            {
                // Likewise, an inner list whose chain emptied, meaning all its leaves are full,
                // leaves the top chain.
                _blocks.RemoveFromChain(block_i);
            }

            // Adjust the count of elements
            _count++;

            // The shift by one keeps 0 from ever being a valid id, and the first call returns 1 (i
            // 0, j 0, k 0). Freed slots are reused: after ids 1 to 10 are allocated and 5 is
            // freed, the next call returns 5, because the leaf's free chain restarts at the freed
            // slot.
            return id + 1;
        }

        /// <summary>
        /// Alloc strictly as specified by [id]
        /// </summary>
        /// <param name="id"></param>
        public void Alloc(int id)
        {
            // Non-positive ids throw. The decrement turns the id into the zero-based position that
            // is split below.
            if (id-- <= 0)
            {
                throw new IndexOutOfRangeException();
            }

            int block_i = id / (256 * 256);
            int block_j = (id % (256 * 256)) / 256;
            int block_k = (id % 256);

            // Ids beyond 16777216 are ignored, with no error and no change to the count.
            if (block_i < 256)
            {
                BlockList blocks_i = _blocks[block_i] as BlockList;

                if (blocks_i == null)
                {
                    blocks_i      = new BlockList();
                    _blocks[block_i] = blocks_i;
                }

                BlockData<T> block_ij = blocks_i[block_j] as BlockData<T>;

                if (block_ij == null)
                {
                    block_ij            = new BlockData<T>();
                    blocks_i[block_j] = block_ij;
                }

                // Allocate id
                block_ij.Alloc((byte) block_k);

                // Remove block (i, j) from chain
                if (block_ij.IsFull)
                {
                    // Same chain bookkeeping as Alloc(), since a slot taken out of order can still
                    // complete a leaf or an inner list.
                    blocks_i.RemoveFromChain(block_j);
                }

                // Remove block (i) from chain
                if (blocks_i.IsFull)
                {
                    _blocks.RemoveFromChain(block_i);
                }

                // Adjust the count
                _count++;
            }
        }

        public bool Contains(int id)
        {
            if (id-- <= 0)
            {
                return false;
            }

            int block_i = id / (256 * 256);
            int block_j = (id % (256 * 256)) / 256;
            int block_k = (id % 256);

            // A missing level means the id was never allocated, or its leaf was dropped after it
            // emptied.
            if (_blocks[block_i] is BlockList blocks_i)
            {
                if (blocks_i[block_j] is BlockData<T> block_ij)
                {
                    return block_ij.Contains((byte) block_k);
                }
            }

            return false;
        }

        /// <summary>
        /// Count of blocks
        /// </summary>
        public int CountBlocks()
        {
            // Counts existing leaves, each covering 256 id slots whether or not all are in use.
            int ret = 0;

            for (int i = 0; i < 256; i++)
            {
                if (_blocks[i] is BlockList blocks_i)
                {
                    for (int j = 0; j < 256; j++)
                    {
                        if (blocks_i[j] is BlockData<T>)
                        {
                            ret += 1;
                        }
                    }
                }
            }

            return ret;
        }

        public void Free(int id)
        {
            if (id-- <= 0)
            {
                throw new IndexOutOfRangeException();
            }

            int block_i = id / (256 * 256);
            int block_j = (id % (256 * 256)) / 256;
            int block_k = (id % 256);

            BlockList blocks_i = (BlockList) _blocks[block_i];
            BlockData<T> block_ij = (BlockData<T>) blocks_i[block_j];

            // Fullness is checked before freeing. Afterwards the leaf has a free slot and IsFull
            // would be false, so a full list or leaf would never return to its parent's chain.
            if (blocks_i.IsFull)
            {
                _blocks.AddToChain(block_i);
            }

            if (block_ij.IsFull)
            {
                blocks_i.AddToChain(block_j);
            }

            // The freed slot becomes the head of the leaf's free chain.
            block_ij.Free((byte) block_k);

            if (block_ij.IsEmpty)
            {
                // An emptied leaf is dropped, but its index stays in the parent's chain, so a
                // later Alloc that reaches it builds a fresh leaf.
                blocks_i[block_j] = null;
            }

            if (blocks_i.IsEmpty)
            {
                // Likewise, an inner list with no leaves left is dropped from the top level.
                _blocks[block_i] = null;
            }

            _count--;
        }

        public int Count => _count;

        public IEnumerable<int> IDs
        {
            get
            {
                for (int i = 0; i < 256; i++)
                {
                    var blocks_i = _blocks[i];

                    if (blocks_i is BlockList sub)
                    {
                        for (int j = 0; j < 256; j++)
                        {
                            var block_ij = sub[j] as BlockData<T>;

                            if (block_ij != null)
                            {
                                foreach (byte k in block_ij.IDs)
                                {
                                    // Ids come out in ascending order, because every level is
                                    // walked from 0 to 255 and leaves list their slots in order.
                                    yield return (i << 16 | j << 8 | k) + 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        public T this[int id]
        {
            get
            {
                if (id-- <= 0)
                {
                    throw new IndexOutOfRangeException();
                }

                int block_i = id / (256 * 256);
                int block_j = (id % (256 * 256)) / 256;
                int block_k = (id % 256);

                var blocks_i = (BlockList) _blocks[block_i];

                if (blocks_i == null)
                {
                    // The message carries the caller's 1-based id, restored by adding back the one
                    // subtracted above.
                    throw new KeyNotFoundException($"id = {(id + 1)}");
                }

                var block_ij = (BlockData<T>) blocks_i[block_j];

                if (block_ij == null || !block_ij.Contains((byte) block_k))
                {
                    throw new KeyNotFoundException($"id = {(id + 1)}");
                }
                else
                {
                    return block_ij[(byte) block_k];
                }
            }
            set
            {
                // Writing to an unallocated id allocates it first, so the setter both inserts and
                // overwrites. A non-positive id throws from Alloc(int).
                if (!Contains(id))
                {
                    Alloc(id);
                }

                if (id-- <= 0)
                {
                    throw new IndexOutOfRangeException();
                }

                int block_i = id / (256 * 256);
                int block_j = (id % (256 * 256)) / 256;
                int block_k = (id % 256);

                var blocks_i = (BlockList) _blocks[block_i];
                var block_ij = (BlockData<T>) blocks_i[block_j];
                block_ij[(byte) block_k] = value;
            }
        }
    }
}
