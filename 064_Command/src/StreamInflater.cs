/*
 * Decompresses a bit-packed stream of Huffman-coded blocks with back-references, copying the
 * result from one Stream to another. Decompress pulls output in 4096-byte chunks from
 * InflateState. InflateState reads each block header through BitReader, then copies stored bytes
 * straight from the input or decodes literal and length-distance symbols with the fixed or
 * per-block tables. Every output byte also goes into OutputWindow, the history that
 * back-references copy from, so the window must receive bytes in exactly the order they are
 * emitted.
 */
using System;
using System.IO;

/// <summary>
/// Base implementation of Inflater
/// </summary>
internal sealed class StreamInflater
{
    /// <summary>
    /// Loops until InflateState.Read returns 0, which happens once the final block is used up; bad
    /// or short input surfaces as an exception rather than as a short result.
    /// </summary>
    public static void Decompress(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        StreamInflater.InflateState state = new StreamInflater.InflateState(input);
        int count;
        while ((count = state.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, count);
        }
    }
    #region Nested Types

    /// <summary>
    /// Keeps all decoding state between Read calls, so output can be taken in any chunk size and a
    /// block or a match may span several calls.
    /// </summary>
    public sealed class InflateState
    {
        /// <summary>
        /// Compared against the 4-bit type field of each block header.
        /// </summary>
        private const int StoredBlockType = 14;
        private const int FixedBlockType = 8;
        private const int DynamicBlockType = 7;
        /// <summary>
        /// The 16-bit stored length read from the input is XORed with this value to get the byte
        /// count.
        /// </summary>
        private const int StoredLengthMask = 0x4A78;

        private BitReader bitReader;
        private CodeTableSet tables;
        private bool isFinalBlock;
        /// <summary>
        /// Bytes still to copy from the current stored block.
        /// </summary>
        private int storedRemaining;
        private long blockStartPosition;
        private long blockEndPosition;
        private bool finished;
        /// <summary>
        /// copyLength and copyDistance hold a match that did not fit in the caller's buffer, and
        /// CopyMatch resumes it at the next Inflate.
        /// </summary>
        private int copyLength;
        /// <summary>
        /// True once the Huffman end symbol is read; stored blocks set it at once so the Huffman
        /// branch never runs for them.
        /// </summary>
        private bool blockEnded;
        /// <summary>
        /// Back-reference history; Inflate rejects distances larger than its size.
        /// </summary>
        private OutputWindow window = new OutputWindow(32769);
        /// <summary>
        /// -1 means no block is open, so the next Read must parse a header.
        /// </summary>
        private int blockType = -1;
        private int copyDistance = -1;

        public InflateState(Stream input)
        {
            bitReader = new BitReader(input);
        }

