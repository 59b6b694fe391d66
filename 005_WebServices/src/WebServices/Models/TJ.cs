/*
 * Holds one record as plain properties over private backing fields, with no logic beyond get and
 * set. Eight properties carry IndexAttribute numbers: Name 1, Date 2, SourceJournal 3, Gl 4, Batch
 * 5, Pc2 9, Pc3 10 and Pc4 11. Flag, DateStamp, TimeStamp, Amount, UserId, Uuid, Entry, Pc1 and
 * Job carry none. The numbers skip 6 to 8 and do not follow declaration order.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models {
    public class TJ {
        /// <summary>
        /// Date and DateStamp are nullable, so an unset date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? date;
        private ushort sourceJournal;
        private ushort flag;
        private DateTime? dateStamp;
        private uint timeStamp;
        /// <summary>
        /// Amount values are kept as strings, so any arithmetic must parse them first.
        /// </summary>
        private List<string> amount;
        private string userId;
        private string batch;
        private string uuid;
        private ulong entry;
        private ulong name;
        /// <summary>
        /// The list fields start null, and a list must be assigned before items can be added.
        /// </summary>
        private List<ulong> gl;
        private List<ulong> pc1;
        private List<ulong> pc2;
        private ulong pc3;
        private ulong pc4;
        private ulong job;

        [IndexAttribute(2)]
        public DateTime? Date {
            get => this.date;
            set => this.date = value;
        }

        [IndexAttribute(3)]
        public ushort SourceJournal {
            get => this.sourceJournal;
            set => this.sourceJournal = value;
        }

        public ushort Flag {
            get => this.flag;
            set => this.flag = value;
        }

        public DateTime? DateStamp {
            get => this.dateStamp;
            set => this.dateStamp = value;
        }

        public uint TimeStamp {
            get => this.timeStamp;
            set => this.timeStamp = value;
        }

        public List<string> Amount {
            get => this.amount;
            set => this.amount = value;
        }

        public string UserId {
            get => this.userId;
            set => this.userId = value;
        }

        [IndexAttribute(5)]
        public string Batch {
            get => this.batch;
            set => this.batch = value;
        }

        public string Uuid {
            get => this.uuid;
            set => this.uuid = value;
        }

        public ulong Entry {
            get => this.entry;
            set => this.entry = value;
        }

        [IndexAttribute(1)]
        public ulong Name {
            get => this.name;
            set => this.name = value;
        }

        [IndexAttribute(4)]
        public List<ulong> Gl {
            get => this.gl;
            set => this.gl = value;
        }

        public List<ulong> Pc1 {
            get => this.pc1;
            set => this.pc1 = value;
        }

        /// <summary>
        /// Pc2 is numbered 9 while Pc1 beside it has no number.
        /// </summary>
        [IndexAttribute(9)]
        public List<ulong> Pc2 {
            get => this.pc2;
            set => this.pc2 = value;
        }

        [IndexAttribute(10)]
        public ulong Pc3 {
            get => this.pc3;
            set => this.pc3 = value;
        }

        [IndexAttribute(11)]
        public ulong Pc4 {
            get => this.pc4;
            set => this.pc4 = value;
        }

        public ulong Job {
            get => this.job;
            set => this.job = value;
        }
    }
}
