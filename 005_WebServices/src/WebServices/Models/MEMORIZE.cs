/*
 * Holds a small set of mutable properties for a repeating issue, each a direct get/set over a
 * private field with no checks. Document alone carries the Index(1) attribute.
 */
namespace WebServices.Models
{
    using System;
    using System.Collections.Generic;

    public class MEMORIZE
    {
        private ushort flag;
        /// <summary>
        /// Both values are 16-bit unsigned numbers. Nothing stops IssuesCount from exceeding
        /// MaxIssues.
        /// </summary>
        private ushort maxIssues;
        private ushort issuesCount;
        /// <summary>
        /// The two date-named fields are ushort numbers from 0 to 65,535. No conversion to DateTime
        /// happens here.
        /// </summary>
        private ushort nextIssueDate;
        private ushort lastIssuedDate;
        private List<string> issueInterval;
        private List<string> description;

        private List<ulong> document;

        public ushort Flag { get => this.flag; set => flag = value; }
        public ushort MaxIssues { get => this.maxIssues; set => maxIssues = value; }
        public ushort IssuesCount { get => this.issuesCount; set => issuesCount = value; }
        public ushort NextIssueDate { get => this.nextIssueDate; set => nextIssueDate = value; }
        public ushort LastIssuedDate { get => this.lastIssuedDate; set => lastIssuedDate = value; }
        public List<string> IssueInterval { get => this.issueInterval; set => issueInterval = value; }
        public List<string> Description { get => this.description; set => description = value; }
        [Index(1)]
        public List<ulong> Document { get => this.document; set => document = value; }
    }
}
