namespace SanGuo.Protocol
{
    public sealed partial class ProtocolSerializer : OneBuf.Meta.TypeModel
    {
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
        private static void WriteAccGift(AccGift a, OneBuf.ProtoWriter b)
        {
            // The exact-type check rejects subclasses, so derived types cannot be written through
            // this method and lose no extra fields silently.
            if (((object)a.GetType() != (object)typeof(AccGift)))
            {
                ThrowUnexpectedSubtype(typeof(AccGift), a.GetType());
            }
            // Fields are written in a fixed order with no tags: id then status. ReadAccGift must
            // read them in the same order and with the same widths.
            OneBuf.ProtoWriter.WriteUInt32(a.id, b);
            OneBuf.ProtoWriter.WriteUInt32(a.status, b);
        }
        private static AccGift ReadAccGift(AccGift a, OneBuf.ProtoReader b)
        {
            uint num;
            // A null target gets a new instance, registered with the reader before any field is
            // read so that reference tracking sees it first.
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // After the first block a is non-null, so this check and the later identical ones
            // never create a second instance.
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.id = (uint)num;
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.status = (uint)num;
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckArenaRankOffLine(AckArenaRankOffLine a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckArenaRankOffLine)))
            {
                ThrowUnexpectedSubtype(typeof(AckArenaRankOffLine), a.GetType());
            }
            // The whole message is a single byte, so only values 0 to 255 can be sent as the flag.
            OneBuf.ProtoWriter.WriteByte(a.byFlag, b);
        }
        private static AckArenaRankOffLine ReadAckArenaRankOffLine(AckArenaRankOffLine a, OneBuf.ProtoReader b)
        {
            byte num;
            if (a == default(AckArenaRankOffLine))
            {
                a = new AckArenaRankOffLine();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckArenaRankOffLine))
            {
                a = new AckArenaRankOffLine();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadByte();
            a.byFlag = (byte)num;
            if (a == default(AckArenaRankOffLine))
            {
                a = new AckArenaRankOffLine();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilyBCommit(AckFamilyBCommit a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilyBCommit)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyBCommit), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.layer, b);
        }
        private static AckFamilyBCommit ReadAckFamilyBCommit(AckFamilyBCommit a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(AckFamilyBCommit))
            {
                a = new AckFamilyBCommit();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilyBCommit))
            {
                a = new AckFamilyBCommit();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.layer = (uint)num;
            if (a == default(AckFamilyBCommit))
            {
                a = new AckFamilyBCommit();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilyCancelUp(AckFamilyCancelUp a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilyCancelUp)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyCancelUp), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
        }
        private static AckFamilyCancelUp ReadAckFamilyCancelUp(AckFamilyCancelUp a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(AckFamilyCancelUp))
            {
                a = new AckFamilyCancelUp();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilyCancelUp))
            {
                a = new AckFamilyCancelUp();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.buildid = (uint)num;
            if (a == default(AckFamilyCancelUp))
            {
                a = new AckFamilyCancelUp();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilyFight(AckFamilyFight a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilyFight)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyFight), a.GetType());
            }
            // layer comes before battle; the reader relies on this order to know where the byte
            // payload begins.
            OneBuf.ProtoWriter.WriteUInt32(a.layer, b);
            // A null battle writes nothing at all, not even an empty marker, so the reader sees
            // the next bytes as the battle payload; both sides must agree on whether this field is
            // present.
            if ((a.battle == (object)null))
            {
            }
            else
            {
                OneBuf.ProtoWriter.WriteBytes(a.battle, b);
            }
        }
        private static AckFamilyFight ReadAckFamilyFight(AckFamilyFight a, OneBuf.ProtoReader b)
        {
            byte[] battle;
            uint num;
            if (a == default(AckFamilyFight))
            {
                a = new AckFamilyFight();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilyFight))
            {
                a = new AckFamilyFight();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.layer = (uint)num;
            if (a == default(AckFamilyFight))
            {
                a = new AckFamilyFight();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // AppendBytes is handed the existing buffer, so a reused instance's battle bytes are
            // the base for the read; the result is assigned only when non-null, so a null result
            // leaves the previous value untouched.
            battle = OneBuf.ProtoReader.AppendBytes(a.battle, b);
            if ((battle != default(byte[])))
            {
                a.battle = battle;
            }
            if (a == default(AckFamilyFight))
            {
                a = new AckFamilyFight();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilyInfo(AckFamilyInfo a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<IdCount> localapplist;
            int num;
            System.Collections.Generic.List<TFamilyBuild> localbuildlist;
            int num0;
            if (((object)a.GetType() != (object)typeof(AckFamilyInfo)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyInfo), a.GetType());
            }
            // The four counters go first, in this order, before the two lists; ReadAckFamilyInfo
            // reads them in the same order.
            OneBuf.ProtoWriter.WriteUInt32(a.cdqcnt, b);
            OneBuf.ProtoWriter.WriteUInt32(a.pveid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.extortcnt, b);
            OneBuf.ProtoWriter.WriteUInt32(a.lastsweeptimes, b);
            localbuildlist = a.buildlist;
            // A null buildlist writes no count, while the reader always consumes a UInt16 count
            // here, so a null list shifts every later field; only a non-null list keeps the stream
            // aligned.
            if ((localbuildlist == (object)null))
            {
            }
            else
            {
                System.Collections.Generic.List<TFamilyBuild> localsbuildlist = localbuildlist;
                num0 = localsbuildlist.Count;
                // The count is truncated to 16 bits: a list of 65,537 entries writes a count of 1
                // but still writes every element, so the reader takes 1 item and misreads the rest
                // as applist and later data.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num0)), b);
                foreach (TFamilyBuild localsbuildlistcurrent in localsbuildlist)
                {
                    WriteTFamilyBuild(localsbuildlistcurrent, b);
                }
            }
            localapplist = a.applist;
            // Same rule as buildlist: a null applist writes no count, which the reader does not
            // allow for.
            if ((localapplist == (object)null))
            {
            }
            else
            {
                System.Collections.Generic.List<IdCount> localsapplist = localapplist;
                num = localsapplist.Count;
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (IdCount localsapplistcurrent in localsapplist)
                {
                    WriteIdCount(localsapplistcurrent, b);
                }
            }
        }
        private static AckFamilyInfo ReadAckFamilyInfo(AckFamilyInfo a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<IdCount> localapplist;
            ushort hammingweightnum3;
            System.Collections.Generic.List<TFamilyBuild> localbuildlist;
            ushort hammingweightnum2;
            uint num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.cdqcnt = (uint)num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.pveid = (uint)num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.extortcnt = (uint)num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.lastsweeptimes = (uint)num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Items are appended to whatever list the instance already holds, so reading into a
            // reused object adds to old entries rather than replacing them.
            localbuildlist = a.buildlist;
            // A freshly created list is kept only in the local variable and is never assigned back
            // to a.buildlist in this method, so items read into it are not visible on the returned
            // object.
            if ((localbuildlist == default(System.Collections.Generic.List<TFamilyBuild>)))
            {
                localbuildlist = new System.Collections.Generic.List<TFamilyBuild>();
            }
            // The loop runs exactly as many times as this 16-bit count says; a count of 0 reads no
            // elements and leaves the list as it was.
            hammingweightnum2 = b.ReadUInt16();
            while ((hammingweightnum2 > 0))
            {
                {
                    localbuildlist.Add(ReadTFamilyBuild(default(TFamilyBuild), b));
                    --hammingweightnum2;
                }
            }
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Same rule as buildlist: the application list is appended to in place, and a newly
            // created list is held only locally.
            localapplist = a.applist;
            if ((localapplist == default(System.Collections.Generic.List<IdCount>)))
            {
                localapplist = new System.Collections.Generic.List<IdCount>();
            }
            hammingweightnum3 = b.ReadUInt16();
            while ((hammingweightnum3 > 0))
            {
                {
                    localapplist.Add(ReadIdCount(default(IdCount), b));
                    --hammingweightnum3;
                }
            }
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilyLevelup(AckFamilyLevelup a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilyLevelup)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyLevelup), a.GetType());
            }
            // buildid then endtimes; both are 32 bits.
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.endtimes, b);
        }
        private static AckFamilyLevelup ReadAckFamilyLevelup(AckFamilyLevelup a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.buildid = (uint)num;
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.endtimes = (uint)num;
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilySpeed(AckFamilySpeed a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilySpeed)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilySpeed), a.GetType());
            }
            // buildid then level; both are 32 bits.
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.level, b);
        }
        private static AckFamilySpeed ReadAckFamilySpeed(AckFamilySpeed a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.buildid = (uint)num;
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.level = (uint)num;
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAckFamilySweep(AckFamilySweep a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AckFamilySweep)))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilySweep), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.lasttimes, b);
        }
        private static AckFamilySweep ReadAckFamilySweep(AckFamilySweep a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(AckFamilySweep))
            {
                a = new AckFamilySweep();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AckFamilySweep))
            {
                a = new AckFamilySweep();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.lasttimes = (uint)num;
            if (a == default(AckFamilySweep))
            {
                a = new AckFamilySweep();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteActiveChargeRankAward(ActiveChargeRankAward a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<IdCount> awardsArray;
            int num;
            if (((object)a.GetType() != (object)typeof(ActiveChargeRankAward)))
            {
                ThrowUnexpectedSubtype(typeof(ActiveChargeRankAward), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
            awardsArray = a.awards;
            // A null awards list writes nothing, yet the reader always reads a UInt16 count after
            // rank, so the reader and writer fall out of step when awards is null.
            if ((awardsArray == (object)null))
            {
            }
            else
            {
                System.Collections.Generic.List<IdCount> localawardsArray = awardsArray;
                num = localawardsArray.Count;
                // The Count is cast to ushort, so counts above 65,535 wrap while every element is
                // still written.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (IdCount localawardsArraycurrent in localawardsArray)
                {
                    WriteIdCount(localawardsArraycurrent, b);
                }
            }
        }
        private static ActiveChargeRankAward ReadActiveChargeRankAward(ActiveChargeRankAward a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<IdCount> localawards;
            ushort hammingweightnum3;
            uint num;
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.rank = (uint)num;
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Awards read into a reused instance are appended after existing ones; a new list
            // created here stays local to this method.
            localawards = a.awards;
            if ((localawards == default(System.Collections.Generic.List<IdCount>)))
            {
                localawards = new System.Collections.Generic.List<IdCount>();
            }
            hammingweightnum3 = b.ReadUInt16();
            while ((hammingweightnum3 > 0))
            {
                {
                    localawards.Add(ReadIdCount(default(IdCount), b));
                    --hammingweightnum3;
                }
            }
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteActiveRankScore(ActiveRankScore a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(ActiveRankScore)))
            {
                ThrowUnexpectedSubtype(typeof(ActiveRankScore), a.GetType());
            }
            // uid, score, rank: three 32-bit fields, read back in the same order.
            OneBuf.ProtoWriter.WriteUInt32(a.uid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
        }
        private static ActiveRankScore ReadActiveRankScore(ActiveRankScore a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.uid = (uint)num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = (uint)num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.rank = (uint)num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAutoStrength(AutoStrength a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(AutoStrength)))
            {
                ThrowUnexpectedSubtype(typeof(AutoStrength), a.GetType());
            }
            // id is a 64-bit value and count a 16-bit value; changing either width shifts every
            // later byte for the reader.
            OneBuf.ProtoWriter.WriteUInt64(a.id, b);
            OneBuf.ProtoWriter.WriteUInt16(a.count, b);
        }
        private static AutoStrength ReadAutoStrength(AutoStrength a, OneBuf.ProtoReader b)
        {
            ulong num0;
            ushort num;
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num0 = b.ReadUInt64();
            a.id = (ulong)num0;
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt16();
            a.count = (ushort)num;
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteAutoWashValInfo(AutoWashValInfo a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<StEquipIdCount> vecArray;
            int num;
            if (((object)a.GetType() != (object)typeof(AutoWashValInfo)))
            {
                ThrowUnexpectedSubtype(typeof(AutoWashValInfo), a.GetType());
            }
            vecArray = a.vecProperty;
            // A null vecProperty skips the count, and bySaveFlag then takes the place the reader
            // expects for the count's first byte.
            if ((vecArray == (object)null))
            {
            }
            else
            {
                System.Collections.Generic.List<StEquipIdCount> localvecArray = vecArray;
                num = localvecArray.Count;
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (StEquipIdCount localvecArraycurrent in localvecArray)
                {
                    WriteStEquipIdCount(localvecArraycurrent, b);
                }
            }
            // bySaveFlag is written after the property list, so the reader must consume the whole
            // list before this byte.
            OneBuf.ProtoWriter.WriteByte(a.bySaveFlag, b);
        }
        private static AutoWashValInfo ReadAutoWashValInfo(AutoWashValInfo a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<StEquipIdCount> localvecProperty;
            byte num0;
            ushort hammingweightnum3;
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Properties are appended to any list already present; a newly created list is not
            // stored back on the instance.
            localvecProperty = a.vecProperty;
            if ((localvecProperty == default(System.Collections.Generic.List<StEquipIdCount>)))
            {
                localvecProperty = new System.Collections.Generic.List<StEquipIdCount>();
            }
            hammingweightnum3 = b.ReadUInt16();
            while ((hammingweightnum3 > 0))
            {
                {
                    localvecProperty.Add(ReadStEquipIdCount(default(StEquipIdCount), b));
                    --hammingweightnum3;
                }
            }
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Read after the list loop, matching the writer's order: list first, then the save
            // flag.
            num0 = b.ReadByte();
            a.bySaveFlag = (byte)num0;
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteBetInfo(BetInfo a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(BetInfo)))
            {
                ThrowUnexpectedSubtype(typeof(BetInfo), a.GetType());
            }
            // uid, bettype, level in fixed order; all three are 32 bits.
            OneBuf.ProtoWriter.WriteUInt32(a.uid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.bettype, b);
            OneBuf.ProtoWriter.WriteUInt32(a.level, b);
        }
        private static BetInfo ReadBetInfo(BetInfo a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.uid = (uint)num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.bettype = (uint)num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.level = (uint)num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteCampHeroShowInfo(CampHeroShowInfo a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(CampHeroShowInfo)))
            {
                ThrowUnexpectedSubtype(typeof(CampHeroShowInfo), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.tid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.evolveid, b);
            // level is 16 bits, unlike the 32-bit fields around it, so it takes 2 bytes between
            // evolveid and awakeLv; the reader must use ReadUInt16 at this position.
            OneBuf.ProtoWriter.WriteUInt16(a.level, b);
            OneBuf.ProtoWriter.WriteUInt32(a.awakeLv, b);
            OneBuf.ProtoWriter.WriteUInt32(a.armsLv, b);
        }
        private static CampHeroShowInfo ReadCampHeroShowInfo(CampHeroShowInfo a, OneBuf.ProtoReader b)
        {
            uint num;
            ushort num0;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.tid = (uint)num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.evolveid = (uint)num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num0 = b.ReadUInt16();
            a.level = (ushort)num0;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.awakeLv = (uint)num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.armsLv = (uint)num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteCampNewBattleGhostData(CampNewBattleGhostData a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(CampNewBattleGhostData)))
            {
                ThrowUnexpectedSubtype(typeof(CampNewBattleGhostData), a.GetType());
            }
            // Six 32-bit fields with no lengths or tags; reordering any of them on one side only
            // swaps values silently rather than failing.
            OneBuf.ProtoWriter.WriteUInt32(a.teamid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.avatarid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.power, b);
            OneBuf.ProtoWriter.WriteUInt32(a.hp, b);
            OneBuf.ProtoWriter.WriteUInt32(a.debuff, b);
            OneBuf.ProtoWriter.WriteUInt32(a.cityid, b);
        }
        private static CampNewBattleGhostData ReadCampNewBattleGhostData(CampNewBattleGhostData a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.teamid = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.avatarid = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.power = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.hp = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.debuff = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.cityid = (uint)num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteCampNewBattleRankData(CampNewBattleRankData a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(CampNewBattleRankData)))
            {
                ThrowUnexpectedSubtype(typeof(CampNewBattleRankData), a.GetType());
            }
            // id, score, rank in fixed order, the same layout as ActiveRankScore.
            OneBuf.ProtoWriter.WriteUInt32(a.id, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
        }
        private static CampNewBattleRankData ReadCampNewBattleRankData(CampNewBattleRankData a, OneBuf.ProtoReader b)
        {
            uint num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.id = (uint)num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = (uint)num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.rank = (uint)num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        private static void WriteCampScore(CampScore a, OneBuf.ProtoWriter b)
        {
            if (((object)a.GetType() != (object)typeof(CampScore)))
            {
                ThrowUnexpectedSubtype(typeof(CampScore), a.GetType());
            }
            // campId is 16 bits and score 32 bits, so the record is 2 bytes followed by 4 bytes,
            // in that order.
            OneBuf.ProtoWriter.WriteUInt16(a.campId, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
        }
        private static CampScore ReadCampScore(CampScore a, OneBuf.ProtoReader b)
        {
            ushort num0;
            uint num;
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num0 = b.ReadUInt16();
            a.campId = (ushort)num0;
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = (uint)num;
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
    }
}
