/*
 * Opens a WIA device through the device manager and walks its child items. It sorts each item by
 * category into flatbed, feeder or automatic, building a configuration over the item's property
 * storage and a WiaTransfer over the item and its transfer interface, keyed by source. Items of
 * any other category are released at once. Scan looks up the source's transfer and collects each
 * finished stream as one page. Dispose releases the configurations first, then the transfers, then
 * the root item.
 */
using System;
using System.Collections.Generic;

namespace Belrelor.Wia
{
    /// <summary>
    /// A WIA scanner opened by its device id: the configuration of each of its sources, and scanning from them.
    /// </summary>
    public sealed unsafe class ImageScanner : IDisposable
    {
        // WIA_CATEGORY_* (wiadef.h): what kind of source an item of the device is
        static readonly Guid FlatbedCategory = new Guid("FB607B1F-43F3-488B-855B-FB703EC342A6");
        static readonly Guid FeederCategory = new Guid("FE131934-F84C-42AD-8DA4-6129CDDD7288");
        static readonly Guid AutoCategory = new Guid("DEFE5FD8-6C97-4DDE-B11E-CB509B270E11");

        /// <summary>
        /// Only sources found among the device's items get an entry here, and that is exactly what
        /// IsScanSourceSupported tests.
        /// </summary>
        private readonly Dictionary<ImageScannerSource, WiaTransfer> sources = new Dictionary<ImageScannerSource, WiaTransfer>();
        private readonly WiaItem root;

        /// <summary>
        /// Takes over the device pointer through root, whose WiaItem releases it on Dispose.
        /// </summary>
        private ImageScanner(IWiaItem2* device)
        {
            root = new WiaItem(device);
            IEnumWiaItem2* items;
            Com.Check(device->EnumChildItems(null, &items));
            try
            {
                IWiaItem2* item;
                uint fetched;
                // Next returns S_FALSE (1) at the end of the list, so the loop stops on any
                // non-zero result or when no item came back.
                while (items->Next(1, &item, &fetched) == 0 && fetched == 1)
                {
                    Guid category;
                    Com.Check(item->GetItemCategory(&category));
                    var storage = Com.Query<IWiaPropertyStorage>(item, Com.IID_IWiaPropertyStorage);
                    var transfer = Com.Query<IWiaTransfer>(item, Com.IID_IWiaTransfer);
                    if (category == FlatbedCategory)
                    {
                        FlatbedConfiguration = new ImageScannerFlatbedConfiguration(storage);
                        sources[ImageScannerSource.Flatbed] = new WiaTransfer(item, transfer);
                    }
                    else if (category == FeederCategory)
                    {
                        FeederConfiguration = new ImageScannerFeederConfiguration(storage);
                        sources[ImageScannerSource.Feeder] = new WiaTransfer(item, transfer);
                    }
                    else if (category == AutoCategory)
                    {
                        // IWiaTransfer is queried a second time here, so the automatic
                        // configuration holds its own reference besides the one kept in the
                        // WiaTransfer.
                        AutoConfiguration = new ImageScannerAutomaticConfiguration(storage, Com.Query<IWiaTransfer>(item, Com.IID_IWiaTransfer));
                        sources[ImageScannerSource.AutoConfigured] = new WiaTransfer(item, transfer);
                    }
                    else
                    {
                        // An item of an unknown category is not kept, so its item, storage and
                        // transfer references are given back here.
                        Com.Release(storage);
                        Com.Release(transfer);
                        Com.Release(item);
                    }
                }
            }
            finally
            {
                // The enumerator is released even if a step above threw; the items it handed out
                // are owned separately.
                Com.Release(items);
            }
        }

        /// <summary>
        /// Opens the scanner with the given WIA device id.
        /// </summary>
        public static ImageScanner FromId(string deviceId)
        {
            // The manager is only used to create the device and is released in the finally once
            // the device pointer exists.
            IWiaDevMgr2* manager = ManagedWia.CreateManager();
            // CreateDevice takes the id as a BSTR, which is freed in the finally after the call.
            var id = System.Runtime.InteropServices.Marshal.StringToBSTR(deviceId);
            try
            {
                IWiaItem2* device;
                Com.Check(manager->CreateDevice(0, id, &device));
                return new ImageScanner(device);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeBSTR(id);
                Com.Release(manager);
            }
        }

        public ImageScannerFlatbedConfiguration FlatbedConfiguration { get; }

        public ImageScannerFeederConfiguration FeederConfiguration { get; }

        public ImageScannerAutomaticConfiguration AutoConfiguration { get; }

        /// <summary>
        /// Call this before Scan: Scan indexes the dictionary directly, so an unsupported source
        /// throws KeyNotFoundException.
        /// </summary>
        public bool IsScanSourceSupported(ImageScannerSource source) => sources.ContainsKey(source);

        /// <summary>
        /// Scans from the source as it is configured; returns each page as the data the device transferred.
        /// </summary>
        public List<byte[]> Scan(ImageScannerSource source)
        {
            // Pages keeps only finished streams; status, end of transfer and end of operation are
            // ignored.
            var pages = new Pages();
            sources[source].Download(pages);
            return pages.Scanned;
        }

        public void Dispose()
        {
            FlatbedConfiguration?.Dispose();
            FeederConfiguration?.Dispose();
            AutoConfiguration?.Dispose();
            foreach (var source in sources.Values)
                source.Dispose();
            root.Dispose();
        }

        private sealed class Pages : ITransferCallback
        {
            public List<byte[]> Scanned { get; } = new List<byte[]>();

            /// <summary>
            /// Each end of stream is one page, so a feeder scan that ends three streams yields
            /// three arrays, in the order the callbacks arrive.
            /// </summary>
            public void OnStreamFinished(byte[] bytes, string itemName, string fullItemName) => Scanned.Add(bytes);

            public void OnTransferStatus(int percent, ulong transferredBytes, int errorStatus) { }

            public void OnTransferFinished() { }

            public void OnOperationFinished() { }
        }
    }
}
