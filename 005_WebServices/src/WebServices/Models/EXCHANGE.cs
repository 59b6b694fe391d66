/*
 * Holds a nullable date, a whole-number rate, a separate uint date value and two string lists,
 * each behind a pass-through property with no checks.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class EXCHANGE
    {
        private DateTime? date;
        /// <summary>
        /// A ulong holds no fraction, so a value such as 1.25 cannot be stored directly.
        /// </summary>
        private ulong exchangeRate;
        /// <summary>
        /// Not computed from Date, so setting either leaves the other unchanged.
        /// </summary>
        private uint inverseDate;
        /// <summary>
        /// No rule makes CurrencyName and CurrencySymbol match in length, and both are null until
        /// assigned.
        /// </summary>
        private List<string> currencyName;
        private List<string> currencySymbol;

        public DateTime? Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        public ulong ExchangeRate
        {
            get
            {
                return exchangeRate;
            }
            set
            {
                exchangeRate = value;
            }
        }

        public uint InverseDate
        {
            get
            {
                return inverseDate;
            }
            set
            {
                inverseDate = value;
            }
        }

        public List<string> CurrencyName
        {
            get
            {
                return currencyName;
            }
            set
            {
                currencyName = value;
            }
        }

        public List<string> CurrencySymbol
        {
            get
            {
                return currencySymbol;
            }
            set
            {
                currencySymbol = value;
            }
        }
    }
}
