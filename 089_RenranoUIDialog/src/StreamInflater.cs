/*
 * Decodes a compressed stream block by block and writes the result to an output stream. Inflate
 * pulls 4096-byte chunks from an InflateReader, which parses each block header through a
 * BitReader, then either copies stored bytes or walks Huffman trees from DeflateTables to emit
 * literals and back-references. Every emitted byte is also written to an OutputWindow, a circular
 * history that back-references copy from. All decoding state lives in InflateReader fields, so a
 * match or stored run cut short by a full caller buffer resumes on the next Read call.
 */
using System;
using System.IO;

/// <summary>
/// Decompresses a block-structured, Huffman-coded stream.
/// </summary>
internal sealed class StreamInflater
{
    /// <summary>
    /// Loops until Read returns 0, which with a non-empty buffer happens only after the final block
    /// is used up; neither stream is closed or flushed here.
    /// </summary>
    public static void Inflate(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        var reader = new InflateReader(input);

        int read;
        while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    public sealed class InflateReader
    {
        private const int StoredBlock = 2;
        private const int FixedBlock = 1;
        private const int DynamicBlock = 6;
        private const int EndOfBlockSymbol = 256;

        /// <summary>
        /// History of recent output; match distances are checked against its size and against how
        /// many bytes it has ever received.
        /// </summary>
        private readonly OutputWindow window = new OutputWindow(32769);
        private readonly BitReader bits;
        /// <summary>
        /// Literal/length and distance trees for the current block; null for stored blocks.
        /// </summary>
        private HuffmanTrees trees;
        /// <summary>
        /// -1 means the next pass through Read must parse a block header before decoding anything.
        /// </summary>
        private int blockType = -1;
        /// <summary>
        /// Together with copyRemaining, holds a back-reference that did not fit in the caller's
        /// buffer so the next ReadBlock can finish it.
        /// </summary>
        private int matchDistance = -1;
        private bool isFinalBlock;
        /// <summary>
        /// Bytes still to copy from the current stored block.
        /// </summary>
        private int storedRemaining;
        private long blockStart;
        private long blockEnd;
        private bool finished;
        private int copyRemaining;
        /// <summary>
        /// Set once the end-of-block symbol is decoded; stored blocks set it in the header so
        /// ReadBlock never takes the Huffman path for them.
        /// </summary>
        private bool endOfBlock;

        public InflateReader(Stream input)
        {
            bits = new BitReader(input);
        }

        /// <summary>
        /// Fills up to count bytes, crossing block boundaries: a ReadBlock result of 0 means the
        /// block is used up, so blockType is reset and the next pass reads a new header. Returns
        /// fewer than count only when the final block has ended, and 0 once finished.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || finished)
            {
                return 0;
            }

            int total = 0;
            while (total < count)
            {
                while (blockType < 0 && !finished)
                {
                    // ReadBlockHeader returns false only when the previous block was flagged
                    // final, which ends the stream.
                    finished = !ReadBlockHeader();
                }

                if (finished)
                {
                    break;
                }

                int read = ReadBlock(buffer, offset + total, count - total);
                if (read > 0)
                {
                    total += read;
                }
                else
                {
                    blockType = -1;
                }
            }

            return total;
        }

        /// <summary>
        /// Reads a one-bit final flag and a 3-bit type, then prepares state for that kind of block;
        /// any other type throws InvalidDataException.
        /// </summary>
        private bool ReadBlockHeader()
        {
            if (isFinalBlock)
            {
                return false;
            }

            blockStart = bits.Position;
            isFinalBlock = bits.ReadBits(1) > 0;
            blockType = bits.ReadBits(3);

            if (blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so leftover bits are dropped first. The
                // 16-bit read then takes two fresh whole bytes, leaving the bit buffer empty,
                // which lets ReadRawBytes pull straight from the stream.
                bits.AlignToByte();
                storedRemaining = bits.ReadBits(16) ^ 49332;
                trees = null;
                endOfBlock = true;
            }
            else if (blockType == FixedBlock)
            {
                storedRemaining = 0;
                trees = DeflateTables.FixedTrees;
                endOfBlock = false;
            }
            else if (blockType == DynamicBlock)
            {
                // Dynamic blocks carry their own code lengths, so new trees are built for each
                // such block.
                ReadDynamicTables(bits, out HuffmanEntry[] literalCodes, out HuffmanEntry[] distanceCodes);
                storedRemaining = 0;
                trees = DeflateTables.CreateTrees(literalCodes, distanceCodes);
                endOfBlock = false;
            }
            else
            {
                throw new InvalidDataException("Unknown block type.");
            }

            blockEnd = bits.Position;
            return true;
        }

        /// <summary>
        /// Returns the number of bytes placed in buffer; 0 tells Read the block is exhausted.
        /// Stored blocks copy raw bytes; Huffman blocks first finish any pending match, then decode
        /// symbols until the buffer is full or the end-of-block symbol appears.
        /// </summary>
        private int ReadBlock(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlock)
            {
                if (storedRemaining > 0)
                {
                    int length = Math.Min(count, storedRemaining);
                    bits.ReadRawBytes(buffer, offset, length);
                    // Stored bytes go into the window too, so later matches can refer back to
                    // them.
                    window.WriteBytes(buffer, offset, length);
                    storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
            }
            else if (!endOfBlock)
            {
                // A match cut off by the previous call is finished before any new symbol is
                // decoded.
                if (copyRemaining > 0)
                {
                    CopyMatch(buffer, ref offset, ref count);
                }

                while (count > 0)
                {
                    int symbol = DecodeSymbol(bits, trees.LiteralTree);
                    endOfBlock = symbol == EndOfBlockSymbol;
                    if (endOfBlock)
                    {
                        break;
                    }

                    // Symbols 0–255 are literal bytes; 257–285 begin a length/distance match.
                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.WriteByte((byte)symbol);
                        count -= 1;
                    }
                    else if (symbol <= 285)
                    {
                        int length = GetLength(bits, symbol);
                        int distance = DecodeDistance(bits, trees.DistanceTree);
                        // A distance beyond the window, or further back than anything yet written,
                        // would read bytes that do not exist, so the stream is rejected.
                        if (distance <= 0 || distance > window.windowSize || distance > window.totalWritten)
                        {
                            throw new InvalidDataException("Invalid match distance.");
                        }

                        matchDistance = distance;
                        copyRemaining = length;
                        // If count runs out mid-match, copyRemaining carries the rest to the next
                        // call and this loop ends because count is 0.
                        CopyMatch(buffer, ref offset, ref count);
                    }
                    else
                    {
                        throw new InvalidDataException("Invalid literal/length symbol.");
                    }
                }
            }

            blockEnd = bits.Position;
            return offset - start;
        }

