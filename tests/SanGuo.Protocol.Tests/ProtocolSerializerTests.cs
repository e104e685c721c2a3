/*
 * xUnit tests that pin the byte layout with hand-checked bytes, then run every public type of the
 * serializer's assembly through encode and decode. Fill gives each field a distinct value whose
 * bytes would expose a wrong order or width. Decode requires every byte of the stream to be
 * consumed. Further cases cover decoding into existing objects, null lists, strings and arrays,
 * and the errors for subclasses, unknown types and short input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SanGuo.Protocol;
using Xunit;

namespace SanGuo.Protocol.Tests
{
    public class ProtocolSerializerTests
    {
        /// <summary>
        /// Subclass of a nested type, used to check that the exact-type check in the writers
        /// refuses it.
        /// </summary>
        private class DerivedChatUser : TChatUser
        {
        }

        private static byte[] Encode(object message)
        {
            var stream = new MemoryStream();
            new ProtocolSerializer().Serialize(stream, message);
            return stream.ToArray();
        }

        private static object Decode(byte[] bytes, object into, Type type)
        {
            var stream = new MemoryStream(bytes);
            object result = new ProtocolSerializer().Deserialize(stream, into, type);
            // Every decode must consume exactly the encoded bytes, so a reader that reads too few
            // fields fails here even if the values it returns look right.
            Assert.Equal(bytes.Length, stream.Position);
            return result;
        }

        // Fills every field with a value no other field of the message has; lists get two items.
        private static object Fill(Type type, ref int next)
        {
            // next rises before each value, so the first field gets 1 and no two fields of one
            // message share a value.
            next++;
            if (type == typeof(byte)) return (byte)next;
            if (type == typeof(ushort)) return (ushort)(0x100 + next);
            // The high byte is set so that every byte position is nonzero somewhere: field 3
            // becomes 0x01000003, written 3,0,0,1, which a wrong width or byte order would not
            // reproduce.
            if (type == typeof(uint)) return 0x01000000u + (uint)next;
            if (type == typeof(ulong)) return 0x0100000000000000ul + (ulong)next;
            // The trailing é makes the UTF-8 byte count differ from the character count.
            if (type == typeof(string)) return "s" + next + "\u00e9";
            if (type == typeof(byte[])) return new byte[] { (byte)next, (byte)(next + 1) };
            object value = Activator.CreateInstance(type);
            // Any generic type is treated as a List<T>, which covers every generic field in the
            // messages; two items make the count more than trivial.
            if (type.IsGenericType)
            {
                var list = (System.Collections.IList)value;
                list.Add(Fill(type.GetGenericArguments()[0], ref next));
                list.Add(Fill(type.GetGenericArguments()[0], ref next));
                return list;
            }
            // Nested objects are filled recursively, replacing the instances that the field
            // initializers created.
            foreach (var field in type.GetFields())
            {
                field.SetValue(value, Fill(field.FieldType, ref next));
            }
            return value;
        }

        private static object Filled(Type type)
        {
            int next = 0;
            return Fill(type, ref next);
        }

        public static IEnumerable<object[]> MessageTypes()
        {
            // Every public type in the assembly except the serializer itself becomes one test row.
            return typeof(ProtocolSerializer).Assembly.GetTypes()
                .Where(t => t.IsPublic && t != typeof(ProtocolSerializer))
                .Select(t => new object[] { t });
        }

        [Fact]
        public void EncodeWritesTheLayoutInOrder()
        {
            var chat = new GSTAckChatInfo
            {
                user = new TChatUser { uid = 0x01020304, name = "Li" },
                power = 5,
                campId = 6,
                name = "\u00e9",
                heros = { new THeroInfo { tid = 7, level = 8 }, new THeroInfo { tid = 9, level = 10 } },
            };
            // uid 0x01020304 gives 4,3,2,1, then name's count 2 and 'L','i'; é is two UTF-8 bytes,
            // so its count is 2; the list count 2 comes before two eight-byte heroes.
            Assert.Equal(new byte[]
            {
                4, 3, 2, 1, 2, 0, (byte)'L', (byte)'i',
                5, 0, 0, 0, 6, 0, 0, 0,
                2, 0, 0xC3, 0xA9,
                2, 0, 7, 0, 0, 0, 8, 0, 0, 0, 9, 0, 0, 0, 10, 0, 0, 0,
            }, Encode(chat));

            var cache = new ClientWriteCacheData
            {
                items = { new ClientWriteCacheDataItem { key = 1, len = 3, data = new byte[] { 0xAA, 0xBB, 0xCC } } },
            };
            // The list count 1,0 comes first, then key as four bytes, len as two, and data with
            // its own count 3,0.
            Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 3, 0, 3, 0, 0xAA, 0xBB, 0xCC }, Encode(cache));
        }

        [Fact]
        public void DecodeReadsHandWrittenBytes()
        {
            // Eight bytes of unEnemyUserID, two bytes of buffLen read as 0x0102, then buff's count
            // 3,0 and three bytes: buffLen plays no part in sizing buff.
            var bytes = new byte[] { 8, 7, 6, 5, 4, 3, 2, 1, 2, 1, 3, 0, 0x10, 0x20, 0x30 };
            var message = (NGReqTrialsBattleSubmit)Decode(bytes, null, typeof(NGReqTrialsBattleSubmit));
            Assert.Equal(0x0102030405060708ul, message.unEnemyUserID);
            Assert.Equal(0x0102, message.buffLen);
            Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, message.buff);
        }

        [Theory]
        [MemberData(nameof(MessageTypes))]
        public void EveryTypeRoundTrips(Type type)
        {
            object message = Filled(type);
            object decoded = Decode(Encode(message), null, type);
            Assert.IsType(type, decoded);
            Assert.Equivalent(message, decoded, strict: true);
        }

        [Fact]
        public void DecodeIntoExistingObjectAppendsListsAndBytes()
        {
            var user = new TChatUser();
            var chat = new GSTAckChatInfo { user = user, name = "old", heros = { new THeroInfo { tid = 1 } } };
            var sent = new GSTAckChatInfo { user = { uid = 2, name = "Li" }, name = "new", heros = { new THeroInfo { tid = 3 } } };
            // Decoding into chat returns chat itself and keeps its user instance; scalars and name
            // are overwritten, and heros gets the sent hero appended after the existing one.
            Assert.Same(chat, Decode(Encode(sent), chat, typeof(GSTAckChatInfo)));
            Assert.Same(user, chat.user);
            Assert.Equal(2u, user.uid);
            Assert.Equal("new", chat.name);
            Assert.Equal(new uint[] { 1, 3 }, chat.heros.Select(h => h.tid));

            var submit = new NGReqTrialsBattleSubmit { buff = new byte[] { 1, 2 } };
            Decode(Encode(new NGReqTrialsBattleSubmit { buff = new byte[] { 3 } }), submit, typeof(NGReqTrialsBattleSubmit));
            // The incoming block is appended to the existing bytes rather than replacing them.
            Assert.Equal(new byte[] { 1, 2, 3 }, submit.buff);
        }

        [Theory]
        [InlineData(typeof(AckFamilyInfo))]
        [InlineData(typeof(Equipment))]
        [InlineData(typeof(GSTAckCommitCampRes))]
        [InlineData(typeof(NGReqUpdateRoleSkill))]
        [InlineData(typeof(NGReqTrialsSetCamp))]
        [InlineData(typeof(NGReqUpdateEquipRoleSkill))]
        public void DecodeIntoNullListsStoresTheNewLists(Type type)
        {
            // Nulling every list field checks that the reader builds and stores a list when the
            // target has none.
            object message = Filled(type);
            object target = Activator.CreateInstance(type);
            foreach (var field in type.GetFields().Where(f => f.FieldType.IsGenericType))
            {
                field.SetValue(target, null);
            }
            Assert.Equivalent(message, Decode(Encode(message), target, type), strict: true);
        }

        private static IEnumerable<System.Reflection.FieldInfo> CountedFields(Type type)
        {
            return type.GetFields().Where(f => f.FieldType.IsGenericType || f.FieldType == typeof(string) || f.FieldType == typeof(byte[]));
        }

        public static IEnumerable<object[]> TypesWithCountedFields()
        {
            return MessageTypes().Where(row => CountedFields((Type)row[0]).Any());
        }

        // A null list, string or byte array is written as a count of 0 and read back empty.
        [Theory]
        [MemberData(nameof(TypesWithCountedFields))]
        public void NullCountedFieldsEncodeAsEmpty(Type type)
        {
            object message = Filled(type);
            object expected = Filled(type);
            foreach (var field in CountedFields(type))
            {
                field.SetValue(message, null);
                // For List<T> the argument 0 picks the capacity constructor, and for byte[] it
                // makes an empty array; strings are expected as an empty string.
                field.SetValue(expected, field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType, 0));
            }
            Assert.Equivalent(expected, Decode(Encode(message), null, type), strict: true);
        }

        [Fact]
        public void RefusesSubclassesUnknownTypesAndShortStreams()
        {
            // A subclass inside a list and one at the top level are both refused, as are a string
            // to encode and a target type with no contract.
            var blackList = new GSTAckBlackList { users = { new DerivedChatUser() } };
            Assert.Throws<InvalidOperationException>(() => Encode(blackList));
            Assert.Throws<InvalidOperationException>(() => Encode(new DerivedChatUser()));
            Assert.Throws<InvalidOperationException>(() => Encode("not a message"));
            Assert.Throws<InvalidOperationException>(() => new ProtocolSerializer().Deserialize(new MemoryStream(), null, typeof(string)));

            byte[] bytes = Encode(new AckFamilyFight { layer = 1, battle = new byte[] { 1, 2, 3 } });
            // Dropping the last byte of the battle block makes the reader run out and throw
            // EndOfStreamException instead of returning a partial message.
            Assert.Throws<EndOfStreamException>(() => Decode(bytes.Take(bytes.Length - 1).ToArray(), null, typeof(AckFamilyFight)));
        }
    }
}
