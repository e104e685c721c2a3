/*
 * Reads and writes a set of game protocol records as a fixed positional layout for a
 * TypeModel-derived serializer. Each WriteX emits its fields in one set order with no field tags,
 * and the matching ReadX must consume them in exactly that order, so a change to either side of a
 * pair must be mirrored in the other. Scalars are written as 32-bit or single-byte values, strings
 * through WriteString, lists as a 16-bit count followed by the elements, and nested records
 * through their own WriteX and ReadX pair. Each ReadX takes an optional starting instance: given
 * null it builds a new object and passes it to ProtoReader.NoteObject, otherwise it fills the
 * object it was given and returns it.
 */
using System;
using OneBuf.Meta;
using OneBuf;
using System.Collections.Generic;
using SanGuo.Protocol;
namespace SanGuo.Protocol
{
	public sealed partial class ProtocolSerializer:TypeModel
	{
		#region Nested serializers


		/// <summary>
		/// Writes the equipment value as 32 bits and then the states list. No tag or overall length
		/// surrounds the record, so the reader relies only on this order. A null instance fails at
		/// the GetType call before anything is written.
		/// </summary>
		static private void WriteEquipQuenchesData(EquipQuenchesData instance, ProtoWriter dest)
		{
			// The check compares exact runtime types, so an object of a class derived from
			// EquipQuenchesData goes to ThrowUnexpectedSubtype and is not written with this
			// layout.
			if (instance.GetType() != typeof(EquipQuenchesData))
			{
				ThrowUnexpectedSubtype(typeof(EquipQuenchesData), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.equipment, dest);

			List<byte> _states = instance.states;

			// A null list, like a present but empty one, writes a count of 0.
			if (_states != null)
			{
				var items = _states;
				int count = items.Count;
				// The count is cast to 16 bits. Under default unchecked arithmetic a list of 65536
				// items would write a count of 0 while all of its bytes still followed.
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					// Each state takes one byte, written straight after the count with no
					// separator, so the reader finds the end of the list only from the count.
					ProtoWriter.WriteByte((Byte)item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads equipment and then states, in the order WriteEquipQuenchesData wrote them. When
		/// instance is null, a new one is created and noted with the reader before any field is
		/// read. Otherwise the caller's object is filled in place and returned.
		/// </summary>
		static private EquipQuenchesData ReadEquipQuenchesData(EquipQuenchesData instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new EquipQuenchesData();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				EquipQuenchesData __instanceRef_0 = new EquipQuenchesData();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.equipment = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				EquipQuenchesData __instanceRef_1 = new EquipQuenchesData();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			// An existing states list is kept and the bytes read are added to its end. For
			// example, an instance already holding [1, 2] that reads a count of 1 and the value 5
			// ends with [1, 2, 5].
			var fieldItems_0 = instance.states;
			if (fieldItems_0 == null)
			{
				fieldItems_0 = new List<byte>();
				instance.states = fieldItems_0;
			}
			// The reader always takes a 16-bit count here; the writer writes one even when it had
			// no list.
			UInt16 fieldCount_0 = source.ReadUInt16();
			// The post-decrement test runs the body exactly fieldCount_0 times. For a count of 2
			// it tests 2 and then 1 and stops at 0, and a count of 0 reads nothing.
			while (fieldCount_0-- > 0)
			{
				fieldItems_0.Add((Byte)source.ReadByte());
			}

			if (instance == null)
			{
				EquipQuenchesData __instanceRef_2 = new EquipQuenchesData();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes the FightRecord fields in this order: attackerId as 32 bits, attackerName,
		/// defenderId as 32 bits, defenderName, and win as one byte. ReadFightRecord reads them
		/// back in the same order.
		/// </summary>
		static private void WriteFightRecord(FightRecord instance, ProtoWriter dest)
		{
			// The check uses the exact runtime type, so subclasses are refused before any bytes
			// reach dest.
			if (instance.GetType() != typeof(FightRecord))
			{
				ThrowUnexpectedSubtype(typeof(FightRecord), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.attackerId, dest);
			String _attackerName = instance.attackerName;

			// A null name writes a length of 0, since the reader always reads a string at this
			// position.
			if (_attackerName != null)
			{
				ProtoWriter.WriteString(_attackerName, dest);
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
			ProtoWriter.WriteUInt32((UInt32)instance.defenderId, dest);
			String _defenderName = instance.defenderName;

			// The defender name follows the same rule as the attacker name: a 16-bit zero stands
			// in for null, so defenderId and win stay at their expected positions.
			if (_defenderName != null)
			{
				ProtoWriter.WriteString(_defenderName, dest);
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
			// Single Type[Byte]
			ProtoWriter.WriteByte((Byte)instance.win, dest);
		}
		/// <summary>
		/// Reads attackerId, attackerName, defenderId, defenderName and win in write order into the
		/// given instance, or into a newly noted one when null is passed.
		/// </summary>
		static private FightRecord ReadFightRecord(FightRecord instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new FightRecord();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				FightRecord __instanceRef_0 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.attackerId = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				FightRecord __instanceRef_1 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			// The name on the instance is overwritten only by a non-null result. If ReadString
			// yields null, any name already on the instance is left as it was.
			String _attackerName = source.ReadString();
			if (_attackerName != null)
			{
				instance.attackerName = _attackerName;
			}

			if (instance == null)
			{
				FightRecord __instanceRef_2 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.defenderId = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				FightRecord __instanceRef_3 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			String _defenderName = source.ReadString();
			if (_defenderName != null)
			{
				instance.defenderName = _defenderName;
			}

			if (instance == null)
			{
				FightRecord __instanceRef_4 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_4, source);
				instance = __instanceRef_4;
			}

			// Single Type[Byte]
			instance.win = (Byte)source.ReadByte();
			if (instance == null)
			{
				FightRecord __instanceRef_5 = new FightRecord();
				ProtoReader.NoteObject(__instanceRef_5, source);
				instance = __instanceRef_5;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes uid and formid as 32 bits, then the nested heros record, then the info list as a
		/// 16-bit count followed by each HeroShowInfo.
		/// </summary>
		static private void WriteFormInfo(FormInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(FormInfo))
			{
				ThrowUnexpectedSubtype(typeof(FormInfo), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.uid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.formid, dest);
			EmbattleHeros _heros = instance.heros;

			// When heros is null, nothing at all is written here, unlike info, which gets a zero
			// count. ReadFormInfo still calls ReadEmbattleHeros at this position whatever was
			// written.
			if (_heros != null)
			{
				WriteEmbattleHeros(_heros, dest);
			}

			List<HeroShowInfo> _info = instance.info;

			if (_info != null)
			{
				var items = _info;
				int count = items.Count;
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					// Each element goes through WriteHeroShowInfo back to back, so the reader must
					// consume each element completely before the next one starts.
					WriteHeroShowInfo(item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads uid, formid, heros and info in write order. An existing heros object and info list
		/// on the passed instance are reused rather than replaced.
		/// </summary>
		static private FormInfo ReadFormInfo(FormInfo instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new FormInfo();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				FormInfo __instanceRef_0 = new FormInfo();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.uid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				FormInfo __instanceRef_1 = new FormInfo();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.formid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				FormInfo __instanceRef_2 = new FormInfo();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			// The current heros object is handed to ReadEmbattleHeros as its target, and the field
			// is only replaced when that call returns non-null.
			EmbattleHeros _heros = ReadEmbattleHeros(instance.heros, source);
			if (_heros != null)
			{
				instance.heros = _heros;
			}

			if (instance == null)
			{
				FormInfo __instanceRef_3 = new FormInfo();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			var fieldItems_0 = instance.info;
			if (fieldItems_0 == null)
			{
				fieldItems_0 = new List<HeroShowInfo>();
				instance.info = fieldItems_0;
			}
			UInt16 fieldCount_0 = source.ReadUInt16();
			while (fieldCount_0-- > 0)
			{
				// Each element is read with null as its starting instance and the result is
				// appended. Entries already in the list are kept in front of the new ones.
				fieldItems_0.Add(ReadHeroShowInfo(null, source));
			}

			if (instance == null)
			{
				FormInfo __instanceRef_4 = new FormInfo();
				ProtoReader.NoteObject(__instanceRef_4, source);
				instance = __instanceRef_4;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes three 32-bit values in the order part, index, gemID. The record has no optional
		/// parts, so its encoded size does not depend on its content.
		/// </summary>
		static private void WriteGemItem(GemItem instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GemItem))
			{
				ThrowUnexpectedSubtype(typeof(GemItem), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.part, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.index, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.gemID, dest);
		}
		/// <summary>
		/// Reads part, index and gemID in the order WriteGemItem wrote them, creating and noting a
		/// new GemItem when null is passed.
		/// </summary>
		static private GemItem ReadGemItem(GemItem instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GemItem();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GemItem __instanceRef_0 = new GemItem();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.part = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GemItem __instanceRef_1 = new GemItem();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.index = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GemItem __instanceRef_2 = new GemItem();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.gemID = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GemItem __instanceRef_3 = new GemItem();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes atk, def and winCount, each as 32 bits, in that order.
		/// </summary>
		static private void WriteGroupInfoFight(GroupInfoFight instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GroupInfoFight))
			{
				ThrowUnexpectedSubtype(typeof(GroupInfoFight), instance.GetType());
			}

			// Single Type[UInt32]
			ProtoWriter.WriteUInt32((UInt32)instance.atk, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.def, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.winCount, dest);
		}
		/// <summary>
		/// Reads atk, def and winCount in write order into the given or a newly noted
		/// GroupInfoFight.
		/// </summary>
		static private GroupInfoFight ReadGroupInfoFight(GroupInfoFight instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GroupInfoFight();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GroupInfoFight __instanceRef_0 = new GroupInfoFight();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			// Single Type[UInt32]
			instance.atk = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupInfoFight __instanceRef_1 = new GroupInfoFight();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.def = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupInfoFight __instanceRef_2 = new GroupInfoFight();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.winCount = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupInfoFight __instanceRef_3 = new GroupInfoFight();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes nine 32-bit fields, from id through groupsize, and then win as a single byte.
		/// ReadGroupLog reads these field for field, so inserting or moving a field here must be
		/// matched there.
		/// </summary>
		static private void WriteGroupLog(GroupLog instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GroupLog))
			{
				ThrowUnexpectedSubtype(typeof(GroupLog), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.id, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.atkuid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.defuid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.atkform, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.defform, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.atkpower, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.defpower, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.groupid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.groupsize, dest);
			// Single Type[Byte]
			ProtoWriter.WriteByte((Byte)instance.win, dest);
		}
		/// <summary>
		/// Reads the same ten fields in write order. The win field is read as one byte, matching
		/// the single byte that WriteGroupLog writes.
		/// </summary>
		static private GroupLog ReadGroupLog(GroupLog instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GroupLog();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GroupLog __instanceRef_0 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.id = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_1 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.atkuid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_2 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.defuid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_3 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			instance.atkform = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_4 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_4, source);
				instance = __instanceRef_4;
			}

			instance.defform = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_5 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_5, source);
				instance = __instanceRef_5;
			}

			instance.atkpower = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_6 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_6, source);
				instance = __instanceRef_6;
			}

			instance.defpower = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_7 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_7, source);
				instance = __instanceRef_7;
			}

			instance.groupid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_8 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_8, source);
				instance = __instanceRef_8;
			}

			instance.groupsize = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GroupLog __instanceRef_9 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_9, source);
				instance = __instanceRef_9;
			}

			// Single Type[Byte]
			instance.win = (Byte)source.ReadByte();
			if (instance == null)
			{
				GroupLog __instanceRef_10 = new GroupLog();
				ProtoReader.NoteObject(__instanceRef_10, source);
				instance = __instanceRef_10;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// The record body is only uid as 32 bits.
		/// </summary>
		static private void WriteGSNPVEAwardGetItem(GSNPVEAwardGetItem instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSNPVEAwardGetItem))
			{
				ThrowUnexpectedSubtype(typeof(GSNPVEAwardGetItem), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.uid, dest);
		}
		/// <summary>
		/// Reads the single 32-bit uid into the given or a newly noted instance.
		/// </summary>
		static private GSNPVEAwardGetItem ReadGSNPVEAwardGetItem(GSNPVEAwardGetItem instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSNPVEAwardGetItem();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSNPVEAwardGetItem __instanceRef_0 = new GSNPVEAwardGetItem();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.uid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSNPVEAwardGetItem __instanceRef_1 = new GSNPVEAwardGetItem();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes type, bossid and bosslv, each as 32 bits, in that order.
		/// </summary>
		static private void WriteGSNtyBossBorn(GSNtyBossBorn instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSNtyBossBorn))
			{
				ThrowUnexpectedSubtype(typeof(GSNtyBossBorn), instance.GetType());
			}

			// Single Type[UInt32]
			ProtoWriter.WriteUInt32((UInt32)instance.type, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.bossid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.bosslv, dest);
		}
		/// <summary>
		/// Reads type, bossid and bosslv in write order into the given or a newly noted
		/// GSNtyBossBorn.
		/// </summary>
		static private GSNtyBossBorn ReadGSNtyBossBorn(GSNtyBossBorn instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSNtyBossBorn();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSNtyBossBorn __instanceRef_0 = new GSNtyBossBorn();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			// Single Type[UInt32]
			instance.type = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSNtyBossBorn __instanceRef_1 = new GSNtyBossBorn();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.bossid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSNtyBossBorn __instanceRef_2 = new GSNtyBossBorn();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.bosslv = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSNtyBossBorn __instanceRef_3 = new GSNtyBossBorn();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// The record body is only unType as 32 bits.
		/// </summary>
		static private void WriteGSNtySpecialShop(GSNtySpecialShop instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSNtySpecialShop))
			{
				ThrowUnexpectedSubtype(typeof(GSNtySpecialShop), instance.GetType());
			}

			// Single Type[UInt32]
			ProtoWriter.WriteUInt32((UInt32)instance.unType, dest);
		}
		/// <summary>
		/// Reads the single 32-bit unType into the given or a newly noted instance.
		/// </summary>
		static private GSNtySpecialShop ReadGSNtySpecialShop(GSNtySpecialShop instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSNtySpecialShop();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSNtySpecialShop __instanceRef_0 = new GSNtySpecialShop();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			// Single Type[UInt32]
			instance.unType = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSNtySpecialShop __instanceRef_1 = new GSNtySpecialShop();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// The body is only the nested user record. When user is null, nothing follows at all, and
		/// the message body is empty.
		/// </summary>
		static private void WriteGSTAckAddBlack(GSTAckAddBlack instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckAddBlack))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckAddBlack), instance.GetType());
			}

