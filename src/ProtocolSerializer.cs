/*
 * Maps each message class to a fixed integer key and, through that key, writes or reads its fields
 * as a sequence of primitive values, with no field numbers passed to the writer or reader. A
 * caller gets the key from GetKeyImpl, which looks up the exact runtime type in knownTypes.
 * Serialize and Deserialize then switch on that key to the type's private Write and Read pair.
 * Each Write method emits scalars, byte arrays and counted lists in a fixed order, and its Read
 * partner consumes them in that same order, creating the instance when none is supplied. Nested
 * lists go through the item types' own pairs, such as IdCount, TFamilyBuild and StEquipIdCount.
 */
namespace SanGuo.Protocol
{
    public sealed partial class ProtocolSerializer : OneBuf.Meta.TypeModel
    {
        /// <summary>
        /// Maps each registered message class to its key. The keys 0 to 78 are the same numbers the
        /// switches in Serialize and Deserialize dispatch on, so a type's entry and its two case
        /// labels must change together.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
        /// <summary>
        /// Fills knownTypes once, before the class is first used. Dictionary.Add throws on a
        /// repeated type, so registering the same class twice would make type initialization fail.
        /// </summary>
        static ProtocolSerializer()
        {
            knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>();
            // Keys run without gaps from 0 upward, one per class. AccGift gets 0, so
            // GetKeyImpl(typeof(AccGift)) returns 0, and Serialize with key 0 calls WriteAccGift.
            knownTypes.Add(typeof(AccGift), 0);
            knownTypes.Add(typeof(AckArenaRankOffLine), 1);
            knownTypes.Add(typeof(AckFamilyBCommit), 2);
            knownTypes.Add(typeof(AckFamilyCancelUp), 3);
            knownTypes.Add(typeof(AckFamilyFight), 4);
            knownTypes.Add(typeof(AckFamilyInfo), 5);
            knownTypes.Add(typeof(AckFamilyLevelup), 6);
            knownTypes.Add(typeof(AckFamilySpeed), 7);
            knownTypes.Add(typeof(AckFamilySweep), 8);
            knownTypes.Add(typeof(ActiveChargeRankAward), 9);
            knownTypes.Add(typeof(ActiveRankScore), 10);
            knownTypes.Add(typeof(AutoStrength), 11);
            knownTypes.Add(typeof(AutoWashValInfo), 12);
            knownTypes.Add(typeof(BetInfo), 13);
            knownTypes.Add(typeof(CampHeroShowInfo), 14);
            knownTypes.Add(typeof(CampNewBattleGhostData), 15);
            knownTypes.Add(typeof(CampNewBattleRankData), 16);
            knownTypes.Add(typeof(CampScore), 17);
            knownTypes.Add(typeof(CampTurnEvent), 18);
            knownTypes.Add(typeof(CampTurnItem), 19);
            knownTypes.Add(typeof(CimeliaPro), 20);
            knownTypes.Add(typeof(CityInfoTeamData), 21);
            knownTypes.Add(typeof(CityStatus), 22);
            knownTypes.Add(typeof(ClientReadCacheData), 23);
            knownTypes.Add(typeof(ClientReadCacheDataItem), 24);
            knownTypes.Add(typeof(ClientWriteCacheData), 25);
            knownTypes.Add(typeof(ClientWriteCacheDataItem), 26);
            // The lower-case class name is used as it stands; key 27 dispatches to
            // Writecosumeforge and Readcosumeforge.
            knownTypes.Add(typeof(cosumeforge), 27);
            knownTypes.Add(typeof(DailyData), 28);
            knownTypes.Add(typeof(EmbattleHeros), 29);
            knownTypes.Add(typeof(EquipKV), 30);
            knownTypes.Add(typeof(Equipment), 31);
            knownTypes.Add(typeof(EquipPartResInfo), 32);
            knownTypes.Add(typeof(EquipQuenchesData), 33);
            knownTypes.Add(typeof(FightRecord), 34);
            knownTypes.Add(typeof(FormInfo), 35);
            knownTypes.Add(typeof(GemItem), 36);
            knownTypes.Add(typeof(GroupInfoFight), 37);
            knownTypes.Add(typeof(GroupLog), 38);
            knownTypes.Add(typeof(GSNPVEAwardGetItem), 39);
            knownTypes.Add(typeof(GSNtyBossBorn), 40);
            knownTypes.Add(typeof(GSNtySpecialShop), 41);
            knownTypes.Add(typeof(GSTAckAddBlack), 42);
            knownTypes.Add(typeof(GSTAckBattleCampRes), 43);
            knownTypes.Add(typeof(GSTAckBlackList), 44);
            knownTypes.Add(typeof(GSTAckChangeType), 45);
            knownTypes.Add(typeof(GSTAckChatInfo), 46);
            knownTypes.Add(typeof(GSTAckCommitCampRes), 47);
            knownTypes.Add(typeof(GSTAckDelBlack), 48);
            knownTypes.Add(typeof(HeroShowInfo), 49);
            knownTypes.Add(typeof(IdCount), 50);
            knownTypes.Add(typeof(NGReqTravelCommitGround), 51);
            knownTypes.Add(typeof(NGReqTravelGetGround), 52);
            knownTypes.Add(typeof(NGReqTravelGetStageAward), 53);
            knownTypes.Add(typeof(NGReqTravelReport), 54);
            knownTypes.Add(typeof(NGReqTravelReportSummary), 55);
            knownTypes.Add(typeof(NGReqTrials), 56);
            knownTypes.Add(typeof(NGReqTrialsBattleGround), 57);
            knownTypes.Add(typeof(NGReqTrialsBattleSubmit), 58);
            knownTypes.Add(typeof(NGReqTrialsFight), 59);
            knownTypes.Add(typeof(NGReqTrialsItemDetail), 60);
            knownTypes.Add(typeof(NGReqTrialsReliveHero), 61);
            knownTypes.Add(typeof(NGReqTrialsRest), 62);
            knownTypes.Add(typeof(NGReqTrialsSetCamp), 63);
            knownTypes.Add(typeof(NGReqTrialsStoreData), 64);
            knownTypes.Add(typeof(NGReqUnMount), 65);
            knownTypes.Add(typeof(NGReqUpdateEquipRoleSkill), 66);
            knownTypes.Add(typeof(NGReqUpdateRoleSkill), 67);
            knownTypes.Add(typeof(NGReqUpgradeGrade), 68);
            knownTypes.Add(typeof(NGReqUpgradeStar), 69);
            knownTypes.Add(typeof(NGReqUpLeagueFlag), 70);
            knownTypes.Add(typeof(NGTRoleSkill), 71);
            knownTypes.Add(typeof(Quenches), 72);
            knownTypes.Add(typeof(StEquipIdCount), 73);
            knownTypes.Add(typeof(TChatUser), 74);
            knownTypes.Add(typeof(TCimeliaPro), 75);
            knownTypes.Add(typeof(TFamilyBuild), 76);
            knownTypes.Add(typeof(THeroInfo), 77);
            // Last entry: 79 classes are registered, with keys 0 through 78.
            knownTypes.Add(typeof(TTrialsAttr), 78);
        }
        /// <summary>
        /// Returns the key for a type by exact lookup in knownTypes. A derived class of a
        /// registered type is a different System.Type and is not in the dictionary, so it gets -1,
        /// as any unregistered type does.
        /// </summary>
        protected override int GetKeyImpl(System.Type key)
        {
            int num;
            // TryGetValue avoids an exception for unknown types; num carries a key out only when
            // the exact type was registered.
            if (knownTypes.TryGetValue(key, out num))
            {
                return num;
            }
            // -1 marks a type this model has no key for, and it matches no case in Serialize or
            // Deserialize.
            return -1;
        }
        /// <summary>
        /// Writes value using the Write method chosen by key, which is expected to come from
        /// GetKeyImpl. The cast in each case throws InvalidCastException if value is of another
        /// class. A null value passes the cast but fails in the Write method's GetType call.
        /// </summary>
        protected override void Serialize(int key, object value, OneBuf.ProtoWriter dest)
        {
            // A key outside 0 to 78, including -1, matches no case, so nothing is written and no
            // error is raised here.
            switch (key)
            {
                case 0:
                    // Each case casts to the class registered under the same key in knownTypes and
                    // returns at once, so only one Write method runs per call.
                    WriteAccGift((AccGift)value, dest);
                    return;
                case 1:
                    WriteAckArenaRankOffLine((AckArenaRankOffLine)value, dest);
                    return;
                case 2:
                    WriteAckFamilyBCommit((AckFamilyBCommit)value, dest);
                    return;
                case 3:
                    WriteAckFamilyCancelUp((AckFamilyCancelUp)value, dest);
                    return;
                case 4:
                    WriteAckFamilyFight((AckFamilyFight)value, dest);
                    return;
                case 5:
                    WriteAckFamilyInfo((AckFamilyInfo)value, dest);
                    return;
                case 6:
                    WriteAckFamilyLevelup((AckFamilyLevelup)value, dest);
                    return;
                case 7:
                    WriteAckFamilySpeed((AckFamilySpeed)value, dest);
                    return;
                case 8:
                    WriteAckFamilySweep((AckFamilySweep)value, dest);
                    return;
                case 9:
                    WriteActiveChargeRankAward((ActiveChargeRankAward)value, dest);
                    return;
                case 10:
                    WriteActiveRankScore((ActiveRankScore)value, dest);
                    return;
                case 11:
                    WriteAutoStrength((AutoStrength)value, dest);
                    return;
                case 12:
                    WriteAutoWashValInfo((AutoWashValInfo)value, dest);
                    return;
                case 13:
                    WriteBetInfo((BetInfo)value, dest);
                    return;
                case 14:
                    WriteCampHeroShowInfo((CampHeroShowInfo)value, dest);
                    return;
                case 15:
                    WriteCampNewBattleGhostData((CampNewBattleGhostData)value, dest);
                    return;
                case 16:
                    WriteCampNewBattleRankData((CampNewBattleRankData)value, dest);
                    return;
                case 17:
                    WriteCampScore((CampScore)value, dest);
                    return;
                case 18:
                    WriteCampTurnEvent((CampTurnEvent)value, dest);
                    return;
                case 19:
                    WriteCampTurnItem((CampTurnItem)value, dest);
                    return;
                case 20:
                    WriteCimeliaPro((CimeliaPro)value, dest);
                    return;
                case 21:
                    WriteCityInfoTeamData((CityInfoTeamData)value, dest);
                    return;
                case 22:
                    WriteCityStatus((CityStatus)value, dest);
                    return;
                case 23:
                    WriteClientReadCacheData((ClientReadCacheData)value, dest);
                    return;
                case 24:
                    WriteClientReadCacheDataItem((ClientReadCacheDataItem)value, dest);
                    return;
                case 25:
                    WriteClientWriteCacheData((ClientWriteCacheData)value, dest);
                    return;
                case 26:
                    WriteClientWriteCacheDataItem((ClientWriteCacheDataItem)value, dest);
                    return;
                case 27:
                    Writecosumeforge((cosumeforge)value, dest);
                    return;
                case 28:
                    WriteDailyData((DailyData)value, dest);
                    return;
                case 29:
                    WriteEmbattleHeros((EmbattleHeros)value, dest);
                    return;
                case 30:
                    WriteEquipKV((EquipKV)value, dest);
                    return;
                case 31:
                    WriteEquipment((Equipment)value, dest);
                    return;
                case 32:
                    WriteEquipPartResInfo((EquipPartResInfo)value, dest);
                    return;
                case 33:
                    WriteEquipQuenchesData((EquipQuenchesData)value, dest);
                    return;
                case 34:
                    WriteFightRecord((FightRecord)value, dest);
                    return;
                case 35:
                    WriteFormInfo((FormInfo)value, dest);
                    return;
                case 36:
                    WriteGemItem((GemItem)value, dest);
                    return;
                case 37:
                    WriteGroupInfoFight((GroupInfoFight)value, dest);
                    return;
                case 38:
                    WriteGroupLog((GroupLog)value, dest);
                    return;
                case 39:
                    WriteGSNPVEAwardGetItem((GSNPVEAwardGetItem)value, dest);
                    return;
                case 40:
                    WriteGSNtyBossBorn((GSNtyBossBorn)value, dest);
                    return;
                case 41:
                    WriteGSNtySpecialShop((GSNtySpecialShop)value, dest);
                    return;
                case 42:
                    WriteGSTAckAddBlack((GSTAckAddBlack)value, dest);
                    return;
                case 43:
                    WriteGSTAckBattleCampRes((GSTAckBattleCampRes)value, dest);
                    return;
                case 44:
                    WriteGSTAckBlackList((GSTAckBlackList)value, dest);
                    return;
                case 45:
                    WriteGSTAckChangeType((GSTAckChangeType)value, dest);
                    return;
                case 46:
                    WriteGSTAckChatInfo((GSTAckChatInfo)value, dest);
                    return;
                case 47:
                    WriteGSTAckCommitCampRes((GSTAckCommitCampRes)value, dest);
                    return;
                case 48:
                    WriteGSTAckDelBlack((GSTAckDelBlack)value, dest);
                    return;
                case 49:
                    WriteHeroShowInfo((HeroShowInfo)value, dest);
                    return;
                case 50:
                    WriteIdCount((IdCount)value, dest);
                    return;
                case 51:
                    WriteNGReqTravelCommitGround((NGReqTravelCommitGround)value, dest);
                    return;
                case 52:
                    WriteNGReqTravelGetGround((NGReqTravelGetGround)value, dest);
                    return;
                case 53:
                    WriteNGReqTravelGetStageAward((NGReqTravelGetStageAward)value, dest);
                    return;
                case 54:
                    WriteNGReqTravelReport((NGReqTravelReport)value, dest);
                    return;
                case 55:
                    WriteNGReqTravelReportSummary((NGReqTravelReportSummary)value, dest);
                    return;
                case 56:
                    WriteNGReqTrials((NGReqTrials)value, dest);
                    return;
                case 57:
                    WriteNGReqTrialsBattleGround((NGReqTrialsBattleGround)value, dest);
                    return;
                case 58:
                    WriteNGReqTrialsBattleSubmit((NGReqTrialsBattleSubmit)value, dest);
                    return;
                case 59:
                    WriteNGReqTrialsFight((NGReqTrialsFight)value, dest);
                    return;
                case 60:
                    WriteNGReqTrialsItemDetail((NGReqTrialsItemDetail)value, dest);
                    return;
                case 61:
                    WriteNGReqTrialsReliveHero((NGReqTrialsReliveHero)value, dest);
                    return;
                case 62:
                    WriteNGReqTrialsRest((NGReqTrialsRest)value, dest);
                    return;
                case 63:
                    WriteNGReqTrialsSetCamp((NGReqTrialsSetCamp)value, dest);
                    return;
                case 64:
                    WriteNGReqTrialsStoreData((NGReqTrialsStoreData)value, dest);
                    return;
                case 65:
                    WriteNGReqUnMount((NGReqUnMount)value, dest);
                    return;
                case 66:
                    WriteNGReqUpdateEquipRoleSkill((NGReqUpdateEquipRoleSkill)value, dest);
                    return;
                case 67:
                    WriteNGReqUpdateRoleSkill((NGReqUpdateRoleSkill)value, dest);
                    return;
                case 68:
                    WriteNGReqUpgradeGrade((NGReqUpgradeGrade)value, dest);
                    return;
                case 69:
                    WriteNGReqUpgradeStar((NGReqUpgradeStar)value, dest);
                    return;
                case 70:
                    WriteNGReqUpLeagueFlag((NGReqUpLeagueFlag)value, dest);
                    return;
                case 71:
                    WriteNGTRoleSkill((NGTRoleSkill)value, dest);
                    return;
                case 72:
                    WriteQuenches((Quenches)value, dest);
                    return;
                case 73:
                    WriteStEquipIdCount((StEquipIdCount)value, dest);
                    return;
                case 74:
                    WriteTChatUser((TChatUser)value, dest);
                    return;
                case 75:
                    WriteTCimeliaPro((TCimeliaPro)value, dest);
                    return;
                case 76:
                    WriteTFamilyBuild((TFamilyBuild)value, dest);
                    return;
                case 77:
                    WriteTHeroInfo((THeroInfo)value, dest);
                    return;
                case 78:
                    // Key 78, the highest registered key, ends the dispatch.
                    WriteTTrialsAttr((TTrialsAttr)value, dest);
                    return;
            }
        }
        /// <summary>
        /// Reads one object of the class registered under key and returns it. A null value is
        /// passed on as null, and the Read method then creates a new instance. A non-null value is
        /// filled in place, and the same reference comes back.
        /// </summary>
        protected override object Deserialize(int key, object value, OneBuf.ProtoReader source)
        {
            // Cases match Serialize one for one, so data must be read under the same key that
            // chose its Write method.
            switch (key)
            {
                case 0:
                    // The cast accepts null. A non-null object of another class makes it throw
                    // InvalidCastException.
                    return ReadAccGift((AccGift)value, source);
                case 1:
                    return ReadAckArenaRankOffLine((AckArenaRankOffLine)value, source);
                case 2:
                    return ReadAckFamilyBCommit((AckFamilyBCommit)value, source);
                case 3:
                    return ReadAckFamilyCancelUp((AckFamilyCancelUp)value, source);
                case 4:
                    return ReadAckFamilyFight((AckFamilyFight)value, source);
                case 5:
                    return ReadAckFamilyInfo((AckFamilyInfo)value, source);
                case 6:
                    return ReadAckFamilyLevelup((AckFamilyLevelup)value, source);
                case 7:
                    return ReadAckFamilySpeed((AckFamilySpeed)value, source);
                case 8:
                    return ReadAckFamilySweep((AckFamilySweep)value, source);
                case 9:
                    return ReadActiveChargeRankAward((ActiveChargeRankAward)value, source);
                case 10:
                    return ReadActiveRankScore((ActiveRankScore)value, source);
                case 11:
                    return ReadAutoStrength((AutoStrength)value, source);
                case 12:
                    return ReadAutoWashValInfo((AutoWashValInfo)value, source);
                case 13:
                    return ReadBetInfo((BetInfo)value, source);
                case 14:
                    return ReadCampHeroShowInfo((CampHeroShowInfo)value, source);
                case 15:
                    return ReadCampNewBattleGhostData((CampNewBattleGhostData)value, source);
                case 16:
                    return ReadCampNewBattleRankData((CampNewBattleRankData)value, source);
                case 17:
                    return ReadCampScore((CampScore)value, source);
                case 18:
                    return ReadCampTurnEvent((CampTurnEvent)value, source);
                case 19:
                    return ReadCampTurnItem((CampTurnItem)value, source);
                case 20:
                    return ReadCimeliaPro((CimeliaPro)value, source);
                case 21:
                    return ReadCityInfoTeamData((CityInfoTeamData)value, source);
                case 22:
                    return ReadCityStatus((CityStatus)value, source);
                case 23:
                    return ReadClientReadCacheData((ClientReadCacheData)value, source);
                case 24:
                    return ReadClientReadCacheDataItem((ClientReadCacheDataItem)value, source);
                case 25:
                    return ReadClientWriteCacheData((ClientWriteCacheData)value, source);
                case 26:
                    return ReadClientWriteCacheDataItem((ClientWriteCacheDataItem)value, source);
                case 27:
                    return Readcosumeforge((cosumeforge)value, source);
                case 28:
                    return ReadDailyData((DailyData)value, source);
                case 29:
                    return ReadEmbattleHeros((EmbattleHeros)value, source);
                case 30:
                    return ReadEquipKV((EquipKV)value, source);
                case 31:
                    return ReadEquipment((Equipment)value, source);
                case 32:
                    return ReadEquipPartResInfo((EquipPartResInfo)value, source);
                case 33:
                    return ReadEquipQuenchesData((EquipQuenchesData)value, source);
                case 34:
                    return ReadFightRecord((FightRecord)value, source);
                case 35:
                    return ReadFormInfo((FormInfo)value, source);
                case 36:
                    return ReadGemItem((GemItem)value, source);
                case 37:
                    return ReadGroupInfoFight((GroupInfoFight)value, source);
                case 38:
                    return ReadGroupLog((GroupLog)value, source);
                case 39:
                    return ReadGSNPVEAwardGetItem((GSNPVEAwardGetItem)value, source);
                case 40:
                    return ReadGSNtyBossBorn((GSNtyBossBorn)value, source);
                case 41:
                    return ReadGSNtySpecialShop((GSNtySpecialShop)value, source);
                case 42:
                    return ReadGSTAckAddBlack((GSTAckAddBlack)value, source);
                case 43:
                    return ReadGSTAckBattleCampRes((GSTAckBattleCampRes)value, source);
                case 44:
                    return ReadGSTAckBlackList((GSTAckBlackList)value, source);
                case 45:
                    return ReadGSTAckChangeType((GSTAckChangeType)value, source);
                case 46:
                    return ReadGSTAckChatInfo((GSTAckChatInfo)value, source);
                case 47:
                    return ReadGSTAckCommitCampRes((GSTAckCommitCampRes)value, source);
                case 48:
                    return ReadGSTAckDelBlack((GSTAckDelBlack)value, source);
                case 49:
                    return ReadHeroShowInfo((HeroShowInfo)value, source);
                case 50:
                    return ReadIdCount((IdCount)value, source);
                case 51:
                    return ReadNGReqTravelCommitGround((NGReqTravelCommitGround)value, source);
                case 52:
                    return ReadNGReqTravelGetGround((NGReqTravelGetGround)value, source);
                case 53:
                    return ReadNGReqTravelGetStageAward((NGReqTravelGetStageAward)value, source);
                case 54:
                    return ReadNGReqTravelReport((NGReqTravelReport)value, source);
                case 55:
                    return ReadNGReqTravelReportSummary((NGReqTravelReportSummary)value, source);
                case 56:
                    return ReadNGReqTrials((NGReqTrials)value, source);
                case 57:
                    return ReadNGReqTrialsBattleGround((NGReqTrialsBattleGround)value, source);
                case 58:
                    return ReadNGReqTrialsBattleSubmit((NGReqTrialsBattleSubmit)value, source);
                case 59:
                    return ReadNGReqTrialsFight((NGReqTrialsFight)value, source);
                case 60:
                    return ReadNGReqTrialsItemDetail((NGReqTrialsItemDetail)value, source);
                case 61:
                    return ReadNGReqTrialsReliveHero((NGReqTrialsReliveHero)value, source);
                case 62:
                    return ReadNGReqTrialsRest((NGReqTrialsRest)value, source);
                case 63:
                    return ReadNGReqTrialsSetCamp((NGReqTrialsSetCamp)value, source);
                case 64:
                    return ReadNGReqTrialsStoreData((NGReqTrialsStoreData)value, source);
                case 65:
                    return ReadNGReqUnMount((NGReqUnMount)value, source);
                case 66:
                    return ReadNGReqUpdateEquipRoleSkill((NGReqUpdateEquipRoleSkill)value, source);
                case 67:
                    return ReadNGReqUpdateRoleSkill((NGReqUpdateRoleSkill)value, source);
                case 68:
                    return ReadNGReqUpgradeGrade((NGReqUpgradeGrade)value, source);
                case 69:
                    return ReadNGReqUpgradeStar((NGReqUpgradeStar)value, source);
                case 70:
                    return ReadNGReqUpLeagueFlag((NGReqUpLeagueFlag)value, source);
                case 71:
                    return ReadNGTRoleSkill((NGTRoleSkill)value, source);
                case 72:
                    return ReadQuenches((Quenches)value, source);
                case 73:
                    return ReadStEquipIdCount((StEquipIdCount)value, source);
                case 74:
                    return ReadTChatUser((TChatUser)value, source);
                case 75:
                    return ReadTCimeliaPro((TCimeliaPro)value, source);
                case 76:
                    return ReadTFamilyBuild((TFamilyBuild)value, source);
                case 77:
                    return ReadTHeroInfo((THeroInfo)value, source);
                case 78:
                    return ReadTTrialsAttr((TTrialsAttr)value, source);
            }
            // Any key with no case, such as -1 from GetKeyImpl, yields null without reading from
            // source.
            return null;
        }
        /// <summary>
        /// Writes id then status. The GetType call needs a non-null a and throws
        /// NullReferenceException otherwise.
        /// </summary>
        private static void WriteAccGift(AccGift a, OneBuf.ProtoWriter b)
        {
            // Compares the exact runtime type, so an instance of a derived class is handed to
            // ThrowUnexpectedSubtype instead of being written as AccGift.
            if (a.GetType() != typeof(AccGift))
            {
                ThrowUnexpectedSubtype(typeof(AccGift), a.GetType());
            }
            // No field numbers are written, so the reader relies only on order: ReadAccGift must
            // read id before status with the same UInt32 methods.
            OneBuf.ProtoWriter.WriteUInt32(a.id, b);
            OneBuf.ProtoWriter.WriteUInt32(a.status, b);
        }
        /// <summary>
        /// Fills a, or a new AccGift when a is null, from the reader and returns it. Callers must
        /// use the return value, because in the null case it is the only reference to the new
        /// instance.
        /// </summary>
        private static AccGift ReadAccGift(AccGift a, OneBuf.ProtoReader b)
        {
            uint num;
            // This first check is where a null argument becomes a fresh object.
            if (a == default(AccGift))
            {
                a = new AccGift();
                // The fresh object goes to NoteObject before any field is read from b.
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Reads consume the stream in the order WriteAccGift produced it. Swapping these two
            // reads would put status into id and id into status.
            num = b.ReadUInt32();
            a.id = num;
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.status = num;
            if (a == default(AccGift))
            {
                a = new AccGift();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // When an argument was given, the returned reference is that same object with its
            // fields overwritten.
            return a;
        }
        /// <summary>
        /// Writes the single byFlag field through WriteByte.
        /// </summary>
        private static void WriteAckArenaRankOffLine(AckArenaRankOffLine a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckArenaRankOffLine))
            {
                ThrowUnexpectedSubtype(typeof(AckArenaRankOffLine), a.GetType());
            }
            OneBuf.ProtoWriter.WriteByte(a.byFlag, b);
        }
        /// <summary>
        /// Same shape as ReadAccGift with one byte field: a null a yields a new instance, otherwise
        /// byFlag is overwritten on the given object.
        /// </summary>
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
            // ReadByte pairs with the WriteByte used for byFlag. Another read method would not
            // consume the same encoded value.
            num = b.ReadByte();
            a.byFlag = num;
            if (a == default(AckArenaRankOffLine))
            {
                a = new AckArenaRankOffLine();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes only layer, as a UInt32.
        /// </summary>
        private static void WriteAckFamilyBCommit(AckFamilyBCommit a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilyBCommit))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyBCommit), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.layer, b);
        }
        /// <summary>
        /// Reads layer into a or a new instance. The one field read here must match the one field
        /// written by WriteAckFamilyBCommit.
        /// </summary>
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
            a.layer = num;
            if (a == default(AckFamilyBCommit))
            {
                a = new AckFamilyBCommit();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes buildid only. AckFamilyBCommit has the same single-UInt32 layout, so the two are
        /// told apart only by the key chosen by the caller, not by anything in the data.
        /// </summary>
        private static void WriteAckFamilyCancelUp(AckFamilyCancelUp a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilyCancelUp))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyCancelUp), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
        }
        /// <summary>
        /// Reads buildid into a or a fresh AckFamilyCancelUp.
        /// </summary>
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
            a.buildid = num;
            if (a == default(AckFamilyCancelUp))
            {
                a = new AckFamilyCancelUp();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes layer, then the battle byte array.
        /// </summary>
        private static void WriteAckFamilyFight(AckFamilyFight a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilyFight))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyFight), a.GetType());
            }
            // layer comes before the array, matching the read order in ReadAckFamilyFight.
            OneBuf.ProtoWriter.WriteUInt32(a.layer, b);
            // A null battle writes a length of 0, which the reader takes as an empty payload.
            if (a.battle == null)
            {
                OneBuf.ProtoWriter.WriteUInt16(0, b);
            }
            else
            {
                // A non-null battle goes through WriteBytes, an empty array included.
                OneBuf.ProtoWriter.WriteBytes(a.battle, b);
            }
        }
        /// <summary>
        /// Reads layer and then the battle bytes, returning a or a newly created instance.
        /// </summary>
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
            a.layer = num;
            if (a == default(AckFamilyFight))
            {
                a = new AckFamilyFight();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // The current battle array is passed to AppendBytes along with the reader, and its
            // result is checked below.
            battle = OneBuf.ProtoReader.AppendBytes(a.battle, b);
            // A null result leaves battle as it was, so a reused instance keeps its earlier array
            // in that case; any non-null result replaces it.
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
        /// <summary>
        /// Writes four UInt32 fields, then buildlist and applist, each as a UInt16 count followed
        /// by that many items. Example: two buildings and a null applist produce cdqcnt, pveid,
        /// extortcnt, lastsweeptimes, 2, two TFamilyBuild records, and then 0.
        /// </summary>
        private static void WriteAckFamilyInfo(AckFamilyInfo a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<IdCount> localapplist;
            int num;
            System.Collections.Generic.List<TFamilyBuild> localbuildlist;
            int num0;
            if (a.GetType() != typeof(AckFamilyInfo))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyInfo), a.GetType());
            }
            // These four scalars must be read back in this exact order, before either list.
            OneBuf.ProtoWriter.WriteUInt32(a.cdqcnt, b);
            OneBuf.ProtoWriter.WriteUInt32(a.pveid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.extortcnt, b);
            OneBuf.ProtoWriter.WriteUInt32(a.lastsweeptimes, b);
            localbuildlist = a.buildlist;
            // A null buildlist writes a count of 0, since the reader always consumes a UInt16 count
            // here.
            if (localbuildlist == null)
            {
                OneBuf.ProtoWriter.WriteUInt16(0, b);
            }
            else
            {
                System.Collections.Generic.List<TFamilyBuild> localsbuildlist = localbuildlist;
                num0 = localsbuildlist.Count;
                // The count is cast to ushort, so a list must hold at most 65535 items for the
                // count to match. A list of 70000 would write 4464 here while the loop below still
                // writes all 70000 items.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num0)), b);
                // Items are written in list order, and the reader adds them in that same order, so
                // positions are kept.
                foreach (TFamilyBuild localsbuildlistcurrent in localsbuildlist)
                {
                    // Each item goes through WriteTFamilyBuild, so the reader must read each one
                    // with ReadTFamilyBuild.
                    WriteTFamilyBuild(localsbuildlistcurrent, b);
                }
            }
            localapplist = a.applist;
            // Same rule as buildlist: a null applist writes a count of 0.
            if (localapplist == null)
            {
                OneBuf.ProtoWriter.WriteUInt16(0, b);
            }
            else
            {
                System.Collections.Generic.List<IdCount> localsapplist = localapplist;
                num = localsapplist.Count;
                // The same ushort range rule as for buildlist applies to applist.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (IdCount localsapplistcurrent in localsapplist)
                {
                    // IdCount items use WriteIdCount, the same writer used for the awards of
                    // ActiveChargeRankAward.
                    WriteIdCount(localsapplistcurrent, b);
                }
            }
        }
        /// <summary>
        /// Reads the four scalars, then appends the counted buildlist items and the counted applist
        /// items. On a reused instance the lists are not cleared: if buildlist already holds 3
        /// entries and the stream carries 2, it ends with 5.
        /// </summary>
        private static AckFamilyInfo ReadAckFamilyInfo(AckFamilyInfo a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<IdCount> localapplist;
            ushort count3;
            System.Collections.Generic.List<TFamilyBuild> localbuildlist;
            ushort count2;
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
            // The first UInt32 in the stream is always cdqcnt, because WriteAckFamilyInfo writes
            // it first.
            num = b.ReadUInt32();
            a.cdqcnt = num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.pveid = num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.extortcnt = num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.lastsweeptimes = num;
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            localbuildlist = a.buildlist;
            // A null buildlist gets a fresh list, stored on the instance before the items are read.
            if ((localbuildlist == default(System.Collections.Generic.List<TFamilyBuild>)))
            {
                localbuildlist = new System.Collections.Generic.List<TFamilyBuild>();
                a.buildlist = localbuildlist;
            }
            // The count is read only after the list is ensured, so a count of 0 still leaves a
            // non-null, empty buildlist on the object.
            count2 = b.ReadUInt16();
            // Runs count2 times. count2 is a ushort decremented only while above 0, so it stops at
            // 0 and cannot wrap.
            while ((count2 > 0))
            {
                {
                    // Each item is read from a null starting object, not from any element already
                    // in the list, and is added at the end.
                    localbuildlist.Add(ReadTFamilyBuild(default(TFamilyBuild), b));
                    --count2;
                }
            }
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Same rule as buildlist: the application list is appended to in place, and a newly
            // created list is stored on the instance.
            localapplist = a.applist;
            if ((localapplist == default(System.Collections.Generic.List<IdCount>)))
            {
                localapplist = new System.Collections.Generic.List<IdCount>();
                a.applist = localapplist;
            }
            // Read only after every buildlist item, matching the write order.
            count3 = b.ReadUInt16();
            while ((count3 > 0))
            {
                {
                    // Each IdCount is read from a null start and appended after any entries the
                    // list already had.
                    localapplist.Add(ReadIdCount(default(IdCount), b));
                    --count3;
                }
            }
            if (a == default(AckFamilyInfo))
            {
                a = new AckFamilyInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // The same instance is returned whether it was passed in or created at the top.
            return a;
        }
        /// <summary>
        /// Writes buildid then endtimes, both as UInt32.
        /// </summary>
        private static void WriteAckFamilyLevelup(AckFamilyLevelup a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilyLevelup))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilyLevelup), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.endtimes, b);
        }
        /// <summary>
        /// Reads buildid and endtimes in write order into a or a new instance.
        /// </summary>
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
            a.buildid = num;
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.endtimes = num;
            if (a == default(AckFamilyLevelup))
            {
                a = new AckFamilyLevelup();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes buildid then level. The layout is the same two UInt32 values as AckFamilyLevelup,
        /// so only the key tells the two apart.
        /// </summary>
        private static void WriteAckFamilySpeed(AckFamilySpeed a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilySpeed))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilySpeed), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.buildid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.level, b);
        }
        /// <summary>
        /// Reads buildid then level into a or a new AckFamilySpeed.
        /// </summary>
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
            a.buildid = num;
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.level = num;
            if (a == default(AckFamilySpeed))
            {
                a = new AckFamilySpeed();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes lasttimes as the only field.
        /// </summary>
        private static void WriteAckFamilySweep(AckFamilySweep a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AckFamilySweep))
            {
                ThrowUnexpectedSubtype(typeof(AckFamilySweep), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.lasttimes, b);
        }
        /// <summary>
        /// Reads lasttimes into a or a new AckFamilySweep.
        /// </summary>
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
            a.lasttimes = num;
            if (a == default(AckFamilySweep))
            {
                a = new AckFamilySweep();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes rank, then awards as a UInt16 count followed by that many IdCount records.
        /// Example: rank 3 with two awards writes 3, 2, then both IdCount records.
        /// </summary>
        private static void WriteActiveChargeRankAward(ActiveChargeRankAward a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<IdCount> awardsArray;
            int num;
            if (a.GetType() != typeof(ActiveChargeRankAward))
            {
                ThrowUnexpectedSubtype(typeof(ActiveChargeRankAward), a.GetType());
            }
            // rank precedes the awards count in the stream.
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
            awardsArray = a.awards;
            // A null awards list writes a count of 0, since the reader always reads a UInt16 count
            // after rank.
            if (awardsArray == null)
            {
                OneBuf.ProtoWriter.WriteUInt16(0, b);
            }
            else
            {
                System.Collections.Generic.List<IdCount> localawardsArray = awardsArray;
                num = localawardsArray.Count;
                // Cast to ushort: at most 65535 awards can be counted correctly.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (IdCount localawardsArraycurrent in localawardsArray)
                {
                    // Awards are written in list order through WriteIdCount.
                    WriteIdCount(localawardsArraycurrent, b);
                }
            }
        }
        /// <summary>
        /// Reads rank, then the counted awards, into a or a fresh instance. A count of 0 still
        /// leaves awards as a non-null list.
        /// </summary>
        private static ActiveChargeRankAward ReadActiveChargeRankAward(ActiveChargeRankAward a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<IdCount> localawards;
            ushort count3;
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
            a.rank = num;
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Awards read into a reused instance are appended after existing ones; a new list
            // created here is stored on the instance.
            localawards = a.awards;
            if ((localawards == default(System.Collections.Generic.List<IdCount>)))
            {
                localawards = new System.Collections.Generic.List<IdCount>();
                a.awards = localawards;
            }
            // The count is read right after rank, matching WriteActiveChargeRankAward.
            count3 = b.ReadUInt16();
            while ((count3 > 0))
            {
                {
                    // Each award is read from a null start and added at the end of the list.
                    localawards.Add(ReadIdCount(default(IdCount), b));
                    --count3;
                }
            }
            if (a == default(ActiveChargeRankAward))
            {
                a = new ActiveChargeRankAward();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes uid, score and rank in that order, all as UInt32.
        /// </summary>
        private static void WriteActiveRankScore(ActiveRankScore a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(ActiveRankScore))
            {
                ThrowUnexpectedSubtype(typeof(ActiveRankScore), a.GetType());
            }
            // The three UInt32 values carry no names in the stream, so changing their order here
            // breaks reading unless ReadActiveRankScore changes with it.
            OneBuf.ProtoWriter.WriteUInt32(a.uid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
        }
        /// <summary>
        /// Reads uid, score and rank back in the order written.
        /// </summary>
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
            a.uid = num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.rank = num;
            if (a == default(ActiveRankScore))
            {
                a = new ActiveRankScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes id as UInt64 and count as UInt16. The reader uses ReadUInt64 and ReadUInt16 for
        /// the same fields, in the same order.
        /// </summary>
        private static void WriteAutoStrength(AutoStrength a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(AutoStrength))
            {
                ThrowUnexpectedSubtype(typeof(AutoStrength), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt64(a.id, b);
            OneBuf.ProtoWriter.WriteUInt16(a.count, b);
        }
        /// <summary>
        /// Reads the UInt64 id, then the UInt16 count, into a or a new instance.
        /// </summary>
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
            a.id = num0;
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // count here is a data field of AutoStrength, not a list length. It is read with
            // ReadUInt16 to match WriteUInt16.
            num = b.ReadUInt16();
            a.count = num;
            if (a == default(AutoStrength))
            {
                a = new AutoStrength();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes vecProperty as a UInt16 count followed by that many StEquipIdCount records, then
        /// the bySaveFlag byte. Unlike the other list writers here, the list comes first and the
        /// scalar last.
        /// </summary>
        private static void WriteAutoWashValInfo(AutoWashValInfo a, OneBuf.ProtoWriter b)
        {
            System.Collections.Generic.List<StEquipIdCount> vecArray;
            int num;
            if (a.GetType() != typeof(AutoWashValInfo))
            {
                ThrowUnexpectedSubtype(typeof(AutoWashValInfo), a.GetType());
            }
            vecArray = a.vecProperty;
            // A null vecProperty writes a count of 0, so bySaveFlag stays where the reader expects
            // it.
            if (vecArray == null)
            {
                OneBuf.ProtoWriter.WriteUInt16(0, b);
            }
            else
            {
                System.Collections.Generic.List<StEquipIdCount> localvecArray = vecArray;
                num = localvecArray.Count;
                // The same ushort limit applies: at most 65535 properties are counted correctly.
                OneBuf.ProtoWriter.WriteUInt16(((ushort)(num)), b);
                foreach (StEquipIdCount localvecArraycurrent in localvecArray)
                {
                    WriteStEquipIdCount(localvecArraycurrent, b);
                }
            }
            // bySaveFlag follows the last list item, so the reader reaches it only after reading
            // every item.
            OneBuf.ProtoWriter.WriteByte(a.bySaveFlag, b);
        }
        /// <summary>
        /// Reads the counted properties, then bySaveFlag. Example: a stream with count 1, one
        /// record and flag 1 leaves the list with one more entry than before and sets bySaveFlag to
        /// 1.
        /// </summary>
        private static AutoWashValInfo ReadAutoWashValInfo(AutoWashValInfo a, OneBuf.ProtoReader b)
        {
            System.Collections.Generic.List<StEquipIdCount> localvecProperty;
            byte num0;
            ushort count3;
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
            // Properties are appended to any list already present; a newly created list is
            // stored on the instance.
            localvecProperty = a.vecProperty;
            if ((localvecProperty == default(System.Collections.Generic.List<StEquipIdCount>)))
            {
                localvecProperty = new System.Collections.Generic.List<StEquipIdCount>();
                a.vecProperty = localvecProperty;
            }
            count3 = b.ReadUInt16();
            while ((count3 > 0))
            {
                {
                    // Each property is read from a null start and appended.
                    localvecProperty.Add(ReadStEquipIdCount(default(StEquipIdCount), b));
                    --count3;
                }
            }
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Read only after the loop has consumed all of the counted items.
            num0 = b.ReadByte();
            a.bySaveFlag = num0;
            if (a == default(AutoWashValInfo))
            {
                a = new AutoWashValInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes uid, bettype and level, all as UInt32.
        /// </summary>
        private static void WriteBetInfo(BetInfo a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(BetInfo))
            {
                ThrowUnexpectedSubtype(typeof(BetInfo), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.uid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.bettype, b);
            OneBuf.ProtoWriter.WriteUInt32(a.level, b);
        }
        /// <summary>
        /// Reads uid, bettype and level in that order into a or a new BetInfo.
        /// </summary>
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
            a.uid = num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.bettype = num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.level = num;
            if (a == default(BetInfo))
            {
                a = new BetInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes tid, evolveid, level, awakeLv and armsLv. level alone is a UInt16; the rest are
        /// UInt32.
        /// </summary>
        private static void WriteCampHeroShowInfo(CampHeroShowInfo a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(CampHeroShowInfo))
            {
                ThrowUnexpectedSubtype(typeof(CampHeroShowInfo), a.GetType());
            }
            OneBuf.ProtoWriter.WriteUInt32(a.tid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.evolveid, b);
            // level is the one UInt16 here, and ReadCampHeroShowInfo reads it with ReadUInt16 at
            // the same third position.
            OneBuf.ProtoWriter.WriteUInt16(a.level, b);
            OneBuf.ProtoWriter.WriteUInt32(a.awakeLv, b);
            OneBuf.ProtoWriter.WriteUInt32(a.armsLv, b);
        }
        /// <summary>
        /// Reads the five fields in write order. num holds the UInt32 values and num0 holds the
        /// UInt16 level.
        /// </summary>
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
            a.tid = num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.evolveid = num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num0 = b.ReadUInt16();
            a.level = num0;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.awakeLv = num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.armsLv = num;
            if (a == default(CampHeroShowInfo))
            {
                a = new CampHeroShowInfo();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes six UInt32 fields: teamid, avatarid, power, hp, debuff and cityid.
        /// </summary>
        private static void WriteCampNewBattleGhostData(CampNewBattleGhostData a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(CampNewBattleGhostData))
            {
                ThrowUnexpectedSubtype(typeof(CampNewBattleGhostData), a.GetType());
            }
            // The order of these six writes is the only thing that tells the fields apart in the
            // stream.
            OneBuf.ProtoWriter.WriteUInt32(a.teamid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.avatarid, b);
            OneBuf.ProtoWriter.WriteUInt32(a.power, b);
            OneBuf.ProtoWriter.WriteUInt32(a.hp, b);
            OneBuf.ProtoWriter.WriteUInt32(a.debuff, b);
            OneBuf.ProtoWriter.WriteUInt32(a.cityid, b);
        }
        /// <summary>
        /// Reads the six UInt32 fields back in the order written, reusing one local for each.
        /// </summary>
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
            a.teamid = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.avatarid = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.power = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.hp = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.debuff = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.cityid = num;
            if (a == default(CampNewBattleGhostData))
            {
                a = new CampNewBattleGhostData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes id, score and rank as UInt32 values.
        /// </summary>
        private static void WriteCampNewBattleRankData(CampNewBattleRankData a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(CampNewBattleRankData))
            {
                ThrowUnexpectedSubtype(typeof(CampNewBattleRankData), a.GetType());
            }
            // These three match the order read by ReadCampNewBattleRankData.
            OneBuf.ProtoWriter.WriteUInt32(a.id, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
            OneBuf.ProtoWriter.WriteUInt32(a.rank, b);
        }
        /// <summary>
        /// Reads id, score and rank in write order into a or a new instance.
        /// </summary>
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
            a.id = num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.rank = num;
            if (a == default(CampNewBattleRankData))
            {
                a = new CampNewBattleRankData();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            return a;
        }
        /// <summary>
        /// Writes campId as a UInt16, then score as a UInt32.
        /// </summary>
        private static void WriteCampScore(CampScore a, OneBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(CampScore))
            {
                ThrowUnexpectedSubtype(typeof(CampScore), a.GetType());
            }
            // campId uses the 16-bit writer, so values above 65535 cannot be represented in this
            // field.
            OneBuf.ProtoWriter.WriteUInt16(a.campId, b);
            OneBuf.ProtoWriter.WriteUInt32(a.score, b);
        }
        /// <summary>
        /// Reads the UInt16 campId, then the UInt32 score.
        /// </summary>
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
            // campId must use ReadUInt16 to match its WriteUInt16, because the score read that
            // follows depends on this read consuming exactly what was written.
            num0 = b.ReadUInt16();
            a.campId = num0;
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            num = b.ReadUInt32();
            a.score = num;
            if (a == default(CampScore))
            {
                a = new CampScore();
                OneBuf.ProtoReader.NoteObject(a, b);
            }
            // Returns a, which is a fresh CampScore when the caller passed null.
            return a;
        }
    }
}
