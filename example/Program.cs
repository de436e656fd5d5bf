// Plays the host's part, on the in-memory host of stubs/: a cashier and an order, then the plug-in is
// created, told the user and the order screen, and its NEON button is pressed with the cashier's answers
// queued. The outside servers are the stand-in of stubs/StandInServers (see README).
using System;
using Resto.Front.Api.Data.View;
using Resto.Front.Api.Host;

namespace Resto.Front.Api.MimeTo.Example
{
    public static class Program
    {
        public static void Main()
        {
            var host = new InMemoryHost();
            var cashier = host.AddUser("Иванова", "Кассир", "Менеджер");
            host.AddDiscountType("Скидка по статусу");
            var kitchen = host.AddCategory("Кухня");
            var order = host.AddOrder();
            order.AddItem("Стейк", kitchen, 1500);
            order.AddItem("Салат", kitchen, 450);

            var plugin = new MimeTo();
            host.CurrentUserChanged.OnNext(cashier);
            host.ScreenChanged.OnNext(new OrderScreen(host.GetOrderById(order.Id)));
            // "Поиск клиента", then the card of the data file's first guest.
            host.ViewManager.Answer(0, new BarcodeInputDialogResult("7000100001"));
            host.PressOrderEditButton("NEON", order.Id);
            plugin.Dispose();

            Console.WriteLine("Shown:");
            host.ViewManager.Shown.ForEach(s => Console.WriteLine("  " + s));
            var result = host.GetOrderById(order.Id);
            Console.WriteLine("Order " + result.Number + ": sum " + result.FullSum + ", to pay " + result.ResultSum);
            foreach (var payment in result.Payments)
                Console.WriteLine("  payment " + payment.Type.Name + " " + payment.Sum);
            foreach (var discount in result.AppliedDiscounts)
                Console.WriteLine("  discount " + discount.Discount.DiscountType.Name + " " + discount.DiscountSum);
            Console.WriteLine("Log lines: " + host.LogLines.Count + (host.ShutdownReason == null ? "" : ", shut down: " + host.ShutdownReason));
        }
    }
}
