/*
 * Converts a set of protocol message types to and from a positional binary stream, using the
 * shared ProtoWriter and ProtoReader. Each type has a Write method and a Read method. The Write
 * method refuses subclasses, then emits the fields in a fixed order with no field tags. The Read
 * method fills either the object it is given or a new one, consuming the same fields in the same
 * order, so any change to one side must be mirrored on the other. Lists travel as a UInt16 count
 * followed by their items. Nested messages are written and read inline through the nested type's
 * own Write and Read methods.
 */
using System;
using System.Collections.Generic;
using OneBuf;
using OneBuf.Meta;
using SanGuo.Protocol;
namespace SanGuo.Protocol {
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Layout is roleId (UInt32), roleName (string), itemId (UInt32). ReadCampTurnEvent consumes
    /// them in this order, so moving any write shifts every later field on the reading side.
    /// </summary>
    private static void WriteCampTurnEvent(CampTurnEvent obj, ProtoWriter dest)
    {
        // The check compares exact runtime types, so an instance of a class derived from
        // CampTurnEvent raises an exception instead of being written as its base type. Every Write
        // method in this class opens with the same guard for its own type.
        if(obj.GetType() != typeof(global::SanGuo.Protocol.CampTurnEvent)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.CampTurnEvent), obj.GetType());
        ProtoWriter.WriteUInt32(obj.roleId, dest);
        {
            
            global::System.String tmp = obj.roleName;
            // A null name is not skipped. A UInt16 zero is written in the string's position
            // instead, so the field still occupies its slot and itemId follows where the reader
            // expects it.
            if(tmp != null)
            {
                ProtoWriter.WriteString(tmp, dest);
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
        ProtoWriter.WriteUInt32(obj.itemId, dest);
    }
    /// <summary>
    /// When obj is null, a new CampTurnEvent is created and registered with the reader through
    /// NoteObject before any field is read. A non-null obj is filled in place, and that same
    /// instance is returned.
    /// </summary>
    private static CampTurnEvent ReadCampTurnEvent(CampTurnEvent obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new CampTurnEvent(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new CampTurnEvent(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.roleId = tmp;
        }
        if(obj == null) { var tmp = new CampTurnEvent(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            global::System.String tmp = source.ReadString();
            // If ReadString yields null, roleName is left as it was, so reading into an existing
            // object keeps its earlier name in that case.
            if(tmp != null) { obj.roleName = tmp; }
        }
        if(obj == null) { var tmp = new CampTurnEvent(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.itemId = tmp;
        }
        if(obj == null) { var tmp = new CampTurnEvent(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// There are no optional or variable-length parts: each object writes exactly three UInt32
    /// values, position, itemId and itemCount, in that order.
    /// </summary>
    private static void WriteCampTurnItem(CampTurnItem obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.CampTurnItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.CampTurnItem), obj.GetType());
        ProtoWriter.WriteUInt32(obj.position, dest);
        ProtoWriter.WriteUInt32(obj.itemId, dest);
        ProtoWriter.WriteUInt32(obj.itemCount, dest);
    }
    /// <summary>
    /// All three fields are assigned unconditionally, so an obj passed in for reuse keeps nothing
    /// from its previous contents.
    /// </summary>
    private static CampTurnItem ReadCampTurnItem(CampTurnItem obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new CampTurnItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new CampTurnItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.position = tmp;
        }
        if(obj == null) { var tmp = new CampTurnItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.itemId = tmp;
        }
        if(obj == null) { var tmp = new CampTurnItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.itemCount = tmp;
        }
        if(obj == null) { var tmp = new CampTurnItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// proid is followed directly by the nested TCimeliaPro, written through WriteTCimeliaPro with
    /// no length prefix between them. The reader therefore relies on ReadTCimeliaPro consuming
    /// exactly what WriteTCimeliaPro produced.
    /// </summary>
    private static void WriteCimeliaPro(CimeliaPro obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.CimeliaPro)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.CimeliaPro), obj.GetType());
        ProtoWriter.WriteUInt32(obj.proid, dest);
        {
            
            global::SanGuo.Protocol.TCimeliaPro tmp = obj.climeliaPro;
            if(tmp != null)
            {
                WriteTCimeliaPro(tmp, dest);
            }
        }
    }
    /// <summary>
    /// Reads proid first, then hands the nested message to ReadTCimeliaPro.
    /// </summary>
    private static CimeliaPro ReadCimeliaPro(CimeliaPro obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new CimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new CimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.proid = tmp;
        }
        if(obj == null) { var tmp = new CimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {    var tmp = ReadTCimeliaPro(obj.climeliaPro, source);
            // ReadTCimeliaPro receives the existing climeliaPro so it can fill that instance in
            // place. Only a non-null result is stored back into the field.
            if(tmp != null) { obj.climeliaPro = ((global::SanGuo.Protocol.TCimeliaPro)tmp); }
        }
        if(obj == null) { var tmp = new CimeliaPro(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes twelve fields in this order: uid, name, avatarid, campid, camptitle, power, formid,
    /// hp, index, Phantom, teamid, debuff. campid and Phantom are single bytes, camptitle is a
    /// UInt16, name is a string and the rest are UInt32. Each read in ReadCityInfoTeamData must use
    /// the matching width, or every following field is misread.
    /// </summary>
    private static void WriteCityInfoTeamData(CityInfoTeamData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.CityInfoTeamData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.CityInfoTeamData), obj.GetType());
        ProtoWriter.WriteUInt32(obj.uid, dest);
        {
            
            global::System.String tmp = obj.name;
            if(tmp != null)
            {
                ProtoWriter.WriteString(tmp, dest);
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
        ProtoWriter.WriteUInt32(obj.avatarid, dest);
        ProtoWriter.WriteByte(obj.campid, dest);
        ProtoWriter.WriteUInt16(obj.camptitle, dest);
        ProtoWriter.WriteUInt32(obj.power, dest);
        ProtoWriter.WriteUInt32(obj.formid, dest);
        ProtoWriter.WriteUInt32(obj.hp, dest);
        ProtoWriter.WriteUInt32(obj.index, dest);
        ProtoWriter.WriteByte(obj.Phantom, dest);
        ProtoWriter.WriteUInt32(obj.teamid, dest);
        ProtoWriter.WriteUInt32(obj.debuff, dest);
    }
    /// <summary>
    /// Mirrors WriteCityInfoTeamData field for field. A reused obj has every field overwritten
    /// except name, which is kept when ReadString yields null.
    /// </summary>
    private static CityInfoTeamData ReadCityInfoTeamData(CityInfoTeamData obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.uid = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            global::System.String tmp = source.ReadString();
            if(tmp != null) { obj.name = tmp; }
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.avatarid = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // This ReadByte pairs with WriteByte(campid). Widening either side alone would shift
            // camptitle and every field after it.
            var tmp = source.ReadByte();
            obj.campid = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // camptitle is the only UInt16 in this message, matching the WriteUInt16 on the
            // writing side.
            var tmp = source.ReadUInt16();
            obj.camptitle = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.power = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.formid = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.hp = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.index = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            // Phantom is the second single-byte field and sits between index and teamid.
            var tmp = source.ReadByte();
            obj.Phantom = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.teamid = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.debuff = tmp;
        }
        if(obj == null) { var tmp = new CityInfoTeamData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Layout is id as a UInt32, then status and camp as one byte each.
    /// </summary>
    private static void WriteCityStatus(CityStatus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.CityStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.CityStatus), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id, dest);
        ProtoWriter.WriteByte(obj.status, dest);
        ProtoWriter.WriteByte(obj.camp, dest);
    }
    /// <summary>
    /// Reads id, status and camp in write order and overwrites all three on a reused object.
    /// </summary>
    private static CityStatus ReadCityStatus(CityStatus obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new CityStatus(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new CityStatus(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id = tmp;
        }
        if(obj == null) { var tmp = new CityStatus(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadByte();
            obj.status = tmp;
        }
        if(obj == null) { var tmp = new CityStatus(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadByte();
            obj.camp = tmp;
        }
        if(obj == null) { var tmp = new CityStatus(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Only a list is written, so an object whose list is null writes just a count of 0.
    /// </summary>
    private static void WriteClientReadCacheData(ClientReadCacheData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.ClientReadCacheData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.ClientReadCacheData), obj.GetType());
        {
            
            global::System.Collections.Generic.List<global::SanGuo.Protocol.ClientReadCacheDataItem> tmp = obj.items;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                // The count is narrowed to ushort. A list of 65,537 items would record a count of
                // 1 while all 65,537 items still follow, so a list must hold at most 65,535
                // entries for the reader to stop at the right place.
                ProtoWriter.WriteUInt16((ushort)count, dest);
                // Each entry is written through WriteClientReadCacheDataItem, so the stream holds
                // the count followed by the items' key and payload pairs back to back.
                foreach(var item in list)
                {
                    WriteClientReadCacheDataItem(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    /// <summary>
    /// Reads the UInt16 count, then that many items. Each item is built fresh by
    /// ReadClientReadCacheDataItem(null, source) and added to items.
    /// </summary>
    private static ClientReadCacheData ReadClientReadCacheData(ClientReadCacheData obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new ClientReadCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new ClientReadCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.items;
            // An existing items list is kept and appended to, not cleared. Reading into an object
            // that already holds 2 items, with a count of 3 in the stream, leaves 5 items with the
            // old ones first.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::SanGuo.Protocol.ClientReadCacheDataItem>(); obj.items = tmp; }
            var count = source.ReadUInt16();
            // A count of 0, including the one written for a null list, adds nothing. items still
            // ends up as an empty list rather than null.
            while(count != 0)
            {
                tmp.Add(ReadClientReadCacheDataItem(null, source));
                count--;
            }
        }
        if(obj == null) { var tmp = new ClientReadCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// The byte payload is written after the key; a null payload writes a length of 0.
    /// </summary>
    private static void WriteClientReadCacheDataItem(ClientReadCacheDataItem obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.ClientReadCacheDataItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.ClientReadCacheDataItem), obj.GetType());
        ProtoWriter.WriteUInt32(obj.key, dest);
        {
            
            byte[] tmp = obj.data;
            if(tmp != null)
            {
                ProtoWriter.WriteBytes(tmp, dest);
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    private static ClientReadCacheDataItem ReadClientReadCacheDataItem(ClientReadCacheDataItem obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new ClientReadCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new ClientReadCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            // The key comes first, matching WriteUInt32(obj.key) on the writing side.
            obj.key = tmp;
        }
        if(obj == null) { var tmp = new ClientReadCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {    var tmp = ProtoReader.AppendBytes(obj.data, source);
            // AppendBytes is given the current data array. A null result leaves data unchanged.
            if(tmp != null) { obj.data = ((byte[])tmp); }
        }
        if(obj == null) { var tmp = new ClientReadCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Same shape as WriteClientReadCacheData: a UInt16 count, then each ClientWriteCacheDataItem
    /// in list order. A null items list writes a count of 0.
    /// </summary>
    private static void WriteClientWriteCacheData(ClientWriteCacheData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.ClientWriteCacheData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.ClientWriteCacheData), obj.GetType());
        {
            
            global::System.Collections.Generic.List<global::SanGuo.Protocol.ClientWriteCacheDataItem> tmp = obj.items;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                // The same ushort narrowing applies here, so the list must hold at most 65,535
                // items.
                ProtoWriter.WriteUInt16((ushort)count, dest);
                foreach(var item in list)
                {
                    WriteClientWriteCacheDataItem(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    /// <summary>
    /// Like ReadClientReadCacheData, this appends to any existing items list and creates the list
    /// when it is null.
    /// </summary>
    private static ClientWriteCacheData ReadClientWriteCacheData(ClientWriteCacheData obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new ClientWriteCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new ClientWriteCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.items;
            // An existing list is reused as-is. Previously held entries stay ahead of the ones
            // read here.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::SanGuo.Protocol.ClientWriteCacheDataItem>(); obj.items = tmp; }
            var count = source.ReadUInt16();
            while(count != 0)
            {
                tmp.Add(ReadClientWriteCacheDataItem(null, source));
                count--;
            }
        }
        if(obj == null) { var tmp = new ClientWriteCacheData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    private static void WriteClientWriteCacheDataItem(ClientWriteCacheDataItem obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.ClientWriteCacheDataItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.ClientWriteCacheDataItem), obj.GetType());
        ProtoWriter.WriteUInt32(obj.key, dest);
        // len is written from the field as stored, not computed from data, and comes between the
        // key and the byte payload. Any agreement between len and the payload's size is left to
        // whoever sets the object.
        ProtoWriter.WriteUInt16(obj.len, dest);
        {
            
            byte[] tmp = obj.data;
            if(tmp != null)
            {
                ProtoWriter.WriteBytes(tmp, dest);
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    private static ClientWriteCacheDataItem ReadClientWriteCacheDataItem(ClientWriteCacheDataItem obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new ClientWriteCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new ClientWriteCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.key = tmp;
        }
        if(obj == null) { var tmp = new ClientWriteCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt16();
            // len is restored on its own from the stream and is not used to size the read of data
            // below.
            obj.len = tmp;
        }
        if(obj == null) { var tmp = new ClientWriteCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {    var tmp = ProtoReader.AppendBytes(obj.data, source);
            // A null result from AppendBytes keeps the previous data array.
            if(tmp != null) { obj.data = ((byte[])tmp); }
        }
        if(obj == null) { var tmp = new ClientWriteCacheDataItem(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// equipid is the only UInt64 in this class, followed by count and cost as UInt32.
    /// Readcosumeforge must read the 64-bit value first to stay aligned.
    /// </summary>
    private static void Writecosumeforge(cosumeforge obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.cosumeforge)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.cosumeforge), obj.GetType());
        ProtoWriter.WriteUInt64(obj.equipid, dest);
        ProtoWriter.WriteUInt32(obj.count, dest);
        ProtoWriter.WriteUInt32(obj.cost, dest);
    }
    /// <summary>
    /// Reads equipid as a UInt64, then count and cost as UInt32, overwriting all three.
    /// </summary>
    private static cosumeforge Readcosumeforge(cosumeforge obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new cosumeforge(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new cosumeforge(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt64();
            obj.equipid = tmp;
        }
        if(obj == null) { var tmp = new cosumeforge(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.count = tmp;
        }
        if(obj == null) { var tmp = new cosumeforge(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.cost = tmp;
        }
        if(obj == null) { var tmp = new cosumeforge(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Layout is days (UInt16), status (byte), then a counted list of IdCount entries written
    /// through WriteIdCount.
    /// </summary>
    private static void WriteDailyData(DailyData obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.DailyData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.DailyData), obj.GetType());
        ProtoWriter.WriteUInt16(obj.days, dest);
        ProtoWriter.WriteByte(obj.status, dest);
        {
            
            global::System.Collections.Generic.List<global::SanGuo.Protocol.IdCount> tmp = obj.itemarray;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                // The count is cast to ushort, so at most 65,535 IdCount entries can round-trip.
                ProtoWriter.WriteUInt16((ushort)count, dest);
                foreach(var item in list)
                {
                    WriteIdCount(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    /// <summary>
    /// Reads days and status, then appends the counted IdCount entries to itemarray.
    /// </summary>
    private static DailyData ReadDailyData(DailyData obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new DailyData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new DailyData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt16();
            obj.days = tmp;
        }
        if(obj == null) { var tmp = new DailyData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadByte();
            obj.status = tmp;
        }
        if(obj == null) { var tmp = new DailyData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.itemarray;
            // itemarray is created only when null. Otherwise new entries are appended after the
            // existing ones.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::SanGuo.Protocol.IdCount>(); obj.itemarray = tmp; }
            var count = source.ReadUInt16();
            while(count != 0)
            {
                tmp.Add(ReadIdCount(null, source));
                count--;
            }
        }
        if(obj == null) { var tmp = new DailyData(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// The six ids are written unconditionally in order from id1 to id6, with no count, so the
    /// message always holds exactly six UInt32 slots.
    /// </summary>
    private static void WriteEmbattleHeros(EmbattleHeros obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.EmbattleHeros)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.EmbattleHeros), obj.GetType());
        ProtoWriter.WriteUInt32(obj.id1, dest);
        ProtoWriter.WriteUInt32(obj.id2, dest);
        ProtoWriter.WriteUInt32(obj.id3, dest);
        ProtoWriter.WriteUInt32(obj.id4, dest);
        ProtoWriter.WriteUInt32(obj.id5, dest);
        ProtoWriter.WriteUInt32(obj.id6, dest);
    }
    /// <summary>
    /// Fills id1 through id6 in the same order they were written. No slot can be absent.
    /// </summary>
    private static EmbattleHeros ReadEmbattleHeros(EmbattleHeros obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id1 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id2 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id3 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id4 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id5 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.id6 = tmp;
        }
        if(obj == null) { var tmp = new EmbattleHeros(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Layout is pos as a UInt32, followed directly by the nested Equipment written through
    /// WriteEquipment.
    /// </summary>
    private static void WriteEquipKV(EquipKV obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.EquipKV)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.EquipKV), obj.GetType());
        ProtoWriter.WriteUInt32(obj.pos, dest);
        {
            
            global::SanGuo.Protocol.Equipment tmp = obj.equipment;
            if(tmp != null)
            {
                WriteEquipment(tmp, dest);
            }
        }
    }
    /// <summary>
    /// Reads pos, then lets ReadEquipment fill or create the nested Equipment.
    /// </summary>
    private static EquipKV ReadEquipKV(EquipKV obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new EquipKV(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new EquipKV(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.pos = tmp;
        }
        if(obj == null) { var tmp = new EquipKV(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {    var tmp = ReadEquipment(obj.equipment, source);
            // The existing equipment instance is passed to ReadEquipment for reuse. The result is
            // stored only when non-null.
            if(tmp != null) { obj.equipment = ((global::SanGuo.Protocol.Equipment)tmp); }
        }
        if(obj == null) { var tmp = new EquipKV(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes tid and level, then two lists, each with its own UInt16 count: quenches as Quenches
    /// objects and stones as raw UInt32 values. A null quenches list writes a count of 0, and the
    /// stones count follows immediately.
    /// </summary>
    private static void WriteEquipment(Equipment obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.Equipment)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.Equipment), obj.GetType());
        ProtoWriter.WriteUInt32(obj.tid, dest);
        ProtoWriter.WriteUInt32(obj.level, dest);
        {
            
            global::System.Collections.Generic.List<global::SanGuo.Protocol.Quenches> tmp = obj.quenches;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                ProtoWriter.WriteUInt16((ushort)count, dest);
                foreach(var item in list)
                {
                    WriteQuenches(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
        {
            
            global::System.Collections.Generic.List<global::System.UInt32> tmp = obj.stones;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                // stones are plain UInt32 values, so each item adds one WriteUInt32 with no nested
                // layout.
                ProtoWriter.WriteUInt16((ushort)count, dest);
                foreach(var item in list)
                {
                    ProtoWriter.WriteUInt32(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    /// <summary>
    /// Reads tid and level, then the quenches list, then the stones list, in write order.
    /// </summary>
    private static Equipment ReadEquipment(Equipment obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.tid = tmp;
        }
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.level = tmp;
        }
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.quenches;
            // quenches is created only when null. Otherwise parsed Quenches entries are appended
            // to what the list already holds.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::SanGuo.Protocol.Quenches>(); obj.quenches = tmp; }
            var count = source.ReadUInt16();
            while(count != 0)
            {
                tmp.Add(ReadQuenches(null, source));
                count--;
            }
        }
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.stones;
            // stones follows the same append rule, adding one ReadUInt32 value per counted entry.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::System.UInt32>(); obj.stones = tmp; }
            var count = source.ReadUInt16();
            while(count != 0)
            {
                tmp.Add(source.ReadUInt32());
                count--;
            }
        }
        if(obj == null) { var tmp = new Equipment(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Shares Equipment's quenches list format but begins with partID and tid. It has no level or
    /// stones fields.
    /// </summary>
    private static void WriteEquipPartResInfo(EquipPartResInfo obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::SanGuo.Protocol.EquipPartResInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::SanGuo.Protocol.EquipPartResInfo), obj.GetType());
        ProtoWriter.WriteUInt32(obj.partID, dest);
        ProtoWriter.WriteUInt32(obj.tid, dest);
        {
            
            global::System.Collections.Generic.List<global::SanGuo.Protocol.Quenches> tmp = obj.quenches;
            if(tmp != null)
            {
                var list = tmp;
                var count = list.Count;
                // The quenches count is narrowed to ushort, as in every list here.
                ProtoWriter.WriteUInt16((ushort)count, dest);
                foreach(var item in list)
                {
                    WriteQuenches(item, dest);
                }
            }
            else { ProtoWriter.WriteUInt16(0, dest); }
        }
    }
    /// <summary>
    /// Reads partID and tid, then appends the counted Quenches entries.
    /// </summary>
    private static EquipPartResInfo ReadEquipPartResInfo(EquipPartResInfo obj, ProtoReader source)
    {
        if(obj == null) { var tmp = new EquipPartResInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        if(obj == null) { var tmp = new EquipPartResInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.partID = tmp;
        }
        if(obj == null) { var tmp = new EquipPartResInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = source.ReadUInt32();
            obj.tid = tmp;
        }
        if(obj == null) { var tmp = new EquipPartResInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        {
            var tmp = obj.quenches;
            // An existing quenches list is appended to rather than replaced, so reusing an object
            // accumulates entries across reads.
            if(tmp == null) { tmp = new global::System.Collections.Generic.List<global::SanGuo.Protocol.Quenches>(); obj.quenches = tmp; }
            var count = source.ReadUInt16();
            while(count != 0)
            {
                tmp.Add(ReadQuenches(null, source));
                count--;
            }
        }
        if(obj == null) { var tmp = new EquipPartResInfo(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
}
}
