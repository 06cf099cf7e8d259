/*
 * Stores 256 Int32 values in one struct as 256 consecutive fields, and reads and writes them by
 * byte index through a pointer to the first field. The struct carries StorageBlockAttribute and
 * implements IBlock<Int32>, which is what BlockFactory.Register checks before mapping Int32 to
 * this type. Because the index is a byte, only positions 0 to 255 can be addressed, one for each
 * field. The indexer relies on the default sequential layout of C# structs, which puts fields in
 * declaration order.
 */
using System;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    [StorageBlock]
    unsafe partial struct Block_Int32 : IBlock<Int32>, IBlock
    {
        #region Auto-Generated Fields

        /// <summary>
        /// The two hex digits after each underscore give the field's index, from _00 at byte offset
        /// 0 to _ff at byte offset 1020 (255 times 4). Changing the order or count of fields would
        /// shift which field an index reaches.
        /// </summary>
        public int _00; public int _01; public int _02; public int _03;
        public int _04; public int _05; public int _06; public int _07;
        public int _08; public int _09; public int _0a; public int _0b;
        public int _0c; public int _0d; public int _0e; public int _0f;
        public int _10; public int _11; public int _12; public int _13;
        public int _14; public int _15; public int _16; public int _17;
        public int _18; public int _19; public int _1a; public int _1b;
        public int _1c; public int _1d; public int _1e; public int _1f;
        public int _20; public int _21; public int _22; public int _23;
        public int _24; public int _25; public int _26; public int _27;
        public int _28; public int _29; public int _2a; public int _2b;
        public int _2c; public int _2d; public int _2e; public int _2f;
        public int _30; public int _31; public int _32; public int _33;
        public int _34; public int _35; public int _36; public int _37;
        public int _38; public int _39; public int _3a; public int _3b;
        public int _3c; public int _3d; public int _3e; public int _3f;
        public int _40; public int _41; public int _42; public int _43;
        public int _44; public int _45; public int _46; public int _47;
        public int _48; public int _49; public int _4a; public int _4b;
        public int _4c; public int _4d; public int _4e; public int _4f;
        public int _50; public int _51; public int _52; public int _53;
        public int _54; public int _55; public int _56; public int _57;
        public int _58; public int _59; public int _5a; public int _5b;
        public int _5c; public int _5d; public int _5e; public int _5f;
        public int _60; public int _61; public int _62; public int _63;
        public int _64; public int _65; public int _66; public int _67;
        public int _68; public int _69; public int _6a; public int _6b;
        public int _6c; public int _6d; public int _6e; public int _6f;
        public int _70; public int _71; public int _72; public int _73;
        public int _74; public int _75; public int _76; public int _77;
        public int _78; public int _79; public int _7a; public int _7b;
        public int _7c; public int _7d; public int _7e; public int _7f;
        public int _80; public int _81; public int _82; public int _83;
        public int _84; public int _85; public int _86; public int _87;
        public int _88; public int _89; public int _8a; public int _8b;
        public int _8c; public int _8d; public int _8e; public int _8f;
        public int _90; public int _91; public int _92; public int _93;
        public int _94; public int _95; public int _96; public int _97;
        public int _98; public int _99; public int _9a; public int _9b;
        public int _9c; public int _9d; public int _9e; public int _9f;
        public int _a0; public int _a1; public int _a2; public int _a3;
        public int _a4; public int _a5; public int _a6; public int _a7;
        public int _a8; public int _a9; public int _aa; public int _ab;
        public int _ac; public int _ad; public int _ae; public int _af;
        public int _b0; public int _b1; public int _b2; public int _b3;
        public int _b4; public int _b5; public int _b6; public int _b7;
        public int _b8; public int _b9; public int _ba; public int _bb;
        public int _bc; public int _bd; public int _be; public int _bf;
        public int _c0; public int _c1; public int _c2; public int _c3;
        public int _c4; public int _c5; public int _c6; public int _c7;
        public int _c8; public int _c9; public int _ca; public int _cb;
        public int _cc; public int _cd; public int _ce; public int _cf;
        public int _d0; public int _d1; public int _d2; public int _d3;
        public int _d4; public int _d5; public int _d6; public int _d7;
        public int _d8; public int _d9; public int _da; public int _db;
        public int _dc; public int _dd; public int _de; public int _df;
        public int _e0; public int _e1; public int _e2; public int _e3;
        public int _e4; public int _e5; public int _e6; public int _e7;
        public int _e8; public int _e9; public int _ea; public int _eb;
        public int _ec; public int _ed; public int _ee; public int _ef;
        public int _f0; public int _f1; public int _f2; public int _f3;
        public int _f4; public int _f5; public int _f6; public int _f7;
        public int _f8; public int _f9; public int _fa; public int _fb;
        public int _fc; public int _fd; public int _fe; public int _ff;

        #endregion

        /// <summary>
        /// Treats the struct as an int array starting at _00. Example: index 0x1a (26) reaches the
        /// int 104 bytes in, which is field _1a.
        /// </summary>
        public int this[byte id]
        {
            // The field's address is pinned for the access, since the struct may live inside a box
            // on the heap that the collector could otherwise move.
            get
            { fixed (void* p = &_00)
            { return ((int*) p)[id]; } }
            // Writes land in this struct's own storage. When the struct is held boxed behind
            // IBlock<Int32>, they persist in that box.
            set
            { fixed (void* p = &_00)
            { ((int*) p)[id] = value; } }
        }
    }
}
