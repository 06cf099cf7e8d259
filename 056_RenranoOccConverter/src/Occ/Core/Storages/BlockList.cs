/*
 * A fixed table of 256 slots. Each slot holds an object reference and, separately, may sit in a
 * circular doubly linked chain of slots still marked available; _top is the chain head, or 256
 * when the chain is empty. The allocators use the chain to find the next slot with room without
 * searching, and use the references to hold child blocks or stored objects. _count tracks non-null
 * references, so IsEmpty is about contents while IsFull is about the chain, and callers keep the
 * two in step themselves.
 */
using System.Runtime.CompilerServices;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class BlockList
    {
        struct Node
        {
            public byte   Next;
            public byte   Prev;
            public object Data;
        }

        private Node[] _nodes = new Node[256];
        private int    _count;
        /// <summary>
        /// Starts at 0 with all 256 slots chained.
        /// </summary>
        private int    _top;

        public BlockList()
        {
            for (int i = 0; i < _nodes.Length; i++)
            {
                _nodes[i].Next = (byte)(i + 1);
                _nodes[i].Prev = (byte)(i - 1);
            }
        }

        public void AddToChain(int i)
        {
            if (IsFull)
            {
                _nodes[i].Next = (byte) i;
                _nodes[i].Prev = (byte) i;
            }

            else
            {
                var first = (byte) _top;
                var last  = _nodes[_top].Prev;

                _nodes[i].Next     = first;
                _nodes[i].Prev     = last;
                _nodes[first].Prev = (byte) i;
                _nodes[last].Next  = (byte) i;
            }

            _top = i;
        }

        public bool ChainContains(int i)
        {
            // Slots outside the chain are left pointing to themselves, so any outward link means
            // membership. The head check covers a one-member ring, whose links also point to
            // itself.
            return (((_top == i) || (_nodes[i].Next != i) || (_nodes[i].Prev != i)));
        }

        public void RemoveFromChain(int i)
        {
            var next = _nodes[i].Next;
            var prev = _nodes[i].Prev;

            if (next == i)
            {
                // This chain is only here
                _top = 256;
                return;
            }

            // ___    ___    ___    ___
            //    \  /          \  /
            //     ><     --     ^
            // ___/  \___    ___/ \___

            _nodes[next].Prev = prev;
            _nodes[prev].Next = next;
            _nodes[i].Next = (byte) i;
            _nodes[i].Prev = (byte) i;
            _top          = next;
        }

        public int ChainTop => _top;

        public bool IsEmpty => _count == 0;

        public bool IsFull => _top == 256;

        public object this[int i]
        {
            get => _nodes[i].Data;
            set
            {
                // Only non-null references are counted, so replacing one object with another
                // leaves the count unchanged.
                if (_nodes[i].Data != null)
                {
                    _count--;
                }

                _nodes[i].Data = value;

                if (_nodes[i].Data != null)
                {
                    _count++;
                }
            }
        }
    }
}
