using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// An object that can be used to configure a flatbed scanner
    /// </summary>
    public partial class ImageScannerFlatbedConfiguration : IDisposable
    {
        /// <summary>
        /// Native pointer. Members end with GC.KeepAlive(this) so finalization cannot run during a
        /// native call.
        /// </summary>
        unsafe IWiaPropertyStorage* propertyStorage;

        ImageScannerFormat format;

        SortedSet<ImageScannerFormat> availableFormats;

        /// <summary>
        /// Filled on the first read of AvailableResolutions and never refreshed.
        /// </summary>
        int[] availableResolutions;

        internal unsafe IWiaPropertyStorage* Props => propertyStorage;

        /// <summary>
        /// Gets the currently set scanner format.
        /// </summary>
        public new ImageScannerFormat Format => format;

        /// <summary>
        /// Gets the default scanner format.
        /// </summary>
        public unsafe new ImageScannerFormat DefaultFormat
        {
            get
            {
                // Property 4105 must hold a GUID string or Guid.Parse throws. A GUID with no known
                // format gives DeviceIndependentBitmap.
                ImageScannerFormat? maybeFormat = WiaTypesConversion.GuidToFormat(Guid.Parse((string)WiaTypesConversion.ReadProperty(propertyStorage, 4105)));

                if (maybeFormat.HasValue)
                {
                    var result = (ImageScannerFormat)maybeFormat;
                    GC.KeepAlive(this);
                    return result;
                }

                GC.KeepAlive(this);
                return ImageScannerFormat.DeviceIndependentBitmap;
            }
        }

        /// <summary>
        /// Retrieves all supported image formats.
        /// </summary>
        public new IReadOnlyCollection<ImageScannerFormat> AvailableFormats => availableFormats;

        /// <summary>
        /// Gets or sets the currently desired image resolution.
        /// </summary>
        public unsafe new ImageScannerResolution DesiredResolution
        {
            get
            {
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
                // The X resolution is written first. A failure on Y leaves X changed. A
                // COMException is rethrown as InvalidOperationException with its HRESULT.
                try
                {
                    WiaTypesConversion.WriteProperty<int>(this.Props, 6147, (int)value.DpiX);
                    WiaTypesConversion.WriteProperty<int>(this.Props, 6148, (int)value.DpiY);
                }
                catch (COMException e)
                {
                    throw new InvalidOperationException($"A COM Error occurred when attempting to set the WIA_IPS_XRES and WIA_IPS_YRES properties: {e.ErrorCode}", e);
                }

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines the highest optical resolution the scanner supports.
        /// </summary>
        public unsafe new ImageScannerResolution MaxResolution
        {
            get
            {
                // List layout: [0] is the count and the values run from [2] to [count + 1]. With a
                // count of 3 the result is [4].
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
        /// Determines the lowest optical resolution the scanner supports.
        /// </summary>
        public unsafe new ImageScannerResolution MinResolution
        {
            get
            {
                // [2] is the first listed value, because [0] holds the count.
                var xRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6147);
                var yRes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 6148);

                var result = new ImageScannerResolution
                {
                    DpiX = xRes[2],
                    DpiY = yRes[2]
                };

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// All available horizontal and vertical resolutions supported by the driver. This property is lazily evaluated the first time it is read and then cached for all subsequent reads.
        /// </summary>
        public unsafe new int[] AvailableResolutions
        {
            get
            {
                // Only property 6147 is consulted. The same array serves both axes.
                if (this.availableResolutions == null)
                {
                    var flags = (WiaPropFlags)0;
                    WiaTypesConversion.TryGetPropertyFlags(this.Props, 6147, out flags);

                    // With neither flag set, nothing is cached and null is returned, so every read
                    // retries.
                    if ((flags).HasFlag(WiaPropFlags.List))
                    {
                        // The count at index 0 sizes the array, and the entries start at index 2.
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

                        // In a range attribute, index 0 is the minimum, 2 the maximum and 3 the
                        // step. A step of 0 throws DivideByZeroException here.
                        if ((maxRes - minRes) % step == 0)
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

                            // With no remainder, minRes + (length - 1) * step equals maxRes, so
                            // the last element is the maximum.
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

                            // The loop fills every slot but the last, which keeps maxRes. With
                            // 100, 100 and 650 that gives 7 slots, ending 600 and then 650.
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
        /// The current auto-crop mode. Only <see cref="ImageScannerAutoCroppingMode.Disabled"/> is supported, and setting it has no effect.
        /// </summary>
        public new ImageScannerAutoCroppingMode AutoCroppingMode
        {
            // Always Disabled; the setter ignores its value.
            get => ImageScannerAutoCroppingMode.Disabled;
            set { }
        }

        /// <summary>
        /// Gets or sets the current color mode.
        /// </summary>
        public unsafe new ImageScannerColorMode ColorMode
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
        /// Gets or sets the brightness of the scanned image, in a device-dependent scale where 0 is a device-dependent neutral value.
        /// </summary>
        public unsafe new int Brightness
        {
            get
            {
                // The default, maximum, minimum and step below come from indexes 1, 2, 0 and 3 of
                // property 6154's range attribute.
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
        /// Gets the default brightness for the scanner.
        /// </summary>
        public unsafe new int DefaultBrightness
        {
            get
            {
                // Index 1 of the range attribute holds the default.
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 1);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the maximum acceptable brightness value.
        /// </summary>
        public unsafe new int MaxBrightness
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 2);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the minimum acceptable brightness value.
        /// </summary>
        public unsafe new int MinBrightness
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the brightness increment.
        /// </summary>
        public unsafe new int BrightnessStep
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6154, 3);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the contrast of the scanned image, in a device-dependent scale where 0 is a device-dependent neutral value.
        /// </summary>
        public unsafe new int Contrast
        {
            get
            {
                // Property 6155 follows the same range layout as brightness.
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
        /// Gets the default contrast for the scanner.
        /// </summary>
        public unsafe new int DefaultContrast
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 1);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the maximum acceptable contrast value.
        /// </summary>
        public unsafe new int MaxContrast
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 2);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the minimum acceptable contrast value.
        /// </summary>
        public unsafe new int MinContrast
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 0);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the contrast increment
        /// </summary>
        public unsafe new int ContrastStep
        {
            get
            {
                var result = WiaKitNetCore.ReadIntPropertyValue(propertyStorage, 6155, 3);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Determines if the specified format is supported
        /// </summary>
        /// <param name="format">The format to test</param>
        /// <returns>True if the scanner format is supported</returns>
        public bool IsFormatSupported(ImageScannerFormat format)
        {
            var result = this.availableFormats.Contains(format);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Determines if the specified auto crop mode is supported.
        /// </summary>
        public bool IsAutoCroppingModeSupported(ImageScannerAutoCroppingMode mode)
            => mode == ImageScannerAutoCroppingMode.Disabled;

        /// <summary>
        /// Determines if the specified color mode is supported. <see cref="ImageScannerColorMode.AutoColor"/> is always
        /// reported as supported.
        /// </summary>
        /// <param name="mode">The mode to test</param>
        /// <returns>True if the mode is supported</returns>
        public unsafe bool IsColorModeSupported(ImageScannerColorMode mode)
        {
            // AutoColor is accepted without reading the device.
            if (mode == ImageScannerColorMode.AutoColor)
                return true;

            var index = 0;

            // Maps the enum to the driver's color values: the zero member to 0, Grayscale to 2 and
            // Color to 3. Any other mode is reported unsupported without reading the device.
            switch (mode)
            {
                case 0:
                    index = 0;
                    break;
                case ImageScannerColorMode.Grayscale:
                    index = 2;
                    break;
                case ImageScannerColorMode.Color:
                    index = 3;
                    break;
                default:
                    index = -1;
                    break;
            }

            if (index == -1)
                return false;

            // Read fresh on each call, unlike the feeder's cached list. Entries start at index 2,
            // so indexes 0 and 1 are never compared.
            var colorModes = WiaTypesConversion.ReadPropertyAttribute<int[]>(this.Props, 4103);

            for (int x = 2, size = colorModes.Length; x < size; ++x)
                if(colorModes[x] == index)
                {
                    GC.KeepAlive(this);
                    return true;
                }

            return false;
        }

        /// <inheritdoc cref="ImageScannerConfiguration.HorizontalExtent" />
        public unsafe new int HorizontalExtent
        {
            get
            {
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
        public unsafe new PropertyIntRange HorizontalExtentRange
        {
            get
            {
                // Range of property 6151. A HorizontalExtent write is not checked against it here.
                var result = WiaKitNetCore.ReadIntPropertyRange(propertyStorage, 6151);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <inheritdoc cref="ImageScannerConfiguration.VerticalExtent" />
        public unsafe new int VerticalExtent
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
        public unsafe new PropertyIntRange VerticalExtentRange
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
                Destroy();
            }
            else
            {
                WriteFinalizer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once disposed explicitly, the finalizer does not need to run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
