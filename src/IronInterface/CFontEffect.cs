/*
 * Label component for floating combat text. Each Show method writes a number to the label, with
 * percent signs for buffs and debuffs, and Init resets the tween initializer.
 */
using UnityEngine;
using QuaroRo;

namespace IronInterface
{
    public class CFontEffect : IronInterpreter
    {
        public ANIMATE_FONT_EFFECT_TYPE m_eFontEffectType;
        public UILabel m_ownLabel;
        public TweenerInitalizer m_ownTweenInitializer;

        public CFontEffect()
        {
            
        }

        // 초기화.
        public void Init()
        {
            m_ownTweenInitializer.Init();
        }

        // 일반 대미지.
        public void Show_NormalDamage(int p_damage)
        {
            m_ownLabel.text = p_damage.ToString();
        }

        // 크리티컬 대미지.
        public void Show_CriticalDamage(int p_damage)
        {
            m_ownLabel.text = p_damage.ToString();
        }

        // 버프 퍼센트.
        public void Show_Buff(float p_value)
        {
            // Appends a percent sign; for example, 12.5 shows as "12.5%", formatted by the current
            // culture.
            m_ownLabel.text = p_value.ToString() + "%";
        }

        // 디버프 퍼센트.
        public void Show_Debuff(float p_value)
        {
            m_ownLabel.text = p_value.ToString() + "%";
        }
    }
}
