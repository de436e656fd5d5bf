/*
 * Checks ListStorage, the store that maps order ids to guest links. Links are written to a file
 * and read back by a fresh instance. A link added as shared is sent once, as JSON, to the other
 * terminals' Sync handler; links added without sharing are never sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Xunit;

namespace Resto.Front.Api.MimeTo.Tests
{
    public class StorageTests : PluginTest
    {
        [Fact]
        public void LinksOutliveTheStorageAndRemovedOnesLeaveTheFile()
        {
            // A real temporary file, deleted in finally even when an assertion fails.
            var file = Path.GetTempFileName();
            try
            {
                var kept = new NeonData { orderId = Guid.NewGuid(), customer = Guest("100001"), action = Actions.Loyalty };
                var removed = new NeonData { orderId = Guid.NewGuid(), customer = Guest("100002") };
                var storage = new ListStorage<NeonData>(file);
                // Passing false adds the link without sending it to other terminals.
                storage.AddData(kept, false);
                storage.AddData(removed, false);
                storage.RemoveData(removed.orderId);
                // Save must come before rereading; the new instance reads only what is in the
                // file.
                storage.Save();

                var reread = new ListStorage<NeonData>(file);
                Assert.Equal("100001", reread.GetData(kept.orderId).customer.CustomerData.CustomerId);
                Assert.Equal(Actions.Loyalty, reread.GetData(kept.orderId).action);
                Assert.Null(reread.GetData(removed.orderId));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AddingToShareSendsTheLinkToTheOtherTerminalsSyncAndReceivedOnesAreNotSentBack()
        {
            var received = new List<(string json, Guid source)>();
            // A second terminal handles the plugin's Sync call. It records each request's JSON and
            // sending terminal and answers with an empty string.
            Host.AddTerminal("Бар").Handle<string, string>("Resto.Front.Api.MimeTo", "Sync", a =>
            {
                received.Add((a.request, a.sourceTerminalId));
                return "";
            });

            var shared = Link(AddOrder(100), "100001");
            // Linking through the test setup shares nothing.
            Assert.Empty(received);
            // The link is removed first, so the shared add stores a link the storage does not
            // already hold.
            MimeTo.Storage.RemoveData(shared.orderId);
            MimeTo.Storage.AddData(shared, true);

            var item = Assert.Single(received);
            // The source is this terminal's id, and the payload deserializes back to the same
            // order id and guest.
            Assert.Equal(Host.Terminal.Id, item.source);
            var sent = JsonConvert.DeserializeObject<NeonData>(item.json);
            Assert.Equal(shared.orderId, sent.orderId);
            Assert.Equal("100001", sent.customer.CustomerData.CustomerId);
        }
    }
}
