/*
 * Decompresses a block-structured, Huffman-coded stream: Decompress pulls 4096-byte chunks from an
 * InflateStream and writes them to the output stream. InflateStream reads each block header
 * through BitReader, then ReadBlock either copies stored bytes as they are or decodes literal and
 * length/distance symbols with the code trees for that block. Every byte produced also goes into
 * OutputWindow, a circular history from which back-references copy earlier output. A match that
 * does not fit in the caller's buffer is kept in pendingLength and pendingDistance and finished on
 * the next Read.
 */
using System;
using System.IO;

internal sealed class Inflater
{
	/// <summary>
	/// Decompress the contents of one stream into another.
	/// </summary>
	/// <param name="input">The stream to source compressed data from.</param>
	/// <param name="output">The stream to write decompressed data to.</param>
	public static void Decompress(Stream input, Stream output)
	{
		byte[] buffer = new byte[4096];
		InflateStream stream = new InflateStream(input);
		int read;
		while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
		{
			output.Write(buffer, 0, read);
		}
	}

	public sealed class InflateStream
	{
		private const int FixedBlock = 4;

		private const int StoredBlock = 5;

		private const int DynamicBlock = 10;

		/// <summary>
		/// Symbol 256 ends a Huffman-coded block; lower symbols are literal bytes and 257 to 285
		/// start a back-reference.
		/// </summary>
		private const int EndOfBlock = 256;

		private BitReader input;

		private BlockCodes codes;

		/// <summary>
		/// Set from the first header bit; once true, the next ReadHeader returns false, which ends
		/// the stream.
		/// </summary>
		private bool finalBlock;

		private int storedRemaining;

		private long blockStartPosition;

		private long blockEndPosition;

		private bool endOfStream;

		/// <summary>
		/// Bytes of the current back-reference still to copy because the caller's buffer filled
		/// first; pendingDistance goes with it.
		/// </summary>
		private int pendingLength;

		/// <summary>
		/// True once the end symbol is decoded; stored blocks set it at once, so the Huffman branch
		/// of ReadBlock never runs for them.
		/// </summary>
		private bool blockEnded;

		private OutputWindow window = new OutputWindow(32769);

		/// <summary>
		/// -1 means no block is active, and Read keeps calling ReadHeader until one is.
		/// </summary>
		private int blockType = -1;

		private int pendingDistance = -1;

		public InflateStream(Stream x)
		{
			input = new BitReader(x);
		}

