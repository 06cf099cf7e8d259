/*
 * Inflates a bit-packed input of stored and Huffman-coded blocks into a byte stream. Decompress
 * pulls 4096-byte chunks from an Inflater and writes each one to the output until Read returns
 * zero. Inflater reads each block header through a BitReader, which hands out bits least
 * significant first, and then decodes literal bytes and length/distance pairs. Every output byte
 * also goes into a SlidingWindow so later pairs can copy earlier bytes. The block type, leftover
 * stored bytes and an unfinished copy persist in fields between Read calls, so a caller may pass
 * any buffer size.
 */
using System.IO;

#pragma warning disable CS0169,CS0414,SA1303,SA1310 


namespace Renrano.UserControlLibrary
{
    using System;
    using System.Linq;

    /// <summary>
    /// 圧縮データの解凍クラス
    /// </summary>
    internal sealed class DecompressAPNG
    {
        public static void Decompress(Stream stream_in, Stream stream_out)
        {
            // A short Read only means the last block has ended; the loop stops on zero, and
            // neither stream is closed here.
            var data = new byte[4096];
            var inflater = new Inflater(stream_in);
            while (true) {
                var n = inflater.Read(data, 0, data.Length);
                if (n <= 0) {
                    break;
                }
                stream_out.Write(data, 0, n);
            }
        }

        /// <summary>
        /// A pull-style decoder: each Read resumes from the state fields below, so one block may
        /// span many calls and one call may span many blocks.
        /// </summary>
        public sealed class Inflater
        {
            /// <summary>
            /// These values are compared with the 4-bit block type in ReadBlockHeader. EndOfBlock
            /// is the decoded symbol that closes a Huffman block, and symbols below it are literal
            /// bytes.
            /// </summary>
            const int StoredBlock = 9;
            const int FixedBlock = 7;
            const int DynamicBlock = 10;
            const int EndOfBlock = 256;

            BitReader input;
            hx tables;
            /// <summary>
            /// Set from the first header bit; once that block ends, ReadBlockHeader returns false
            /// and Read marks the stream finished.
            /// </summary>
            bool isLastBlock;
            /// <summary>
            /// Bytes still to copy from the current stored block; it counts down across Read calls.
            /// </summary>
            int storedRemaining;
            long blockStartPosition;
            long lastPosition;
            bool isFinished;
            /// <summary>
            /// Bytes of a length/distance copy not yet written because the caller's buffer filled;
            /// CopyFromWindow finishes them on the next call, using copyDistance.
            /// </summary>
            int copyLength;
            bool isBlockEnd;
            /// <summary>
            /// Holds the last 32769 output bytes; ReadBlockData rejects any distance larger than
            /// this size.
            /// </summary>
            SlidingWindow window = new SlidingWindow(32769);
            /// <summary>
            /// -1 means no block is open, so Read must parse a header before any data.
            /// </summary>
            int blockType = -1;
            int copyDistance = -1;

            public Inflater(Stream s)
            {
                input = new BitReader(s);
            }

            public int Read(byte[] b, int offset, int count)
            {
                // A zero count returns before any header is read, so no input is consumed.
                if (count == 0 || isFinished) {
                    return 0;
                }
                int total = 0;
                while (total < count) {
                    while (blockType < 0 && !isFinished) {
                        isFinished = !ReadBlockHeader();
                    }
                    if (isFinished) {
                        break;
                    }
                    int n = ReadBlockData(b, offset + total, count - total);
                    // Zero bytes from an open block means it is exhausted: stored bytes are used
                    // up, or the end symbol was decoded on the previous call. Clearing blockType
                    // makes the loop read the next header.
                    if (n > 0) {
                        total += n;
                    } else {
                        blockType = -1;
                    }
                }
                // The total is below count only when the last block has ended, because the loop
                // exits early only through isFinished.
                return total;
            }

