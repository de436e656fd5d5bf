// Stand-in for the host program (the POS front), not the real one: the in-memory data that the host's
// API hands the plug-in. Orders go out as snapshots, as the host's own do, so the plug-in reads changes
// by asking for the order again.
using System;
using System.Collections.Generic;
using System.Linq;
using Resto.Front.Api.Data.Brd;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Scanner;
using Resto.Front.Api.Data.Screens;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Data.Users;
using Resto.Front.Api.Extensions;
using Resto.Front.Api.Scanner;

namespace Resto.Front.Api.Host
{
    public class Named
    {
        public Named(string name) { Name = name; }
        public Guid Id { get; } = Guid.NewGuid();
        public string Name { get; }
        public override string ToString() => Name;
    }

    public sealed class ProductCategory : Named, IProductCategory { public ProductCategory(string name) : base(name) { } }
    public sealed class PointOfSale : Named, IPointOfSale { public PointOfSale(string name) : base(name) { } }
    public sealed class PaymentType : Named, IPaymentType { public PaymentType(string name) : base(name) { } }
    public sealed class DiscountType : Named, IDiscountType { public DiscountType(string name) : base(name) { } }
    public sealed class Role : Named, IRole { public Role(string name) : base(name) { } }

    public sealed class User : Named, IUser
    {
        public User(string name, IEnumerable<string> roles) : base(name) { Roles = roles.Select(r => (IRole)new Role(r)).ToList(); }
        public IReadOnlyList<IRole> Roles { get; }
        public HashSet<string> Permissions { get; } = new HashSet<string>();
    }

    public sealed class Product : Named, IProduct
    {
        public Product(string name, IProductCategory category) : base(name) { Category = category; }
        public IProductCategory Category { get; }
    }

    public sealed class ProductItem : IOrderProductItem
    {
        public ProductItem(IProduct product, decimal sum, IPointOfSale pointOfSale) { Product = product; ResultSum = sum; PointOfSale = pointOfSale; }
        public Guid Id { get; } = Guid.NewGuid();
        public IProduct Product { get; }
        public decimal ResultSum { get; }
        /// <summary>The cash register that takes this item's payment.</summary>
        public IPointOfSale PointOfSale { get; }
    }

    public sealed class Guest : IOrderGuestItem { public Guid Id { get; } = Guid.NewGuid(); }

    public sealed class PaymentItem : IPaymentItem
    {
        public PaymentItem(Guid id, IPaymentType type, decimal sum, bool isProcessedExternally)
        {
            Id = id; Type = type; Sum = sum; IsProcessedExternally = isProcessedExternally;
        }
        public Guid Id { get; }
        public IPaymentType Type { get; }
        public decimal Sum { get; }
        public bool IsProcessedExternally { get; }
    }

    public sealed class DiscountItem : IDiscountItem, IAppliedDiscountItem
    {
        public DiscountItem(IDiscountType type, decimal sum) { DiscountType = type; DiscountSum = sum; }
        public Guid Id { get; } = Guid.NewGuid();
        public IDiscountType DiscountType { get; }
        public decimal DiscountSum { get; }
        public IDiscountItem Discount => this;
    }

    public sealed class Phone : IPhone
    {
        public Phone(string value, bool isMain) { Value = value; IsMain = isMain; }
        public bool IsMain { get; }
        public string Value { get; }
    }

    public sealed class Client : IClient
    {
        public Client(params IPhone[] phones) { Phones = phones; }
        public IReadOnlyList<IPhone> Phones { get; }
    }

    public sealed class Credentials : ICredentials
    {
        public Credentials(string pin) { Pin = pin; }
        public string Pin { get; }
    }

    public sealed class OrderScreen : IScreenWithOrder
    {
        public OrderScreen(IOrder order) { Order = order; }
        public IOrder Order { get; }
    }

    public class Order : IOrder
    {
        internal List<IOrderItem> items = new List<IOrderItem>();
        internal List<PaymentItem> payments = new List<PaymentItem>();
        internal List<DiscountItem> discounts = new List<DiscountItem>();
        internal List<IOrderGuestItem> guests = new List<IOrderGuestItem> { new Guest() };
        internal Dictionary<string, string> externalData = new Dictionary<string, string>();

        internal Order(int number) { Number = number; }
        public Guid Id { get; } = Guid.NewGuid();
        public int Number { get; }
        /// <summary>
        /// Status has a public setter so a test can put an order into Bill directly. The real
        /// IOrder only exposes a getter, and the host changes status through its own operations.
        /// </summary>
        public OrderStatus Status { get; set; }
        public decimal FullSum => items.OfType<IOrderProductItem>().Sum(i => i.ResultSum);
        public decimal ResultSum => FullSum - discounts.Sum(d => d.DiscountSum);
        public IReadOnlyList<IOrderItem> Items => items;
        public IReadOnlyList<IPaymentItem> Payments => payments;
        public IReadOnlyList<IDiscountItem> Discounts => discounts;
        public IReadOnlyList<IAppliedDiscountItem> AppliedDiscounts => discounts;
        public IReadOnlyList<IOrderGuestItem> Guests => guests;

        /// <summary>
        /// A new Product with a fresh Id is made on every call, so two items with the same name
        /// never share a product. In the real host, order items point at menu products whose ids
        /// stay the same.
        /// </summary>
        public ProductItem AddItem(string product, ProductCategory category, decimal sum, PointOfSale pointOfSale = null)
        {
            var item = new ProductItem(new Product(product, category), sum, pointOfSale);
            items.Add(item);
            return item;
        }

        /// <summary>Adds an item of another kind than a product, such as a compound one.</summary>
        public void AddItem(IOrderItem item) => items.Add(item);

        internal Order Snapshot()
        {
            var copy = (Order)MemberwiseClone();
            copy.items = items.ToList();
            copy.payments = payments.ToList();
            copy.discounts = discounts.ToList();
            copy.guests = guests.ToList();
            copy.externalData = new Dictionary<string, string>(externalData);
            return copy;
        }
    }

    public sealed class DeliveryOrder : Order, IDeliveryOrder
    {
        internal DeliveryOrder(int number) : base(number) { }
        public IClient Client { get; set; }
        public string Phone { get; set; }
    }

    /// <summary>A terminal of the group with the external operations registered on it.</summary>
    public sealed class Terminal : Named, ITerminal
    {
        internal readonly Dictionary<string, Func<object, Guid, object>> operations = new Dictionary<string, Func<object, Guid, object>>();
        public Terminal(string name) : base(name) { }

        /// <summary>Registers an external operation on this terminal, as a plug-in running there would.</summary>
        public IDisposable Handle<TRequest, TResponse>(string pluginId, string operationName,
            Func<(TRequest request, string pluginId, string operationName, Guid sourceTerminalId), TResponse> handler)
        {
            var key = pluginId + "/" + operationName;
            operations[key] = (request, source) => handler(((TRequest)request, pluginId, operationName, source));
            return System.Reactive.Disposables.Disposable.Create(() => operations.Remove(key));
        }
    }
}
