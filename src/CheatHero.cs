/*
 * Registers console commands that send user, VIP and hero level or star cheats to the server. Each
 * handler parses its parameters with int.TryParse, so unparsable text becomes 0, and sends one
 * Request through ClientNetworkManager.
 */
using UnityEngine;

using JalmeRia.Protocol;

public class CheatHero : CheatBase
{
	private void Start()
    {
        AddCommand(new DevConsole.Command.OneStringArg(CheatUserLevelUp));
        AddCommand(new DevConsole.Command.OneStringArg(CheatVIPLevelUp));
        AddCommand(new DevConsole.Command.OneStringArg(CheatHeroLevelUp));
        AddCommand(new DevConsole.Command.OneStringArg(CheatHeroStar));
	}

    private void CheatUserLevelUp(string sValue)
    {
        string[] values = GetParams(sValue);
        // A single parameter is written to Value. CheatVIPLevelUp has the same shape and differs
        // only in message ID.
        if (values == null || values.Length < 1)
            return;

        int level = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out level);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetValue(level);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatUserLevel, builder);
    }

    private void CheatVIPLevelUp(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int level = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out level);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetValue(level);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatVipLevel, builder);
    }

    private void CheatHeroLevelUp(string sValue)
    {
        string[] values = GetParams(sValue);
        // Requires a hero ID and a level; with only one parameter, nothing is sent.
        if (values == null || values.Length < 2)
            return;
        int speciesType = 0;
        int level = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out speciesType);

        if (values.Length > 1)
            int.TryParse(values[1], out level);

        QuaroRo.Heroine myHero = IContents.MyHero.GetCurrentVisualHeroine();
        Request.Builder builder = Request.CreateBuilder();
        // A first parameter of -1 selects the currently shown hero. Its m_ownCharacter.CPID is
        // sent as the hero ID, or 0 when GetCurrentVisualHeroine returns null. Any other number is
        // sent as given, so "-1 30" targets the shown hero at level 30.
        builder.SetHeroId((speciesType == -1) ? ((myHero != null) ? myHero.m_ownCharacter.CPID : 0) : speciesType);
        builder.SetValue(level);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatHeroLevel, builder);
    }

    private void CheatHeroStar(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 2)
            return;
        int speciesType = 0;
        int star = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out speciesType);

        if (values.Length > 1)
            int.TryParse(values[1], out star);

        Request.Builder builder = Request.CreateBuilder();
        // There is no -1 shortcut here: the first parameter always goes straight into HeroId,
        // paired with the star count.
        builder.SetHeroId(speciesType);
        builder.SetStar(star);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatHeroStar, builder);
    }
}