            bool ReadBlockHeader()
            {
                if (isLastBlock) {
                    return false;
                }
                blockStartPosition = input.Position;
                isLastBlock = input.ReadBits(1) > 0;
                blockType = input.ReadBits(4);
                if (blockType == StoredBlock) {
                    // Stored data starts on a byte boundary. After aligning, the 16-bit length
                    // consumes exactly two whole bytes and leaves the bit buffer empty, so
                    // ReadBytes can read straight from the stream.
                    input.AlignToByte();
                    storedRemaining = input.ReadBits(16) ^ 0x5E6D;
                    tables = null;
                    isBlockEnd = true;
                } else if (blockType == FixedBlock) {
                    storedRemaining = 0;
                    isBlockEnd = false;
                    tables = hr.bym;
                } else if (blockType == DynamicBlock) {
                    HuffmanCode[] literal_codes;
                    HuffmanCode[] distance_codes;
                    ReadDynamicTables(input, out literal_codes, out distance_codes);
                    storedRemaining = 0;
                    tables = hr.byw(literal_codes, distance_codes);
                    isBlockEnd = false;
                }
                lastPosition = input.Position;
                return true;
            }

            int ReadBlockData(byte[] b, int offset, int count)
            {
                int start = offset;
                if (blockType == StoredBlock) {
                    // Stored bytes go to the caller and to the window, so later Huffman blocks can
                    // refer back to them.
                    if (storedRemaining > 0) {
                        int n = Math.Min(count, storedRemaining);
                        input.ReadBytes(b, offset, n);
                        window.Write(b, offset, n);
                        storedRemaining -= n;
                        count -= n;
                        offset += n;
                    }
                } else if (!isBlockEnd) {
                    // A copy cut short by a full buffer is finished before any new symbol is
                    // decoded.
                    if (copyLength > 0) {
                        CopyFromWindow(b, ref offset, ref count);
                    }
                    while (count > 0) {
                        int symbol = DecodeSymbol(input, tables.bzx);
                        // The end symbol is not output. isBlockEnd makes the next call return
                        // zero, so Read moves on to the next header.
                        isBlockEnd = symbol == EndOfBlock;
                        if (isBlockEnd) {
                            break;
                        }
                        if (symbol < EndOfBlock) {
                            b[offset++] = (byte)symbol;
                            window.WriteByte((byte)symbol);
                            count--;
                        } else if (symbol <= 285) {
                            int length = DecodeLength(input, symbol);
                            int distance = DecodeDistance(input, tables.bzy);
                            if (distance <= 0 || distance > window.Size) {
                                throw new InvalidDataException("Invalid distance in compressed data.");
                            }
                            copyDistance = distance;
                            copyLength = length;
                            CopyFromWindow(b, ref offset, ref count);
                        }
                    }
                }
                lastPosition = input.Position;
                return offset - start;
            }

            /// <summary>
            /// Copies min(copyLength, count) bytes that lie copyDistance back. At most copyDistance
            /// bytes are read from the window, because a longer copy overlaps bytes it produces
            /// itself, and repeating that chunk gives the same result. Example: with distance 3
            /// over "abc" and length 7, the chunk is written twice and then its first byte, giving
            /// "abcabca". Each piece also enters the window, so resuming later reads the right
            /// bytes.
            /// </summary>
            void CopyFromWindow(byte[] b, ref int offset, ref int count)
            {
                int length = Math.Min(copyLength, count);
                byte[] data = window.Read(copyDistance, Math.Min(length, copyDistance));
                count -= length;
                copyLength -= length;
                while (length > data.Length) {
                    Array.Copy(data, 0, b, offset, data.Length);
                    offset += data.Length;
                    length -= data.Length;
                    window.Write(data, 0, data.Length);
                }
                Array.Copy(data, 0, b, offset, length);
                offset += length;
                window.Write(data, 0, length);
            }

            /// <summary>
            /// Discards up to count decoded bytes through a 1024-byte scratch buffer. It returns
            /// false if the stream ends first, and returns true at once for a count of zero or
            /// less.
            /// </summary>
            public bool Skip(int count)
            {
                byte[] array = new byte[1024];
                int n;
                while (count > 0 && (n = Read(array, 0, Math.Min(1024, count))) > 0) {
                    count -= n;
                }
                return count <= 0;
            }

            public void SkipToEnd()
            {
                byte[] array = new byte[1024];
                while (Read(array, 0, 1024) > 0) {
                }
            }

            /// <summary>
            /// Walks the tree one input bit at a time, a 1 bit to bzw and a 0 bit to bzv, until it
            /// reaches a node with bzt set, and returns that node's bzu. A missing child means the
            /// bits match no code.
            /// </summary>
            static int DecodeSymbol(BitReader reader, hw node)
            {
                while (node != null && !node.bzt) {
                    node = reader.ReadBits(1) > 0 ? node.bzw : node.bzv;
                }
                if (node == null) {
                    throw new InvalidDataException("Invalid Huffman code in compressed data.");
                }
                return node.bzu;
            }

