/*
 * Encodes and decodes a set of request messages as fixed sequences of primitive values, with no
 * field numbers or tags written between them. Each Write method checks that the object's runtime
 * type is exactly the expected class and then passes its fields, in a set order, to ProtoWriter.
 * Its Read counterpart fills the instance it is given, or a new one registered through NoteObject,
 * by reading the same fields in the same order from ProtoReader. Lists go on the wire as a UInt16
 * count followed by their elements, byte arrays go through WriteBytes and AppendBytes, and
 * NGTRoleSkill entries are handed to WriteNGTRoleSkill and ReadNGTRoleSkill. A Write and its Read
 * must agree on field order and width, because only the stream position ties a value to its field.
 */
namespace SanGuo.Protocol
{
    using OneBuf;
    using OneBuf.Meta;
    using System.Collections.Generic;
    using SanGuo.Protocol;


    public sealed partial class ProtocolSerializer : TypeModel
    {
            
        /// <summary>
        /// The wire layout is the UInt16 buffLen followed by the record bytes. buffLen is written
        /// exactly as set on the object and is never derived from record.Length. Callers must keep
        /// the two consistent.
        /// </summary>
        static void WriteNGReqTravelCommitGround(NGReqTravelCommitGround value, ProtoWriter writer)
        {
            // Only the exact type is accepted. A derived type would carry fields this layout does
            // not write, so it is rejected here.
            NGReqTravelCommitGround parsedType1 = value;
            // value must not be null, because calling GetType on a null reference throws
            // NullReferenceException before anything is written. Comparing against typeof checks
            // for the exact class, whereas an is-test would also accept subclasses.
            if (parsedType1.GetType() != typeof(NGReqTravelCommitGround))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTravelCommitGround), parsedType1.GetType());
            }
            // buffLen goes first, so a reader can size or check the bytes that follow. Changing
            // this order breaks ReadNGReqTravelCommitGround.
            ProtoWriter.WriteUInt16(parsedType1.buffLen, writer);
            // record is copied once into a local, so the null test and the write both see the same
            // array reference even if the field is later reassigned.
            byte[] parsedType2 = parsedType1.record;
            // A null record writes a length of 0 for its bytes. Sending a zero buffLen then keeps
            // the frame consistent.
            if (parsedType2 == null)
            {
                ProtoWriter.WriteUInt16(0, writer);
                return;
            }
            else
            {
                // Both branches return, and record is the last field in this layout. A new field
                // would have to be written before these branches, and read in the same place in
                // ReadNGReqTravelCommitGround.
                ProtoWriter.WriteBytes(parsedType2, writer);
                return;
            }
        }
                
        /// <summary>
        /// Fields are read in the same order WriteNGReqTravelCommitGround writes them: buffLen,
        /// then record.
        /// </summary>
        static  NGReqTravelCommitGround ReadNGReqTravelCommitGround(NGReqTravelCommitGround value, ProtoReader reader)
        {
            // value is the object that will be filled. When the caller passes an existing
            // instance, its fields are overwritten in place and that same reference is returned,
            // so no copy is made.
            NGReqTravelCommitGround parsedType1 = value;
            // When no instance is supplied, the method allocates one, so callers never get null
            // back from a successful read.
            if (parsedType1 == null)
            {
                NGReqTravelCommitGround created = new NGReqTravelCommitGround();
                // NoteObject registers the new instance with the reader before any fields are
                // filled. This keeps it tracked like other objects created during a read.
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTravelCommitGround created = new NGReqTravelCommitGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // buffLen has to be read before the bytes so that the read position matches the
            // writer's order. If it were read after AppendBytes, its value would come from the
            // wrong part of the stream.
            ushort _buffLen = reader.ReadUInt16();
            // The value is stored exactly as decoded. Nothing checks it against the length of the
            // record that follows, just as the writer does not derive it from record.
            parsedType1.buffLen = _buffLen;
            if (parsedType1 == null)
            {
                NGReqTravelCommitGround created = new NGReqTravelCommitGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // AppendBytes is given the current record so that it can extend existing bytes. The
            // field is only replaced when a non-null array comes back, so the old value survives
            // otherwise.
            byte[] _record = ProtoReader.AppendBytes(parsedType1.record, reader);
            if (_record != null)
            {
                parsedType1.record = _record;
            }
            if (parsedType1 == null)
            {
                NGReqTravelCommitGround created = new NGReqTravelCommitGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // For a caller-supplied instance this is the same reference that was passed in. For a
            // null input it is the newly created and registered object.
            return parsedType1;
        }
                
        /// <summary>
        /// The layout is six hero ids followed by the monster id, all as UInt32. The reader depends
        /// on this exact order.
        /// </summary>
        static void WriteNGReqTravelGetGround(NGReqTravelGetGround value, ProtoWriter writer)
        {
            // As in the other writers, an exact-type check runs first, and a null value throws at
            // GetType.
            NGReqTravelGetGround parsedType1 = value;
            if (parsedType1.GetType() != typeof(NGReqTravelGetGround))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTravelGetGround), parsedType1.GetType());
            }
            // Seven UInt32 values are written one after another with no count or length in front
            // of them, so the reader must know that there are exactly seven.
            ProtoWriter.WriteUInt32(parsedType1.hero1, writer);
            ProtoWriter.WriteUInt32(parsedType1.hero2, writer);
            ProtoWriter.WriteUInt32(parsedType1.hero3, writer);
            ProtoWriter.WriteUInt32(parsedType1.hero4, writer);
            ProtoWriter.WriteUInt32(parsedType1.hero5, writer);
            ProtoWriter.WriteUInt32(parsedType1.hero6, writer);
            // monster is written last. A field added after it must also be read after _monster in
            // ReadNGReqTravelGetGround.
            ProtoWriter.WriteUInt32(parsedType1.monster, writer);
        }
                
        /// <summary>
        /// Reads the seven UInt32 fields in the order WriteNGReqTravelGetGround writes them.
        /// Reordering either side swaps hero slots silently, because every field has the same type.
        /// </summary>
        static  NGReqTravelGetGround ReadNGReqTravelGetGround(NGReqTravelGetGround value, ProtoReader reader)
        {
            NGReqTravelGetGround parsedType1 = value;
            // A null value produces a fresh, registered instance. A non-null value has its seven
            // fields overwritten in place.
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Each decoded value is stored in its field at once. If a later read throws, for
            // example because the stream ends, a reused instance keeps its updated earlier heroes
            // while its later fields stay unchanged.
            uint _hero1 = reader.ReadUInt32();
            parsedType1.hero1 = _hero1;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _hero2 = reader.ReadUInt32();
            parsedType1.hero2 = _hero2;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _hero3 = reader.ReadUInt32();
            parsedType1.hero3 = _hero3;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _hero4 = reader.ReadUInt32();
            parsedType1.hero4 = _hero4;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _hero5 = reader.ReadUInt32();
            parsedType1.hero5 = _hero5;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _hero6 = reader.ReadUInt32();
            parsedType1.hero6 = _hero6;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // monster is read last, mirroring its position in WriteNGReqTravelGetGround after
            // hero6.
            uint _monster = reader.ReadUInt32();
            parsedType1.monster = _monster;
            if (parsedType1 == null)
            {
                NGReqTravelGetGround created = new NGReqTravelGetGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // After a successful read all seven fields hold values from the stream, and nothing
            // from a reused instance carries over.
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt32, tower.
        /// </summary>
        static void WriteNGReqTravelGetStageAward(NGReqTravelGetStageAward value, ProtoWriter writer)
        {
            // Only the exact class passes. A null value throws at GetType before tower is written.
            NGReqTravelGetStageAward parsedType1 = value;
            if (parsedType1.GetType() != typeof(NGReqTravelGetStageAward))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTravelGetStageAward), parsedType1.GetType());
            }
            // tower is the only value written, so this message's body is just this one UInt32.
            ProtoWriter.WriteUInt32(parsedType1.tower, writer);
        }
                
        static  NGReqTravelGetStageAward ReadNGReqTravelGetStageAward(NGReqTravelGetStageAward value, ProtoReader reader)
        {
            NGReqTravelGetStageAward parsedType1 = value;
            // A null input yields a new instance registered with the reader. Otherwise the given
            // instance receives the decoded tower.
            if (parsedType1 == null)
            {
                NGReqTravelGetStageAward created = new NGReqTravelGetStageAward();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTravelGetStageAward created = new NGReqTravelGetStageAward();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Only this single UInt32 is consumed, so the reader is left right after tower.
            uint _tower = reader.ReadUInt32();
            parsedType1.tower = _tower;
            if (parsedType1 == null)
            {
                NGReqTravelGetStageAward created = new NGReqTravelGetStageAward();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The order is tower, monster, mode. All three are UInt32, so a mismatch in order would go
        /// undetected.
        /// </summary>
        static void WriteNGReqTravelReport(NGReqTravelReport value, ProtoWriter writer)
        {
            // The type check runs before any field is written, so a rejected subtype adds nothing
            // to the stream.
            NGReqTravelReport parsedType1 = value;
            if (parsedType1.GetType() != typeof(NGReqTravelReport))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTravelReport), parsedType1.GetType());
            }
            // tower is written first, monster second and mode third, and ReadNGReqTravelReport
            // assigns them in that order.
            ProtoWriter.WriteUInt32(parsedType1.tower, writer);
            ProtoWriter.WriteUInt32(parsedType1.monster, writer);
            ProtoWriter.WriteUInt32(parsedType1.mode, writer);
        }
                
        /// <summary>
        /// Reads tower, monster and mode in the writer's order.
        /// </summary>
        static  NGReqTravelReport ReadNGReqTravelReport(NGReqTravelReport value, ProtoReader reader)
        {
            NGReqTravelReport parsedType1 = value;
            // A null value is replaced by a new instance, which NoteObject registers before tower
            // is read.
            if (parsedType1 == null)
            {
                NGReqTravelReport created = new NGReqTravelReport();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTravelReport created = new NGReqTravelReport();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Example: values written as tower 4, monster 9, mode 1 come back as tower 4, monster
            // 9, mode 1 only because both sides use this order. Swapping two reads here would
            // silently exchange the values.
            uint _tower = reader.ReadUInt32();
            parsedType1.tower = _tower;
            if (parsedType1 == null)
            {
                NGReqTravelReport created = new NGReqTravelReport();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _monster = reader.ReadUInt32();
            parsedType1.monster = _monster;
            if (parsedType1 == null)
            {
                NGReqTravelReport created = new NGReqTravelReport();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // mode is the last value of this body. After it, the reader is at whatever follows the
            // message.
            uint _mode = reader.ReadUInt32();
            parsedType1.mode = _mode;
            if (parsedType1 == null)
            {
                NGReqTravelReport created = new NGReqTravelReport();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt32, uid.
        /// </summary>
        static void WriteNGReqTravelReportSummary(NGReqTravelReportSummary value, ProtoWriter writer)
        {
            NGReqTravelReportSummary parsedType1 = value;
            // Only an exact NGReqTravelReportSummary is accepted, and a null value throws at
            // GetType.
            if (parsedType1.GetType() != typeof(NGReqTravelReportSummary))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTravelReportSummary), parsedType1.GetType());
            }
            // uid is the sole field, so the body is one UInt32.
            ProtoWriter.WriteUInt32(parsedType1.uid, writer);
        }
                
        static  NGReqTravelReportSummary ReadNGReqTravelReportSummary(NGReqTravelReportSummary value, ProtoReader reader)
        {
            NGReqTravelReportSummary parsedType1 = value;
            // The same null handling as the other readers applies: a new instance is made and
            // registered only when none is supplied.
            if (parsedType1 == null)
            {
                NGReqTravelReportSummary created = new NGReqTravelReportSummary();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTravelReportSummary created = new NGReqTravelReportSummary();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The decoded uid overwrites any value already held by a reused instance.
            uint _uid = reader.ReadUInt32();
            parsedType1.uid = _uid;
            if (parsedType1 == null)
            {
                NGReqTravelReportSummary created = new NGReqTravelReportSummary();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is one byte, nType, so only values 0 to 255 can be sent.
        /// </summary>
        static void WriteNGReqTrials(NGReqTrials value, ProtoWriter writer)
        {
            NGReqTrials parsedType1 = value;
            // A null value throws at GetType, and a subclass is handed to ThrowUnexpectedSubtype
            // before nType is written.
            if (parsedType1.GetType() != typeof(NGReqTrials))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrials), parsedType1.GetType());
            }
            ProtoWriter.WriteByte(parsedType1.nType, writer);
        }
                
        static  NGReqTrials ReadNGReqTrials(NGReqTrials value, ProtoReader reader)
        {
            NGReqTrials parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrials created = new NGReqTrials();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrials created = new NGReqTrials();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // A single byte is consumed. ReadByte yields 0 to 255, matching the one byte the
            // writer emits.
            byte _nType = reader.ReadByte();
            parsedType1.nType = _nType;
            if (parsedType1 == null)
            {
                NGReqTrials created = new NGReqTrials();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt64 enemy user id.
        /// </summary>
        static void WriteNGReqTrialsBattleGround(NGReqTrialsBattleGround value, ProtoWriter writer)
        {
            NGReqTrialsBattleGround parsedType1 = value;
            // The exact-type check keeps subclasses out of this single-field layout.
            if (parsedType1.GetType() != typeof(NGReqTrialsBattleGround))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsBattleGround), parsedType1.GetType());
            }
            // The enemy id is written as UInt64, so ReadNGReqTrialsBattleGround must use
            // ReadUInt64 to stay aligned.
            ProtoWriter.WriteUInt64(parsedType1.unEnemyUserID, writer);
        }
                
        static  NGReqTrialsBattleGround ReadNGReqTrialsBattleGround(NGReqTrialsBattleGround value, ProtoReader reader)
        {
            NGReqTrialsBattleGround parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsBattleGround created = new NGReqTrialsBattleGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsBattleGround created = new NGReqTrialsBattleGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Reading the id with a narrower method would leave part of the UInt64 unread and
            // misplace the next message.
            ulong _unEnemyUserID = reader.ReadUInt64();
            parsedType1.unEnemyUserID = _unEnemyUserID;
            if (parsedType1 == null)
            {
                NGReqTrialsBattleGround created = new NGReqTrialsBattleGround();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The layout is a UInt64 enemy id, then a UInt16 buffLen, then the buff bytes. buffLen is
        /// taken from the object as set and is not computed from buff.
        /// </summary>
        static void WriteNGReqTrialsBattleSubmit(NGReqTrialsBattleSubmit value, ProtoWriter writer)
        {
            // The type check must pass before any of the three parts is written.
            NGReqTrialsBattleSubmit parsedType1 = value;
            if (parsedType1.GetType() != typeof(NGReqTrialsBattleSubmit))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsBattleSubmit), parsedType1.GetType());
            }
            // The enemy id comes first, then buffLen and then buff. Unlike
            // NGReqTravelCommitGround, buffLen is not the first value here.
            ProtoWriter.WriteUInt64(parsedType1.unEnemyUserID, writer);
            ProtoWriter.WriteUInt16(parsedType1.buffLen, writer);
            // buff is copied to a local once, so the null test and WriteBytes use the same array.
            byte[] parsedType2 = parsedType1.buff;
            // A null buff writes the id, the length and a byte count of 0.
            if (parsedType2 == null)
            {
                ProtoWriter.WriteUInt16(0, writer);
                return;
            }
            else
            {
                // Both branches return, so buff is always the last part of this message's body.
                ProtoWriter.WriteBytes(parsedType2, writer);
                return;
            }
        }
                
        /// <summary>
        /// Reads the id, then buffLen, then appends bytes to any existing buff. This mirrors the
        /// writer's order.
        /// </summary>
        static  NGReqTrialsBattleSubmit ReadNGReqTrialsBattleSubmit(NGReqTrialsBattleSubmit value, ProtoReader reader)
        {
            NGReqTrialsBattleSubmit parsedType1 = value;
            // A null value yields a new registered instance. With a reused one, the id and buffLen
            // are overwritten, while buff goes through AppendBytes with its current contents.
            if (parsedType1 == null)
            {
                NGReqTrialsBattleSubmit created = new NGReqTrialsBattleSubmit();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsBattleSubmit created = new NGReqTrialsBattleSubmit();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The id is read first, matching the writer, so buffLen is then found at the right
            // position.
            ulong _unEnemyUserID = reader.ReadUInt64();
            parsedType1.unEnemyUserID = _unEnemyUserID;
            if (parsedType1 == null)
            {
                NGReqTrialsBattleSubmit created = new NGReqTrialsBattleSubmit();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // buffLen is stored without comparing it to the bytes read next, mirroring the writer,
            // which does not compute it from buff.
            ushort _buffLen = reader.ReadUInt16();
            parsedType1.buffLen = _buffLen;
            if (parsedType1 == null)
            {
                NGReqTrialsBattleSubmit created = new NGReqTrialsBattleSubmit();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // buff is only overwritten when AppendBytes returns non-null.
            byte[] _buff = ProtoReader.AppendBytes(parsedType1.buff, reader);
            if (_buff != null)
            {
                parsedType1.buff = _buff;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsBattleSubmit created = new NGReqTrialsBattleSubmit();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The returned object holds the decoded id and buffLen, plus whatever buff AppendBytes
            // produced or the earlier array when it returned null.
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt64 enemy user id, the same shape as the other trials requests
        /// keyed by enemy.
        /// </summary>
        static void WriteNGReqTrialsFight(NGReqTrialsFight value, ProtoWriter writer)
        {
            NGReqTrialsFight parsedType1 = value;
            // Same exact-type rule as the other enemy-keyed trials writers, and a null value
            // throws at GetType.
            if (parsedType1.GetType() != typeof(NGReqTrialsFight))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsFight), parsedType1.GetType());
            }
            // The body is only this UInt64, the same width ReadNGReqTrialsFight expects.
            ProtoWriter.WriteUInt64(parsedType1.unEnemyUserID, writer);
        }
                
        static  NGReqTrialsFight ReadNGReqTrialsFight(NGReqTrialsFight value, ProtoReader reader)
        {
            NGReqTrialsFight parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsFight created = new NGReqTrialsFight();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsFight created = new NGReqTrialsFight();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The single UInt64 read overwrites unEnemyUserID on a reused instance.
            ulong _unEnemyUserID = reader.ReadUInt64();
            parsedType1.unEnemyUserID = _unEnemyUserID;
            if (parsedType1 == null)
            {
                NGReqTrialsFight created = new NGReqTrialsFight();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt64 enemy user id.
        /// </summary>
        static void WriteNGReqTrialsItemDetail(NGReqTrialsItemDetail value, ProtoWriter writer)
        {
            NGReqTrialsItemDetail parsedType1 = value;
            // Only an exact NGReqTrialsItemDetail is accepted before the id is written.
            if (parsedType1.GetType() != typeof(NGReqTrialsItemDetail))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsItemDetail), parsedType1.GetType());
            }
            // The UInt64 enemy id is the whole body.
            ProtoWriter.WriteUInt64(parsedType1.unEnemyUserID, writer);
        }
                
        static  NGReqTrialsItemDetail ReadNGReqTrialsItemDetail(NGReqTrialsItemDetail value, ProtoReader reader)
        {
            NGReqTrialsItemDetail parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsItemDetail created = new NGReqTrialsItemDetail();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsItemDetail created = new NGReqTrialsItemDetail();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // One UInt64 is consumed and stored, and nothing else is read.
            ulong _unEnemyUserID = reader.ReadUInt64();
            parsedType1.unEnemyUserID = _unEnemyUserID;
            if (parsedType1 == null)
            {
                NGReqTrialsItemDetail created = new NGReqTrialsItemDetail();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt32 heroID.
        /// </summary>
        static void WriteNGReqTrialsReliveHero(NGReqTrialsReliveHero value, ProtoWriter writer)
        {
            NGReqTrialsReliveHero parsedType1 = value;
            // A subclass goes to ThrowUnexpectedSubtype, and a null value throws at GetType.
            if (parsedType1.GetType() != typeof(NGReqTrialsReliveHero))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsReliveHero), parsedType1.GetType());
            }
            // heroID is written as UInt32, so the reader must decode it with ReadUInt32 to keep
            // its place.
            ProtoWriter.WriteUInt32(parsedType1.heroID, writer);
        }
                
        static  NGReqTrialsReliveHero ReadNGReqTrialsReliveHero(NGReqTrialsReliveHero value, ProtoReader reader)
        {
            NGReqTrialsReliveHero parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsReliveHero created = new NGReqTrialsReliveHero();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsReliveHero created = new NGReqTrialsReliveHero();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The decoded heroID replaces any earlier value on a reused instance.
            uint _heroID = reader.ReadUInt32();
            parsedType1.heroID = _heroID;
            if (parsedType1 == null)
            {
                NGReqTrialsReliveHero created = new NGReqTrialsReliveHero();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// This message has no body. Only the type check runs.
        /// </summary>
        static void WriteNGReqTrialsRest(NGReqTrialsRest value, ProtoWriter writer)
        {
            NGReqTrialsRest parsedType1 = value;
            // Even with no body, a null value throws at GetType, so callers must still pass an
            // instance.
            if (parsedType1.GetType() != typeof(NGReqTrialsRest))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsRest), parsedType1.GetType());
            }
        }
                
        /// <summary>
        /// Nothing is read. A null input still yields a new, registered instance.
        /// </summary>
        static  NGReqTrialsRest ReadNGReqTrialsRest(NGReqTrialsRest value, ProtoReader reader)
        {
            // Because nothing is read, a non-null value is returned unchanged and the reader's
            // position does not move.
            NGReqTrialsRest parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsRest created = new NGReqTrialsRest();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsRest created = new NGReqTrialsRest();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The return value is either the caller's object or the newly registered one. No field
            // is touched.
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a UInt16 count followed by that many UInt32 camp entries.
        /// </summary>
        static void WriteNGReqTrialsSetCamp(NGReqTrialsSetCamp value, ProtoWriter writer)
        {
            NGReqTrialsSetCamp parsedType1 = value;
            // The type check runs before the count is written, so a rejected subtype leaves no
            // partial list in the stream.
            if (parsedType1.GetType() != typeof(NGReqTrialsSetCamp))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsSetCamp), parsedType1.GetType());
            }
            // A null userCamp, like an empty list, writes a count of 0.
            List<uint> parsedType2 = parsedType1.userCamp;
            if (parsedType2 == null)
            {
                // The return skips the loop. A count of 0 means the reader adds nothing to
                // userCamp.
                ProtoWriter.WriteUInt16(0, writer);
                return;
            }
            else
            {
                int count = parsedType2.Count;
                // The count is cast to ushort, so it wraps above 65535. For example, 70000 entries
                // write a count of 4464 but still write all 70000 values, and a reader would then
                // lose its place in the stream.
                ProtoWriter.WriteUInt16((ushort) count, writer);
                // The list is walked in index order, so the decoded list keeps the same element
                // order. Changing the List while it is being enumerated makes foreach throw
                // InvalidOperationException.
                foreach (uint item in parsedType2)
                {
                    // Each entry is a UInt32, which matches reader.ReadUInt32 in
                    // ReadNGReqTrialsSetCamp.
                    ProtoWriter.WriteUInt32(item, writer);
                }
                return;
            }
        }
                
        static  NGReqTrialsSetCamp ReadNGReqTrialsSetCamp(NGReqTrialsSetCamp value, ProtoReader reader)
        {
            NGReqTrialsSetCamp parsedType1 = value;
            // A null value yields a new registered instance whose userCamp starts out null and is
            // created below.
            if (parsedType1 == null)
            {
                NGReqTrialsSetCamp created = new NGReqTrialsSetCamp();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsSetCamp created = new NGReqTrialsSetCamp();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The loop below adds to the existing userCamp list, so entries already in a reused
            // instance stay ahead of the decoded ones. When userCamp is null, the decoded values
            // go into a fresh list that is stored on the object.
            List<uint> _userCamp = parsedType1.userCamp;
            if (_userCamp == null)
            {
                _userCamp = new List<uint>();
                parsedType1.userCamp = _userCamp;
            }
            // The UInt16 count is decremented to zero. A count of 0 reads no elements, and the
            // largest count is 65535.
            ushort count = reader.ReadUInt16();
            // Example: a stream count of 3 means three UInt32 reads. A reused instance that
            // already held 2 entries ends with 5, with the old ones first.
            while (count > 0)
            {
                _userCamp.Add(reader.ReadUInt32());
                // count - 1 is computed as an int in C#, so the cast is needed to store it back.
                // The loop stops at 0, so the value never goes below zero.
                count = (ushort) (count - 1);
            }
            if (parsedType1 == null)
            {
                NGReqTrialsSetCamp created = new NGReqTrialsSetCamp();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The returned object's userCamp is the same list that the decoded values were added
            // to.
            return parsedType1;
        }
        
        /// <summary>
        /// The body is a single UInt64 unUserID.
        /// </summary>
        static void WriteNGReqTrialsStoreData(NGReqTrialsStoreData value, ProtoWriter writer)
        {
            NGReqTrialsStoreData parsedType1 = value;
            // Only an exact NGReqTrialsStoreData is accepted before unUserID is written.
            if (parsedType1.GetType() != typeof(NGReqTrialsStoreData))
            {
                ThrowUnexpectedSubtype(typeof(NGReqTrialsStoreData), parsedType1.GetType());
            }
            // unUserID is the whole body, written as UInt64.
            ProtoWriter.WriteUInt64(parsedType1.unUserID, writer);
        }
                
        static  NGReqTrialsStoreData ReadNGReqTrialsStoreData(NGReqTrialsStoreData value, ProtoReader reader)
        {
            NGReqTrialsStoreData parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqTrialsStoreData created = new NGReqTrialsStoreData();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqTrialsStoreData created = new NGReqTrialsStoreData();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // One UInt64 is read into unUserID, and no other bytes are consumed.
            ulong _unUserID = reader.ReadUInt64();
            parsedType1.unUserID = _unUserID;
            if (parsedType1 == null)
            {
                NGReqTrialsStoreData created = new NGReqTrialsStoreData();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single UInt32 tid.
        /// </summary>
        static void WriteNGReqUnMount(NGReqUnMount value, ProtoWriter writer)
        {
            NGReqUnMount parsedType1 = value;
            // A null value throws at GetType, and a subclass is reported through
            // ThrowUnexpectedSubtype.
            if (parsedType1.GetType() != typeof(NGReqUnMount))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUnMount), parsedType1.GetType());
            }
            // tid is the only field, written as UInt32.
            ProtoWriter.WriteUInt32(parsedType1.tid, writer);
        }
                
        static  NGReqUnMount ReadNGReqUnMount(NGReqUnMount value, ProtoReader reader)
        {
            NGReqUnMount parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqUnMount created = new NGReqUnMount();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUnMount created = new NGReqUnMount();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The single UInt32 read replaces tid on a reused instance.
            uint _tid = reader.ReadUInt32();
            parsedType1.tid = _tid;
            if (parsedType1 == null)
            {
                NGReqUnMount created = new NGReqUnMount();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
            
        /// <summary>
        /// The layout is a giftType byte, then a UInt16 count, then one byte per equipped skill.
        /// </summary>
        static void WriteNGReqUpdateEquipRoleSkill(NGReqUpdateEquipRoleSkill value, ProtoWriter writer)
        {
            NGReqUpdateEquipRoleSkill parsedType1 = value;
            if (parsedType1.GetType() != typeof(NGReqUpdateEquipRoleSkill))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUpdateEquipRoleSkill), parsedType1.GetType());
            }
            // giftType is written before the list, so it is not part of the count and is present
            // even when eqSkills is null.
            ProtoWriter.WriteByte(parsedType1.giftType, writer);
            List<byte> parsedType2 = parsedType1.eqSkills;
            // Only eqSkills is affected by this test, because giftType has already been written.
            if (parsedType2 == null)
            {
                ProtoWriter.WriteUInt16(0, writer);
                return;
            }
            else
            {
                int count = parsedType2.Count;
                // The count wraps above 65535 because of the ushort cast. A null eqSkills writes
                // a count of 0 and no items.
                ProtoWriter.WriteUInt16((ushort) count, writer);
                // Each skill is written as one byte in list order, matching ReadByte in the
                // reader.
                foreach (byte item in parsedType2)
                {
                    ProtoWriter.WriteByte(item, writer);
                }
                return;
            }
        }
                
        static  NGReqUpdateEquipRoleSkill ReadNGReqUpdateEquipRoleSkill(NGReqUpdateEquipRoleSkill value, ProtoReader reader)
        {
            NGReqUpdateEquipRoleSkill parsedType1 = value;
            // A null value gives a new registered instance, and eqSkills is created further down
            // if it is missing.
            if (parsedType1 == null)
            {
                NGReqUpdateEquipRoleSkill created = new NGReqUpdateEquipRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUpdateEquipRoleSkill created = new NGReqUpdateEquipRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // giftType is read first so that the UInt16 count that follows is taken from the right
            // position.
            byte _giftType = reader.ReadByte();
            parsedType1.giftType = _giftType;
            if (parsedType1 == null)
            {
                NGReqUpdateEquipRoleSkill created = new NGReqUpdateEquipRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Decoded bytes are appended to the existing eqSkills list. A new list is created and
            // stored on the object when it is null.
            List<byte> _eqSkills = parsedType1.eqSkills;
            if (_eqSkills == null)
            {
                _eqSkills = new List<byte>();
                parsedType1.eqSkills = _eqSkills;
            }
            // The count runs down to zero, and a count of 0 reads no skill bytes.
            ushort count = reader.ReadUInt16();
            // Example: a count of 2 reads two bytes and appends them after any entries a reused
            // list already holds.
            while (count > 0)
            {
                _eqSkills.Add(reader.ReadByte());
                // The ushort cast is required because the subtraction produces an int. The loop
                // ends exactly at 0.
                count = (ushort) (count - 1);
            }
            if (parsedType1 == null)
            {
                NGReqUpdateEquipRoleSkill created = new NGReqUpdateEquipRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The layout is a giftType byte, a UInt32 skillPoint, a counted list of NGTRoleSkill, then
        /// a counted list of eqSkills bytes.
        /// </summary>
        static void WriteNGReqUpdateRoleSkill(NGReqUpdateRoleSkill value, ProtoWriter writer)
        {
            NGReqUpdateRoleSkill parsedType1 = value;
            // The type check comes first, so a rejected subtype writes none of the four parts.
            if (parsedType1.GetType() != typeof(NGReqUpdateRoleSkill))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUpdateRoleSkill), parsedType1.GetType());
            }
            ProtoWriter.WriteByte(parsedType1.giftType, writer);
            // giftType and skillPoint are fixed-width values ahead of both lists, so the reader
            // can take them without looking at any count.
            ProtoWriter.WriteUInt32(parsedType1.skillPoint, writer);
            List<NGTRoleSkill> parsedType2 = parsedType1.skills;
            // count is declared outside both list branches so that the eqSkills branch can reuse
            // it.
            int count;
            // A null skills list writes a count of 0, since the reader always expects a count
            // here.
            if (parsedType2 != null)
            {
                // Example: 2 skills write a count of 2 followed by two WriteNGTRoleSkill
                // encodings, and only after those does the eqSkills count appear.
                count = parsedType2.Count;
                ProtoWriter.WriteUInt16((ushort) count, writer);
                foreach (NGTRoleSkill skill in parsedType2)
                {
                    // Each skill is encoded by WriteNGTRoleSkill. Its layout must match
                    // ReadNGTRoleSkill for the eqSkills count that follows to be read at the right
                    // place.
                    WriteNGTRoleSkill(skill, writer);
                }
            }
            else
            {
                ProtoWriter.WriteUInt16(0, writer);
            }
            // eqSkills is written after skills whether or not skills was null, because the null
            // branch above writes its 0 count and falls through.
            List<byte> parsedType3 = parsedType1.eqSkills;
            if (parsedType3 == null)
            {
                // Each branch returns, so eqSkills is always the last part of this body.
                ProtoWriter.WriteUInt16(0, writer);
                return;
            }
            else
            {
                // count is reused for the second list. Both counts are cast to ushort and wrap
                // above 65535.
                count = parsedType3.Count;
                ProtoWriter.WriteUInt16((ushort) count, writer);
                foreach (byte item in parsedType3)
                {
                    // Each equipped skill is written as one byte in list order, matching the
                    // ReadByte loop in ReadNGReqUpdateRoleSkill.
                    ProtoWriter.WriteByte(item, writer);
                }
                return;
            }
        }
                
        /// <summary>
        /// Reads giftType, skillPoint, the skills list, then the eqSkills list, in the writer's
        /// order.
        /// </summary>
        static  NGReqUpdateRoleSkill ReadNGReqUpdateRoleSkill(NGReqUpdateRoleSkill value, ProtoReader reader)
        {
            NGReqUpdateRoleSkill parsedType1 = value;
            // A null value yields a new registered instance. Otherwise the scalars are overwritten
            // and both lists are appended to.
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // giftType and then skillPoint are read before any count, matching the writer's order.
            byte _giftType = reader.ReadByte();
            parsedType1.giftType = _giftType;
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            uint _skillPoint = reader.ReadUInt32();
            parsedType1.skillPoint = _skillPoint;
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Decoded skills are appended to an existing skills list, so earlier entries on a
            // reused instance stay at the front. A null list is replaced by a new one that is
            // stored on the object.
            List<NGTRoleSkill> _skills = parsedType1.skills;
            if (_skills == null)
            {
                _skills = new List<NGTRoleSkill>();
                parsedType1.skills = _skills;
            }
            // Every entry is read completely by ReadNGTRoleSkill before the next one, so the
            // eqSkills count is only found at the right place if that method consumes exactly what
            // WriteNGTRoleSkill wrote.
            ushort count = reader.ReadUInt16();
            while (count > 0)
            {
                // A null is passed so that ReadNGTRoleSkill creates a fresh element for each
                // entry.
                _skills.Add(ReadNGTRoleSkill(null, reader));
                // The int result of the subtraction is cast back to ushort, and the loop stops
                // once count reaches 0.
                count = (ushort) (count - 1);
            }
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // Like skills, eqSkills is appended to when present. When it is null, the new list is
            // stored on the object.
            List<byte> _eqSkills = parsedType1.eqSkills;
            if (_eqSkills == null)
            {
                _eqSkills = new List<byte>();
                parsedType1.eqSkills = _eqSkills;
            }
            // The shared counter is reloaded with the second list's count.
            count = reader.ReadUInt16();
            // Example: a second count of 3 appends three bytes to eqSkills. A count of 0 leaves
            // the list as it was, apart from being created when it was null.
            while (count > 0)
            {
                _eqSkills.Add(reader.ReadByte());
                count = (ushort) (count - 1);
            }
            if (parsedType1 == null)
            {
                NGReqUpdateRoleSkill created = new NGReqUpdateRoleSkill();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The returned object shares the skills and eqSkills lists that were filled here.
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single byte, byGrade, covering the range 0 to 255.
        /// </summary>
        static void WriteNGReqUpgradeGrade(NGReqUpgradeGrade value, ProtoWriter writer)
        {
            NGReqUpgradeGrade parsedType1 = value;
            // Only an exact NGReqUpgradeGrade passes, and a null value throws at GetType.
            if (parsedType1.GetType() != typeof(NGReqUpgradeGrade))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUpgradeGrade), parsedType1.GetType());
            }
            // byGrade is the whole body, written as one byte.
            ProtoWriter.WriteByte(parsedType1.byGrade, writer);
        }
                
        static  NGReqUpgradeGrade ReadNGReqUpgradeGrade(NGReqUpgradeGrade value, ProtoReader reader)
        {
            NGReqUpgradeGrade parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqUpgradeGrade created = new NGReqUpgradeGrade();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUpgradeGrade created = new NGReqUpgradeGrade();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // A single byte is read, so the reader advances by exactly what the writer emitted.
            byte _byGrade = reader.ReadByte();
            parsedType1.byGrade = _byGrade;
            if (parsedType1 == null)
            {
                NGReqUpgradeGrade created = new NGReqUpgradeGrade();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
                
        /// <summary>
        /// The body is a single byte, byStar, covering the range 0 to 255.
        /// </summary>
        static void WriteNGReqUpgradeStar(NGReqUpgradeStar value, ProtoWriter writer)
        {
            NGReqUpgradeStar parsedType1 = value;
            // The exact-type check precedes the single byte write, and a null value throws at
            // GetType.
            if (parsedType1.GetType() != typeof(NGReqUpgradeStar))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUpgradeStar), parsedType1.GetType());
            }
            // byStar is the only value in this body.
            ProtoWriter.WriteByte(parsedType1.byStar, writer);
        }
                
        static  NGReqUpgradeStar ReadNGReqUpgradeStar(NGReqUpgradeStar value, ProtoReader reader)
        {
            NGReqUpgradeStar parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqUpgradeStar created = new NGReqUpgradeStar();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUpgradeStar created = new NGReqUpgradeStar();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The decoded byte replaces byStar on a reused instance.
            byte _byStar = reader.ReadByte();
            parsedType1.byStar = _byStar;
            if (parsedType1 == null)
            {
                NGReqUpgradeStar created = new NGReqUpgradeStar();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            return parsedType1;
        }
            
        /// <summary>
        /// The body is a single byte, nOpType.
        /// </summary>
        static void WriteNGReqUpLeagueFlag(NGReqUpLeagueFlag value, ProtoWriter writer)
        {
            NGReqUpLeagueFlag parsedType1 = value;
            // Only an exact NGReqUpLeagueFlag passes this check before nOpType is written.
            if (parsedType1.GetType() != typeof(NGReqUpLeagueFlag))
            {
                ThrowUnexpectedSubtype(typeof(NGReqUpLeagueFlag), parsedType1.GetType());
            }
            // nOpType is written as one byte, matching ReadByte in ReadNGReqUpLeagueFlag.
            ProtoWriter.WriteByte(parsedType1.nOpType, writer);
        }
                
        static  NGReqUpLeagueFlag ReadNGReqUpLeagueFlag(NGReqUpLeagueFlag value, ProtoReader reader)
        {
            NGReqUpLeagueFlag parsedType1 = value;
            if (parsedType1 == null)
            {
                NGReqUpLeagueFlag created = new NGReqUpLeagueFlag();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            if (parsedType1 == null)
            {
                NGReqUpLeagueFlag created = new NGReqUpLeagueFlag();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // One byte is read into nOpType, and nothing else is consumed.
            byte _nOpType = reader.ReadByte();
            parsedType1.nOpType = _nOpType;
            if (parsedType1 == null)
            {
                NGReqUpLeagueFlag created = new NGReqUpLeagueFlag();
                ProtoReader.NoteObject(created, reader);
                parsedType1 = created;
            }
            // The caller gets back its own instance, or the new one registered with the reader
            // when it passed null.
            return parsedType1;
        }
    }
}
