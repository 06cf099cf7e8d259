/*
 * Stores 256 double values in one struct as 256 consecutive fields, and reads and writes them by
 * byte index through a pointer to the first field. The struct carries StorageBlockAttribute and
 * implements IBlock<double>, which is what BlockFactory.Register checks before mapping double to
 * this type. Because the index is a byte, it can only address positions 0 to 255, matching the 256
 * fields. The indexer relies on the fields lying one after another in declaration order, which is
 * the default sequential layout for C# structs.
 */
namespace Renrano.OccConverter.Occ.Core.Storages
{
    [StorageBlock]
    unsafe partial struct Block_Double : IBlock<double>, IBlock
    {
        #region Auto-Generated Fields

        /// <summary>
        /// The two hex digits after each underscore give the field's index, from _00 at byte offset
        /// 0 to _ff at byte offset 2040 (255 times 8). Adding, removing or reordering fields would
        /// shift which field an index reaches.
        /// </summary>
        public double _00; public double _01; public double _02; public double _03;
        public double _04; public double _05; public double _06; public double _07;
        public double _08; public double _09; public double _0a; public double _0b;
        public double _0c; public double _0d; public double _0e; public double _0f;
        public double _10; public double _11; public double _12; public double _13;
        public double _14; public double _15; public double _16; public double _17;
        public double _18; public double _19; public double _1a; public double _1b;
        public double _1c; public double _1d; public double _1e; public double _1f;
        public double _20; public double _21; public double _22; public double _23;
        public double _24; public double _25; public double _26; public double _27;
        public double _28; public double _29; public double _2a; public double _2b;
        public double _2c; public double _2d; public double _2e; public double _2f;
        public double _30; public double _31; public double _32; public double _33;
        public double _34; public double _35; public double _36; public double _37;
        public double _38; public double _39; public double _3a; public double _3b;
        public double _3c; public double _3d; public double _3e; public double _3f;
        public double _40; public double _41; public double _42; public double _43;
        public double _44; public double _45; public double _46; public double _47;
        public double _48; public double _49; public double _4a; public double _4b;
        public double _4c; public double _4d; public double _4e; public double _4f;
        public double _50; public double _51; public double _52; public double _53;
        public double _54; public double _55; public double _56; public double _57;
        public double _58; public double _59; public double _5a; public double _5b;
        public double _5c; public double _5d; public double _5e; public double _5f;
        public double _60; public double _61; public double _62; public double _63;
        public double _64; public double _65; public double _66; public double _67;
        public double _68; public double _69; public double _6a; public double _6b;
        public double _6c; public double _6d; public double _6e; public double _6f;
        public double _70; public double _71; public double _72; public double _73;
        public double _74; public double _75; public double _76; public double _77;
        public double _78; public double _79; public double _7a; public double _7b;
        public double _7c; public double _7d; public double _7e; public double _7f;
        public double _80; public double _81; public double _82; public double _83;
        public double _84; public double _85; public double _86; public double _87;
        public double _88; public double _89; public double _8a; public double _8b;
        public double _8c; public double _8d; public double _8e; public double _8f;
        public double _90; public double _91; public double _92; public double _93;
        public double _94; public double _95; public double _96; public double _97;
        public double _98; public double _99; public double _9a; public double _9b;
        public double _9c; public double _9d; public double _9e; public double _9f;
        public double _a0; public double _a1; public double _a2; public double _a3;
        public double _a4; public double _a5; public double _a6; public double _a7;
        public double _a8; public double _a9; public double _aa; public double _ab;
        public double _ac; public double _ad; public double _ae; public double _af;
        public double _b0; public double _b1; public double _b2; public double _b3;
        public double _b4; public double _b5; public double _b6; public double _b7;
        public double _b8; public double _b9; public double _ba; public double _bb;
        public double _bc; public double _bd; public double _be; public double _bf;
        public double _c0; public double _c1; public double _c2; public double _c3;
        public double _c4; public double _c5; public double _c6; public double _c7;
        public double _c8; public double _c9; public double _ca; public double _cb;
        public double _cc; public double _cd; public double _ce; public double _cf;
        public double _d0; public double _d1; public double _d2; public double _d3;
        public double _d4; public double _d5; public double _d6; public double _d7;
        public double _d8; public double _d9; public double _da; public double _db;
        public double _dc; public double _dd; public double _de; public double _df;
        public double _e0; public double _e1; public double _e2; public double _e3;
        public double _e4; public double _e5; public double _e6; public double _e7;
        public double _e8; public double _e9; public double _ea; public double _eb;
        public double _ec; public double _ed; public double _ee; public double _ef;
        public double _f0; public double _f1; public double _f2; public double _f3;
        public double _f4; public double _f5; public double _f6; public double _f7;
        public double _f8; public double _f9; public double _fa; public double _fb;
        public double _fc; public double _fd; public double _fe; public double _ff;

        #endregion

        /// <summary>
        /// Treats the struct as a double array starting at _00. Example: index 0x1a (26) reaches
        /// the double 208 bytes in, which is field _1a.
        /// </summary>
        public double this[byte id]
        {
            // The field's address is pinned for the access, since the struct may live in a heap
            // object such as the box BlockFactory creates, and the collector must not move it
            // mid-read.
            get
            { fixed (void* p = &_00)
            { return ((double*) p)[id]; } }
            // Writes land in this struct's own storage. When the struct is held boxed behind
            // IBlock<double>, they land in that box and persist there.
            set
            { fixed (void* p = &_00)
            { ((double*) p)[id] = value; } }
        }
    }
}
