namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// What the cashier chose for the guest's order in UserWindow.
    /// </summary>
    public enum Actions
    {
        Discount,
        Loyalty,
        Complimentary,
        Cashless
    }
}