			TChatUser _user = instance.user;

			if (_user != null)
			{
				WriteTChatUser(_user, dest);
			}
		}
		/// <summary>
		/// Reads only the nested user record, reusing any user already on the instance as the
		/// target.
		/// </summary>
		static private GSTAckAddBlack ReadGSTAckAddBlack(GSTAckAddBlack instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckAddBlack();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckAddBlack __instanceRef_0 = new GSTAckAddBlack();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			// ReadTChatUser is called whatever the writer emitted. The existing user is passed as
			// its target, and the field changes only when the call returns non-null.
			TChatUser _user = ReadTChatUser(instance.user, source);
			if (_user != null)
			{
				instance.user = _user;
			}

			if (instance == null)
			{
				GSTAckAddBlack __instanceRef_1 = new GSTAckAddBlack();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes mid as 32 bits, then the battle bytes. A null array writes a length of 0.
		/// </summary>
		static private void WriteGSTAckBattleCampRes(GSTAckBattleCampRes instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckBattleCampRes))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckBattleCampRes), instance.GetType());
			}

			// The mid value comes first and always takes 32 bits, so the battle data starts at a
			// fixed offset within this record.
			ProtoWriter.WriteUInt32((UInt32)instance.mid, dest);
			Byte[] _battle = instance.battle;

			if (_battle != null)
			{
				ProtoWriter.WriteBytes(_battle, dest);
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads mid and then the battle bytes, in the order WriteGSTAckBattleCampRes wrote them.
		/// </summary>
		static private GSTAckBattleCampRes ReadGSTAckBattleCampRes(GSTAckBattleCampRes instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckBattleCampRes();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckBattleCampRes __instanceRef_0 = new GSTAckBattleCampRes();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.mid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckBattleCampRes __instanceRef_1 = new GSTAckBattleCampRes();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			// The current battle array is passed to AppendBytes, and the field is reassigned only
			// when the returned array is non-null.
			Byte[] _battle = ProtoReader.AppendBytes(instance.battle, source);
			if (_battle != null)
			{
				instance.battle = _battle;
			}

			if (instance == null)
			{
				GSTAckBattleCampRes __instanceRef_2 = new GSTAckBattleCampRes();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes a 16-bit count followed by each chat user. A null list writes a count of 0.
		/// </summary>
		static private void WriteGSTAckBlackList(GSTAckBlackList instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckBlackList))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckBlackList), instance.GetType());
			}

			List<TChatUser> _users = instance.users;

			if (_users != null)
			{
				var items = _users;
				int count = items.Count;
				// As with the other lists, the count is cast to 16 bits, so only the low 16 bits
				// of a larger Count reach the stream.
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					WriteTChatUser(item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads the user count and then that many chat users, appending them to any users list
		/// already on the instance.
		/// </summary>
		static private GSTAckBlackList ReadGSTAckBlackList(GSTAckBlackList instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckBlackList();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckBlackList __instanceRef_0 = new GSTAckBlackList();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			var fieldItems_0 = instance.users;
			if (fieldItems_0 == null)
			{
				fieldItems_0 = new List<TChatUser>();
				instance.users = fieldItems_0;
			}
			UInt16 fieldCount_0 = source.ReadUInt16();
			while (fieldCount_0-- > 0)
			{
				// Each user is read with null as its starting instance and then appended. Users
				// already present in the list stay ahead of the ones just read.
				fieldItems_0.Add(ReadTChatUser(null, source));
			}

			if (instance == null)
			{
				GSTAckBlackList __instanceRef_1 = new GSTAckBlackList();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes mid and then type, each as 32 bits.
		/// </summary>
		static private void WriteGSTAckChangeType(GSTAckChangeType instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckChangeType))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckChangeType), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.mid, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.type, dest);
		}
		/// <summary>
		/// Reads mid and type in write order into the given or a newly noted GSTAckChangeType.
		/// </summary>
		static private GSTAckChangeType ReadGSTAckChangeType(GSTAckChangeType instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckChangeType();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckChangeType __instanceRef_0 = new GSTAckChangeType();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.mid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckChangeType __instanceRef_1 = new GSTAckChangeType();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			instance.type = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckChangeType __instanceRef_2 = new GSTAckChangeType();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes user, power, campId, name and the heros list, in that order. Only user can be
		/// left out entirely; the name and the list always leave at least a zero count.
		/// </summary>
		static private void WriteGSTAckChatInfo(GSTAckChatInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckChatInfo))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckChatInfo), instance.GetType());
			}

			TChatUser _user = instance.user;

			// A null user adds no bytes at its position, so every later field moves earlier in the
			// stream. A null name or hero list writes a count of 0.
			if (_user != null)
			{
				WriteTChatUser(_user, dest);
			}
			// Single Type[UInt32]
			ProtoWriter.WriteUInt32((UInt32)instance.power, dest);
			ProtoWriter.WriteUInt32((UInt32)instance.campId, dest);
			String _name = instance.name;

			if (_name != null)
			{
				ProtoWriter.WriteString(_name, dest);
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
			List<THeroInfo> _heros = instance.heros;

			if (_heros != null)
			{
				var items = _heros;
				int count = items.Count;
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					WriteTHeroInfo(item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads user, power, campId, name and heros in write order. The existing user, name and
		/// heros list on the instance are kept unless new values replace or extend them.
		/// </summary>
		static private GSTAckChatInfo ReadGSTAckChatInfo(GSTAckChatInfo instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckChatInfo();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_0 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			TChatUser _user = ReadTChatUser(instance.user, source);
			if (_user != null)
			{
				instance.user = _user;
			}

			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_1 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			// Single Type[UInt32]
			instance.power = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_2 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			instance.campId = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_3 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_3, source);
				instance = __instanceRef_3;
			}

			// Only a non-null string replaces the name already on the instance.
			String _name = source.ReadString();
			if (_name != null)
			{
				instance.name = _name;
			}

			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_4 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_4, source);
				instance = __instanceRef_4;
			}

			// Heroes read from the stream are appended to any list already present, so reusing an
			// instance accumulates entries from earlier reads.
			var fieldItems_0 = instance.heros;
			if (fieldItems_0 == null)
			{
				fieldItems_0 = new List<THeroInfo>();
				instance.heros = fieldItems_0;
			}
			UInt16 fieldCount_0 = source.ReadUInt16();
			while (fieldCount_0-- > 0)
			{
				// Each THeroInfo is read with null as its target and appended in stream order.
				fieldItems_0.Add(ReadTHeroInfo(null, source));
			}

			if (instance == null)
			{
				GSTAckChatInfo __instanceRef_5 = new GSTAckChatInfo();
				ProtoReader.NoteObject(__instanceRef_5, source);
				instance = __instanceRef_5;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// Writes two TTrialsAttr lists, selfState1 and then selfState2. Each has its own 16-bit
		/// count followed by its elements.
		/// </summary>
		static private void WriteGSTAckCommitCampRes(GSTAckCommitCampRes instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckCommitCampRes))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckCommitCampRes), instance.GetType());
			}

			List<TTrialsAttr> _selfState1 = instance.selfState1;

			// A null selfState1 writes a count of 0, so the selfState2 count still comes second.
			if (_selfState1 != null)
			{
				var items = _selfState1;
				int count = items.Count;
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					WriteTTrialsAttr(item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
			List<TTrialsAttr> _selfState2 = instance.selfState2;

			if (_selfState2 != null)
			{
				var items = _selfState2;
				int count = items.Count;
				ProtoWriter.WriteUInt16((UInt16)count, dest);
				foreach(var item in items)
				{
					WriteTTrialsAttr(item, dest);
				}
			}
			else
			{
				ProtoWriter.WriteUInt16(0, dest);
			}
		}
		/// <summary>
		/// Reads selfState1 and then selfState2, each as a 16-bit count and that many TTrialsAttr
		/// records, appending to any lists already on the instance.
		/// </summary>
		static private GSTAckCommitCampRes ReadGSTAckCommitCampRes(GSTAckCommitCampRes instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckCommitCampRes();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckCommitCampRes __instanceRef_0 = new GSTAckCommitCampRes();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			var fieldItems_0 = instance.selfState1;
			if (fieldItems_0 == null)
			{
				fieldItems_0 = new List<TTrialsAttr>();
				instance.selfState1 = fieldItems_0;
			}
			// This first count covers only selfState1. The second count is read after all of these
			// elements, so the element sizes of the first list decide where the second count is
			// found.
			UInt16 fieldCount_0 = source.ReadUInt16();
			while (fieldCount_0-- > 0)
			{
				fieldItems_0.Add(ReadTTrialsAttr(null, source));
			}

			if (instance == null)
			{
				GSTAckCommitCampRes __instanceRef_1 = new GSTAckCommitCampRes();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			var fieldItems_1 = instance.selfState2;
			if (fieldItems_1 == null)
			{
				fieldItems_1 = new List<TTrialsAttr>();
				instance.selfState2 = fieldItems_1;
			}
			// The second count starts directly after the last selfState1 element. With a first
			// count of 0, it follows the first count immediately.
			UInt16 fieldCount_1 = source.ReadUInt16();
			while (fieldCount_1-- > 0)
			{
				fieldItems_1.Add(ReadTTrialsAttr(null, source));
			}

			if (instance == null)
			{
				GSTAckCommitCampRes __instanceRef_2 = new GSTAckCommitCampRes();
				ProtoReader.NoteObject(__instanceRef_2, source);
				instance = __instanceRef_2;
			}

			return instance;
		}
		#endregion
		#region Nested serializers


		/// <summary>
		/// The body is just uid as 32 bits. The matching add message, GSTAckAddBlack, carries a
		/// full TChatUser record instead.
		/// </summary>
		static private void WriteGSTAckDelBlack(GSTAckDelBlack instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(GSTAckDelBlack))
			{
				ThrowUnexpectedSubtype(typeof(GSTAckDelBlack), instance.GetType());
			}

			ProtoWriter.WriteUInt32((UInt32)instance.uid, dest);
		}
		/// <summary>
		/// Reads the single 32-bit uid into the given or a newly noted GSTAckDelBlack and returns
		/// it.
		/// </summary>
		static private GSTAckDelBlack ReadGSTAckDelBlack(GSTAckDelBlack instance, ProtoReader source)
		{
			if (instance == null)
			{
				instance = new GSTAckDelBlack();
				ProtoReader.NoteObject(instance, source);
			}

			
			if (instance == null)
			{
				GSTAckDelBlack __instanceRef_0 = new GSTAckDelBlack();
				ProtoReader.NoteObject(__instanceRef_0, source);
				instance = __instanceRef_0;
			}

			instance.uid = (UInt32)source.ReadUInt32();
			if (instance == null)
			{
				GSTAckDelBlack __instanceRef_1 = new GSTAckDelBlack();
				ProtoReader.NoteObject(__instanceRef_1, source);
				instance = __instanceRef_1;
			}

			return instance;
		}
		#endregion
	}
}