            /// <summary>
            /// Extra bits are read right after the length symbol, so they precede the distance
            /// symbol in the input.
            /// </summary>
            static int DecodeLength(BitReader reader, int symbol)
            {
                int base_length;
                int extra_bits;
                hr.byz(symbol, out base_length, out extra_bits);
                if (extra_bits > 0) {
                    return base_length + reader.ReadBits(extra_bits);
                }
                return base_length;
            }

            static int DecodeDistance(BitReader reader, hw tree)
            {
                int code = DecodeSymbol(reader, tree);
                // The decoded code must index both lookup arrays; otherwise the data is rejected.
                if (code < 0 || code >= hr.byq.Count() || code >= hr.byr.Count()) {
                    throw new InvalidDataException("Invalid distance code in compressed data.");
                }
                int base_distance = hr.byq[code];
                int extra_bits = hr.byr[code];
                if (extra_bits > 0) {
                    return base_distance + reader.ReadBits(extra_bits);
                }
                return base_distance;
            }

            /// <summary>
            /// Counts arrive as offsets: 5-bit values of 29 and 29 mean 286 literal/length lengths
            /// and 30 distance lengths, and a 4-bit 15 means 19 code-length lengths.
            /// </summary>
            void ReadDynamicTables(BitReader reader, out HuffmanCode[] literal_codes, out HuffmanCode[] distance_codes)
            {
                int literal_count = reader.ReadBits(5) + 257;
                int distance_count = reader.ReadBits(5) + 1;
                int code_length_count = reader.ReadBits(4) + 4;
                int[] order = hr.byn;
                int[] code_lengths = new int[19];
                // Code-length lengths come 3 bits each, in the order given by the index array;
                // positions that are not sent stay zero.
                for (int i = 0; i < code_length_count; i++) {
                    code_lengths[order[i]] = reader.ReadBits(3);
                }
                hw tree = hr.byx(hr.byu(code_lengths));
                // Literal and distance lengths are read as one run and then split, so a repeat may
                // cross from one set into the other.
                int[] lengths = ReadCodeLengths(reader, tree, literal_count + distance_count);
                literal_codes = new HuffmanCode[literal_count];
                for (int i = 0; i < literal_count; i++) {
                    literal_codes[i].Length = lengths[i];
                }
                hr.byv(literal_codes);
                distance_codes = new HuffmanCode[distance_count];
                for (int i = 0; i < distance_count; i++) {
                    distance_codes[i].Length = lengths[i + literal_count];
                }
                hr.byv(distance_codes);
            }

            /// <summary>
            /// Symbols 0 to 15 are lengths. 16 repeats the previous length 3 to 6 times, using 2
            /// extra bits. 17 and 18 skip 3 to 10 and 11 to 138 entries, which stay zero because
            /// the array starts zeroed. Each branch adds repeat - 1, and the shared i++ adds the
            /// last one. Example: after a length of 8, symbol 16 with bits 01 writes four more 8s.
            /// </summary>
            static int[] ReadCodeLengths(BitReader reader, hw tree, int count)
            {
                int[] lengths = new int[count];
                int i = 0;
                while (i < count) {
                    int symbol = DecodeSymbol(reader, tree);
                    if (symbol < 16) {
                        lengths[i] = symbol;
                    } else if (symbol == 16) {
                        int repeat = reader.ReadBits(2) + 3;
                        // A repeat needs a previous length and must fit within count.
                        if (i == 0 || i + repeat > count) {
                            throw new InvalidDataException("Invalid code length repeat in compressed data.");
                        }
                        for (int j = 0; j < repeat; j++) {
                            lengths[i + j] = lengths[i - 1];
                        }
                        i += repeat - 1;
                    } else if (symbol == 17) {
                        int repeat = reader.ReadBits(3) + 3;
                        i += repeat - 1;
                    } else if (symbol == 18) {
                        int repeat = reader.ReadBits(7) + 11;
                        i += repeat - 1;
                    }
                    i++;
                }
                return lengths;
            }
        }

        /// <summary>
        /// Serves bits least significant first from each byte. After every ReadBits call, fewer
        /// than 8 unread bits stay buffered, so AlignToByte discards only the rest of the current
        /// byte. Position counts consumed bits, not bytes.
        /// </summary>
        sealed class BitReader
        {
            uint bits;
            int bitIndex;
            int bitCount;
            Stream stream;
            internal long Position;

