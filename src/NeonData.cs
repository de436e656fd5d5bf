using System;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Per-order state kept in MimeTo.Storage and looked up by the order id.
    /// </summary>
    public class NeonData : IStorageItem
    {
        public Guid orderId { get; set; }
        public Customer customer { get; set; }
        public Actions action { get; set; }
        public int? predefined_discount { get; set; }
    }
}
