/*
 * Holds an item's type-specific extension data and moves it to and from a CDataBuffer.
 * CItemProto_Ext keeps one sub-object per kind (weapon, armor, accessory, ETC, rune), and setting
 * its protected Type creates the matching one and marks the data as present. FromBuffer and
 * ToBuffer then handle a flag byte and, when it is nonzero, only the sub-object chosen by the
 * current type. CItemProto_ExtBase holds the 23 values those sub-objects share, and the read-only
 * getters forward to whichever sub-object the type selects, returning 0 when there is none.
 */
using UnityEngine;
using Net.Common.Packet;
using Net.Common.Proto.Sub;

namespace Net.Common.Proto.Sub
{
    // Inside the namespace, so that its ITEM_TYPE wins over the model's global one.
    using Net.Common.Global;

    /// <summary>
    /// Only the sub-object matching m_Type is ever read, written or queried. The item type is not
    /// part of this class's wire data, so reader and writer must agree on Type before FromBuffer or
    /// ToBuffer runs.
    /// </summary>
    public class CItemProto_Ext
    {
        /// <summary>
        /// Changed only through the Type property, so every change also runs InitExtData;
        /// FromBuffer never reads it from the buffer.
        /// </summary>
        private byte		m_Type;					// 아이템 타입
        /// <summary>
        /// 0 means no extension block follows on the wire and any other value means one does.
        /// InitExtData sets it to 1, and FromBuffer overwrites it with the byte it reads.
        /// </summary>
        private byte        m_IsExtData;            // 확장 아이템 데이타가 있는지 체크
        /// <summary>
        /// InitExtData creates only the field matching the new type; the others stay null unless an
        /// earlier Type value created them, in which case they keep those older objects.
        /// </summary>
        private CItemProto_Weapon m_Weapon;
        private CItemProto_Armor m_Armor;
        private CItemProto_Accessory m_Accessory;
        private CItemProto_ETC m_ETC;
        private CItemProto_Rune m_Rune;

        public CItemProto_Ext()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            // The flag byte comes first for every type, so when it is 0 exactly one byte is
            // consumed.
            m_IsExtData = kBuff.GetByte();
            // With flag 0 the sub-object keeps whatever values it already held; the getters test
            // only for null, not this flag, so they still return those values.
            if (m_IsExtData == 0)
                return;

            // The switch calls the sub-object without a null check, so a nonzero flag read before
            // Type is set throws NullReferenceException, and a Type that differs from the writer's
            // makes the rest of the buffer be read with the wrong layout.
            switch (m_Type)
            {
                // Example: a weapon reads ExtType, PAttack and MAttack, then the 23 shared values
                // of CItemProto_ExtBase.
                case (byte)ITEM_TYPE.IT_WEAPON:
                    m_Weapon.FromBuffer(ref kBuff);
                    break;
                // IT_ARMOR and IT_CASH_ARMOR share one armor sub-object and one layout, just as
                // IT_ETC and IT_SCROLL share the ETC one.
                case (byte)ITEM_TYPE.IT_ARMOR:
                case (byte)ITEM_TYPE.IT_CASH_ARMOR:
                    m_Armor.FromBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_ACCESSORY:
                    m_Accessory.FromBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_ETC:
                case (byte)ITEM_TYPE.IT_SCROLL:
                    m_ETC.FromBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_RUNE:
                    m_Rune.FromBuffer(ref kBuff);
                    break;
                // IT_MAINTENANCE, IT_EXP_UP and any unlisted type read nothing after the flag,
                // even when it is nonzero.
                default:
                    break;
            }
        }