		/// <summary>
		/// Returns fewer than count bytes only when the stream has ended, and 0 on every call after
		/// that.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0 || endOfStream)
			{
				return 0;
			}
			int total = 0;
			while (total < count)
			{
				while (blockType < 0 && !endOfStream)
				{
					endOfStream = !ReadHeader();
				}
				if (endOfStream)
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
					// A block that yields nothing is exhausted, either because its stored count
					// reached zero or because its end symbol was read, so the next pass reads a
					// new header.
					blockType = -1;
				}
			}
			return total;
		}

		/// <summary>
		/// The header is one final-flag bit followed by a 4-bit type; stored, fixed and dynamic
		/// types each set up their own state here.
		/// </summary>
		private bool ReadHeader()
		{
			if (finalBlock)
			{
				return false;
			}
			blockStartPosition = input.bitPosition;
			finalBlock = input.ReadBits(1) > 0;
			blockType = input.ReadBits(4);
			if (blockType == StoredBlock)
			{
				// Stored data starts on a byte boundary, so the remaining bits of the current byte
				// are dropped first.
				input.AlignToByte();
				// The 16-bit length field is combined with a fixed XOR mask to give the stored
				// byte count.
				storedRemaining = input.ReadBits(16) ^ 48736;
				codes = null;
				blockEnded = true;
			}
			else if (blockType == FixedBlock)
			{
				storedRemaining = 0;
				codes = DeflateTables.lk;
				blockEnded = false;
			}
			else if (blockType == DynamicBlock)
			{
				CodeEntry[] literalCodes;
				CodeEntry[] distanceCodes;
				// A dynamic block carries its own code lengths, which must be read before any data
				// symbol.
				ReadDynamicCodes(input, out literalCodes, out distanceCodes);
				storedRemaining = 0;
				codes = DeflateTables.lq(literalCodes, distanceCodes);
				blockEnded = false;
			}
			blockEndPosition = input.bitPosition;
			return true;
		}

		/// <summary>
		/// Returns the number of bytes written from offset; stored bytes are also put into the
		/// window so later blocks can refer back to them.
		/// </summary>
		private int ReadBlock(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (blockType == StoredBlock)
			{
				if (storedRemaining > 0)
				{
					int length = Math.Min(count, storedRemaining);
					input.ReadBytes(buffer, offset, length);
					window.WriteBytes(buffer, offset, length);
					storedRemaining -= length;
					count -= length;
					offset += length;
				}
			}
			else if (!blockEnded)
			{
				if (pendingLength > 0)
				{
					// A match left over from the previous call is finished before any new symbol
					// is decoded, so output stays in order.
					CopyPending(buffer, ref offset, ref count);
				}
				while (count > 0)
				{
					int symbol = DecodeSymbol(input, codes.mg);
					blockEnded = symbol == EndOfBlock;
					if (blockEnded)
					{
						break;
					}
					if (symbol < EndOfBlock)
					{
						buffer[offset++] = (byte)symbol;
						window.WriteByte((byte)symbol);
						count--;
					}
					else if (symbol <= 285)
					{
						int length = DecodeLength(input, symbol);
						pendingDistance = DecodeDistance(input, codes.mh);
						// The distance must reach back no further than the window holds; for
						// example, a distance of 0 throws.
						if (pendingDistance < 1 || pendingDistance > window.size)
						{
							throw new InvalidDataException("Invalid back-reference distance in compressed data.");
						}
						pendingLength = length;
						// Copies as much of the match as fits, and anything left stays pending for
						// the next call.
						CopyPending(buffer, ref offset, ref count);
					}
				}
			}
			blockEndPosition = input.bitPosition;
			return offset - start;
		}

		/// <summary>
		/// The chunk holds at most distance bytes, because bytes past that point are not in the
		/// window yet. Repeating the chunk reproduces overlapping matches: with distance 2, length
		/// 5 and history ending in "ab", the copies give "ab", "ab" and then "a", which is "ababa".
		/// </summary>
		private void CopyPending(byte[] buffer, ref int offset, ref int count)
		{
			int length = Math.Min(pendingLength, count);
			byte[] chunk = window.CopyFromWindow(pendingDistance, Math.Min(length, pendingDistance));
			// Count and pendingLength drop by the whole copy first; the loop below then writes it
			// out chunk by chunk.
			count -= length;
			pendingLength -= length;
			while (length > chunk.Length)
			{
				Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				length -= chunk.Length;
				window.WriteBytes(chunk, 0, chunk.Length);
			}
			Array.Copy(chunk, 0, buffer, offset, length);
			offset += length;
			window.WriteBytes(chunk, 0, length);
		}

		/// <summary>
		/// Discards up to count bytes, 1024 at a time; the result is false if the stream ended
		/// before count bytes were read.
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
		/// Reads and discards everything up to the end of the stream.
		/// </summary>
		public void Drain()
		{
			byte[] x = new byte[1024];
			do
			{
			}
			while (Read(x, 0, 1024) > 0);
		}

		/// <summary>
		/// Walks down from the given node one bit per step, following mf on a 1 bit and me on a 0
		/// bit, until a node with mc set is reached, and returns its md.
		/// </summary>
		private static int DecodeSymbol(BitReader reader, HuffmanNode node)
		{
			while (node != null && !node.mc)
			{
				node = reader.ReadBits(1) > 0 ? node.mf : node.me;
			}
			return node.md;
		}

		/// <summary>
		/// DeflateTables.lq gives a base value and an extra-bit count for the symbol; the extra
		/// bits are read as a number and added to the base.
		/// </summary>
		private static int DecodeLength(BitReader reader, int symbol)
		{
			int baseLength;
			int extraBits;
			DeflateTables.lq(symbol, out baseLength, out extraBits);
			if (extraBits > 0)
			{
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		private static int DecodeDistance(BitReader reader, HuffmanNode tree)
		{
			int symbol = DecodeSymbol(reader, tree);
			int baseDistance = DeflateTables.lo[symbol];
			int extraBits = DeflateTables.lp[symbol];
			if (extraBits > 0)
			{
				return baseDistance + reader.ReadBits(extraBits);
			}
			return baseDistance;
		}

		/// <summary>
		/// The header counts come out as 257 to 288 literal/length codes, 1 to 32 distance codes
		/// and 4 to 19 code-length codes.
		/// </summary>
		private void ReadDynamicCodes(BitReader reader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes)
		{
			int literalCount = reader.ReadBits(5) + 257;
			int distanceCount = reader.ReadBits(5) + 1;
			int lengthCount = reader.ReadBits(4) + 4;
			int[] order = DeflateTables.ll;
			int[] lengthCodeLengths = new int[19];
			for (int i = 0; i < lengthCount; i++)
			{
				// Lengths are stored in the order given by DeflateTables.ll, and entries past
				// lengthCount stay 0.
				lengthCodeLengths[order[i]] = reader.ReadBits(3);
			}
			HuffmanNode lengthTree = DeflateTables.ol(DeflateTables.lq(lengthCodeLengths));
			// Both code sets are read as one sequence so a repeat run can cross from the literal
			// lengths into the distance lengths.
			int[] lengths = ReadCodeLengths(reader, lengthTree, literalCount + distanceCount);
			literalCodes = new CodeEntry[literalCount];
			for (int i = 0; i < literalCount; i++)
			{
				literalCodes[i].symbol = lengths[i];
			}
			DeflateTables.lq(literalCodes);
			distanceCodes = new CodeEntry[distanceCount];
			for (int i = 0; i < distanceCount; i++)
			{
				distanceCodes[i].symbol = lengths[i + literalCount];
			}
			DeflateTables.lq(distanceCodes);
		}

		/// <summary>
		/// Symbols 0 to 15 are lengths as they stand. 16 repeats the previous length 3 to 6 times,
		/// 17 gives 3 to 10 zeros and 18 gives 11 to 138 zeros.
		/// </summary>
		private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
		{
			int[] lengths = new int[count];
			int index = 0;
			while (index < count)
			{
				int symbol = DecodeSymbol(reader, tree);
				if (symbol < 16)
				{
					lengths[index] = symbol;
				}
				else if (symbol == 16)
				{
					int repeat = reader.ReadBits(2) + 3;
					// A repeat at index 0 has no previous length to copy, and no run may pass
					// count.
					if (index == 0 || index + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat in compressed data.");
					}
					for (int i = 0; i < repeat; i++)
					{
						lengths[index + i] = lengths[index - 1];
					}
					index += repeat - 1;
				}
				else if (symbol == 17)
				{
					int zeros = reader.ReadBits(3) + 3;
					if (index + zeros > count)
					{
						throw new InvalidDataException("Invalid code length repeat in compressed data.");
					}
					// Zeros need no writing because the array starts zeroed. For example, at index
					// 4 with extra bits 2, the run is 5 and index ends at 9, leaving 4 to 8 at
					// zero.
					index += zeros - 1;
				}
				else if (symbol == 18)
				{
					int zeros = reader.ReadBits(7) + 11;
					if (index + zeros > count)
					{
						throw new InvalidDataException("Invalid code length repeat in compressed data.");
					}
					index += zeros - 1;
				}
				index++;
			}
			return lengths;
		}
	}

	/// <summary>
	/// Serves bits least-significant first from bytes read one at a time; bitsConsumed counts the
	/// bits already used out of the bitsAvailable bits loaded in bitBuffer.
	/// </summary>
	private sealed class BitReader
	{
		private uint bitBuffer;

		private int bitsConsumed;

		private int bitsAvailable;

		private Stream stream;

		internal long bitPosition;

		internal BitReader(Stream x)
		{
			stream = x;
		}

		/// <summary>
		/// Each new byte is placed above the bits already loaded. For example, from an empty
		/// buffer, ReadBits(3) loads 0b10110101 and returns 0b101, which is 5; a following
		/// ReadBits(1) returns bit 3, which is 0. A count of 0 returns 0 without reading.
		/// </summary>
		internal int ReadBits(int count)
		{
			bitPosition += count;
			int missing = count - (bitsAvailable - bitsConsumed);
			while (missing > 0)
			{
				int next = stream.ReadByte();
				if (next < 0)
				{
					throw new EndOfStreamException("Unexpected end of compressed data.");
				}
				bitBuffer |= (uint)next << bitsAvailable;
				bitsAvailable += 8;
				missing -= 8;
			}
			int result = (int)(bitBuffer >> bitsConsumed) & ((1 << count) - 1);
			bitsConsumed += count;
			if (bitsAvailable == bitsConsumed)
			{
				bitsAvailable = (bitsConsumed = 0);
				bitBuffer = 0u;
				return result;
			}
			// Shifting out the consumed bits once a whole byte's worth is used leaves room in the
			// 32-bit buffer for new bytes.
			if (bitsConsumed >= 8)
			{
				bitBuffer >>= bitsConsumed;
				bitsAvailable -= bitsConsumed;
				bitsConsumed = 0;
			}
			return result;
		}

		/// <summary>
		/// After any ReadBits fewer than 8 bits are left unread, so this drops only the rest of the
		/// current byte, counting it in bitPosition.
		/// </summary>
		internal void AlignToByte()
		{
			if (bitsAvailable != bitsConsumed)
			{
				bitPosition += bitsAvailable - bitsConsumed;
			}
			bitsAvailable = (bitsConsumed = 0);
			bitBuffer = 0u;
		}

		/// <summary>
		/// Reads straight from the stream and bypasses bitBuffer, so the bit buffer must already be
		/// empty, as AlignToByte leaves it; a short stream throws.
		/// </summary>
		internal void ReadBytes(byte[] x, int y, int z)
		{
			while (z > 0)
			{
				int read = stream.Read(x, y, z);
				if (read <= 0)
				{
					throw new EndOfStreamException();
				}
				bitPosition += read << 3;
				y += read;
				z -= read;
			}
		}
	}

	/// <summary>
	/// A circular byte history: position is the next write index and wraps to 0 at size.
	/// </summary>
	private sealed class OutputWindow
	{
		private byte[] buffer;

		private int position;

		internal int size;

		internal long totalWritten;

		internal OutputWindow(int x)
		{
			size = x;
			buffer = new byte[x];
		}

		internal void WriteByte(byte x)
		{
			buffer[position++] = x;
			if (position >= size)
			{
				position = 0;
			}
			totalWritten++;
		}

		internal void WriteBytes(byte[] x, int y, int z)
		{
			totalWritten += z;
			if (z >= size)
			{
				Array.Copy(x, y, buffer, 0, size);
				position = 0;
				return;
			}
			// A write that crosses the end is split. For example, with size 10, position 8 and 5
			// bytes, 2 bytes go to 8 and 9 and 3 go to 0 to 2, leaving position at 3.
			if (position + z > size)
			{
				int first = size - position;
				int rest = position + z - size;
				Array.Copy(x, y, buffer, position, first);
				Array.Copy(x, y + first, buffer, 0, rest);
				position = rest;
				return;
			}
			Array.Copy(x, y, buffer, position, z);
			position += z;
			if (position == size)
			{
				position = 0;
			}
		}

		/// <summary>
		/// Returns length bytes starting distance bytes before position; the caller keeps length no
		/// larger than distance.
		/// </summary>
		internal byte[] CopyFromWindow(int distance, int length)
		{
			byte[] result = new byte[length];
			// If the start lies before index 0, it wraps to the end. For example, with size 10,
			// position 3, distance 5 and length 4, the bytes come from 8 and 9 and then from 0 and
			// 1.
			if (position < distance)
			{
				int tail = distance - position;
				if (tail >= length)
				{
					Array.Copy(buffer, size - tail, result, 0, length);
					return result;
				}
				Array.Copy(buffer, size - tail, result, 0, tail);
				Array.Copy(buffer, 0, result, tail, length - tail);
				return result;
			}
			Array.Copy(buffer, position - distance, result, 0, length);
			return result;
		}
	}
}
