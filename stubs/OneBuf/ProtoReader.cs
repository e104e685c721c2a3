// Stand-in for the OneBuf runtime: only the members that SanGuo.Protocol calls.
// Mirrors ProtoWriter; a stream that ends early throws EndOfStreamException.
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OneBuf
{
    public sealed class ProtoReader
    {
        private readonly Stream source;
        private readonly List<object> objects = new List<object>();

        public ProtoReader(Stream source)
        {
            this.source = source;
        }

        public byte ReadByte()
        {
            return ReadBlock(1)[0];
        }

        public ushort ReadUInt16()
        {
            return BinaryPrimitives.ReadUInt16LittleEndian(ReadBlock(2));
        }

        public uint ReadUInt32()
        {
            return BinaryPrimitives.ReadUInt32LittleEndian(ReadBlock(4));
        }

        public ulong ReadUInt64()
        {
            return BinaryPrimitives.ReadUInt64LittleEndian(ReadBlock(8));
        }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(ReadBlock(ReadUInt16()));
        }

        // Reads one length-prefixed block and returns value with the block appended,
        // or the block alone when value is null.
        public static byte[] AppendBytes(byte[] value, ProtoReader source)
        {
            byte[] block = source.ReadBlock(source.ReadUInt16());
            if (value == null)
            {
                return block;
            }
            byte[] result = new byte[value.Length + block.Length];
            value.CopyTo(result, 0);
            block.CopyTo(result, value.Length);
            return result;
        }

        // Records an object created during the read.
        public static void NoteObject(object value, ProtoReader source)
        {
            source.objects.Add(value);
        }

        private byte[] ReadBlock(int count)
        {
            byte[] buffer = new byte[count];
            source.ReadExactly(buffer, 0, count);
            return buffer;
        }
    }
}