        /// <summary>
        /// 데이타 버퍼에 데이타 쓰기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void ToBuffer(ref CDataBuffer kBuff)
        {
            // Writes the same layout FromBuffer reads: the flag as stored, then, only when it is
            // nonzero, the sub-object for m_Type. Any change to one of the two switches needs the
            // same change in the other, or the sides read different layouts.
            kBuff.AddByte(m_IsExtData);
            if (m_IsExtData == 0)
                return;

            switch (m_Type)
            {
                case (byte)ITEM_TYPE.IT_WEAPON:
                    m_Weapon.ToBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_ARMOR:
                case (byte)ITEM_TYPE.IT_CASH_ARMOR:
                    m_Armor.ToBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_ACCESSORY:
                    m_Accessory.ToBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_ETC:
                case (byte)ITEM_TYPE.IT_SCROLL:
                    m_ETC.ToBuffer(ref kBuff);
                    break;
                case (byte)ITEM_TYPE.IT_RUNE:
                    m_Rune.ToBuffer(ref kBuff);
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when there is nothing to read from: the sub-object selected by m_Type is
        /// null, or the type has none at all (IT_MAINTENANCE, IT_EXP_UP and every unlisted value).
        /// Each forwarding getter below tests this first and returns 0 when it is true.
        /// </summary>
        private bool DataTypeIsNull()
        {
            switch (m_Type)
            {
                case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                    if (m_Weapon == null) return true;
                    return false;
                case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                    if (m_Armor == null) return true;
                    return false;
                case (byte)ITEM_TYPE.IT_ACCESSORY:		// 장신구
                    if (m_Accessory == null)	return true;
                    return false;
                case (byte)ITEM_TYPE.IT_ETC:			// 기타
                case (byte)ITEM_TYPE.IT_SCROLL:			// 주문서
                    if (m_ETC == null) return true;
                    return false;
                case (byte)ITEM_TYPE.IT_RUNE:			// 룬
                    if (m_Rune == null) return true;
                    return false;
                case (byte)ITEM_TYPE.IT_MAINTENANCE:    // 유지
                    return true;
                case (byte)ITEM_TYPE.IT_EXP_UP:			// 경험치 UP
                    return true;
                // Unlisted types fall through to the final true, the same result as the two types
                // above.
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Returns the selected sub-object typed as the common base, so the getters for shared
        /// values need no per-type switch. It returns null in exactly the cases where
        /// DataTypeIsNull returns true.
        /// </summary>
        private CItemProto_ExtBase GetExtBase()
        {
            switch (m_Type)
            {
                case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                    if (m_Weapon == null) return null;
                    return m_Weapon;
                case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                    if (m_Armor == null) return null;
                    return m_Armor;
                case (byte)ITEM_TYPE.IT_ACCESSORY:		// 장신구
                    if (m_Accessory == null) return null;
                    return m_Accessory;
                case (byte)ITEM_TYPE.IT_ETC:            // 기타
                case (byte)ITEM_TYPE.IT_SCROLL:         // 주문서
                    if (m_ETC == null) return null;
                    return m_ETC;
                case (byte)ITEM_TYPE.IT_RUNE:			// 룬
                    if (m_Rune == null) return null;
                    return m_Rune;
                case (byte)ITEM_TYPE.IT_MAINTENANCE:    // 유지
                    return null;
                case (byte)ITEM_TYPE.IT_EXP_UP:			// 경험치 UP
                    return null;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Creates a new default sub-object for m_Type and sets the flag to 1, replacing any
        /// earlier object of that kind and the values it held. Sub-objects of other kinds are not
        /// cleared, and for IT_MAINTENANCE, IT_EXP_UP or unlisted types both the objects and the
        /// flag are left as they were.
        /// </summary>
        private void InitExtData()
        {
            switch (m_Type)
            {
                case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                    m_Weapon = new CItemProto_Weapon();
                    m_IsExtData = 1;
                    break;
                case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                    m_Armor = new CItemProto_Armor();
                    m_IsExtData = 1;
                    break;
                case (byte)ITEM_TYPE.IT_ACCESSORY:		// 장신구
                    m_Accessory = new CItemProto_Accessory();
                    m_IsExtData = 1;
                    break;
                case (byte)ITEM_TYPE.IT_ETC:            // 기타
                case (byte)ITEM_TYPE.IT_SCROLL:         // 주문서
                    m_ETC = new CItemProto_ETC();
                    m_IsExtData = 1;
                    break;
                case (byte)ITEM_TYPE.IT_RUNE:			// 룬
                    m_Rune = new CItemProto_Rune();
                    m_IsExtData = 1;
                    break;
                case (byte)ITEM_TYPE.IT_MAINTENANCE:    // 유지
                    break;
                case (byte)ITEM_TYPE.IT_EXP_UP:			// 경험치 UP
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 확장 타입
        /// </summary>
        public short ExtType
        {
            get
            {
                // ExtType is not declared on CItemProto_ExtBase, so it needs its own switch
                // instead of GetExtBase. Example: with m_Type IT_RUNE and m_Rune created this
                // returns m_Rune.ExtType; with IT_MAINTENANCE, DataTypeIsNull is true and 0 is
                // returned before the switch.
                if (DataTypeIsNull()) return 0;

                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                        return m_Weapon.ExtType;
                    case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                    case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                        return m_Armor.ExtType;
                    case (byte)ITEM_TYPE.IT_ACCESSORY:		// 장신구
                        return m_Accessory.ExtType;
                    case (byte)ITEM_TYPE.IT_ETC:            // 기타
                    case (byte)ITEM_TYPE.IT_SCROLL:         // 주문서
                        return m_ETC.ExtType;
                    case (byte)ITEM_TYPE.IT_RUNE:			// 룬
                        return m_Rune.ExtType;
                    case (byte)ITEM_TYPE.IT_MAINTENANCE:    // 유지
                        return 0;
                    case (byte)ITEM_TYPE.IT_EXP_UP:			// 경험치 UP
                        return 0;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// 공격력
        /// </summary>
        public short PAttack
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                // Only weapons carry attack values; every other type, and a weapon whose
                // sub-object was never created, gives 0.
                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                        return m_Weapon.PAttack;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// 마법공격력
        /// </summary>
        public short MAttack
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                // Same selection as PAttack, reading the magic attack value instead.
                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:			// 무기
                        return m_Weapon.MAttack;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// 물리방어력
        /// </summary>
        public short PDefense
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                // Read from the armor sub-object for IT_ARMOR and IT_CASH_ARMOR only; a weapon
                // returns 0 explicitly and every other type reaches the final 0.
                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:         // 무기
                        return 0;
                    case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                    case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                        return m_Armor.PDefense;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// 마법방어력
        /// </summary>
        public short MDefense
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                // Same selection as PDefense, reading the magic defense value.
                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:         // 무기
                        return 0;
                    case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                    case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                        return m_Armor.MDefense;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// HP
        /// </summary>
        public short HP
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                // HP comes only from accessories; weapons, armor and every other type return 0.
                switch (m_Type)
                {
                    case (byte)ITEM_TYPE.IT_WEAPON:         // 무기
                        return 0;
                    case (byte)ITEM_TYPE.IT_ARMOR:          // 일반 방어구
                    case (byte)ITEM_TYPE.IT_CASH_ARMOR:     // 캐쉬 방어구
                        return 0;
                    case (byte)ITEM_TYPE.IT_ACCESSORY:		// 장신구
                        return m_Accessory.HP;
                    default:
                        break;
                }
                return 0;
            }
        }

        /// <summary>
        /// 스킬효과영역
        /// </summary>
        public int SkillEffect
        {
            get
            {
                // Values common to every kind are read through GetExtBase, so one body serves each
                // type. A result of 0 cannot tell a stored zero from a type without a sub-object;
                // use the typed accessors such as Weapon or Armor when that difference matters.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.SkillEffect;
            }
        }

        /// <summary>
        /// 옵션 ID 1
        /// </summary>
        public short OptionID1
        {
            get
            {
                // Same forwarding as SkillEffect; OptionID1 through OptionID5 each read their own
                // field of the shared block.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.OptionID1;
            }
        }

        /// <summary>
        /// 옵션 ID 2
        /// </summary>
        public short OptionID2
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.OptionID2;
            }
        }

        /// <summary>
        /// 옵션 ID 3
        /// </summary>
        public short OptionID3
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.OptionID3;
            }
        }

        /// <summary>
        /// 옵션 ID 4
        /// </summary>
        public short OptionID4
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.OptionID4;
            }
        }

        /// <summary>
        /// 옵션 ID 5
        /// </summary>
        public short OptionID5
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.OptionID5;
            }
        }

