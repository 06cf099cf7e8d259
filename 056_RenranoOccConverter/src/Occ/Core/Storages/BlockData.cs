/*
 * Holds one leaf of 256 slots for values of type T. The values live in an IBlock<T> from
 * BlockFactory, and a Bits256 marks which slots are in use. The same block's per-slot Next/Prev
 * links form a circular chain of free slots, headed by _top. Alloc and Free keep the bitmap and
 * the chain in step, and _top equals 256 once no slot is free.
 */
using System.Collections.Generic;
using Renrano.OccConverter.Occ.Testing;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class BlockData<T>
    {
        private readonly IBlock<T> _block;
        
        private Bits256 _contains;

        /// <summary>
        /// Head of the free chain, or 256 when full. It starts at 0, so the first Alloc() returns
        /// slot 0.
        /// </summary>
        private int     _top;

        unsafe public BlockData()
        {
            _block = BlockFactory.NewInstance<T>();

            // Links every slot into one ring, with byte wrap-around joining 255 to 0 and 0 back to
            // 255.
            for (int i = 0; i < 256; i++)
            {
                _block.Node((byte) i)->Next = (byte)(i + 1);
                _block.Node((byte) i)->Prev = (byte)(i - 1);
            }
        }

        public byte Alloc()
        {
            var id = (byte)_top;
            Alloc(id);
            return id;
        }

        unsafe public void Alloc(byte id)
        {
            // Is not full
            Assert.That(_top != 256);

            // Is not allocated
            Assert.That(!(_contains[id]));

            _contains[id] = true;

            var n_i = _block.Node(id);
            var n_p = _block.Node(n_i->Prev);
            var n_n = _block.Node(n_i->Next);

            // IF THE CHAIN IS ONLY HERE
            if (n_i->Next == id)
            {
                // A node that points to itself is the last free slot, so the chain becomes empty.
                _top = 256;
                return;
            }

            // THE CHAIN IS IN MIDDLE
            _top        = n_i->Next;
            // Even when id is not the head, the head moves to the slot after id. The node is then
            // unlinked from its neighbours and left pointing to itself.
            n_p->Next = n_i->Next;
            n_n->Prev = n_i->Prev;
            n_i->Next = id;
            n_i->Prev = id;
        }

        public bool Contains(byte id)
        {
            return _contains[id];
        }

        unsafe public void Free(byte id)
        {
            Assert.That(_contains[id]);

            // In an empty chain, the slot becomes a ring of one. Otherwise it is inserted just
            // before the head and then made the head, so the next Alloc() reuses it.
            if (IsFull)
            {
                _block.Node(id)->Next = id;
                _block.Node(id)->Prev = id;
            }
            else
            {
                var first = (byte) _top;
                var last  = _block.Node(first)->Prev;

                _block.Node(id)->Next = first;
                _block.Node(id)->Prev = last;
                _block.Node(first)->Prev = id;
                _block.Node(last)->Next = id;
            }

            _contains[id] = false;
            _top             = id;
        }

        public IEnumerable<byte> IDs
        {
            get
            {
                for (int i = 0; i <= 255; i++)
                {
                    if (_contains[(byte) i])
                    {
                        yield return (byte) i;
                    }
                }
            }
        }

        public bool IsEmpty => _contains.AllFalse;

        public bool IsFull => _top == 256;

        public T this[byte id]
        {
            get => _block[id];
            set => _block[id] = value;
        }
    }
}
