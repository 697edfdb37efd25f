/*
 * Declares the lookup that turns a BonusKind into its Bonus.
 */
using UnityEngine;

public abstract class BonusSetupAbstract
{
    public abstract Bonus GetBonus(BonusKind bonusKind);
}
