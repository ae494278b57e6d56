using UnityEngine;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto.Sub;

namespace Net.Common.Proto.Sub
{
    // 아이템 정보(무기)
    public class CItemProto_Weapon : CItemProto_ExtBase, IProto_Base
    {
        /// <summary>
        /// The weapon adds three shorts in front of the common block: ExtType, then physical
        /// attack, then magic attack.
        /// </summary>
        private short m_ExtType;					// 확장 타입
        private short m_PAttack;					// 공격력
        private short m_MAttack;					// 마법공격력

        /// <summary>
        /// 생성자
        /// </summary>
        public CItemProto_Weapon()
        {
        }

        #region Proto 데이터 추출
        /// <summary>
        /// 데이타 버퍼에서 데이타 읽기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void FromBuffer(ref CDataBuffer kBuff)
        {
            // The read order is ExtType, PAttack, MAttack, then the common block. ToBuffer must
            // write in exactly this order, or every later field shifts.
            ExtType = kBuff.GetShort();
            PAttack = kBuff.GetShort();
            MAttack = kBuff.GetShort();
            base.FromBuffer(ref kBuff);
        }

        /// <summary>
        /// 데이타 버퍼에 데이타 쓰기
        /// </summary>
        /// <param name="kBuff">데이타 버퍼</param>
        public void ToBuffer(ref CDataBuffer kBuff)
        {
            // Written in the same order FromBuffer reads it.
            kBuff.AddShort(ExtType);
            kBuff.AddShort(PAttack);
            kBuff.AddShort(MAttack);
            base.ToBuffer(ref kBuff);
        }
        #endregion

        /// <summary>
        /// 확장 타입
        /// </summary>
        public short ExtType
        {
            get
            {
                return m_ExtType;
            }
            set
            {
                m_ExtType = value;
            }
        }

        /// <summary>
        /// 공격력
        /// </summary>
        public short PAttack
        {
            get
            {
                return m_PAttack;
            }
            set
            {
                m_PAttack = value;
            }
        }

        /// <summary>
        /// 마법공격력
        /// </summary>
        public short MAttack
        {
            get
            {
                return m_MAttack;
            }
            set
            {
                m_MAttack = value;
            }
        }
    }
}
