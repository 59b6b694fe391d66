/*
 * Declares the WIA 2.0 interfaces the wrapper calls as unsafe structs. Each method takes a
 * function pointer from a fixed vtable slot and calls it with stdcall, passing the object's own
 * address as this. Alongside them are the transfer callback interface that .NET exposes to WIA and
 * the blittable structs passed through these calls. Com checks HRESULTs, calls QueryInterface and
 * Release through the IUnknown slots, and imports the ole32 functions for object creation and for
 * freeing PROPVARIANT and task memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    // The WIA 2.0 COM interfaces (wia_lh.h) that the wrapper holds pointers to, laid out as the native
    // objects are: a pointer to the table of methods, IUnknown's three first. Each method calls its slot.

    internal unsafe struct IWiaDevMgr2
    {
        /// <summary>
        /// This is the only field, so the struct's address is the COM object's address. These
        /// structs must be reached only through native pointers, since a copy would pass the copy's
        /// address as this.
        /// </summary>
        void** vtbl;

        public int EnumDeviceInfo(int flags, IEnumWIA_DEV_INFO** devices)
        {
            // fixed yields the address that this refers to, which for a struct reached through a
            // pointer is the native object itself.
            fixed (IWiaDevMgr2* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaDevMgr2*, int, IEnumWIA_DEV_INFO**, int>)vtbl[3])(self, flags, devices);
        }

        /// <summary>
        /// deviceId is a BSTR pointer; root receives a new reference that the caller owns and must
        /// Release.
        /// </summary>
        public int CreateDevice(int flags, IntPtr deviceId, IWiaItem2** root)
        {
            fixed (IWiaDevMgr2* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaDevMgr2*, int, IntPtr, IWiaItem2**, int>)vtbl[4])(self, flags, deviceId, root);
        }
    }

    internal unsafe struct IEnumWIA_DEV_INFO
    {
        void** vtbl;

        /// <summary>
        /// With count 1 this fetches one device's property storage; it returns S_FALSE past the
        /// end.
        /// </summary>
        public int Next(uint count, IWiaPropertyStorage** devices, uint* fetched)
        {
            fixed (IEnumWIA_DEV_INFO* self = &this)
                return ((delegate* unmanaged[Stdcall]<IEnumWIA_DEV_INFO*, uint, IWiaPropertyStorage**, uint*, int>)vtbl[3])(self, count, devices, fetched);
        }
    }

    internal unsafe struct IWiaItem2
    {
        void** vtbl;

        /// <summary>
        /// Slot numbers must follow the native method order, since an index one off calls a
        /// different method with mismatched arguments.
        /// </summary>
        public int EnumChildItems(Guid* category, IEnumWiaItem2** items)
        {
            fixed (IWiaItem2* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaItem2*, Guid*, IEnumWiaItem2**, int>)vtbl[5])(self, category, items);
        }

        public int GetItemCategory(Guid* category)
        {
            fixed (IWiaItem2* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaItem2*, Guid*, int>)vtbl[7])(self, category);
        }
    }

    internal unsafe struct IEnumWiaItem2
    {
        void** vtbl;

        public int Next(uint count, IWiaItem2** items, uint* fetched)
        {
            fixed (IEnumWiaItem2* self = &this)
                return ((delegate* unmanaged[Stdcall]<IEnumWiaItem2*, uint, IWiaItem2**, uint*, int>)vtbl[3])(self, count, items, fetched);
        }
    }

    internal unsafe struct IWiaPropertyStorage
    {
        void** vtbl;

        /// <summary>
        /// Fills values with variants the caller must free with PropVariantClear.
        /// </summary>
        public int ReadMultiple(uint count, PROPSPEC* specs, PROPVARIANT* values)
        {
            fixed (IWiaPropertyStorage* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaPropertyStorage*, uint, PROPSPEC*, PROPVARIANT*, int>)vtbl[3])(self, count, specs, values);
        }

        /// <summary>
        /// firstNameId is the first id for properties written by name; WriteProperty passes 2,
        /// PID_FIRST_USABLE.
        /// </summary>
        public int WriteMultiple(uint count, PROPSPEC* specs, PROPVARIANT* values, uint firstNameId)
        {
            fixed (IWiaPropertyStorage* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaPropertyStorage*, uint, PROPSPEC*, PROPVARIANT*, uint, int>)vtbl[4])(self, count, specs, values, firstNameId);
        }

        public int Enum(IEnumSTATPROPSTG** properties)
        {
            fixed (IWiaPropertyStorage* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaPropertyStorage*, IEnumSTATPROPSTG**, int>)vtbl[11])(self, properties);
        }

        /// <summary>
        /// flags receives the property's access flags and attributes its valid values, as a variant
        /// the caller must clear.
        /// </summary>
        public int GetPropertyAttributes(uint count, PROPSPEC* specs, uint* flags, PROPVARIANT* attributes)
        {
            fixed (IWiaPropertyStorage* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaPropertyStorage*, uint, PROPSPEC*, uint*, PROPVARIANT*, int>)vtbl[15])(self, count, specs, flags, attributes);
        }
    }

    internal unsafe struct IEnumSTATPROPSTG
    {
        void** vtbl;

        /// <summary>
        /// Each returned STATPROPSTG name is CoTaskMem memory that the caller frees, as
        /// PropertiesEnumerator.MoveNext does.
        /// </summary>
        public int Next(uint count, STATPROPSTG* properties, uint* fetched)
        {
            fixed (IEnumSTATPROPSTG* self = &this)
                return ((delegate* unmanaged[Stdcall]<IEnumSTATPROPSTG*, uint, STATPROPSTG*, uint*, int>)vtbl[3])(self, count, properties, fetched);
        }

        public int Reset()
        {
            fixed (IEnumSTATPROPSTG* self = &this)
                return ((delegate* unmanaged[Stdcall]<IEnumSTATPROPSTG*, int>)vtbl[5])(self);
        }
    }

    internal unsafe struct IWiaTransfer
    {
        void** vtbl;

        /// <summary>
        /// callback is the raw COM pointer of an IWiaTransferCallback.
        /// </summary>
        public int Download(int flags, IntPtr callback)
        {
            fixed (IWiaTransfer* self = &this)
                return ((delegate* unmanaged[Stdcall]<IWiaTransfer*, int, IntPtr, int>)vtbl[3])(self, flags, callback);
        }
    }

    /// <summary>The callback a download reports to; implemented by the wrapper, handed to WIA as a COM object.</summary>
    [ComImport, Guid("27D4EAAF-28A6-4CA5-9AAB-E678168B9527"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IWiaTransferCallback
    {
        /// <summary>
        /// PreserveSig makes the returned int the HRESULT WIA sees, with no exception mapping.
        /// </summary>
        [PreserveSig]
        int TransferCallback(int flags, ref WiaTransferParams parameters);

        [PreserveSig]
        int GetNextStream(int flags, [MarshalAs(UnmanagedType.BStr)] string itemName,
            [MarshalAs(UnmanagedType.BStr)] string fullItemName, out System.Runtime.InteropServices.ComTypes.IStream destination);
    }

    /// <summary>
    /// Passed by reference from native code, so field order and sizes must stay as declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WiaTransferParams
    {
        public int Message;
        public int PercentComplete;
        public ulong TransferredBytes;
        public int ErrorStatus;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct PROPSPEC
    {
        /// <summary>
        /// Kind 1 is PRSPEC_PROPID, meaning Id holds a property number, not a string pointer.
        /// </summary>
        public uint Kind;
        public IntPtr Id;

        public static PROPSPEC Of(int propertyId) => new PROPSPEC { Kind = 1, Id = (IntPtr)propertyId };
    }

    /// <summary>PROPVARIANT: the type, three reserved words, then the value (a number, a pointer, or a count and a pointer).</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct PROPVARIANT
    {
        /// <summary>
        /// Type and the three reserved words fill eight bytes, so Value starts at the union. For
        /// counted vectors the count sits in Value and the element pointer in Elements.
        /// </summary>
        public ushort Type;
        ushort reserved1, reserved2, reserved3;
        public IntPtr Value;
        public IntPtr Elements;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct STATPROPSTG
    {
        public IntPtr Name;
        public uint PropertyId;
        public ushort Type;
    }

    internal static unsafe class Com
    {
        public static readonly Guid IID_IWiaPropertyStorage = new Guid("98B5E8A0-29CC-491A-AAC0-E6DB4FDCCEB6");
        public static readonly Guid IID_IWiaTransfer = new Guid("C39D6942-2F4E-4D04-92FE-4EF4D3A1DE5A");
        public static readonly Guid IID_IWiaDevMgr2 = new Guid("79C07CF1-CBDD-41EE-8EC3-F00080CADA7A");
        public static readonly Guid CLSID_WiaDevMgr2 = new Guid("B6C292BC-7C88-41EE-8B54-8EC92617E599");

        /// <summary>
        /// Only negative HRESULTs are failures, so S_FALSE (1) passes without an exception.
        /// </summary>
        public static void Check(int hresult)
        {
            if (hresult < 0)
                Marshal.ThrowExceptionForHR(hresult);
        }

        public static T* Query<T>(void* unknown, Guid iid) where T : unmanaged
        {
            void* result;
            // Slot 0 is QueryInterface. The result carries a new reference the caller must
            // Release, and an unsupported interface throws.
            Check(((delegate* unmanaged[Stdcall]<void*, Guid*, void**, int>)(*(void***)unknown)[0])(unknown, &iid, &result));
            return (T*)result;
        }

        public static void Release(void* unknown)
        {
            // Slot 2 is Release; null is ignored, so cleanup can run on fields that were never
            // set.
            if (unknown != null)
                ((delegate* unmanaged[Stdcall]<void*, uint>)(*(void***)unknown)[2])(unknown);
        }

        [DllImport("ole32.dll")]
        public static extern int CoCreateInstance(ref Guid clsid, IntPtr outer, uint context, ref Guid iid, out void* result);

        [DllImport("ole32.dll")]
        public static extern int PropVariantClear(PROPVARIANT* value);

        [DllImport("ole32.dll")]
        public static extern void CoTaskMemFree(IntPtr memory);
    }
}
