using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// An object that can be used to configure an automatic document feeder scanner
    /// </summary>
    public partial class ImageScannerAutomaticConfiguration : IDisposable
    {
        /// <summary>
        /// Native pointers. Every member that uses them ends with GC.KeepAlive(this), so
        /// finalization cannot run while a call on them is still in progress.
        /// </summary>
        unsafe IWiaPropertyStorage* propertyStorage;
        unsafe IWiaTransfer* transfer;

        //Used to track the currently set format.
        ImageScannerFormat format;

        //All available image formats.
        SortedSet<ImageScannerFormat> availableFormats;

        internal unsafe IWiaPropertyStorage* Props => propertyStorage;

        /// <summary>
        /// Gets the default image format
        /// </summary>
        public unsafe ImageScannerFormat DefaultFormat
        {
            get
            {
                // Property 4105 is read as a GUID string, and Guid.Parse throws FormatException on
                // anything else. A GUID with no matching format falls back to
                // DeviceIndependentBitmap below.
                ImageScannerFormat? maybeFormat = WiaTypesConversion.GuidToFormat(Guid.Parse((string)WiaTypesConversion.ReadProperty(this.propertyStorage, 4105)));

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
        /// The currently set image format for the scanner. Note that this value is cached in the case that retrieving the 
        /// value fails due to the feeder being resistant to reads on the necessary properties.
        /// </summary>
        public ImageScannerFormat Format => format;

        /// <summary>
        /// Determines if the specified image format is supported
        /// </summary>
        /// <param name="format">The format to check</param>
        /// <returns>True if the format is supported</returns>
        public bool IsFormatSupported(ImageScannerFormat format)
        {
            var result = this.availableFormats.Contains(format);
            GC.KeepAlive(this);
            return result;
        }

        //Implementation of IDisposable
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is true when called from Dispose(). It is false only on the finalization
            // path, which goes to WriteFinalizer instead of Destroy.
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
            // After an explicit Dispose, the finalizer no longer needs to run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
