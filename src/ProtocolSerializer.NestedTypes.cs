/*
 * Writer and reader pairs for the classes that Messages.cs uses as fields or list items of other
 * messages. Each writer refuses subclasses, then writes the fields in declaration order with
 * nothing between them. Each reader reads the same fields in the same order and widths, so any
 * change to one side of a pair must be made to the other. A reader fills the object it is given,
 * or, when given null, creates one and passes it to NoteObject before any field is read. No tags
 * or lengths mark field boundaries, so a value is found only by the bytes that precede it.
 */
using System;
using System.Collections.Generic;
using OneBuf;
using OneBuf.Meta;
using SanGuo.Protocol;
namespace SanGuo.Protocol {
public sealed partial class ProtocolSerializer : TypeModel
{
    private static void WriteHeroShowInfo(HeroShowInfo obj, ProtoWriter dest)
    {
        // obj must not be null, because GetType is called on it first. The exact-type check throws
        // InvalidOperationException for a subclass instance, as the tests expect, so a subclass is
        // never written as if it were the base type.
        if(obj.GetType() != typeof(global::SanGuo.Protocol.HeroShowInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.HeroShowInfo), obj.GetType());
        ProtoWriter.WriteUInt32(obj.tid, dest);
        ProtoWriter.WriteUInt32(obj.evolveid, dest);
        // level is a ushort and takes two bytes, so a HeroShowInfo encodes as 4+4+2+4+4 = 18
        // bytes.
        ProtoWriter.WriteUInt16(obj.level, dest);
        ProtoWriter.WriteUInt32(obj.awakeLv, dest);
        ProtoWriter.WriteUInt32(obj.armsLv, dest);
    }
    private static HeroShowInfo ReadHeroShowInfo(HeroShowInfo obj, ProtoReader source)
    {
        // With null, a new instance is created and noted before any field is read; with an
        // existing object, its fields are overwritten in place.
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // Fields are read in exactly the order WriteHeroShowInfo wrote them; there are no tags
            // that could realign a reader that drifts.
            var tmp = source.ReadUInt32();
            obj.tid = tmp;
        }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.evolveid = tmp;
        }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // ReadUInt16 matches the two-byte level; reading four bytes here would shift awakeLv
            // and armsLv by two bytes.
            var tmp = source.ReadUInt16();
            obj.level = tmp;
        }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.awakeLv = tmp;
        }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.armsLv = tmp;
        }
        if(obj == null) { var tmp = new HeroShowInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        // Returns the filled object, which is the argument itself when one was passed.
        return obj;
    }
    /// <summary>
    /// Shares its eight-byte layout with StEquipIdCount, TCimeliaPro, Quenches and TTrialsAttr, yet
    /// each type has its own pair because the subtype check compares against one exact type.
    /// </summary>
    private static void WriteIdCount(IdCount obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.IdCount)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.IdCount), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteUInt32(obj.count, dest);
    }
    /// <summary>
    /// Same scheme as ReadHeroShowInfo: create and note on null, then read id and count as
    /// four-byte values.
    /// </summary>
    private static IdCount ReadIdCount(IdCount obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new IdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new IdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new IdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.count = tmp;
        }
        if(obj == null) { var tmp = new IdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteNGTRoleSkill(NGTRoleSkill obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.NGTRoleSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.NGTRoleSkill), obj.GetType());
        // Each field is a single byte, so a skill is two bytes and neither id nor level can exceed
        // 255.
        ProtoWriter.WriteByte(obj.id, dest);
        ProtoWriter.WriteByte(obj.level, dest);
    }
    private static NGTRoleSkill ReadNGTRoleSkill(NGTRoleSkill obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new NGTRoleSkill(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new NGTRoleSkill(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // ReadByte matches the one-byte write; a wider read would misalign level and
            // everything after it.
            var tmp = source.ReadByte();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new NGTRoleSkill(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadByte();
            obj.level = tmp;
        }
        if(obj == null) { var tmp = new NGTRoleSkill(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteQuenches(Quenches obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.Quenches)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.Quenches), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteUInt32(obj.value, dest);
    }
    private static Quenches ReadQuenches(Quenches obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new Quenches(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new Quenches(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new Quenches(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.value = tmp;
        }
        if(obj == null) { var tmp = new Quenches(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteStEquipIdCount(StEquipIdCount obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.StEquipIdCount)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.StEquipIdCount), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteUInt32(obj.count, dest);
    }
    private static StEquipIdCount ReadStEquipIdCount(StEquipIdCount obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new StEquipIdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new StEquipIdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new StEquipIdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.count = tmp;
        }
        if(obj == null) { var tmp = new StEquipIdCount(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteTChatUser(TChatUser obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.TChatUser)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.TChatUser), obj.GetType());
        // uid comes first, four bytes little-endian: uid 0x01020304 with name "Li" encodes as
        // 4,3,2,1,2,0,'L','i'.
        ProtoWriter.WriteUInt32(obj.uid, dest);
        {
            
            // A null name is written as a zero UInt16 count, so it decodes as an empty string, as
            // the tests expect.
            global::System.String tmp = obj.name;
            if(tmp != null)
            {
                // WriteString writes the UTF-8 byte count as a UInt16 and then the bytes, so "é"
                // gives 2,0,C3,A9.
                ProtoWriter.WriteString(tmp, dest);
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    private static TChatUser ReadTChatUser(TChatUser obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new TChatUser(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new TChatUser(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.uid = tmp;
        }
        if(obj == null) { var tmp = new TChatUser(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // A null from ReadString leaves the current name in place, which on a new instance is
            // its initial empty string.
            global::System.String tmp = source.ReadString();
            if(tmp != null) { obj.name = tmp; }
        }
        if(obj == null) { var tmp = new TChatUser(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteTCimeliaPro(TCimeliaPro obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.TCimeliaPro)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.TCimeliaPro), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteUInt32(obj.value, dest);
    }
    private static TCimeliaPro ReadTCimeliaPro(TCimeliaPro obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new TCimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new TCimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new TCimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.value = tmp;
        }
        if(obj == null) { var tmp = new TCimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteTFamilyBuild(TFamilyBuild obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.TFamilyBuild)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.TFamilyBuild), obj.GetType());
        // Three uints, twelve bytes, in buildid, level, endtimes order.
        ProtoWriter.WriteUInt32(obj.buildid, dest);
        ProtoWriter.WriteUInt32(obj.level, dest);
        ProtoWriter.WriteUInt32(obj.endtimes, dest);
    }
    private static TFamilyBuild ReadTFamilyBuild(TFamilyBuild obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new TFamilyBuild(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new TFamilyBuild(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // Read back in the order the writer used: buildid, level, endtimes.
            var tmp = source.ReadUInt32();
            obj.buildid = tmp;
        }
        if(obj == null) { var tmp = new TFamilyBuild(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.level = tmp;
        }
        if(obj == null) { var tmp = new TFamilyBuild(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.endtimes = tmp;
        }
        if(obj == null) { var tmp = new TFamilyBuild(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteTHeroInfo(THeroInfo obj, ProtoWriter dest)
    {
        // Eight bytes per hero; inside a list they follow the list's UInt16 count, as the heros
        // bytes 2,0,7,0,0,0,8,0,0,0 show in the tests.
        if(obj.GetType() != typeof(global::SanGuo.Protocol.THeroInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.THeroInfo), obj.GetType());
        ProtoWriter.WriteUInt32(obj.tid, dest);
        ProtoWriter.WriteUInt32(obj.level, dest);
    }
    private static THeroInfo ReadTHeroInfo(THeroInfo obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new THeroInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new THeroInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.tid = tmp;
        }
        if(obj == null) { var tmp = new THeroInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.level = tmp;
        }
        if(obj == null) { var tmp = new THeroInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteTTrialsAttr(TTrialsAttr obj, ProtoWriter dest)
    {
        // Used for both lists of GSTAckCommitCampRes; each item is id then value.
        if(obj.GetType() != typeof(global::SanGuo.Protocol.TTrialsAttr)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.TTrialsAttr), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteUInt32(obj.value, dest);
    }
    private static TTrialsAttr ReadTTrialsAttr(TTrialsAttr obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new TTrialsAttr(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new TTrialsAttr(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new TTrialsAttr(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.value = tmp;
        }
        if(obj == null) { var tmp = new TTrialsAttr(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        // Returns the filled instance, whether new or passed in.
        return obj;
    }
}
}
