namespace Belrelor.Wia
{
    /// <summary>
    /// Integer and colour-mode access to WIA item properties, and the values of their valid ranges and lists.
    /// </summary>
    internal static unsafe class WiaKitNetCore
    {
        // WIA_IPA_DATATYPE: its values are those of ImageScannerColorMode (WIA_DATA_THRESHOLD, _GRAYSCALE, _COLOR, _AUTO).
        const int DataType = 4103;

        /// <summary>
        /// The cast does not check that the read value is a defined member.
        /// </summary>
        public static ImageScannerColorMode ReadColorMode(IWiaPropertyStorage* storage)
            => (ImageScannerColorMode)ReadIntProperty(storage, DataType);

        public static void WriteColorMode(IWiaPropertyStorage* storage, ImageScannerColorMode mode)
            => WriteIntProperty(storage, DataType, (int)mode);

        public static int ReadIntProperty(IWiaPropertyStorage* storage, int propertyId)
            => WiaTypesConversion.ReadProperty<int>(storage, propertyId);

        public static void WriteIntProperty(IWiaPropertyStorage* storage, int propertyId, int value)
            => WiaTypesConversion.WriteProperty(storage, propertyId, value);

        /// <summary>One entry of the property's valid values (see <see cref="WiaTypesConversion.ReadPropertyAttribute{T}"/>).</summary>
        public static int ReadIntPropertyValue(IWiaPropertyStorage* storage, int propertyId, int index)
            => WiaTypesConversion.ReadPropertyAttribute<int[]>(storage, propertyId)[index];

        public static PropertyIntRange ReadIntPropertyRange(IWiaPropertyStorage* storage, int propertyId)
        {
            var range = WiaTypesConversion.ReadPropertyAttribute<int[]>(storage, propertyId);
            // The attribute array holds min, nominal, max and step at indexes 0 to 3, passed on in
            // the order 0, 2, 1, 3. Fewer than four entries throw.
            return new PropertyIntRange(range[0], range[2], range[1], range[3]);
        }
    }
}
