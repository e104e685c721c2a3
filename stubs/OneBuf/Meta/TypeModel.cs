// Stand-in for the OneBuf runtime: only the members that SanGuo.Protocol calls.
using System;
using System.IO;

namespace OneBuf.Meta
{
    public abstract class TypeModel
    {
        public void Serialize(Stream dest, object value)
        {
            Serialize(GetKey(value.GetType()), value, new ProtoWriter(dest));
        }

        public object Deserialize(Stream source, object value, Type type)
        {
            return Deserialize(GetKey(type), value, new ProtoReader(source));
        }

        private int GetKey(Type type)
        {
            int key = GetKeyImpl(type);
            if (key < 0)
            {
                throw new InvalidOperationException("Type is not expected, and no contract can be inferred: " + type.FullName);
            }
            return key;
        }

        protected abstract int GetKeyImpl(Type key);

        protected abstract void Serialize(int key, object value, ProtoWriter dest);

        protected abstract object Deserialize(int key, object value, ProtoReader source);

        protected static void ThrowUnexpectedSubtype(Type expected, Type actual)
        {
            throw new InvalidOperationException("Unexpected sub-type: " + actual.FullName + " (expected " + expected.FullName + ")");
        }
    }
}
