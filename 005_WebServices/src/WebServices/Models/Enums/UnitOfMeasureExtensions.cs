/*
 * Converts between UnitOfMeasure values and two code forms: a single letter, and an integer that
 * is 0 for Liter and then a power of two (1, 2, 4 and so on up to 4096). FromCode(Int32) and
 * ToUInt16Code are inverses over the fourteen listed units, so each of those units round-trips
 * through them. The letter form has no reverse mapping here. Unrecognized input decodes to Liter,
 * and an unlisted unit encodes to 0, which is also Liter's code.
 */
namespace WebServices.Models.Enums
{
    using System;
    using Pilot.Shared.Models;

    public static class UnitOfMeasureExtensions
    {
        /// <summary>
        /// The match is case-sensitive. A lowercase 'g', for example, is not Gram and returns Liter
        /// through the fallback.
        /// </summary>
        public static UnitOfMeasure FromCode(Char uomCode)
        {
            switch (uomCode)
            {
                case 'L':
                    return UnitOfMeasure.Liter;
                case 'O':
                    return UnitOfMeasure.Ounce;
                case 'T':
                    return UnitOfMeasure.Vial;
                case 'K':
                    return UnitOfMeasure.Kernel;
                case 'G':
                    return UnitOfMeasure.Gram;
                case 'S':
                    return UnitOfMeasure.ThousandKernels;
                case 'M':
                    return UnitOfMeasure.Milligram;
                case 'X':
                    return UnitOfMeasure.Each;
                case 'C':
                    return UnitOfMeasure.Pack;
                case 'Z':
                    return UnitOfMeasure.Kilogram;
                case 'U':
                    return UnitOfMeasure.PoundMass;
                case 'E':
                    return UnitOfMeasure.GallonUSLiquid;
                case 'A':
                    return UnitOfMeasure.Seed;
                case 'B':
                    return UnitOfMeasure.Bud;
            }

            // The fallback gives the same result as 'L', so a caller cannot tell an unknown letter
            // from a real Liter.
            return UnitOfMeasure.Liter;
        }



        /// <summary>
        /// Each code except Liter's 0 is a single bit. Combined values such as 3 or 6 therefore
        /// match no case and decode to Liter.
        /// </summary>
        public static UnitOfMeasure FromCode(Int32 uomCode) {
            switch (uomCode)
            {
                case 0:
                    return UnitOfMeasure.Liter;
                case 1:
                    return UnitOfMeasure.Ounce;
                case 2:
                    return UnitOfMeasure.Vial;
                case 4:
                    return UnitOfMeasure.Kernel;
                case 8:
                    return UnitOfMeasure.Gram;
                case 16:
                    return UnitOfMeasure.ThousandKernels;
                case 32:
                    return UnitOfMeasure.Milligram;
                case 64:
                    return UnitOfMeasure.Each;
                case 128:
                    return UnitOfMeasure.Pack;
                case 256:
                    return UnitOfMeasure.Kilogram;
                case 512:
                    return UnitOfMeasure.PoundMass;
                case 1024:
                    return UnitOfMeasure.GallonUSLiquid;
                case 2048:
                    return UnitOfMeasure.Seed;
                case 4096:
                    return UnitOfMeasure.Bud;
            }

            return UnitOfMeasure.Liter;
        }






        /// <summary>
        /// The largest code is 4096, so every result fits in UInt16. For example, Kilogram gives
        /// 256, and FromCode(256) returns Kilogram.
        /// </summary>
        public static UInt16 ToUInt16Code(UnitOfMeasure uom)
        {
            switch (uom)
            {
                case UnitOfMeasure.Liter:
                    return 0;
                case UnitOfMeasure.Ounce:
                    return 1;
                case UnitOfMeasure.Vial:
                    return 2;
                case UnitOfMeasure.Kernel:
                    return 4;
                case UnitOfMeasure.Gram:
                    return 8;
                case UnitOfMeasure.ThousandKernels:
                    return 16;
                case UnitOfMeasure.Milligram:
                    return 32;
                case UnitOfMeasure.Each:
                    return 64;
                case UnitOfMeasure.Pack:
                    return 128;
                case UnitOfMeasure.Kilogram:
                    return 256;
                case UnitOfMeasure.PoundMass:
                    return 512;
                case UnitOfMeasure.GallonUSLiquid:
                    return 1024;
                case UnitOfMeasure.Seed:
                    return 2048;
                case UnitOfMeasure.Bud:
                    return 4096;
            }
            // Any enum value not listed above, including an undefined cast value, reaches this
            // line. The resulting 0 then decodes back as Liter.
            return 0;
        }




    }
}
