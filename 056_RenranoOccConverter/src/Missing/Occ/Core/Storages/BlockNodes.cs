namespace Renrano.OccConverter.Occ.Core.Storages
{
    // The free-list link of a slot lies over the slot's own bytes: slot i's node starts where
    // value i starts, in the same consecutive-field layout the indexers use.

    partial struct Block_Double
    {
        public unsafe BlockNode* Node(byte i)
        {
            fixed (void* p = &_00)
            { return (BlockNode*) (((double*) p) + i); }
        }
    }

    partial struct Block_Int32
    {
        public unsafe BlockNode* Node(byte i)
        {
            fixed (void* p = &_00)
            { return (BlockNode*) (((int*) p) + i); }
        }
    }
}
