using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Items kept in memory and written as JSON to a file, which is read back when the storage is created,
    /// so they outlive a restart of the front. Saving with an order id also sends that order's item to the
    /// plug-in's Sync operation on every other terminal.
    /// </summary>
    public class ListStorage<T> where T : class, IStorageItem
    {
        private const string PluginId = "Resto.Front.Api.MimeTo";
        private const string SyncOperation = "Sync";

        private readonly object sync = new object();
        private readonly string path;
        private readonly List<T> items;

        public ListStorage(string path)
        {
            this.path = path;
            items = File.Exists(path) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path)) ?? new List<T>() : new List<T>();
        }

        /// <summary>
        /// Null when the order has no item.
        /// </summary>
        public T GetData(Guid orderId)
        {
            lock (sync)
                return items.FirstOrDefault(a => a.orderId == orderId);
        }

        /// <summary>
        /// With send false the item came from another terminal and is only written to the file.
        /// </summary>
        public void AddData(T item, bool send)
        {
            lock (sync)
                items.Add(item);
            Save(send ? item.orderId : (Guid?)null);
        }

        public void RemoveData(Guid orderId)
        {
            lock (sync)
                items.RemoveAll(a => a.orderId == orderId);
        }

        public void RemoveAllData()
        {
            lock (sync)
                items.Clear();
            Save();
        }

        public void Save(Guid? orderId = null)
        {
            string json;
            lock (sync)
            {
                File.WriteAllText(path, JsonConvert.SerializeObject(items));
                var item = orderId.HasValue ? items.FirstOrDefault(a => a.orderId == orderId.Value) : null;
                if (item == null)
                    return;
                json = JsonConvert.SerializeObject(item);
            }
            foreach (var terminal in PluginContext.Operations.GetTerminals())
            {
                try
                {
                    PluginContext.Operations.CallExternalOperation<string, string>(terminal, PluginId, SyncOperation, json);
                }
                catch (Exception e)
                {
                    Helper.Error("Sync to " + terminal.Name + " failed: " + e.Message);
                }
            }
        }
    }
}
