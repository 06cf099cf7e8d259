/*
 * Hands out 1-based int ids for object references, using the same three-level layout as the typed
 * allocator, except that every level, leaves included, is a BlockList. In a leaf, the chain lists
 * free slots and Data holds the stored object, so an id is allocated exactly when its slot is
 * outside the leaf's chain. In the upper levels, the chain lists children that still have a free
 * slot. Alloc takes chain heads from the top down, while Free puts the slot back into its leaf's
 * chain and re-chains any parent that had dropped out. Leaves and inner lists, once created, stay
 * in place after their ids are freed.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class ObjectAllocator
    {
        /// <summary>
        /// Top level: its slots hold inner BlockLists, and its chain holds the indices of inner
        /// lists with room.
        /// </summary>
        private BlockList _blocks = new BlockList();

        private int _count;

        public int Alloc()
        {
            // An empty top chain means every slot of every leaf is taken.
            if (_blocks.IsFull)
            {
                throw new Exception("ObjectAllocator.Alloc() is Failed.");
            }

            // Get block (i)
            int block_i = _blocks.ChainTop;
            var blocks_i = _blocks[block_i] as BlockList;

            if (blocks_i == null)
            {
                blocks_i = new BlockList();
                _blocks[block_i] = blocks_i;
            }

            // Get block (i, j)
            int block_j = blocks_i.ChainTop;
            var block_ij = blocks_i[block_j] as BlockList;

            if (block_ij == null)
            {
                block_ij = new BlockList();
                blocks_i[block_j] = block_ij;
            }

            // Allocate id
            int block_k = block_ij.ChainTop;
            // Taking the leaf's head advances the head to the next free slot, so a fresh leaf
            // gives slots 0, 1, 2 in order.
            block_ij.RemoveFromChain(block_k);

            // Remove block (i, j) from chain
            if (block_ij.IsFull)
            {
                blocks_i.RemoveFromChain(block_j);
            }

            // Remove block (i) from chain
            if (blocks_i.IsFull)
            {
                _blocks.RemoveFromChain(block_i);
            }

            // Adjust the count of elements
            _count++;

            // Example: block_i 0, block_j 1 and block_k 4 give 260, returned as id 261.
            return (block_i << 16 | block_j << 8 | block_k) + 1;
        }

        public void Alloc(int id)
        {
            // The decrement maps the id to its zero-based position: id 261 becomes 260, which
            // splits into block_i 0, block_j 1 and block_k 4.
            if (id-- <= 0)
            {
                throw new IndexOutOfRangeException();
            }

            int block_i = id / (256 * 256);
            int block_j = (id % (256 * 256)) / 256;
            int block_k = (id % 256);

            // Ids past 16777216 are skipped, with no error and no change to the count. The slot
            // must be free beforehand, which the setter ensures by checking Contains first.
            if (block_i < 256)
            {
                BlockList blocks_i = _blocks[block_i] as BlockList;

                if (blocks_i == null)
                {
                    blocks_i = new BlockList();
                    _blocks[block_i] = blocks_i;
                }

                BlockList block_ij = blocks_i[block_j] as BlockList;

                if (block_ij == null)
                {
                    block_ij = new BlockList();
                    blocks_i[block_j] = block_ij;
                }

                // Allocate id
                block_ij.RemoveFromChain(block_k);

                // Remove block (i, j) from chain
                if (block_ij.IsFull)
                {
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

            if (_blocks[block_i] is BlockList block_i0)
            {
                if (block_i0[block_j] is BlockList block_ij)
                {
                    // A freshly created leaf has every slot chained, so ids in it read as absent
                    // until they are allocated.
                    return (!block_ij.ChainContains(block_k));
                }
            }

            return false;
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
            BlockList block_ij = (BlockList) blocks_i[block_j];

            // The freed slot becomes the leaf's chain head, so the next Alloc() that lands on this
            // leaf returns the same id.
            block_ij.AddToChain(block_k);

            // Parents are re-chained only when missing. A leaf or list that was never full is
            // still in its parent's chain, and adding it again would link it in twice.
            if (!blocks_i.ChainContains(block_j))
            {
                blocks_i.AddToChain(block_j);
            }

            if (!_blocks.ChainContains(block_i))
            {
                _blocks.AddToChain(block_i);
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
                    if (_blocks[i] is BlockList blocks_i)
                    {
                        for (int j = 0; j < 256; j++)
                        {
                            if (blocks_i[j] is BlockList block_ij)
                            {
                                for (int k = 0; k < 256; k++)
                                {
                                    // Yields, in ascending order, every slot outside its leaf's
                                    // free chain.
                                    if (!block_ij.ChainContains(k))
                                    {
                                        yield return (i << 16 | j << 8 | k) + 1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public object this[int id]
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

                var blocks_i = _blocks[block_i] as BlockList;

                if (blocks_i == null)
                {
                    throw new KeyNotFoundException($"id = {(id + 1)}");
                }

                var block_ij = blocks_i[block_j] as BlockList;

                if (block_ij == null)
                {
                    throw new KeyNotFoundException($"id = {(id + 1)}");
                }

                // Chain membership, not the stored reference, decides whether the id exists, so a
                // stored null comes back as null for an allocated id.
                if (block_ij.ChainContains(block_k))
                {
                    throw new KeyNotFoundException($"id = {(id + 1)}");
                }
                else
                {
                    return block_ij[block_k];
                }
            }
            set
            {
                // Missing ids are allocated first, so the setter inserts or overwrites.
                // Non-positive ids throw from Alloc(int).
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
                var block_ij = (BlockList) blocks_i[block_j];
                // Storing through the BlockList indexer keeps the leaf's count of non-null
                // references in step.
                block_ij[block_k] = value;
            }
        }
    }
}
