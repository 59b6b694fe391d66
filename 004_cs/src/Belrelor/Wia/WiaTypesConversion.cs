/*
 * Reads item properties one at a time through ReadMultiple, and their valid values through
 * GetPropertyAttributes. ToObject turns each PROPVARIANT into an int, a string or an array, and
 * the variant is cleared afterwards. Properties are written as 32-bit integers. Format GUIDs map
 * to ImageScannerFormat through a table, and ReadFormat and ReadFormats apply the general readers
 * to WIA_IPA_FORMAT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// Reads and writes WIA item properties through IWiaPropertyStorage, converting PROPVARIANTs to .NET values.
    /// </summary>
    internal static unsafe class WiaTypesConversion
    {
        /// <summary>
        /// VT_VECTOR is ORed with an element type, e.g. VT_VECTOR | VT_I4 is 0x1003.
        /// </summary>
        const ushort VT_I4 = 3, VT_BSTR = 8, VT_UI4 = 19, VT_LPWSTR = 31, VT_CLSID = 72, VT_VECTOR = 0x1000;

        // WiaImgFmt_* (wiadef.h)
        static readonly Dictionary<Guid, ImageScannerFormat> formats = new Dictionary<Guid, ImageScannerFormat>
        {
            { new Guid("B96B3CAA-0728-11D3-9D7B-0000F81EF32E"), ImageScannerFormat.DeviceIndependentBitmap },
            { new Guid("B96B3CAB-0728-11D3-9D7B-0000F81EF32E"), ImageScannerFormat.DeviceIndependentBitmap },
            { new Guid("B96B3CAE-0728-11D3-9D7B-0000F81EF32E"), ImageScannerFormat.Jpeg },
            { new Guid("B96B3CAF-0728-11D3-9D7B-0000F81EF32E"), ImageScannerFormat.Png },
            { new Guid("B96B3CB1-0728-11D3-9D7B-0000F81EF32E"), ImageScannerFormat.Tiff },
            { new Guid("700B4A0F-2011-411C-B430-D1E0B2E10B28"), ImageScannerFormat.Xps },
            { new Guid("2C7B1240-C14D-4109-9755-04B89025153A"), ImageScannerFormat.OpenXps },
            { new Guid("9980BD5B-3463-43C7-BDCA-3CAA146F229F"), ImageScannerFormat.Pdf },
        };

        /// <summary>
        /// A GUID missing from the table gives null.
        /// </summary>
        public static ImageScannerFormat? GuidToFormat(Guid format)
            => formats.TryGetValue(format, out var known) ? known : (ImageScannerFormat?)null;

        /// <summary>The format an item transfers in (WIA_IPA_FORMAT).</summary>
        public static ImageScannerFormat ReadFormat(IWiaPropertyStorage* storage)
            => GuidToFormat(Guid.Parse(ReadProperty<string>(storage, 4106))) ?? ImageScannerFormat.DeviceIndependentBitmap;

        /// <summary>The formats an item can transfer in: the valid values of WIA_IPA_FORMAT.</summary>
        public static SortedSet<ImageScannerFormat> ReadFormats(IWiaPropertyStorage* storage)
            => new SortedSet<ImageScannerFormat>(ReadPropertyAttribute<string[]>(storage, 4106)
                .Select(g => GuidToFormat(Guid.Parse(g))).Where(f => f.HasValue).Select(f => f.Value));

        public static object ReadProperty(IWiaPropertyStorage* storage, int propertyId)
        {
            var spec = PROPSPEC.Of(propertyId);
            var value = new PROPVARIANT();
            Com.Check(storage->ReadMultiple(1, &spec, &value));
            try
            {
                return ToObject(&value);
            }
            finally
            {
                // ToObject has already copied strings and arrays into managed objects, so clearing
                // is safe before the result is used.
                Com.PropVariantClear(&value);
            }
        }

        public static T ReadProperty<T>(IWiaPropertyStorage* storage, int propertyId)
            => (T)ReadProperty(storage, propertyId);

        public static void WriteProperty<T>(IWiaPropertyStorage* storage, int propertyId, T value)
        {
            var spec = PROPSPEC.Of(propertyId);
            // Convert.ToInt32 accepts ints and enums, and throws OverflowException for numbers
            // outside the int range.
            var variant = new PROPVARIANT { Type = VT_I4, Value = (IntPtr)Convert.ToInt32(value) };
            Com.Check(storage->WriteMultiple(1, &spec, &variant, 2));
        }

        /// <summary>The valid values of a property: for a range {min, nominal, max, step}, for a list {count, nominal, values...}.</summary>
        public static T ReadPropertyAttribute<T>(IWiaPropertyStorage* storage, int propertyId)
        {
            var spec = PROPSPEC.Of(propertyId);
            var attribute = new PROPVARIANT();
            uint flags;
            // The access flags are read but discarded; only the valid-values variant is converted.
            Com.Check(storage->GetPropertyAttributes(1, &spec, &flags, &attribute));
            try
            {
                return (T)ToObject(&attribute);
            }
            finally
            {
                Com.PropVariantClear(&attribute);
            }
        }

        public static bool TryGetPropertyFlags(IWiaPropertyStorage* storage, int propertyId, out WiaPropFlags flags)
        {
            var spec = PROPSPEC.Of(propertyId);
            var attribute = new PROPVARIANT();
            uint value = 0;
            // A failing call is tolerated, so a property the item lacks gives false and zero flags
            // instead of an exception.
            var ok = storage->GetPropertyAttributes(1, &spec, &value, &attribute) >= 0;
            Com.PropVariantClear(&attribute);
            flags = ok ? (WiaPropFlags)value : 0;
            return ok;
        }

        static object ToObject(PROPVARIANT* value)
        {
            // Read before the type is known: for scalars this is the value itself, for vectors the
            // element count.
            int count = (int)value->Value.ToInt64();
            switch (value->Type)
            {
                case VT_I4:
                case VT_UI4:
                    return count;
                case VT_BSTR:
                    return Marshal.PtrToStringBSTR(value->Value);
                case VT_LPWSTR:
                    return Marshal.PtrToStringUni(value->Value);
                case VT_CLSID:
                    // The braced "B" form is one Guid.Parse reads back.
                    return (*(Guid*)value->Value).ToString("B");
                case VT_VECTOR | VT_I4:
                    var numbers = new int[count];
                    // Copies count ints from the element pointer into a managed array.
                    Marshal.Copy(value->Elements, numbers, 0, count);
                    return numbers;
                case VT_VECTOR | VT_CLSID:
                    return Enumerable.Range(0, count).Select(i => ((Guid*)value->Elements)[i].ToString("B")).ToArray();
                default:
                    // Other variant types give null.
                    return null;
            }
        }
    }
}