        /// <summary>
        /// 최소 랜덤 옵션
        /// </summary>
        public byte MinRandOption
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MinRandOption;
            }
        }

        /// <summary>
        /// 최대 랜덤 옵션
        /// </summary>
        public byte MaxRandOption
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MaxRandOption;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate1
        {
            get
            {
                // The three RandOptionRate getters return the shared block's short values as
                // stored, with no scaling or check of their sum.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.RandOptionRate1;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate2
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.RandOptionRate2;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate3
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.RandOptionRate3;
            }
        }

        /// <summary>
        /// 보석슬롯 생성가능여부
        /// </summary>
        public byte MakeSocket
        {
            get
            {
                // MakeSocket and the socket counts that follow are bytes, so each holds 0 to 255.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MakeSocket;
            }
        }

        /// <summary>
        /// 이 페퍼가 소유할수 있는 보석슬롯 갯수
        /// </summary>
        public byte MaxSocketCount
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MaxSocketCount;
            }
        }

        /// <summary>
        /// 최소 보석슬롯 갯수
        /// </summary>
        public byte MinSocket
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MinSocket;
            }
        }

        /// <summary>
        /// 최대 보석슬롯 갯수
        /// </summary>
        public byte MaxSocket
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.MaxSocket;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate1
        {
            get
            {
                // SocketRate1 to SocketRate3 forward short values unchanged.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.SocketRate1;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate2
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.SocketRate2;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate3
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.SocketRate3;
            }
        }

        /// <summary>
        /// 보석을 추가로 소유할수 있는지 플래그
        /// </summary>
        public int ExtendSocket
        {
            get
            {
                // ExtendSocket is an int, wider than the byte values around it, and is returned
                // without conversion.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.ExtendSocket;
            }
        }

        /// <summary>
        /// 이 아이템이 강화가 가능한지의 여부
        /// </summary>
        public byte LimitReinforce
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.LimitReinforce;
            }
        }

        /// <summary>
        /// 조각 테이블 연결고리
        /// </summary>
        public int PartsTableLinkNumber
        {
            get
            {
                // The two part-table links and UpgradeNextItemIndex are the last three ints of the
                // shared block; like the other shared values, they read 0 when the type has no
                // sub-object.
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.PartsTableLinkNumber;
            }
        }

        public int UpgradeNextItemIndex
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.UpgradeNextItemIndex;
            }
        }

        public int PartsTableLinkNumber2
        {
            get
            {
                if (DataTypeIsNull()) return 0;

                CItemProto_ExtBase kData = GetExtBase();
                if (kData == null) return 0;
                return kData.PartsTableLinkNumber2;
            }
        }

        /// <summary>
        /// 아이템 타입
        /// </summary>
        protected byte Type
        {
            // Protected, so only this class or a subclass can choose the item type.
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
                // Runs on every assignment, even of the same value, replacing the sub-object with
                // a fresh default one; set Type before FromBuffer, because setting it afterwards
                // discards what was read.
                InitExtData();
            }
        }

        /// <summary>
        /// 아이템 무기
        /// </summary>
        public CItemProto_Weapon Weapon
        {
            // Returns the field as it is: null unless Type has at some point been set to
            // IT_WEAPON, and possibly an object left from an earlier type after Type changed.
            get
            {
                return m_Weapon;
            }
        }

        /// <summary>
        /// 아이템 방어구
        /// </summary>
        public CItemProto_Armor Armor
        {
            // Serves both IT_ARMOR and IT_CASH_ARMOR items.
            get
            {
                return m_Armor;
            }
        }

        /// <summary>
        /// 아이템 장신구
        /// </summary>
        public CItemProto_Accessory Accessory
        {
            // The only sub-object HP is taken from.
            get
            {
                return m_Accessory;
            }
        }

        /// <summary>
        /// 아이템 기타 체력/마력
        /// </summary>
        public CItemProto_ETC ETC
        {
            // Serves both IT_ETC and IT_SCROLL items.
            get
            {
                return m_ETC;
            }
        }

        /// <summary>
        /// 아이템 룬
        /// </summary>
        public CItemProto_Rune Rune
        {
            // Non-null once Type has been set to IT_RUNE; its own data is only ExtType, placed
            // before the shared block.
            get
            {
                return m_Rune;
            }
        }
    }

    // 아이템 확장 정보 공통
    public class CItemProto_ExtBase
    {
        /// <summary>
        /// Each field below is stored exactly as read and written back unchanged; this class checks
        /// no ranges and derives nothing from them.
        /// </summary>
        private int		m_SkillEffect;				// 스킬 효과 영역
        private short   m_OptionID1;				// 옵션 ID 1
        private short   m_OptionID2;				// 옵션 ID 2
        private short   m_OptionID3;                // 옵션 ID 3
        private short   m_OptionID4;				// 옵션 ID 4
        private short   m_OptionID5;                // 옵션 ID 5
        /// <summary>
        /// Nothing requires the Min value to be at most the Max value; each is read from the buffer
        /// on its own.
        /// </summary>
        private byte	m_MinRandOption;			// 랜덤옵션에서 선택할 갯수(Min)
        private byte	m_MaxRandOption;			// 랜덤옵션에서 선택할 갯수(Max)
        private short	m_RandOptionRate1;			// 랜덤 옵션 확률1
        private short	m_RandOptionRate2;			// 랜덤 옵션 확률2
        private short   m_RandOptionRate3;			// 랜덤 옵션 확률3
        private byte	m_MakeSocket;				// 보석슬롯 생성가능여부
        private byte	m_MaxSocketCount;			// 이 페퍼가 소유할수 있는 보석슬롯 갯수
        private byte	m_MinSocket;				// 최소 보석슬롯 갯수
        private byte	m_MaxSocket;				// 최대 보석슬롯 갯수
        private short	m_SocketRate1;				// 보석슬롯 확률
        private short	m_SocketRate2;              // 보석슬롯 확률
        private short	m_SocketRate3;              // 보석슬롯 확률
        private int     m_ExtendSocket;				// 보석을 추가로 소유할수 있는지 플래그
        private byte	m_LimitReinforce;			// 이 아이템이 강화가 가능한지의 여부

        /// <summary>
        /// These three come after LimitReinforce in both FromBuffer and ToBuffer, in this same
        /// order.
        /// </summary>
        private int     m_PartsTableLinkNumber;			// 조각 테이블 연결고리
        private int     m_UpgradeNextItemIndex;         // 강화하면 바뀌는 아이템 인덱스
        private int     m_PartsTableLinkNumber2;        // 조각 테이블 연결고리 2

        /// <summary>
        /// 생성자
        /// </summary>
        public CItemProto_ExtBase()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        protected void FromBuffer(ref CDataBuffer kBuff)
        {
            // Reads the 23 shared values in a fixed order: one int, five shorts, two bytes, three
            // shorts, four bytes, three shorts, one int, one byte, then three ints. Being
            // protected, it runs only through a subclass; Weapon and Rune call it after their own
            // fields, so this block comes last in their layout.
            SkillEffect = kBuff.GetInt();
            OptionID1 = kBuff.GetShort();
            OptionID2 = kBuff.GetShort();
            OptionID3 = kBuff.GetShort();
            OptionID4 = kBuff.GetShort();
            OptionID5 = kBuff.GetShort();
            MinRandOption = kBuff.GetByte();
            MaxRandOption = kBuff.GetByte();
            RandOptionRate1 = kBuff.GetShort();
            RandOptionRate2 = kBuff.GetShort();
            RandOptionRate3 = kBuff.GetShort();
            MakeSocket = kBuff.GetByte();
            MaxSocketCount = kBuff.GetByte();
            MinSocket = kBuff.GetByte();
            MaxSocket = kBuff.GetByte();
            SocketRate1 = kBuff.GetShort();
            SocketRate2 = kBuff.GetShort();
            SocketRate3 = kBuff.GetShort();
            ExtendSocket = kBuff.GetInt();
            LimitReinforce = kBuff.GetByte();

            PartsTableLinkNumber = kBuff.GetInt();
            UpgradeNextItemIndex = kBuff.GetInt();
            PartsTableLinkNumber2 = kBuff.GetInt();
        }

        /// <summary>
        /// Writes the same 23 values in the same order as FromBuffer; adding or moving a field
        /// means changing both methods identically, or every value after it is misread.
        /// </summary>
        protected void ToBuffer(ref CDataBuffer kBuff)
        {
            kBuff.AddInt(SkillEffect);
            kBuff.AddShort(OptionID1);
            kBuff.AddShort(OptionID2);
            kBuff.AddShort(OptionID3);
            kBuff.AddShort(OptionID4);
            kBuff.AddShort(OptionID5);
            kBuff.AddByte(MinRandOption);
            kBuff.AddByte(MaxRandOption);
            kBuff.AddShort(RandOptionRate1);
            kBuff.AddShort(RandOptionRate2);
            kBuff.AddShort(RandOptionRate3);
            kBuff.AddByte(MakeSocket);
            kBuff.AddByte(MaxSocketCount);
            kBuff.AddByte(MinSocket);
            kBuff.AddByte(MaxSocket);
            kBuff.AddShort(SocketRate1);
            kBuff.AddShort(SocketRate2);
            kBuff.AddShort(SocketRate3);
            kBuff.AddInt(ExtendSocket);
            kBuff.AddByte(LimitReinforce);

            kBuff.AddInt(PartsTableLinkNumber);
            kBuff.AddInt(UpgradeNextItemIndex);
            kBuff.AddInt(PartsTableLinkNumber2);
        }
        #endregion

        /// <summary>
        /// 스킬효과영역
        /// </summary>
        public int SkillEffect
        {
            // The setters are public, so any shared value can be changed in memory before ToBuffer
            // writes it.
            get
            {
                return m_SkillEffect;
            }
            set
            {
                m_SkillEffect = value;
            }
        }

        /// <summary>
        /// 옵션 ID 1
        /// </summary>
        public short OptionID1
        {
            get
            {
                return m_OptionID1;
            }
            set
            {
                m_OptionID1 = value;
            }
        }

        /// <summary>
        /// 옵션 ID 2
        /// </summary>
        public short OptionID2
        {
            get
            {
                return m_OptionID2;
            }
            set
            {
                m_OptionID2 = value;
            }
        }

        /// <summary>
        /// 옵션 ID 3
        /// </summary>
        public short OptionID3
        {
            get
            {
                return m_OptionID3;
            }
            set
            {
                m_OptionID3 = value;
            }
        }

        /// <summary>
        /// 옵션 ID 4
        /// </summary>
        public short OptionID4
        {
            get
            {
                return m_OptionID4;
            }
            set
            {
                m_OptionID4 = value;
            }
        }

        /// <summary>
        /// 옵션 ID 5
        /// </summary>
        public short OptionID5
        {
            get
            {
                return m_OptionID5;
            }
            set
            {
                m_OptionID5 = value;
            }
        }

        /// <summary>
        /// 최소 랜덤 옵션
        /// </summary>
        public byte MinRandOption
        {
            get
            {
                return m_MinRandOption;
            }
            set
            {
                m_MinRandOption = value;
            }
        }

        /// <summary>
        /// 최대 랜덤 옵션
        /// </summary>
        public byte MaxRandOption
        {
            get
            {
                return m_MaxRandOption;
            }
            set
            {
                m_MaxRandOption = value;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate1
        {
            get
            {
                return m_RandOptionRate1;
            }
            set
            {
                m_RandOptionRate1 = value;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate2
        {
            get
            {
                return m_RandOptionRate2;
            }
            set
            {
                m_RandOptionRate2 = value;
            }
        }

        /// <summary>
        /// 랜덤 옵션
        /// </summary>
        public short RandOptionRate3
        {
            get
            {
                return m_RandOptionRate3;
            }
            set
            {
                m_RandOptionRate3 = value;
            }
        }

        /// <summary>
        /// 보석슬롯 생성가능여부
        /// </summary>
        public byte MakeSocket
        {
            get
            {
                return m_MakeSocket;
            }
            set
            {
                m_MakeSocket = value;
            }
        }

        /// <summary>
        /// 이 페퍼가 소유할수 있는 보석슬롯 갯수
        /// </summary>
        public byte MaxSocketCount
        {
            get
            {
                return m_MaxSocketCount;
            }
            set
            {
                m_MaxSocketCount = value;
            }
        }

        /// <summary>
        /// 최소 보석슬롯 갯수
        /// </summary>
        public byte MinSocket
        {
            get
            {
                return m_MinSocket;
            }
            set
            {
                m_MinSocket = value;
            }
        }

        /// <summary>
        /// 최대 보석슬롯 갯수
        /// </summary>
        public byte MaxSocket
        {
            get
            {
                return m_MaxSocket;
            }
            set
            {
                m_MaxSocket = value;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate1
        {
            get
            {
                return m_SocketRate1;
            }
            set
            {
                m_SocketRate1 = value;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate2
        {
            get
            {
                return m_SocketRate2;
            }
            set
            {
                m_SocketRate2 = value;
            }
        }

        /// <summary>
        /// 보석슬롯 확률
        /// </summary>
        public short SocketRate3
        {
            get
            {
                return m_SocketRate3;
            }
            set
            {
                m_SocketRate3 = value;
            }
        }

        /// <summary>
        /// 보석을 추가로 소유할수 있는지 플래그
        /// </summary>
        public int ExtendSocket
        {
            // Stored as an int, the 19th value of the shared block.
            get
            {
                return m_ExtendSocket;
            }
            set
            {
                m_ExtendSocket = value;
            }
        }

        /// <summary>
        /// 이 아이템이 강화가 가능한지의 여부
        /// </summary>
        public byte LimitReinforce
        {
            get
            {
                return m_LimitReinforce;
            }
            set
            {
                m_LimitReinforce = value;
            }
        }

        /// <summary>
        /// 조각 테이블 연결고리
        /// </summary>
        public int PartsTableLinkNumber
        {
            get
            {
                return m_PartsTableLinkNumber;
            }
            set
            {
                m_PartsTableLinkNumber = value;
            }
        }

        /// <summary>
        /// UpgradeNextItemIndex is the 22nd value of the shared block, between the two part-table
        /// links.
        /// </summary>
        public int UpgradeNextItemIndex
        {
            get
            {
                return m_UpgradeNextItemIndex;
            }
            set
            {
                m_UpgradeNextItemIndex = value;
            }
        }

        /// <summary>
        /// PartsTableLinkNumber2 is the 23rd and final value, the last thing this class reads or
        /// writes.
        /// </summary>
        public int PartsTableLinkNumber2
        {
            get
            {
                return m_PartsTableLinkNumber2;
            }
            set
            {
                m_PartsTableLinkNumber2 = value;
            }
        }
    }
}
