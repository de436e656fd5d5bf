using System;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// An item of ListStorage, found by the order it belongs to.
    /// </summary>
    public interface IStorageItem
    {
        Guid orderId { get; }
    }
}
