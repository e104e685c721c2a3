// Stand-in for the OneBuf runtime: only the members that SanGuo.Protocol calls.
// Values are written at a fixed width, little-endian, with no tags.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace OneBuf
{
    public sealed class ProtoWriter
    {
        private readonly Stream dest;

        public ProtoWriter(Stream dest)
        {
            this.dest = dest;
        }

        public static void WriteByte(byte value, ProtoWriter writer)
        {
            writer.dest.WriteByte(value);
        }

        public static void WriteUInt16(ushort value, ProtoWriter writer)
        {
            Span<byte> buffer = stackalloc byte[2];
            BinaryPrimitives.WriteUInt16LittleEndian(buffer, value);
            writer.dest.Write(buffer);
        }

        public static void WriteUInt32(uint value, ProtoWriter writer)
        {
            Span<byte> buffer = stackalloc byte[4];
            BinaryPrimitives.WriteUInt32LittleEndian(buffer, value);
            writer.dest.Write(buffer);
        }

        public static void WriteUInt64(ulong value, ProtoWriter writer)
        {
            Span<byte> buffer = stackalloc byte[8];
            BinaryPrimitives.WriteUInt64LittleEndian(buffer, value);
            writer.dest.Write(buffer);
        }

        // UTF-8 bytes, preceded by their count as UInt16.
        public static void WriteString(string value, ProtoWriter writer)
        {
            WriteBytes(Encoding.UTF8.GetBytes(value), writer);
        }

        // A UInt16 length, then the bytes.
        public static void WriteBytes(byte[] value, ProtoWriter writer)
        {
            WriteUInt16((ushort)value.Length, writer);
            writer.dest.Write(value, 0, value.Length);
        }
    }
}