            internal BitReader(Stream s)
            {
                stream = s;
            }

            internal int ReadBits(int count)
            {
                Position += count;
                // need is how many bits the buffer lacks for this request.
                int need = count - (bitCount - bitIndex);
                while (need > 0) {
                    // Each new byte is placed above the bits already held. At end of stream
                    // ReadByte returns -1, and the checked cast then throws OverflowException.
                    bits |= checked((uint)stream.ReadByte()) << bitCount;
                    bitCount += 8;
                    need -= 8;
                }
                // Example: with buffer 0xB5 (10110101), bitIndex 0 and count 3, the value is 101 =
                // 5 and bitIndex becomes 3.
                int value = (int)(bits >> bitIndex) & ((1 << count) - 1);
                bitIndex += count;
                // When the buffer is fully consumed it is reset, so the next call starts on a byte
                // boundary with an empty buffer.
                if (bitCount == bitIndex) {
                    bitCount = bitIndex = 0;
                    bits = 0u;
                    return value;
                }
                // Whole consumed bytes are dropped so that bitCount stays small enough for the
                // 32-bit buffer.
                if (bitIndex >= 8) {
                    bits >>= bitIndex;
                    bitCount -= bitIndex;
                    bitIndex = 0;
                }
                return value;
            }

            internal void AlignToByte()
            {
                if (bitCount != bitIndex) {
                    Position += bitCount - bitIndex;
                }
                bitCount = bitIndex = 0;
                bits = 0u;
            }

            /// <summary>
            /// Reads straight from the stream and bypasses the bit buffer, so the buffer must be
            /// empty, as it is after the stored-block length. It loops because Stream.Read may
            /// return fewer bytes, and it throws at end of stream.
            /// </summary>
            internal void ReadBytes(byte[] b, int offset, int count)
            {
                while (count > 0) {
                    int n = stream.Read(b, offset, count);
                    if (n <= 0) {
                        throw new EndOfStreamException();
                    }
                    Position += n << 3;
                    offset += n;
                    count -= n;
                }
            }
        }

        /// <summary>
        /// A circular buffer of the most recent Size output bytes. position is the next write
        /// index, so the byte d back sits at position - d, wrapping past the start to the end.
        /// </summary>
        sealed class SlidingWindow
        {
            byte[] buffer;
            int position;
            internal int Size;
            internal long TotalWritten;

            internal SlidingWindow(int size)
            {
                Size = size;
                buffer = new byte[size];
            }

            internal void WriteByte(byte value)
            {
                buffer[position++] = value;
                if (position >= Size) {
                    position = 0;
                }
                TotalWritten++;
            }

            internal void Write(byte[] data, int offset, int count)
            {
                TotalWritten += count;
                // A write of at least Size bytes keeps only its last Size bytes, laid in order
                // from index 0, so position 0 is again the oldest byte.
                if (count >= Size) {
                    Array.Copy(data, offset + count - Size, buffer, 0, Size);
                    position = 0;
                    return;
                }
                // Example: with Size 10, position 8 and count 5, two bytes fill indexes 8 and 9,
                // three go to 0 through 2, and position becomes 3.
                if (position + count > Size) {
                    int first = Size - position;
                    int rest = position + count - Size;
                    Array.Copy(data, offset, buffer, position, first);
                    Array.Copy(data, offset + first, buffer, 0, rest);
                    position = rest;
                    return;
                }
                Array.Copy(data, offset, buffer, position, count);
                position += count;
                if (position == Size) {
                    position = 0;
                }
            }

            /// <summary>
            /// Requires length &lt;= distance so it never reads bytes not yet written;
            /// CopyFromWindow keeps this rule.
            /// </summary>
            internal byte[] Read(int distance, int length)
            {
                var result = new byte[length];
                // Example: with Size 10, position 2, distance 5 and length 4, wrapped is 3, so it
                // takes indexes 7 to 9 and then index 0.
                if (position < distance) {
                    int wrapped = distance - position;
                    if (wrapped >= length) {
                        Array.Copy(buffer, Size - wrapped, result, 0, length);
                    } else {
                        Array.Copy(buffer, Size - wrapped, result, 0, wrapped);
                        Array.Copy(buffer, 0, result, wrapped, length - wrapped);
                    }
                } else {
                    Array.Copy(buffer, position - distance, result, 0, length);
                }
                return result;
            }
        }
    }
}
