namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// The balance that Helper.Pay writes off.
    /// </summary>
    public enum PayType
    {
        Loyalty,
        Complimentary,
        Cashless
    }
}
