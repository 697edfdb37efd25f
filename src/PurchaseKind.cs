/// <summary>
/// Ruby packs plus None; Payments gives 0 rubies for None and for any unlisted value.
/// </summary>
public enum PurchaseKind
{
    None,
    Rubies10,
    Rubies50,
    Rubies120
}
