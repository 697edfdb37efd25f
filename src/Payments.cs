public static class Payments
{
    /// <summary>
    /// Rubies a pack gives; 0 for anything that is not a ruby pack.
    /// </summary>
    public static int GetItemValue(PurchaseKind purchaseKind)
    {
        switch (purchaseKind)
        {
            case PurchaseKind.Rubies10: return 10;
            case PurchaseKind.Rubies50: return 50;
            case PurchaseKind.Rubies120: return 120;
            default: return 0;
        }
    }
}
