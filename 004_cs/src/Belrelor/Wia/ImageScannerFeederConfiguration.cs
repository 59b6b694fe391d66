using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// An object that can be used to configure a feeder-capable scanner
    /// </summary>
    public partial class ImageScannerFeederConfiguration : IDisposable
    {
        /// <summary>
        /// Native pointer. Each member ends with GC.KeepAlive(this) so the object stays reachable
        /// until the native call has returned.
        /// </summary>
        unsafe IWiaPropertyStorage* propertyStorage;

        ImageScannerFormat format;

        SortedSet<ImageScannerFormat> availableFormats;

        /// <summary>
        /// These lists are filled on first read and kept for the object's lifetime. Later changes
        /// on the driver side are not picked up.
        /// </summary>
        int[] availableResolutions;

        PrintMediaSize[] availablePrintMediaSizes;
        PrintOrientation[] availableOrientations;

        ImageScannerColorMode[] availableColorModes;

        /// <summary>
        /// Returns the same pointer as propertyStorage; the WiaTypesConversion calls go through it.
        /// </summary>
        internal unsafe IWiaPropertyStorage* Props => propertyStorage;

        /// <summary>
        /// The current color mode
        /// </summary>
        public unsafe ImageScannerColorMode ColorMode
        {
            get
            {
                var result = WiaKitNetCore.ReadColorMode(propertyStorage);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteColorMode(propertyStorage, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// All available scanner color modes.
        /// </summary>
        public unsafe ImageScannerColorMode[] AvailableColorModes
        {
            get
            {
                // In a list attribute, index 0 holds the count and the entries start at index 2. A
                // count of 3 therefore reads indexes 2, 3 and 4.
                if(this.availableColorModes == null)
                {
                    this.availableColorModes = new ImageScannerColorMode[WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 4103, 0)];

                    for (int index = 0; index < this.availableColorModes.Length; ++index)
                        this.availableColorModes[index] = (ImageScannerColorMode)WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 4103, index + 2);
                }

                GC.KeepAlive(this);
                return this.availableColorModes;
            }
        }

        /// <summary>
        /// The current auto-cropping mode. Note that currently this method will have no effect, as only <see cref="ImageScannerAutoCroppingMode.Disabled"/> is supported at 
        /// this time, and the device doesn't have properties to reflect auto-cropping.
        /// </summary>
        public ImageScannerAutoCroppingMode AutoCroppingMode
        {
            // Reads always report Disabled and writes are discarded; no device property is
            // touched.
            get => ImageScannerAutoCroppingMode.Disabled;
            set { }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the WIA driver should attempt to detect the size of the 
        /// page currently on the feeder.
        /// </summary>
        public bool AutoDetectPageSize
        {
            // Fixed at true, and writes are discarded. This does not depend on
            // CanAutoDetectPageSize.
            get => true;
            set { }
        }

        /// <summary>
        /// Gets or sets the brightness of the scanned image, in a device-dependent scale where 0 is a device-dependent neutral value.
        /// </summary>
        public unsafe int Brightness
        {
            get
            {
                // Current value of property 6154. The range attribute used by the members below
                // holds the minimum at index 0, the default at 1, the maximum at 2 and the step at
                // 3.
                var result = WiaKitNetCore.ReadIntProperty(propertyStorage, 6154);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 6154, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the default brightness for the device. Typically should be 0
        /// </summary>
        public unsafe int BrightnessDefault
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 1);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Determines the increment between available brightness values
        /// </summary>
        public unsafe int BrightnessStep
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 3);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the minimum acceptable brightness value
        /// </summary>
        public unsafe int MinBrightness
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the maximum acceptable brightness value
        /// </summary>
        public unsafe int MaxBrightness
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 2);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the contrast of the scanned image, in a device-dependent scale where 0 is a device-dependent neutral value.
        /// </summary>
        public unsafe int Contrast
        {
            get
            {
                // Property 6155 uses the same range layout as brightness: minimum 0, default 1,
                // maximum 2, step 3.
                var result = WiaKitNetCore.ReadIntProperty(propertyStorage, 6155);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 6155, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the default contrast for the device. Typically should be 0
        /// </summary>
        public unsafe int ContrastDefault
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 1);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Determines the increment between available contrast values
        /// </summary>
        public unsafe int ContrastStep
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 3);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the minimum acceptable contrast value
        /// </summary>
        public unsafe int MinContrast
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the maximum acceptable contrast value
        /// </summary>
        public unsafe int MaxContrast
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 2);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of pages to allow at once.
        /// </summary>
        public unsafe int MaxNumberOfPages
        {
            get
            {
                // Property 3096 is read and written directly as an int, with no range check here.
                var result = WiaTypesConversion.ReadProperty<int>(propertyStorage, 3096);
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                WiaTypesConversion.WriteProperty<int>(propertyStorage, 3096, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines if this device can automatically detect the size of a page in the feeder.
        /// </summary>
        public bool CanAutoDetectPageSize { get; } = false;

        /// <summary>
        /// Gets the default format.
        /// </summary>
        public unsafe ImageScannerFormat DefaultFormat
        {
            get
            {
                // An unrecognised GUID falls back to DeviceIndependentBitmap. A value that is not
                // a GUID string makes Guid.Parse throw.
                ImageScannerFormat? maybeFormat = WiaTypesConversion.GuidToFormat(Guid.Parse((string)WiaTypesConversion.ReadProperty(propertyStorage, 4105)));

                if (maybeFormat.HasValue)
                {
                    var result = maybeFormat.GetValueOrDefault();
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return ImageScannerFormat.DeviceIndependentBitmap;
            }
        }

        /// <summary>
        /// The currently set format
        /// </summary>
        public ImageScannerFormat Format => format;

        /// <summary>
        /// All the available formats for this scanner.
        /// </summary>
        public IReadOnlyCollection<ImageScannerFormat> AvailableFormats => availableFormats;

        /// <summary>
        /// Gets or sets the currently desired resolution.
        /// </summary>
        public unsafe ImageScannerResolution DesiredResolution
        {
            get
            {
                // X and Y are separate properties, read one after the other.
                var result = new ImageScannerResolution
                {
                    DpiX = WiaTypesConversion.ReadProperty<int>(propertyStorage, 6147),
                    DpiY = WiaTypesConversion.ReadProperty<int>(propertyStorage, 6148)
                };

                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // X is written before Y, so if the Y write fails, X keeps its new value. Only
                // COMException is wrapped, as InvalidOperationException carrying its HRESULT;
                // other exceptions pass through.
                try
                {
                    WiaTypesConversion.WriteProperty<int>(this.Props, 6147, value.DpiX);
                    WiaTypesConversion.WriteProperty<int>(this.Props, 6148, value.DpiY);
                }
                catch (COMException e)
                {
                    throw new InvalidOperationException($"A COM Error occurred when attempting to set the WIA_IPS_XRES and WIA_IPS_YRES properties: {e.ErrorCode}", e);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the minimum resolution the device supports.
        /// </summary>
        public unsafe ImageScannerResolution MinResolution
        {
            get
            {
                // Read as a list attribute: [0] is the count and the values start at [2], so [2]
                // is the first listed value.
                var xRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6147);
                var yRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6148);

                var result = new ImageScannerResolution()
                {
                    DpiX = xRes[2],
                    DpiY = yRes[2]
                };

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the maximum resolution the device supports.
        /// </summary>
        public unsafe ImageScannerResolution MaxResolution
        {
            get
            {
                // The last listed value sits at [count + 1]. With a count of 4 the values are [2]
                // to [5], and [5] is returned.
                var xRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6147);
                var yRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6148);

                var result = new ImageScannerResolution()
                {
                    DpiX = xRes[xRes[0] + 1],
                    DpiY = yRes[yRes[0] + 1]
                };

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// All available horizontal and vertical resolutions supported by the driver. This property is lazily evaluated the first time it is read and then cached for all subsequent reads.
        /// </summary>
        public unsafe int[] AvailableResolutions
        {
            get
            {
                // Built once, and only property 6147 is read.
                if (this.availableResolutions == null)
                {
                    var flags = (WiaPropFlags)0;
                    WiaTypesConversion.TryGetPropertyFlags(this.Props, 6147, out flags);

                    // If neither List nor Range is set, nothing is cached and null is returned, so
                    // the next read asks the driver again.
                    if ((flags).HasFlag(WiaPropFlags.List))
                    {
                        // The list count at index 0 sizes the array, and the entries are read from
                        // index 2 on.
                        var res = new int[WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6147, 0)];

                        this.availableResolutions = res;

                        for (int index = 0; index < res.Length; ++index)
                        {
                            var temp = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6147, index + 2);
                            this.availableResolutions[index] = temp;
                        }

                        GC.KeepAlive(this);
                        return this.availableResolutions;
                    }
                    else if ((flags).HasFlag(WiaPropFlags.Range))
                    {
                        //The start resolution
                        var minRes = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6147, 0);

                        var step = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6147, 3);

                        //The last possible available resolution.
                        var maxRes = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6147, 2);

                        // For a range, index 0 is the minimum, 2 the maximum and 3 the step. A
                        // step of 0 makes this % throw DivideByZeroException.
                        if((maxRes - minRes) % step == 0)
                        {
                            //array size is (((Max-min)/step)+1) <- remainder of 0 and minRes needs to be starting value, and maxRes needs to be ending value.
                            /* So start from xRes_Nom, to xRes_Max, with 
                             * an increment of xRes_Inc 
                             * 
                             * e.x: xRes_Nom = 100, xRes_Inc = 100, and xRes_Max = 600
                             * This results in an array of 6 containing { 100, 200, 300, 400, 500, 600 }
                             */

                            var result = new int[(maxRes - minRes) / step + 1];
                            this.availableResolutions = result;

                            // val advances from minRes by step, so when the remainder is 0 the
                            // last element equals maxRes exactly.
                            for (int index = 0, val = minRes; index < result.Length; ++index, val += step)
                                this.availableResolutions[index] = val;
                        }
                        else
                        {
                            /* Unfortunately this seems to happen enough that we need to support it.
                             * This is a little more complicated though:
                             * 
                             * e.x: xRes_Nom = 100, xRes_Inc = 100, and xRes_Max = 650
                             * 
                             * Need to generate an array containing 100, 200, 300, 400, 500, 600, and then 650 at the end.'
                             */

                            var result = new int[(maxRes - minRes) / step + 2];
                            this.availableResolutions = result;

                            // The loop stops one slot short, so the final slot keeps maxRes. With
                            // 100, 100 and 650 there are (550 / 100) + 2 = 7 slots.
                            result[0] = minRes;
                            result[result.Length - 1] = maxRes;

                            var temp = minRes;

                            for (int index = 0; index < result.Length - 1; ++index, temp += step)
                                this.availableResolutions[index] = temp;
                        }

                        return this.availableResolutions;
                    }
                }

                return this.availableResolutions;
            }
        }

        /// <summary>
        /// Determines the current print orientation to use when interacting with the feeder
        /// </summary>
        public unsafe PrintOrientation PageOrientation
        {
            get
            {
                // The cast is unchecked, so a driver value with no named PrintOrientation member
                // still comes back as is.
                var result = (PrintOrientation)WiaKitNetCore.ReadIntProperty(propertyStorage, 6156);
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 6156, (int)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// All available print orientations
        /// </summary>
        public unsafe PrintOrientation[] AvailableOrientations
        {
            get
            {
                if (this.availableOrientations == null)
                {
                    // Same list layout as the color modes: the count is at index 0 and the entries
                    // start at index 2. The result is cached after the first read.
                    this.availableOrientations = new PrintOrientation[WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6156, 0)];

                    for (int index = 0; index < this.availableOrientations.Length; ++index)
                        this.availableOrientations[index] = (PrintOrientation)WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6156, index + 2);
                }

                GC.KeepAlive(this);
                return this.availableOrientations;
            }
        }

        /// <summary>
        /// Gets or sets the size of pages fed into this device's feeder
        /// </summary>
        public unsafe PrintMediaSize PageSize
        {
            get
            {
                var result = (PrintMediaSize)WiaKitNetCore.ReadIntProperty(propertyStorage, 3097);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 3097, (int)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// All available page sizes on the feeder.
        /// </summary>
        public unsafe PrintMediaSize[] AvailablePageSizes
        {
            get
            {
                if (this.availablePrintMediaSizes == null)
                {
                    // Property 3097 is read with the same list layout and cached the same way.
                    this.availablePrintMediaSizes = new PrintMediaSize[WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 3097, 0)];

                    for (int index = 0; index < this.availablePrintMediaSizes.Length; ++index)
                        this.availablePrintMediaSizes[index] = (PrintMediaSize)WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 3097, index + 2);
                }

                GC.KeepAlive(this);
                return this.availablePrintMediaSizes;
            }
        }

        /// <summary>
        /// Determines if the specified auto cropping mode is supported. Only <see cref="ImageScannerAutoCroppingMode.Disabled"/>
        /// is reported as supported.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public bool IsAutoCroppingModeSupported(ImageScannerAutoCroppingMode mode)
            => mode == ImageScannerAutoCroppingMode.Disabled;

        /// <summary>
        /// Determines if the specified color mode is supported. <see cref="ImageScannerColorMode.AutoColor"/> is always
        /// reported as supported.
        /// </summary>
        /// <param name="mode">The mode to test</param>
        /// <returns>True if the mode is supported</returns>
        public bool IsColorModeSupported(ImageScannerColorMode mode)
        {
            // AutoColor is accepted without asking the device. Other modes are compared against
            // raw driver values cast to the enum.
            if (mode.Equals(ImageScannerColorMode.AutoColor))
                return true;

            // Only the first access queries the driver; later reads of AvailableColorModes return
            // the cached array.
            for (int index = 0; index < this.AvailableColorModes.Length; ++index)
                if (this.AvailableColorModes[index].Equals(mode))
                    return true;

            return false;
        }

        /// <summary>
        /// Determines if the specified format is supported for scanning
        /// </summary>
        /// <param name="format">The format to test</param>
        /// <returns>True if the format is supported</returns>
        public bool IsFormatSupported(ImageScannerFormat format)
        {
            var result = this.availableFormats.Contains(format);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Determines if the specified page size and orientation are supported on the feeder.
        /// </summary>
        public bool IsPageSizeSupported(PrintMediaSize pageSize, PrintOrientation pageOrientation)
        {
            // Size and orientation are each checked against their own list, not as a pair.
            var result = (this.AvailablePageSizes.Contains(pageSize) && this.AvailableOrientations.Contains(pageOrientation)) ? true : false;
            GC.KeepAlive(this);
            return result;
        }

        /// <inheritdoc cref="ImageScannerConfiguration.HorizontalExtent" />
        public unsafe int HorizontalExtent
        {
            get
            {
                // Property 6151 is written as given; nothing here checks it against
                // HorizontalExtentRange.
                var result = WiaKitNetCore.ReadIntProperty(propertyStorage, 6151);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 6151, value);
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc cref="ImageScannerConfiguration.HorizontalExtentRange" />
        public unsafe PropertyIntRange HorizontalExtentRange
        {
            get
            {
                // The range comes from ReadIntPropertyRange on the same property 6151 that
                // HorizontalExtent writes.
                var result = WiaKitNetCore.ReadIntPropertyRange(propertyStorage, 6151);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <inheritdoc cref="ImageScannerConfiguration.VerticalExtent" />
        public unsafe int VerticalExtent
        {
            get
            {
                var result = WiaKitNetCore.ReadIntProperty(propertyStorage, 6152);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                WiaKitNetCore.WriteIntProperty(propertyStorage, 6152, value);
                GC.KeepAlive(this);
            }
        }

        /// <inheritdoc cref="ImageScannerConfiguration.VerticalExtentRange" />
        public unsafe PropertyIntRange VerticalExtentRange
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyRange(propertyStorage, 6152);
                GC.KeepAlive(this);
                return result;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The explicit path calls Destroy; the finalization path calls WriteFinalizer.
            if (disposing)
            {
                this.Destroy();
            }
            else
            {
                this.WriteFinalizer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // An explicit Dispose makes the finalizer unnecessary.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