        /// <summary>
        /// Copies up to count bytes of the pending match into buffer and the window. Only
        /// min(length, distance) bytes are fetched and then repeated, because a match longer than
        /// its distance overlaps its own output. Example: window ends in "ab", distance 2, length
        /// 5: chunk is "ab", the loop writes "ab" twice, the tail writes "a", giving "ababa". A
        /// resumed match refetches at the same distance, continuing the pattern.
        /// </summary>
        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(copyRemaining, count);
            byte[] chunk = window.CopyFromWindow(matchDistance, Math.Min(length, matchDistance));
            count = count - length;
            copyRemaining = copyRemaining - length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset = offset + chunk.Length;
                length -= chunk.Length;
                window.WriteBytes(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset = offset + length;
            window.WriteBytes(chunk, 0, length);
        }

        /// <summary>
        /// Decodes and discards up to count bytes in 1024-byte steps; returns false if the stream
        /// ended first, true for count of 0 or less.
        /// </summary>
        public bool Skip(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= read;
            }

            return count <= 0;
        }

        /// <summary>
        /// Decodes and discards everything left, leaving the reader finished.
        /// </summary>
        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks the tree one bit at a time, 1 to One and 0 to Zero, until a leaf; a missing child
        /// means the bits match no code, which throws.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.IsLeaf)
            {
                node = reader.ReadBits(1) > 0 ? node.One : node.Zero;
            }

            if (node == null)
            {
                throw new InvalidDataException("Invalid Huffman code.");
            }

            return node.Value;
        }

        /// <summary>
        /// A length symbol maps to a base length plus a number of extra raw bits that are read and
        /// added to it.
        /// </summary>
        private static int GetLength(BitReader reader, int symbol)
        {
            DeflateTables.GetLengthBase(symbol, out int baseLength, out int extraBits);
            if (extraBits > 0)
            {
                return baseLength + reader.ReadBits(extraBits);
            }

            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, HuffmanNode tree)
        {
            int code = DecodeSymbol(reader, tree);
            // The decoded code indexes both distance tables, so it is checked against each before
            // use.
            if (code < 0 || code >= DeflateTables.DistanceBase.Length || code >= DeflateTables.DistanceExtraBits.Length)
            {
                throw new InvalidDataException("Invalid distance code.");
            }

            int baseDistance = DeflateTables.DistanceBase[code];
            int extraBits = DeflateTables.DistanceExtraBits[code];
            if (extraBits > 0)
            {
                return baseDistance + reader.ReadBits(extraBits);
            }

            return baseDistance;
        }

        /// <summary>
        /// The header gives 257–288 literal/length codes, 1–32 distance codes and 4–19 code-length
        /// codes. The code-length codes' 3-bit lengths arrive in CodeLengthOrder, and any not sent
        /// stay 0. They build a small tree that decodes one combined run of literal and distance
        /// lengths, split into the two arrays before codes are assigned.
        /// </summary>
        private void ReadDynamicTables(BitReader reader, out HuffmanEntry[] literalCodes, out HuffmanEntry[] distanceCodes)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;

            int[] order = DeflateTables.CodeLengthOrder;
            int[] codeLengthLengths = new int[19];
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengthLengths[order[i]] = reader.ReadBits(3);
            }

            HuffmanNode codeLengthTree = DeflateTables.BuildTree(DeflateTables.CreateEntries(codeLengthLengths));
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalCodes = new HuffmanEntry[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].Length = lengths[i];
            }
            DeflateTables.AssignCodes(literalCodes);

            distanceCodes = new HuffmanEntry[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].Length = lengths[i + literalCount];
            }
            DeflateTables.AssignCodes(distanceCodes);
        }

        /// <summary>
        /// Symbols 0–15 are lengths; 16 repeats the previous length 3–6 times; 17 and 18 leave 3–10
        /// and 11–138 entries at their default 0. Example: at i = 5, symbol 16 with extra bits 1
        /// gives repeat 4, so lengths[5..8] copy lengths[4] and i moves to 8 before the loop's
        /// increment. A repeat running past count, or a 16 at index 0, throws.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];

            for (int i = 0; i < count; i++)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[i] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    if (i == 0 || i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }

                    for (int k = 0; k < repeat; k++)
                    {
                        lengths[i + k] = lengths[i - 1];
                    }
                    i += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int repeat = reader.ReadBits(3) + 3;
                    if (i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }

                    i += repeat - 1;
                }
                else if (symbol == 18)
                {
                    int repeat = reader.ReadBits(7) + 11;
                    if (i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat.");
                    }

                    i += repeat - 1;
                }
            }

            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least-significant first, each new byte placed above the bits already buffered.
    /// Position counts bits consumed, including bits dropped by AlignToByte and raw bytes read.
    /// </summary>
    private sealed class BitReader
    {
        private uint buffer;
        /// <summary>
        /// bitCount is how many bits are loaded in buffer; bitOffset is how many of those are
        /// already consumed.
        /// </summary>
        private int bitOffset;
        private int bitCount;
        private Stream stream;
        internal long Position;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Loads whole bytes until enough unread bits exist, extracts count bits from bitOffset,
        /// then clears the buffer when fully used or shifts consumed bits out once bitOffset
        /// reaches 8 so the 32-bit buffer does not fill. Example: bitCount 8, bitOffset 6, count 5:
        /// one byte is loaded (bitCount 16), bits 6–10 are returned, then a shift by 11 leaves
        /// bitCount 5, bitOffset 0.
        /// </summary>
        internal int ReadBits(int count)
        {
            Position = Position + count;

            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // At end of input ReadByte returns -1, and the checked cast turns that into an
                // OverflowException.
                buffer = buffer | checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            int value = (int)(buffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;

            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                buffer = 0u;
                return value;
            }

            if (bitOffset >= 8)
            {
                buffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }

            return value;
        }

        /// <summary>
        /// Bits are loaded only a whole byte at a time, so dropping the unread buffered bits leaves
        /// the stream on a byte boundary; those bits still count in Position.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
            {
                Position += bitCount - bitOffset;
            }

            bitCount = bitOffset = 0;
            buffer = 0u;
        }

        /// <summary>
        /// Reads straight from the stream, bypassing the bit buffer, which must be empty here; a
        /// stream ending early throws EndOfStreamException.
        /// </summary>
        internal void ReadRawBytes(byte[] target, int offset, int count)
        {
            while (count > 0)
            {
                int read = stream.Read(target, offset, count);
                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }

                Position += read << 3;
                offset += read;
                count -= read;
            }
        }
    }

    /// <summary>
    /// Circular buffer of the last windowSize bytes; position is the next write slot, and
    /// totalWritten counts every byte ever written.
    /// </summary>
    private sealed class OutputWindow
    {
        private byte[] buffer;
        private int position;
        internal int windowSize;
        internal long totalWritten;

        internal OutputWindow(int size)
        {
            windowSize = size;
            buffer = new byte[size];
        }

        internal void WriteByte(byte value)
        {
            buffer[position++] = value;
            if (position >= windowSize)
            {
                position = 0;
            }

            totalWritten++;
        }

        internal void WriteBytes(byte[] data, int offset, int count)
        {
            totalWritten += count;

            // A write at least as large as the window keeps only its last windowSize bytes,
            // filling the buffer from index 0.
            if (count >= windowSize)
            {
                Array.Copy(data, offset + count - windowSize, buffer, 0, windowSize);
                position = 0;
                return;
            }

            // Example: windowSize 10, position 8, count 5: two bytes fill indexes 8–9, three go to
            // 0–2, and position becomes 3.
            if (position + count > windowSize)
            {
                int first = windowSize - position;
                int rest = position + count - windowSize;
                Array.Copy(data, offset, buffer, position, first);
                Array.Copy(data, offset + first, buffer, 0, rest);
                position = rest;
                return;
            }

            Array.Copy(data, offset, buffer, position, count);
            position += count;
            if (position == windowSize)
            {
                position = 0;
            }
        }

        /// <summary>
        /// Returns length bytes starting distance bytes before position; callers keep length at
        /// most distance, so the span never reaches slots not yet rewritten. Example: windowSize
        /// 10, position 3, distance 5, length 4: wrapped is 2, so indexes 8–9 then 0–1 are copied.
        /// </summary>
        internal byte[] CopyFromWindow(int distance, int length)
        {
            byte[] result = new byte[length];

            if (position >= distance)
            {
                Array.Copy(buffer, position - distance, result, 0, length);
                return result;
            }

            int wrapped = distance - position;
            if (wrapped >= length)
            {
                Array.Copy(buffer, windowSize - wrapped, result, 0, length);
                return result;
            }

            Array.Copy(buffer, windowSize - wrapped, result, 0, wrapped);
            Array.Copy(buffer, 0, result, wrapped, length - wrapped);
            return result;
        }
    }
}
