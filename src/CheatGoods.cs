/*
 * Registers developer-console commands that each turn one string argument into integer fields of a
 * Request builder and send it through the ClientNetworkManager singleton under a cheat message ID.
 * Each handler splits the argument with GetParams and returns without sending when too few
 * parameters arrive. It parses with int.TryParse, so text that does not parse is sent as 0.
 * CheatMax differs: it picks a fixed list of item IDs for a species and sends one item request per
 * ID from a coroutine, pausing between sends while the pending-message check holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


using JalmeRia.Protocol;

public class CheatGoods : CheatBase
{
	/// <summary>
	/// Runs once when Unity starts the component; each handler is wrapped as a one-string-argument
	/// command and registered through AddCommand from CheatBase.
	/// </summary>
	private void Start()
    {
        AddCommand(new DevConsole.Command.OneStringArg(CheatCrystal));
        AddCommand(new DevConsole.Command.OneStringArg(CheatGold));
        AddCommand(new DevConsole.Command.OneStringArg(CheatActionPoint));
        AddCommand(new DevConsole.Command.OneStringArg(CheatPVPCoin));
        AddCommand(new DevConsole.Command.OneStringArg(CheatTowerCoin));
        AddCommand(new DevConsole.Command.OneStringArg(CheatTowerBuffPoint));
        AddCommand(new DevConsole.Command.OneStringArg(CheatItem));
        AddCommand(new DevConsole.Command.OneStringArg(CheatItemLevel));
        AddCommand(new DevConsole.Command.OneStringArg(CheatFullBag));
        AddCommand(new DevConsole.Command.OneStringArg(CheatMail));
        AddCommand(new DevConsole.Command.OneStringArg(CheatMax));
	}
	
    private void CheatCrystal(string sValue)
    {
        // The single-value handlers share this pattern: a null or empty parameter array aborts
        // with nothing sent, and parameters after the first are ignored. For example "500" sends
        // amount 500 and "abc" sends amount 0.
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetAmount(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatCrystal, builder);
    }

    private void CheatGold(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetAmount(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatGold, builder);
    }

    private void CheatActionPoint(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        // Unlike the currency handlers, the action point count is written to the Value field
        // rather than Amount.
        builder.SetValue(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatActionPoint, builder);
    }

    private void CheatPVPCoin(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetAmount(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatPVPCoin, builder);
    }

    private void CheatTowerCoin(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetAmount(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatTowerCoin, builder);
    }

	private void CheatTowerBuffPoint(string sValue)
	{
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int amount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out amount);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetAmount(amount);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatTowerBuffPoint, builder);
	}

    private void CheatItem(string sValue)
    {
        string[] values = GetParams(sValue);
        // Needs two parameters, item ID then count; with only one, nothing is sent. For example
        // "10 3" requests item 10 with amount 3.
        if (values == null || values.Length < 2)
            return;

        int itemID = 0;
        int itemAmount = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out itemID);

        if (values.Length > 1)
            int.TryParse(values[1], out itemAmount);

        SendGetItem(itemID, itemAmount);
    }

    /// <summary>
    /// Shared by CheatItem and CoGetItem, so a change to the fields set here affects both the
    /// single-item command and the CheatMax sequence.
    /// </summary>
    private void SendGetItem(int id, int value)
    {
        Request.Builder builder = Request.CreateBuilder();
        builder.SetItemId(id);
        builder.SetAmount(value);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatItem, builder);
    }

    private void CheatItemLevel(string sValue)
    {
        string[] values = GetParams(sValue);
        // Both parameters are required; the first goes to ItemIdx, a target index rather than an
        // item ID, and the second to Value.
        if (values == null || values.Length < 2)
            return;

        int targetIDX = 0;
        int value = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out targetIDX);

        if (values.Length > 1)
            int.TryParse(values[1], out value);

        Request.Builder builder = Request.CreateBuilder();
        builder.SetItemIdx(targetIDX);
        builder.SetValue(value);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatItemLevel, builder);
    }

    private void CheatFullBag(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;

        int value = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out value);

        Request.Builder builder = Request.CreateBuilder();
        // The parsed number is sent in the Value field, and nothing else is set on the request.
        builder.SetValue(value);

        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatFullBag, builder);
    }

    private void CheatMail(string sValue)
    {
        string[] values = GetParams(sValue);
        // Both parameters are required; the first is written with SetStringId and the second with
        // SetItemId.
        if (values == null || values.Length < 2)
            return;
        int mailID = 0;
        int itemID = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out mailID);
        if (values.Length > 1)
            int.TryParse(values[1], out itemID);

        Request.Builder builder = Request.CreateBuilder();
		builder.SetStringId(mailID);
		builder.SetItemId(itemID);
        MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_CheatMail, builder);
    }

    private void CheatMax(string sValue)
    {
        string[] values = GetParams(sValue);
        if (values == null || values.Length < 1)
            return;
        
        // Any parsed integer is cast to SPECIES_TYPE. One that matches no switch case in
        // GetHeroMaxItem yields null, and the coroutine then sends nothing.
        int speciesType = 0;
        if (values.Length > 0)
            int.TryParse(values[0], out speciesType);

        int[] items = GetHeroMaxItem((SPECIES_TYPE)speciesType);
        // Stopping this component's coroutines first means a second CheatMax call cancels a
        // sequence still running instead of interleaving its sends with the new one.
        StopAllCoroutines();
        StartCoroutine(CoGetItem(items));
    }

    /// <summary>
    /// Sends one item request per ID, each with count 1, in array order. After each send it yields
    /// one frame at a time while NetworkExceptionHandler.Instance.IsOnlyOnePendingMsg() returns
    /// true, so the next request waits on that check. Null or empty input ends at once.
    /// </summary>
    private IEnumerator CoGetItem(int[] items)
    {
        if (items != null && items.Length > 0)
        {
            for (int i=0; i< items.Length; ++i)
            {
                SendGetItem(items[i], 1);
                while (NetworkExceptionHandler.Instance.IsOnlyOnePendingMsg())
                    yield return null;
            }
        }
    }

    /// <summary>
    /// Maps a species to a fixed list of item IDs. The lists hold eight or nine entries, and every
    /// list ends with the same three IDs.
    /// </summary>
    private int[] GetHeroMaxItem(SPECIES_TYPE type)
    {
        List<int> items = null;

        switch (type)
        {
            case SPECIES_TYPE.GLADIATOR:
                items = new List<int>(new int[] { 2011135, 2012135, 2013135, 2014135, 2015065, 2016135, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.DUAL:
                items = new List<int>(new int[] { 2021135, 2022135, 2023135, 2024135, 2025065, 2025075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.HAMMER:
                items = new List<int>(new int[] { 2031135, 2032135, 2033135, 2034135, 2035075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.SAMURAI:
                items = new List<int>(new int[] { 2041135, 2042135, 2043135, 2044135, 2045075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.SHAMAN:
                items = new List<int>(new int[] { 2051135, 2052135, 2053135, 2054135, 2055075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.GUNMASTER:
                items = new List<int>(new int[] { 2061135, 2062135, 2063135, 2064135, 2065065, 2065075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.BERSERKER:
                items = new List<int>(new int[] { 2071135, 2072135, 2073135, 2074135, 2075075, 2006075, 2007075, 2008075 });
                break;

            case SPECIES_TYPE.MONK:
                items = new List<int>(new int[] { 2081135, 2082135, 2083135, 2084135, 2085075, 2006075, 2007075, 2008075 });
                break;
        }

        // Only a matched case assigns items, so null here means the species has no list, and the
        // caller's coroutine treats that as nothing to send.
        if(items != null)
            return items.ToArray();

        return null;
    }
}
