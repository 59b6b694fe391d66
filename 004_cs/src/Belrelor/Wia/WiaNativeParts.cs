/*
 * Constructors here take over the COM pointers passed in. The cleanup methods release them and
 * null the fields, so running cleanup twice is harmless because Com.Release ignores null. Each
 * configuration reads its current and available transfer formats once, at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    // The native halves of the WIA wrappers: taking the COM pointers they wrap, and releasing them (on Dispose,
    // or from the finalizer that calls Dispose(false), as the C++/CLI classes they came from had).

    public partial class ImageScannerFlatbedConfiguration
    {
        ~ImageScannerFlatbedConfiguration() => Dispose(false);

        /// <summary>
        /// Takes over the storage reference the scanner queried, without adding a reference.
        /// </summary>
        internal unsafe ImageScannerFlatbedConfiguration(IWiaPropertyStorage* storage)
        {
            propertyStorage = storage;
            format = WiaTypesConversion.ReadFormat(storage);
            availableFormats = WiaTypesConversion.ReadFormats(storage);
        }

        /// <summary>
        /// Releases first, then nulls the field so that a repeated call releases nothing.
        /// </summary>
        unsafe void Destroy()
        {
            Com.Release(propertyStorage);
            propertyStorage = null;
        }

        void WriteFinalizer() => Destroy();
    }

    public partial class ImageScannerFeederConfiguration
    {
        ~ImageScannerFeederConfiguration() => Dispose(false);

        internal unsafe ImageScannerFeederConfiguration(IWiaPropertyStorage* storage)
        {
            propertyStorage = storage;
            format = WiaTypesConversion.ReadFormat(storage);
            availableFormats = WiaTypesConversion.ReadFormats(storage);
        }

        unsafe void Destroy()
        {
            Com.Release(propertyStorage);
            propertyStorage = null;
        }

        void WriteFinalizer() => Destroy();
    }

    public partial class ImageScannerAutomaticConfiguration
    {
        ~ImageScannerAutomaticConfiguration() => Dispose(false);

        /// <summary>
        /// transfer is a separately queried reference, distinct from the one in the scanner's
        /// WiaTransfer.
        /// </summary>
        internal unsafe ImageScannerAutomaticConfiguration(IWiaPropertyStorage* storage, IWiaTransfer* transfer)
        {
            propertyStorage = storage;
            this.transfer = transfer;
            format = WiaTypesConversion.ReadFormat(storage);
            availableFormats = WiaTypesConversion.ReadFormats(storage);
        }

        unsafe void Destroy()
        {
            Com.Release(propertyStorage);
            Com.Release(transfer);
            propertyStorage = null;
            transfer = null;
        }

        void WriteFinalizer() => Destroy();
    }

    public partial class WiaItem
    {
        ~WiaItem() => Dispose(false);

        /// <summary>
        /// Takes over the item pointer and queries a second reference, the property storage, which
        /// DoDispose releases too.
        /// </summary>
        internal unsafe WiaItem(IWiaItem2* wiaItem)
        {
            this.wiaItem = wiaItem;
            properties = new WiaProperties
            {
                wiaPropertyStorage = Com.Query<IWiaPropertyStorage>(wiaItem, Com.IID_IWiaPropertyStorage)
            };
        }

        /// <summary>
        /// Releases the storage before the item it came from, whatever the value of disposing.
        /// </summary>
        unsafe void DoDispose(bool disposing)
        {
            Com.Release(properties.wiaPropertyStorage);
            properties.wiaPropertyStorage = null;
            Com.Release(wiaItem);
            wiaItem = null;
        }
    }

    internal partial class PropertiesEnumerable
    {
        private partial class PropertiesEnumerator
        {
            ~PropertiesEnumerator() => FinalizeCore();

            /// <summary>
            /// Borrows the storage pointer from self without adding a reference; only the
            /// enumerator is owned here, so self's storage must outlive this enumerator.
            /// </summary>
            internal unsafe PropertiesEnumerator(WiaProperties self)
            {
                this.self = self;
                propertyStorage = self.wiaPropertyStorage;
                IEnumSTATPROPSTG* properties;
                Com.Check(propertyStorage->Enum(&properties));
                enumerator = properties;
            }

            public unsafe bool MoveNext()
            {
                STATPROPSTG property;
                uint fetched;
                current = null;
                // Any non-zero result, such as S_FALSE, or zero fetched means the end; Current
                // stays null after that.
                if (enumerator->Next(1, &property, &fetched) != 0 || fetched == 0)
                    return false;

                var name = Marshal.PtrToStringUni(property.Name);
                // The name is copied before its CoTaskMem block is freed; an unnamed property gets
                // a null name.
                Com.CoTaskMemFree(property.Name);
                current = new WiaProperty(name, (int)property.PropertyId,
                    WiaTypesConversion.ReadProperty(propertyStorage, (int)property.PropertyId));
                return true;
            }

            public unsafe void Reset()
            {
                Com.Check(enumerator->Reset());
                current = null;
            }

            /// <summary>
            /// Only the enumerator is released; the borrowed storage stays with self.
            /// </summary>
            unsafe void OnDispose(bool disposing)
            {
                Com.Release(enumerator);
                enumerator = null;
            }
        }
    }
}
