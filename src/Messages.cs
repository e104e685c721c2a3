/*
 * Plain field-only message classes that the serializer encodes as their fields in declaration
 * order, with no tags. The order and the C# type of every field therefore make up the wire format.
 * The tests show the widths: byte takes one byte, ushort two, uint four and ulong eight, all
 * little-endian. A string, byte array or list is a UInt16 count followed by its UTF-8 bytes, raw
 * bytes or items. Initializers give every string, array, list and nested object a non-null empty
 * value. Reordering, adding or retyping a field changes the bytes that both sides must agree on.
 */
using System.Collections.Generic;

namespace SanGuo.Protocol
{
    public class AccGift
    {
        public uint id;
        public uint status;
    }
    public class AckArenaRankOffLine
    {
        public byte byFlag;
    }
    public class AckFamilyBCommit
    {
        public uint layer;
    }
    public class AckFamilyCancelUp
    {
        public uint buildid;
    }
    public class AckFamilyFight
    {
        public uint layer;
        /// <summary>
        /// A UInt16 length, then the raw bytes; a null array encodes as length 0 and decodes as an
        /// empty array, as the tests expect.
        /// </summary>
        public byte[] battle = new byte[0];
    }
    public class AckFamilyInfo
    {
        public uint cdqcnt;
        public uint pveid;
        public uint extortcnt;
        public uint lastsweeptimes;
        /// <summary>
        /// The two lists are written one after the other, each as its own UInt16 count followed by
        /// its items, so buildlist's count comes right after the four bytes of lastsweeptimes.
        /// </summary>
        public List<TFamilyBuild> buildlist = new List<TFamilyBuild>();
        public List<IdCount> applist = new List<IdCount>();
    }
    public class AckFamilyLevelup
    {
        public uint buildid;
        public uint endtimes;
    }
    public class AckFamilySpeed
    {
        public uint buildid;
        public uint level;
    }
    public class AckFamilySweep
    {
        public uint lasttimes;
    }
    public class ActiveChargeRankAward
    {
        public uint rank;
        public List<IdCount> awards = new List<IdCount>();
    }
    public class ActiveRankScore
    {
        public uint uid;
        public uint score;
        public uint rank;
    }
    public class AutoStrength
    {
        /// <summary>
        /// Encodes as ten bytes: eight for id, then two for count.
        /// </summary>
        public ulong id;
        public ushort count;
    }
    public class AutoWashValInfo
    {
        public List<StEquipIdCount> vecProperty = new List<StEquipIdCount>();
        public byte bySaveFlag;
    }
    public class BetInfo
    {
        public uint uid;
        public uint bettype;
        public uint level;
    }
    public class CampHeroShowInfo
    {
        public uint tid;
        public uint evolveid;
        public ushort level;
        public uint awakeLv;
        public uint armsLv;
    }
    public class CampNewBattleGhostData
    {
        public uint teamid;
        public uint avatarid;
        public uint power;
        public uint hp;
        public uint debuff;
        public uint cityid;
    }
    public class CampNewBattleRankData
    {
        public uint id;
        public uint score;
        public uint rank;
    }
    public class CampScore
    {
        public ushort campId;
        public uint score;
    }
    public class CampTurnEvent
    {
        public uint roleId;
        public string roleName = "";
        public uint itemId;
    }
    public class CampTurnItem
    {
        public uint position;
        public uint itemId;
        public uint itemCount;
    }
    public class CimeliaPro
    {
        public uint proid;
        /// <summary>
        /// Nested objects are written inline with no prefix of their own, as the user bytes that
        /// open GSTAckChatInfo show in the tests; here that means proid followed by TCimeliaPro's
        /// id and value, twelve bytes in all.
        /// </summary>
        public TCimeliaPro climeliaPro = new TCimeliaPro();
    }
    public class CityInfoTeamData
    {
        public uint uid;
        public string name = "";
        public uint avatarid;
        public byte campid;
        public ushort camptitle;
        public uint power;
        public uint formid;
        public uint hp;
        public uint index;
        public byte Phantom;
        public uint teamid;
        public uint debuff;
    }
    public class CityStatus
    {
        public uint id;
        public byte status;
        public byte camp;
    }
    public class ClientReadCacheData
    {
        public List<ClientReadCacheDataItem> items = new List<ClientReadCacheDataItem>();
    }
    public class ClientReadCacheDataItem
    {
        public uint key;
        /// <summary>
        /// Unlike ClientWriteCacheDataItem, no separate len field comes before data; the array's
        /// own UInt16 length prefix is its only count.
        /// </summary>
        public byte[] data = new byte[0];
    }
    public class ClientWriteCacheData
    {
        public List<ClientWriteCacheDataItem> items = new List<ClientWriteCacheDataItem>();
    }
    public class ClientWriteCacheDataItem
    {
        public uint key;
        /// <summary>
        /// len is an ordinary ushort written before data, apart from data's own length prefix: key
        /// 1, len 3 and three bytes encode as 1,0,0,0 then 3,0 then 3,0,AA,BB,CC.
        /// </summary>
        public ushort len;
        public byte[] data = new byte[0];
    }
    public class cosumeforge
    {
        public ulong equipid;
        public uint count;
        public uint cost;
    }
    public class DailyData
    {
        public ushort days;
        public byte status;
        public List<IdCount> itemarray = new List<IdCount>();
    }
    public class EmbattleHeros
    {
        public uint id1;
        public uint id2;
        public uint id3;
        public uint id4;
        public uint id5;
        public uint id6;
    }
    public class EquipKV
    {
        public uint pos;
        public Equipment equipment = new Equipment();
    }
    public class Equipment
    {
        public uint tid;
        public uint level;
        public List<Quenches> quenches = new List<Quenches>();
        /// <summary>
        /// Each stone id takes four bytes after the list's UInt16 count; quenches comes before
        /// stones, so the two counts are read in that order.
        /// </summary>
        public List<uint> stones = new List<uint>();
    }
    public class EquipPartResInfo
    {
        public uint partID;
        public uint tid;
        public List<Quenches> quenches = new List<Quenches>();
    }
    public class EquipQuenchesData
    {
        public uint equipment;
        public List<byte> states = new List<byte>();
    }
    public class FightRecord
    {
        public uint attackerId;
        public string attackerName = "";
        public uint defenderId;
        public string defenderName = "";
        public byte win;
    }
    public class FormInfo
    {
        public uint uid;
        public uint formid;
        /// <summary>
        /// Six uint slots, twenty-four bytes inline between formid and the info list.
        /// </summary>
        public EmbattleHeros heros = new EmbattleHeros();
        public List<HeroShowInfo> info = new List<HeroShowInfo>();
    }
    public class GemItem
    {
        public uint part;
        public uint index;
        public uint gemID;
    }
    public class GroupInfoFight
    {
        public uint atk;
        public uint def;
        public uint winCount;
    }
    public class GroupLog
    {
        public uint id;
        public uint atkuid;
        public uint defuid;
        public uint atkform;
        public uint defform;
        public uint atkpower;
        public uint defpower;
        public uint groupid;
        public uint groupsize;
        public byte win;
    }
    public class GSNPVEAwardGetItem
    {
        public uint uid;
    }
    public class GSNtyBossBorn
    {
        public uint type;
        public uint bossid;
        public uint bosslv;
    }
    public class GSNtySpecialShop
    {
        public uint unType;
    }
    public class GSTAckAddBlack
    {
        public TChatUser user = new TChatUser();
    }
    public class GSTAckBattleCampRes
    {
        public uint mid;
        public byte[] battle = new byte[0];
    }
    public class GSTAckBlackList
    {
        public List<TChatUser> users = new List<TChatUser>();
    }
    public class GSTAckChangeType
    {
        public uint mid;
        public uint type;
    }
    /// <summary>
    /// With uid 0x01020304, name "Li", power 5, campId 6, name "é" and heroes (7,8) and (9,10), the
    /// tests expect 38 bytes: 4,3,2,1 then 2,0,'L','i'; 5,0,0,0 and 6,0,0,0; 2,0,C3,A9 for the
    /// two-byte UTF-8 name; then count 2,0 and four four-byte hero values.
    /// </summary>
    public class GSTAckChatInfo
    {
        public TChatUser user = new TChatUser();
        public uint power;
        public uint campId;
        public string name = "";
        /// <summary>
        /// Decoding into an existing message appends the incoming heroes after those already here,
        /// while power, campId and name are replaced; in the tests, existing tid 1 plus sent tid 3
        /// gives 1, 3.
        /// </summary>
        public List<THeroInfo> heros = new List<THeroInfo>();
    }
    public class GSTAckCommitCampRes
    {
        public List<TTrialsAttr> selfState1 = new List<TTrialsAttr>();
        public List<TTrialsAttr> selfState2 = new List<TTrialsAttr>();
    }
    public class GSTAckDelBlack
    {
        public uint uid;
    }
    public class HeroShowInfo
    {
        public uint tid;
        public uint evolveid;
        public ushort level;
        public uint awakeLv;
        public uint armsLv;
    }
    public class IdCount
    {
        public uint id;
        public uint count;
    }
    public class NGReqTravelCommitGround
    {
        public ushort buffLen;
        public byte[] record = new byte[0];
    }
    public class NGReqTravelGetGround
    {
        public uint hero1;
        public uint hero2;
        public uint hero3;
        public uint hero4;
        public uint hero5;
        public uint hero6;
        public uint monster;
    }
    public class NGReqTravelGetStageAward
    {
        public uint tower;
    }
    public class NGReqTravelReport
    {
        public uint tower;
        public uint monster;
        public uint mode;
    }
    public class NGReqTravelReportSummary
    {
        public uint uid;
    }
    public class NGReqTrials
    {
        public byte nType;
    }
    public class NGReqTrialsBattleGround
    {
        public ulong unEnemyUserID;
    }
    public class NGReqTrialsBattleSubmit
    {
        public ulong unEnemyUserID;
        /// <summary>
        /// buffLen is read as a field of its own and is not used to size buff: the hand-written
        /// test bytes give buffLen 0x0102, while buff, after its own count 3,0, holds three bytes.
        /// </summary>
        public ushort buffLen;
        /// <summary>
        /// Decoding into an existing message appends the new block, so existing bytes 1,2 plus
        /// incoming 3 give 1,2,3.
        /// </summary>
        public byte[] buff = new byte[0];
    }
    public class NGReqTrialsFight
    {
        public ulong unEnemyUserID;
    }
    public class NGReqTrialsItemDetail
    {
        public ulong unEnemyUserID;
    }
    public class NGReqTrialsReliveHero
    {
        public uint heroID;
    }
    /// <summary>
    /// Has no fields, so it carries no data of its own.
    /// </summary>
    public class NGReqTrialsRest
    {
    }
    public class NGReqTrialsSetCamp
    {
        public List<uint> userCamp = new List<uint>();
    }
    public class NGReqTrialsStoreData
    {
        public ulong unUserID;
    }
    public class NGReqUnMount
    {
        public uint tid;
    }
    public class NGReqUpdateEquipRoleSkill
    {
        public byte giftType;
        public List<byte> eqSkills = new List<byte>();
    }
    public class NGReqUpdateRoleSkill
    {
        public byte giftType;
        public uint skillPoint;
        /// <summary>
        /// skills and eqSkills are separate counted lists; each NGTRoleSkill item takes two bytes,
        /// id then level.
        /// </summary>
        public List<NGTRoleSkill> skills = new List<NGTRoleSkill>();
        public List<byte> eqSkills = new List<byte>();
    }
    public class NGReqUpgradeGrade
    {
        public byte byGrade;
    }
    public class NGReqUpgradeStar
    {
        public byte byStar;
    }
    public class NGReqUpLeagueFlag
    {
        public byte nOpType;
    }
    public class NGTRoleSkill
    {
        public byte id;
        public byte level;
    }
    public class Quenches
    {
        public uint id;
        public uint value;
    }
    public class StEquipIdCount
    {
        public uint id;
        public uint count;
    }
    public class TChatUser
    {
        public uint uid;
        /// <summary>
        /// A null name is written as a zero count and decodes as an empty string, so null does not
        /// survive a round trip.
        /// </summary>
        public string name = "";
    }
    public class TCimeliaPro
    {
        public uint id;
        public uint value;
    }
    public class TFamilyBuild
    {
        public uint buildid;
        public uint level;
        public uint endtimes;
    }
    /// <summary>
    /// Eight bytes per item, tid then level; the element type of GSTAckChatInfo.heros.
    /// </summary>
    public class THeroInfo
    {
        public uint tid;
        public uint level;
    }
    public class TTrialsAttr
    {
        public uint id;
        public uint value;
    }
}
