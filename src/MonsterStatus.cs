/*
 * Holds a monster's table row, boss flag and stat package. SetInfo must run before SetAbility,
 * because SetAbility looks up the level and star row through TableInfo and rebuilds every basic
 * stat from it. CopyBasicStats instead fills stats from a player unit's ability data.
 */
using System;
using UnityEngine;

public class MonsterStatus : CharStatus
{
    public bool IsBoss { get; protected set; }

    public ResMonster TableInfo { get; protected set; }

    public MonsterStatus()
        : base()
    {
    }

    public override void InitStatus(GameUnit unit)
    {
        base.InitStatus(unit);
    }

    public void SetInfo(ResMonster table)
    {
        TableInfo = table;
        // The monster is a boss only when its table Index matches the current stage's BossPID.
        this.IsBoss = csSceneMgr.instance.GetGameManager().m_ownResStage.BossPID == table.Index;
    }


    public void SetAbility(int level, int star)
    {
        ResMonster info = TableInfo.GetResult(level, star);
        // On a failed lookup, the method logs and returns, leaving Level, Star and Stats as they
        // were.
        if (info == null)
        {
            Debug.LogError(string.Format("Invalid Monster info, level : {0}, star : {1}", level, star));
            return;
        }

        this.Level = level;
        this.Star = star;

        // A new package replaces any earlier stats, so repeated calls do not stack values.
        Stats = new GameUnitStatPackage();

        //01. Status
        Stats.Str.SetBasic(info.Str);
        Stats.Dex.SetBasic(info.Dex);
        Stats.Int.SetBasic(info.Int);
        Stats.Con.SetBasic(info.Con);

        // Primary attributes come straight from the row. HP and the other attack and defense
        // values are derived from the whole row by AbilityNumbers.
        Stats.Hp.SetBasic(QuaroRo.AbilityNumbers.Calc_HP(info));

        //02. Physical Attack
        Stats.AttackStats.P_Atk.SetBasic(QuaroRo.AbilityNumbers.Calc_P_ATK(info));
        // Attack and move speed percentages are fixed at 100, and bonus crit damage percentages at
        // 0.
        Stats.P_Atk_Spd_Per.SetBasic(100.0f);

        Stats.AttackStats.P_Atk_Cri_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_P_ATK_CRI_PER(info));
        Stats.AttackStats.P_Atk_Cri_Dmg.SetBasic(QuaroRo.AbilityNumbers.Calc_P_ATK_CRI_DMG(info));
        Stats.AttackStats.P_Atk_Cri_Dmg_Per.SetBasic(0.0f);

        //03. Physical Defense
        Stats.DefenseStats.P_Def.SetBasic(QuaroRo.AbilityNumbers.Calc_P_DEF(info));
        Stats.DefenseStats.P_Def_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_P_DEF_PER(info));

        Stats.DefenseStats.P_Cri_Def.SetBasic(QuaroRo.AbilityNumbers.Calc_P_CRI_DEF(info));
        Stats.DefenseStats.P_Cri_Def_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_P_CRI_DEF_PER(info));

        //04. Magic Attack
        Stats.M_Time_Sub_Per.SetBasic(0.0f);
        Stats.AttackStats.M_Atk_Cri_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_M_ATK_CRI_PER(info));
        Stats.AttackStats.M_Atk_Cri_Dmg.SetBasic(QuaroRo.AbilityNumbers.Calc_M_ATK_CRI_DMG(info));
        Stats.AttackStats.M_Atk_Cri_Dmg_Per.SetBasic(0.0f);

        //05. Magic Defense
        Stats.DefenseStats.M_Def.SetBasic(QuaroRo.AbilityNumbers.Calc_M_DEF(info));
        Stats.DefenseStats.M_Def_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_M_DEF_PER(info));
        Stats.DefenseStats.M_Cri_Def.SetBasic(QuaroRo.AbilityNumbers.Calc_M_CRI_DEF(info));
        Stats.DefenseStats.M_Cri_Def_Per.SetBasic(QuaroRo.AbilityNumbers.Calc_M_CRI_DEF_PER(info));

        //06. speed
        Stats.Mov_Spd_Per.SetBasic(100.0F);

        // Flat elemental attack and flat resistance are zero, and only the percentage resistances
        // come from the table.
        Stats.AttackStats.E_Fire_Atk.SetBasic(0.0F);
        Stats.AttackStats.E_Ice_Atk.SetBasic(0.0F);
        Stats.AttackStats.E_Elec_Atk.SetBasic(0.0F);
        Stats.AttackStats.E_Pois_Atk.SetBasic(0.0F);

        Stats.DefenseStats.E_Fire_Reg.SetBasic(0.0F);
        Stats.DefenseStats.E_Ice_Reg.SetBasic(0.0F);
        Stats.DefenseStats.E_Elec_Reg.SetBasic(0.0F);
        Stats.DefenseStats.E_Pois_Reg.SetBasic(0.0F);

        Stats.DefenseStats.E_Fire_Reg_Per.SetBasic(info.ResFire);
        Stats.DefenseStats.E_Ice_Reg_Per.SetBasic(info.ResIce);
        Stats.DefenseStats.E_Elec_Reg_Per.SetBasic(info.ResElec);
        Stats.DefenseStats.E_Pois_Reg_Per.SetBasic(info.ResPois);

        // Every status duration reduction starts at 0.
        Stats.SubStats.Sub_Burn_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Freez_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Stun_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Sleep_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Pois_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Bleed_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Stone_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Slow_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Fear_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Chaos_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Blind_Time_Per.SetBasic(0.0F);
        Stats.SubStats.Sub_Silen_Time_Per.SetBasic(0.0F);
    }

    public void CopyBasicStats(GameUnit owner)
    {
        // Only a PlayerUnit owner changes anything. Its level, star and ability-based stats are
        // written into this status's existing Stats.
        PlayerUnit player = owner as PlayerUnit;
        if (player != null)
        {
            Level = player.PcStatus.Level;
            Star = player.PcStatus.Star;
            player.PcStatus.GetUnitBasicStats(player.PcInfo.Ability, Stats);
        }
    }
}
