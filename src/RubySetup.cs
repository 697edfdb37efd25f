/*
 * Fixed economy tables: the AddTime booster's price and count, three gold packs priced in rubies,
 * and three steps of stars exchanged for rubies. The spell and star lookups need an exact key and
 * give 0 for anything not listed. Every player starts with 10 rubies.
 */
using System.Collections.Generic;

/// <summary>
/// The game's ruby economy settings.
/// </summary>
public class RubySetup : RubySetupAbstract
{
    readonly Dictionary<SpellKind, int> boosterPrices = new Dictionary<SpellKind, int> { { SpellKind.AddTime, 10 } };
    readonly Dictionary<SpellKind, int> boosterCounts = new Dictionary<SpellKind, int> { { SpellKind.AddTime, 3 } };

    readonly List<GoldPackConfig> goldExchangeRates = new List<GoldPackConfig>
    {
        new GoldPackConfig { Pack = GoldPack.Small, Gold = 10000, Ruby = 10 },
        new GoldPackConfig { Pack = GoldPack.Medium, Gold = 55000, Ruby = 50 },
        new GoldPackConfig { Pack = GoldPack.Large, Gold = 120000, Ruby = 100 }
    };

    // Stars given and rubies got for them.
    readonly List<KeyValuePair<int, int>> starsExchangeRates = new List<KeyValuePair<int, int>>
    {
        new KeyValuePair<int, int>(10, 2),
        new KeyValuePair<int, int>(25, 5),
        new KeyValuePair<int, int>(50, 10)
    };

    public override int GetBoosterPrice(SpellKind spellKind)
    {
        int price;
        // AddTime gives 10, and any other spell falls back to 0.
        return boosterPrices.TryGetValue(spellKind, out price) ? price : 0;
    }

    public override int GetBoosterCount(SpellKind spellKind)
    {
        int count;
        return boosterCounts.TryGetValue(spellKind, out count) ? count : 0;
    }

    public override List<GoldPackConfig> GoldExchangeRates
    {
        // Hands out the stored list itself, not a copy, so a caller's change alters the table.
        get { return goldExchangeRates; }
    }

    public override GoldPackConfig GetGoldExchangeRate(GoldPack pack)
    {
        return goldExchangeRates.Find(config => config.Pack == pack);
    }

    public override List<SpellKind> GetBoosters()
    {
        // A fresh list of the priced spells, which holds just AddTime; changing it leaves the
        // table alone.
        return new List<SpellKind>(boosterPrices.Keys);
    }

    public override List<KeyValuePair<int, int>> StarsExchangeRates
    {
        // Like GoldExchangeRates, this returns the stored list itself.
        get { return starsExchangeRates; }
    }

    public override int GetStarsExchangeRate(int stars)
    {
        // Exact match only: 25 gives 5, but 30 finds no pair, so the default pair's Value of 0
        // comes back.
        return starsExchangeRates.Find(pair => pair.Key == stars).Value;
    }

    public override int StartingRubies()
    {
        return 10;
    }
}
