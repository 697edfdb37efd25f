/*
 * Maps each campaign to its spells and their start levels, and supplies the initial boosters.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpellSetupAbstract
{
    public Dictionary<Campaign, Dictionary<SpellKind, int>> AvailableSpells;

    public virtual int GetStartLevel(Campaign campaign, SpellKind spell)
    {
        Dictionary<SpellKind, int> campaignSpells;
        int startLevel;
        if (AvailableSpells.TryGetValue(campaign, out campaignSpells) && campaignSpells.TryGetValue(spell, out startLevel))
        {
            return startLevel;
        }

        // A missing campaign or spell is logged and treated as start level 0 instead of throwing.
        Debug.LogError("No spell in SpellSetup " + spell + " for campaign " + campaign);

        return 0;
    }

    public virtual Dictionary<SpellKind, int> GetInitialBoosters()
    {
        return new Dictionary<SpellKind, int>();
    }
}
