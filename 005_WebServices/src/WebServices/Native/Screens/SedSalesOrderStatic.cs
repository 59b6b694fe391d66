/*
 * Lays out a block of state as an unsafe struct that is read in place through a pointer, as
 * SedSOHolder does. Because C# structs default to sequential layout, the field order, types and
 * fixed-buffer sizes set the offset of every field and must match the memory behind that pointer.
 * Most state is private; outside code reaches only pmt and the two read-only properties at the
 * end.
 */
using System;

using Pilot.Shared.Models;

namespace WebServices.Native.Screens
{
    internal unsafe struct SedSalesOrderStatic
    {
        #region Fields

        public SalesOrderPrompts pmt;

        private SRH sr;
        private DMA soDMA;
        private DMA NowFilingDMA;

        private DMA defpc;

        /// <summary>
        /// This raw pointer is stored inside the struct; SalesOrderMMD wraps it for outside use.
        /// </summary>
        private MMD* soMMD;

        private GL Rargl;
        private GL Rtotgl;
        private GL Rincgl;
        private GL Rcustincgl;
        private GL Rcustargl;

        private long cust_discount;
        private long cust_bal;
        private long credit_limit;
        private long so_total;

        /// <summary>
        /// Fixed buffers are stored inline, 100 ushorts each, so each adds 200 bytes to the layout
        /// instead of holding a reference.
        /// </summary>
        private fixed ushort plist[100];
        private fixed ushort flist[100];

        private ushort NumPrompts;
        private ushort bad_inventory;
        private ushort bad_name;
        private ushort bad_account;
        private ushort altered;
        private ushort ba_line;
        private ushort bi_line;
        private ushort memorize;
        private ushort copyscreen;
        private ushort savescreen;
        private ushort eliminating_so;
        private ushort locked;
        private ushort screen_changed;
        private ushort screen_date;
        private ushort load_defs;
        private ushort limitsalesmanview;
        private ushort requires_PO;
        private ushort big_void;
        private ushort big_void_on;
        private ushort PalletNoMixVariety;
        private ushort PalletNoMixSize;
        private ushort over_limit_msg;
        private ushort IsQuote;
        private ushort FileError;
        private ushort KillThreadFile;
        private ushort SalesTaxExempt;
        private ushort DocKeySize;

        /// <summary>
        /// These are inline byte buffers; growing or shrinking any of them shifts every later
        /// field, including gblterms and cookie.
        /// </summary>
        private fixed byte Sargl[40];
        private fixed byte Stotgl[40];
        private fixed byte Sincgl[40];
        private fixed byte gSincgl[40];

        private fixed byte dateS[12];
        private fixed byte header[100];
        private fixed byte taxableS[2];
        private fixed byte price_level[10];
        private fixed byte custom_level[10];
        private fixed byte cus_uom[2];
        private fixed byte UserDefinedUoM[1000];
        private fixed byte SalesAccountMask[20];
        private fixed byte LimitLocation[200];
        private fixed byte DistrictCode[10];
        private fixed byte TreatmentList[5000];
        private term_struct gblterms;
        private uint cookie;
        #endregion

        public DMA SalesOrderDMA { get { return soDMA; } }
        /// <summary>
        /// Each read builds a new ManagedMMD around the current soMMD address cast to IntPtr.
        /// </summary>
        public Belrelor.ManagedMMD SalesOrderMMD { get { unsafe { return new Belrelor.ManagedMMD((IntPtr)soMMD); } } }

    }
}