        /// <summary>
        /// Fills up to count bytes and parses new headers as blocks run out; it returns fewer only
        /// at the end of the data, and 0 once finished or when count is 0.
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
                    // ReadBlockHeader returns false only after the final block is used up, which
                    // ends the stream.
                    finished = !ReadBlockHeader();
                }
                if (finished)
                {
                    break;
                }
                int read = Inflate(buffer, offset + total, count - total);
                // 0 means the current block has nothing more to give, so it is closed and the next
                // header is read.
                if (read <= 0)
                {
                    blockType = -1;
                    continue;
                }
                total += read;
            }
            return total;
        }

        /// <summary>
        /// Header layout: a 1-bit final flag, then a 4-bit block type; for stored blocks the input
        /// is aligned to a byte before the 16-bit length.
        /// </summary>
        private bool ReadBlockHeader()
        {
            if (isFinalBlock)
            {
                return false;
            }
            blockStartPosition = bitReader.bitPosition;
            isFinalBlock = bitReader.ReadBits(1) > 0;
            blockType = bitReader.ReadBits(4);
            if (blockType == StoredBlockType)
            {
                bitReader.AlignToByte();
                storedRemaining = bitReader.ReadBits(16) ^ StoredLengthMask;
                tables = null;
                blockEnded = true;
            }
            else if (blockType == FixedBlockType)
            {
                storedRemaining = 0;
                tables = DeflateTables.gcu;
                blockEnded = false;
            }
            else if (blockType == DynamicBlockType)
            {
                ReadDynamicCodes(bitReader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes);
                storedRemaining = 0;
                tables = DeflateTables.gda(literalCodes, distanceCodes);
                blockEnded = false;
            }
            blockEndPosition = bitReader.bitPosition;
            return true;
        }

        /// <summary>
        /// Returns the number of bytes written to buffer; 0 means the block had nothing left, which
        /// Read treats as the block's end.
        /// </summary>
        private int Inflate(byte[] buffer, int offset, int count)
        {
            int start = offset;
            if (blockType == StoredBlockType)
            {
                if (storedRemaining > 0)
                {
                    int length = Math.Min(count, storedRemaining);
                    bitReader.ReadStoredBytes(buffer, offset, length);
                    window.WriteBytes(buffer, offset, length);
                    storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
            }
            else if (!blockEnded)
            {
                // A match carried over from the previous call is finished before any new symbol is
                // decoded.
                if (copyLength > 0)
                {
                    CopyMatch(buffer, ref offset, ref count);
                }
                while (count > 0)
                {
                    int symbol = DecodeSymbol(bitReader, tables.gdq);
                    // Symbol 256 ends the block; later calls then return 0 because blockEnded is
                    // set.
                    blockEnded = symbol == 256;
                    if (blockEnded)
                    {
                        break;
                    }
                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte) symbol;
                        window.WriteByte((byte) symbol);
                        count--;
                    }
                    else if (symbol <= 285)
                    {
                        // Symbols 257 to 285 are lengths followed by a distance code; symbols
                        // above 285 are passed over with no output.
                        int length = ReadLength(bitReader, symbol);
                        int distance = ReadDistance(bitReader, tables.gdr);
                        // The distance must fall inside what has already been written and inside
                        // the window; otherwise the data is rejected.
                        if (distance <= 0 || distance > window.totalWritten || distance > window.windowSize)
                        {
                            throw new InvalidDataException("Invalid match distance in compressed data.");
                        }
                        copyDistance = distance;
                        copyLength = length;
                        CopyMatch(buffer, ref offset, ref count);
                    }
                }
            }
            blockEndPosition = bitReader.bitPosition;
            return offset - start;
        }

        /// <summary>
        /// Copies min(copyLength, count) bytes. When the distance is shorter than the length,
        /// source and output overlap, so the last distance bytes repeat: distance 3 and length 7
        /// give the 3-byte chunk twice, then its first byte.
        /// </summary>
        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            int remaining = Math.Min(copyLength, count);
            byte[] chunk = window.CopyFromHistory(copyDistance, Math.Min(remaining, copyDistance));
            count -= remaining;
            copyLength -= remaining;
            while (remaining > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                remaining -= chunk.Length;
                // Each repeat also goes into the window, so the history stays in output order.
                window.WriteBytes(chunk, 0, chunk.Length);
            }
            Array.Copy(chunk, 0, buffer, offset, remaining);
            offset += remaining;
            window.WriteBytes(chunk, 0, remaining);
        }

        /// <summary>
        /// Decodes and discards count output bytes; returns false if the data ended first.
        /// </summary>
        public bool SkipBytes(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Decodes and discards all remaining output.
        /// </summary>
        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (this.Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks down from the root one bit per level, taking gdp on a 1 bit and gdo on a 0 bit,
        /// until a node with gdm set, and returns its gdn. A null child ends the walk, and reading
        /// gdn then throws NullReferenceException.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanTree node)
        {
            while (node != null && !node.gdm)
            {
                int bit = reader.ReadBits(1);
                node = bit > 0 ? node.gdp : node.gdo;
            }
            return node.gdn;
        }

        /// <summary>
        /// The result is the base length that DeflateTables.gda gives for the symbol, plus an
        /// extra-bits value read least significant bit first.
        /// </summary>
        private static int ReadLength(BitReader reader, int symbol)
        {
            DeflateTables.gda(symbol, out int baseLength, out int extraBits);
            if (extraBits > 0)
            {
                return baseLength + reader.ReadBits(extraBits);
            }
            return baseLength;
        }

        /// <summary>
        /// Decodes a distance symbol, then adds extra bits to the base from gcy; gcz gives the
        /// number of extra bits, and both are indexed by that symbol.
        /// </summary>
        private static int ReadDistance(BitReader reader, HuffmanTree tree)
        {
            int symbol = DecodeSymbol(reader, tree);
            int baseDistance = DeflateTables.gcy[symbol];
            int extraBits = DeflateTables.gcz[symbol];
            if (extraBits > 0)
            {
                return baseDistance + reader.ReadBits(extraBits);
            }
            return baseDistance;
        }

        /// <summary>
        /// Reads the counts first: 5 bits + 257 literal codes, 5 bits + 1 distance codes and 4 bits
        /// + 4 code-length codes. Then come 3-bit code-length lengths, placed in gcv order, with
        /// the rest left at 0. For example, a literal field of 29 gives 286 literal codes.
        /// </summary>
        private void ReadDynamicCodes(BitReader reader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = DeflateTables.gcv;
            var codeLengths = new int[19];
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengths[order[i]] = reader.ReadBits(3);
            }
            HuffmanTree codeLengthTree = DeflateTables.got(DeflateTables.gda(codeLengths));
            // Literal and distance lengths are decoded as one sequence, so a repeat may run from
            // the literal part into the distance part.
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
            literalCodes = new CodeEntry[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].Length = lengths[i];
            }
            DeflateTables.gda(literalCodes);
            distanceCodes = new CodeEntry[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].Length = lengths[i + literalCount];
            }
            DeflateTables.gda(distanceCodes);
        }

        /// <summary>
        /// Symbol 16 repeats the previous length 3 to 6 times (2 extra bits). Symbols 17 and 18
        /// leave 3 to 10 and 11 to 138 zeros, relying on the array starting zeroed. A repeat past
        /// count, or a 16 at the start, throws InvalidDataException.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanTree tree, int count)
        {
            int index = 0;
            var lengths = new int[count];
            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                switch (symbol)
                {
                    case 16:
                    {
                        int repeat = reader.ReadBits(2) + 3;
                        if (index == 0 || index + repeat > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat in compressed data.");
                        }
                        for (int i = 0; i < repeat; i++)
                        {
                            lengths[index + i] = lengths[index - 1];
                        }
                        // One less than the repeat, because the shared index++ below counts the
                        // last entry.
                        index += (repeat - 1);
                        break;
                    }
                    case 17:
                    {
                        int repeat = reader.ReadBits(3) + 3;
                        if (index + repeat > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat in compressed data.");
                        }
                        index += (repeat - 1);
                        break;
                    }
                    case 18:
                    {
                        int repeat = reader.ReadBits(7) + 11;
                        if (index + repeat > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat in compressed data.");
                        }
                        index += (repeat - 1);
                        break;
                    }
                    default:
                    {
                        // Symbols 0 to 15 are the length itself; any other symbol still advances
                        // index.
                        if (symbol < 16)
                        {
                            lengths[index] = symbol;
                        }
                        break;
                    }
                }
                index++;
            }
            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least significant first, pulling whole bytes into a 32-bit buffer only when
    /// needed; bitPosition counts the bits consumed, including skipped alignment bits and stored
    /// bytes.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitOffset;
        private int bitCount;

        private Stream stream;
        internal long bitPosition;

        internal BitReader(Stream input)
        {
            stream = input;
        }

        /// <summary>
        /// Example: with offset 5, bitCount 8 and 7 bits wanted, one more byte is loaded (bitCount
        /// 16) and bits 5 to 11 are returned; then the 12 used bits are shifted out, leaving 4. At
        /// the end of input, ReadByte gives -1 and the checked cast throws OverflowException.
        /// </summary>
        internal int ReadBits(int count)
        {
            bitPosition += count;
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                bitBuffer |= checked((uint) stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }
            int value = (int) (bitBuffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;
            // Every buffered bit is used, so the buffer resets and the next byte lands at bit 0.
            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                bitBuffer = 0u;
                return value;
            }
            // Drops consumed bits so new bytes still fit in 32 bits.
            if (bitOffset >= 8)
            {
                bitBuffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }
            return value;
        }

        /// <summary>
        /// Whole bytes are loaded only as needed, so fewer than 8 unread bits remain; discarding
        /// them moves to the next byte boundary.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
            {
                bitPosition += bitCount - bitOffset;
            }
            bitCount = bitOffset = 0;
            bitBuffer = 0u;
        }

        /// <summary>
        /// Bypasses the bit buffer, so it must follow AlignToByte; short input throws
        /// EndOfStreamException.
        /// </summary>
        internal void ReadStoredBytes(byte[] buffer, int offset, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, offset + read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            bitPosition += read << 3;
        }
    }

    /// <summary>
    /// Circular buffer of the last windowSize output bytes; position is the next write slot, and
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
            if (count >= windowSize)
            {
                Array.Copy(data, offset, buffer, 0, windowSize);
                position = 0;
                return;
            }
            // A wrapping write stores the part that reaches the end of the buffer, then the rest
            // from index 0.
            if (position + count > windowSize)
            {
                int first = windowSize - position;
                int second = position + count - windowSize;
                Array.Copy(data, offset, buffer, position, first);
                Array.Copy(data, offset + first, buffer, 0, second);
                position = second;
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
        /// Returns length bytes starting distance bytes back from position; CopyMatch keeps length
        /// no greater than distance. Example: with windowSize 32769, position 2, distance 5 and
        /// length 4, tail is 3, so indices 32766 to 32768 are taken, then index 0.
        /// </summary>
        internal byte[] CopyFromHistory(int distance, int length)
        {
            var result = new byte[length];
            if (position < distance)
            {
                int tail = distance - position;
                if (tail >= length)
                {
                    Array.Copy(buffer, windowSize - tail, result, 0, length);
                }
                else
                {
                    Array.Copy(buffer, windowSize - tail, result, 0, tail);
                    Array.Copy(buffer, 0, result, tail, length - tail);
                }
                return result;
            }
            Array.Copy(buffer, position - distance, result, 0, length);
            return result;
        }
    }
    #endregion
}
