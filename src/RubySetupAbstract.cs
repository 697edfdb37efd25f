/*
 * Holds the economy numbers for lives, rubies, gold and boosters as overridable defaults, plus
 * abstract members that every concrete setup must supply. Most defaults are constants, but the
 * life refill delay depends on Integration.FastRefillActive. GetMinimalPack reads the payment
 * service's ruby packs to pick the smallest one that still covers a price.
 */
using System.Collections.Generic;

public abstract class RubySetupAbstract
{
    public virtual int MaxLives
    {
        get { return 5; }
    }

    public virtual int LifeIncomeDelay
    {
        get
        {
            // Base delay is in seconds; with fast refill active it is scaled by
            // LifeRefillMultiplier, so 1800 * 0.5 gives 900, and the int cast drops any fraction.
            const int seconds = 1800;
            return Integration.FastRefillActive() ? (int)(seconds * LifeRefillMultiplier) : seconds;
        }
    }

    public virtual float LifeRefillMultiplier
    {
        get { return 0.5f; }
    }

    public virtual float GiftsInterval
    {
        get { return 86400f; }
    }

    public virtual int StarToRubyRatio
    {
        get { return 5;}
    }

    public virtual int LifeToRubyRatio
    {
        get { return 5; }
    }

    public virtual int RubiesToGoldRatio
    {
        get { return 1000; }
    }

    public virtual int WealthUpdateTimeout
    {
        get { return 5; }
    }

    public virtual int CampaignUnlockerPrice
    {
        get { return 0; }
    }

    public virtual int KeyPrice
    {
        get { return 8; }
    }

    public virtual int LevelUnlockPrice
    {
        get { return 80; }
    }

    public virtual int GetRubyRewardForMissionOnce(Campaign campaign, int level) { return 0; }
    public virtual int GetRubyRewardForMissionEveryWin(Campaign campaign, int level) { return 0; }

    public virtual bool UseFastPurchase(SpellKind spellKind, out PurchaseKind type)
    {
        type = PurchaseKind.None;
        return false;
    }

    public abstract int GetBoosterPrice(SpellKind spellKind);
    public abstract int GetBoosterCount(SpellKind spellKind);
    public abstract List<GoldPackConfig> GoldExchangeRates { get; }
    public abstract GoldPackConfig GetGoldExchangeRate(GoldPack pack);
    public abstract List<SpellKind> GetBoosters();
    public abstract List<KeyValuePair<int, int>> StarsExchangeRates { get; }
    public abstract int GetStarsExchangeRate(int stars);
    public abstract int StartingRubies();

    /// <summary>
    /// Scans every ruby pack and keeps the one with the smallest item value that is still at or
    /// above price. The strict less-than keeps the first of several equal values, and None comes
    /// back when no pack is large enough.
    /// </summary>
    public PurchaseKind GetMinimalPack(int price)
    {
        int minValue = int.MaxValue;
        var result = PurchaseKind.None;
        foreach (var purchase in The.paymentService.GetAllRubiesPacks())
        {
            int curValue = Payments.GetItemValue(purchase);
            if (curValue < minValue && curValue >= price)
            {
                minValue = curValue;
                result = purchase;
            }
        }

        return result;
    }

}
