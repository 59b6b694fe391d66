/*
 * Copies the values of one record, reached through an IMMD handle, into a PJ object and back
 * again. Retrieve and Store walk the same fields in the same order, and each field or relation is
 * handled only when includeAll is true or its Id string is in the matching requested set. The
 * nested Fields and Relations classes give each entry a string Id used for that selection and a
 * short number passed to IMMD, plus static getters and setters that work on a record without a PJ.
 * Single-valued fields use subfield index 0, repeated fields and the Tj relation use 1-based
 * positions, and EndDate and Flag go through separate fixed-field calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no state of its own: every member here and in the nested classes is static. Results
    /// depend only on the IMMD and PJ passed to each call, and calls on different records share
    /// nothing kept in this class.
    /// </summary>
    public class PJMapping
    {
        /// <summary>
        /// Reads the selected values off recordMMD and assigns them onto item; nothing is returned.
        /// A member that is not selected keeps whatever value the caller supplied, so a PJ reused
        /// for several records keeps earlier values in members it did not request. Because || stops
        /// at a true includeAll, the two sets are not read in that case and may be null; with
        /// includeAll false both must be non-null. Selection calls the sets' own Contains, so
        /// matching follows whatever comparer the caller built them with.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, PJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // EndDate is selected by its Id string "EndDate", not by its field number -2, which
            // only addresses the record. It is read with the fixed-field date call, and
            // Fields.GetEndDate shows the result is a DateTime?, so the model member receives a
            // nullable date.
            if (includeAll || requiredFields.Contains(Fields.EndDateId)) {
                item.EndDate = recordMMD.GetFixedDate(Fields.EndDate);
            }

            // Flag is the other fixed field, number -4, read as an unsigned 16-bit value. It
            // therefore ranges from 0 to 65535 and needs no string conversion.
            if (includeAll || requiredFields.Contains(Fields.FlagId)) {
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            }

            // First of the single-valued string fields. In this method every single-valued read
            // uses index 0, while repeated fields take 1-based positions through the per-subfield
            // helpers in Fields. CheckNumber is field 1.
            if (includeAll || requiredFields.Contains(Fields.CheckNumberId)) {
                item.CheckNumber = recordMMD.GetFieldString(Fields.CheckNumber, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.UnitsId)) {
                // Units is repeated field 2. A new list is built every time the field is selected,
                // replacing any list already on item rather than appending to it, so calling
                // Retrieve twice does not double the entries. The strings arrive in the order
                // GetSubfieldArray returns them; two subfields give a two-element list.
                item.Units = new List<String>();
                item.Units.AddRange(recordMMD.GetSubfieldArray(Fields.Units));
            }

            // UnitsDescription, field 3, is read into its own list independently of Units. Nothing
            // here checks that the two lists come out the same length, so code that pairs them by
            // index has to guard for that itself.
            if (includeAll || requiredFields.Contains(Fields.UnitsDescriptionId)) {
                item.UnitsDescription = new List<String>();
                item.UnitsDescription.AddRange(recordMMD.GetSubfieldArray(Fields.UnitsDescription));
            }

            // Rate, field 4, is kept as strings rather than numbers. No parsing happens in this
            // mapper, so any numeric format rules belong to the code that uses PJ.
            if (includeAll || requiredFields.Contains(Fields.RateId)) {
                item.Rate = new List<String>();
                item.Rate.AddRange(recordMMD.GetSubfieldArray(Fields.Rate));
            }

            // Fields 5 through 18 are single-valued strings copied straight across. Amounts such
            // as PrepaidAmount stay text, so their content is not validated at this layer.
            if (includeAll || requiredFields.Contains(Fields.PrepaidAmountId)) {
                item.PrepaidAmount = recordMMD.GetFieldString(Fields.PrepaidAmount, 0);
            }

            // PrepaidDescription, field 6, has its own Id, so a caller may request the description
            // without the amount or the other way round.
            if (includeAll || requiredFields.Contains(Fields.PrepaidDescriptionId)) {
                item.PrepaidDescription = recordMMD.GetFieldString(Fields.PrepaidDescription, 0);
            }

            // NontaxedAmount (7) and NontaxedDescription (8) are read separately and may be
            // requested one without the other.
            if (includeAll || requiredFields.Contains(Fields.NontaxedAmountId)) {
                item.NontaxedAmount = recordMMD.GetFieldString(Fields.NontaxedAmount, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.NontaxedDescriptionId)) {
                item.NontaxedDescription = recordMMD.GetFieldString(Fields.NontaxedDescription, 0);
            }

            // Salary is field 9. As with every string field here, the value assigned is whatever
            // GetFieldString returns for index 0, with no trimming or defaulting in this method.
            if (includeAll || requiredFields.Contains(Fields.SalaryId)) {
                item.Salary = recordMMD.GetFieldString(Fields.Salary, 0);
            }

            // MiscAmount (10) and MiscDescription (11) complete the amount and description pairs
            // before the transaction-number fields begin.
            if (includeAll || requiredFields.Contains(Fields.MiscAmountId)) {
                item.MiscAmount = recordMMD.GetFieldString(Fields.MiscAmount, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.MiscDescriptionId)) {
                item.MiscDescription = recordMMD.GetFieldString(Fields.MiscDescription, 0);
            }

            // The transaction-number fields from 12 to 18 are single-valued, unlike
            // MiscDeductionTransNum just below. The read call therefore depends on the field, and
            // it has to match that field's block in Store and its helpers in Fields.
            if (includeAll || requiredFields.Contains(Fields.GrossPayTransNumId)) {
                item.GrossPayTransNum = recordMMD.GetFieldString(Fields.GrossPayTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FicaEmployeeTransNumId)) {
                item.FicaEmployeeTransNum = recordMMD.GetFieldString(Fields.FicaEmployeeTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FicaEmployerTransNumId)) {
                item.FicaEmployerTransNum = recordMMD.GetFieldString(Fields.FicaEmployerTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.SdiEmployeeTransNumId)) {
                item.SdiEmployeeTransNum = recordMMD.GetFieldString(Fields.SdiEmployeeTransNum, 0);
            }

            // FedItTransNum (16), StateItTransNum (17) and LocalItTransNum (18) are three separate
            // single values, each selected by its own Id.
            if (includeAll || requiredFields.Contains(Fields.FedItTransNumId)) {
                item.FedItTransNum = recordMMD.GetFieldString(Fields.FedItTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.StateItTransNumId)) {
                item.StateItTransNum = recordMMD.GetFieldString(Fields.StateItTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LocalItTransNumId)) {
                item.LocalItTransNum = recordMMD.GetFieldString(Fields.LocalItTransNum, 0);
            }

            // MiscDeductionTransNum, field 19, is repeated even though it sits among single-valued
            // transaction numbers. Switching any field between single and repeated means changing
            // its block here, its block in Store and its helper set in Fields together; otherwise
            // reads and writes address different indexes.
            if (includeAll || requiredFields.Contains(Fields.MiscDeductionTransNumId)) {
                item.MiscDeductionTransNum = new List<String>();
                item.MiscDeductionTransNum.AddRange(recordMMD.GetSubfieldArray(Fields.MiscDeductionTransNum));
            }

            // FuiTransNum (20) and SuiEmployeeTransNum (21) go back to single values read at index
            // 0.
            if (includeAll || requiredFields.Contains(Fields.FuiTransNumId)) {
                item.FuiTransNum = recordMMD.GetFieldString(Fields.FuiTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.SuiEmployeeTransNumId)) {
                item.SuiEmployeeTransNum = recordMMD.GetFieldString(Fields.SuiEmployeeTransNum, 0);
            }

            // EmployerTaxTransNum, field 22, is another repeated field. Its list is rebuilt from
            // scratch on each selected read, as with Units.
            if (includeAll || requiredFields.Contains(Fields.EmployerTaxTransNumId)) {
                item.EmployerTaxTransNum = new List<String>();
                item.EmployerTaxTransNum.AddRange(recordMMD.GetSubfieldArray(Fields.EmployerTaxTransNum));
            }

            // NetPayTransNum is field 23. Single values continue from here through field 32.
            if (includeAll || requiredFields.Contains(Fields.NetPayTransNumId)) {
                item.NetPayTransNum = recordMMD.GetFieldString(Fields.NetPayTransNum, 0);
            }

            // Department (24), Job (25), State (26) and Period (27) are independent selections;
            // none of them depends on another being present.
            if (includeAll || requiredFields.Contains(Fields.DepartmentId)) {
                item.Department = recordMMD.GetFieldString(Fields.Department, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.JobId)) {
                item.Job = recordMMD.GetFieldString(Fields.Job, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.StateId)) {
                item.State = recordMMD.GetFieldString(Fields.State, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PeriodId)) {
                item.Period = recordMMD.GetFieldString(Fields.Period, 0);
            }

            // CheckDescription, field 28, is separate from CheckNumber, field 1, and each is
            // requested by its own Id.
            if (includeAll || requiredFields.Contains(Fields.CheckDescriptionId)) {
                item.CheckDescription = recordMMD.GetFieldString(Fields.CheckDescription, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PretaxDeductionTransNumId)) {
                item.PretaxDeductionTransNum = recordMMD.GetFieldString(Fields.PretaxDeductionTransNum, 0);
            }

            // MedicareEmployeeTransNum (30) and MedicareEmployerTransNum (31) are a pair of single
            // values with separate Ids.
            if (includeAll || requiredFields.Contains(Fields.MedicareEmployeeTransNumId)) {
                item.MedicareEmployeeTransNum = recordMMD.GetFieldString(Fields.MedicareEmployeeTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.MedicareEmployerTransNumId)) {
                item.MedicareEmployerTransNum = recordMMD.GetFieldString(Fields.MedicareEmployerTransNum, 0);
            }

            // PretaxDedCounter (32) is single-valued while OtherDedCounter (33) just below is
            // repeated. The two counters therefore take different shapes on PJ: a string versus a
            // list of strings.
            if (includeAll || requiredFields.Contains(Fields.PretaxDedCounterId)) {
                item.PretaxDedCounter = recordMMD.GetFieldString(Fields.PretaxDedCounter, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.OtherDedCounterId)) {
                item.OtherDedCounter = new List<String>();
                item.OtherDedCounter.AddRange(recordMMD.GetSubfieldArray(Fields.OtherDedCounter));
            }

            // SuiEmployerTransNum, field 34, is single-valued, like SuiEmployeeTransNum at 21.
            if (includeAll || requiredFields.Contains(Fields.SuiEmployerTransNumId)) {
                item.SuiEmployerTransNum = recordMMD.GetFieldString(Fields.SuiEmployerTransNum, 0);
            }

            // WagesType (35) is repeated but WagesComp (36) is single; fields 37 to 40 after it
            // are all repeated again.
            if (includeAll || requiredFields.Contains(Fields.WagesTypeId)) {
                item.WagesType = new List<String>();
                item.WagesType.AddRange(recordMMD.GetSubfieldArray(Fields.WagesType));
            }

            if (includeAll || requiredFields.Contains(Fields.WagesCompId)) {
                item.WagesComp = recordMMD.GetFieldString(Fields.WagesComp, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PretaxDedTypeId)) {
                item.PretaxDedType = new List<String>();
                item.PretaxDedType.AddRange(recordMMD.GetSubfieldArray(Fields.PretaxDedType));
            }

            // EmployerOnlyDescription, EmployerOnlyTransNum and EmployerOnlyCounter, fields 38 to
            // 40, are three separate repeated fields. Each is read into its own list, and their
            // lengths are not checked against each other.
            if (includeAll || requiredFields.Contains(Fields.EmployerOnlyDescriptionId)) {
                item.EmployerOnlyDescription = new List<String>();
                item.EmployerOnlyDescription.AddRange(recordMMD.GetSubfieldArray(Fields.EmployerOnlyDescription));
            }

            if (includeAll || requiredFields.Contains(Fields.EmployerOnlyTransNumId)) {
                item.EmployerOnlyTransNum = new List<String>();
                item.EmployerOnlyTransNum.AddRange(recordMMD.GetSubfieldArray(Fields.EmployerOnlyTransNum));
            }

            if (includeAll || requiredFields.Contains(Fields.EmployerOnlyCounterId)) {
                item.EmployerOnlyCounter = new List<String>();
                item.EmployerOnlyCounter.AddRange(recordMMD.GetSubfieldArray(Fields.EmployerOnlyCounter));
            }

            // From field 41 onward every remaining field is single-valued and read at index 0.
            if (includeAll || requiredFields.Contains(Fields.MiscWagesCounterId)) {
                item.MiscWagesCounter = recordMMD.GetFieldString(Fields.MiscWagesCounter, 0);
            }

            // SdiEmployerTransNum (42) pairs by name with SdiEmployeeTransNum (15), but the two
            // sit far apart in the numbering and are handled independently.
            if (includeAll || requiredFields.Contains(Fields.SdiEmployerTransNumId)) {
                item.SdiEmployerTransNum = recordMMD.GetFieldString(Fields.SdiEmployerTransNum, 0);
            }

            // EicTransNum is field 43, the last field before the VarVar run.
            if (includeAll || requiredFields.Contains(Fields.EicTransNumId)) {
                item.EicTransNum = recordMMD.GetFieldString(Fields.EicTransNum, 0);
            }

            // VarVar0 through VarVar9 are ten consecutive fields, 44 to 53, each with its own Id.
            // Requesting "VarVar3" loads only field 47.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
                item.VarVar0 = recordMMD.GetFieldString(Fields.VarVar0, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
                item.VarVar1 = recordMMD.GetFieldString(Fields.VarVar1, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
                item.VarVar2 = recordMMD.GetFieldString(Fields.VarVar2, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
                item.VarVar3 = recordMMD.GetFieldString(Fields.VarVar3, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
                item.VarVar4 = recordMMD.GetFieldString(Fields.VarVar4, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
                item.VarVar5 = recordMMD.GetFieldString(Fields.VarVar5, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
                item.VarVar6 = recordMMD.GetFieldString(Fields.VarVar6, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
                item.VarVar7 = recordMMD.GetFieldString(Fields.VarVar7, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
                item.VarVar8 = recordMMD.GetFieldString(Fields.VarVar8, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
                item.VarVar9 = recordMMD.GetFieldString(Fields.VarVar9, 0);
            }

            // Memo is field 54. Its text is read the same way as the short codes around it.
            if (includeAll || requiredFields.Contains(Fields.MemoId)) {
                item.Memo = recordMMD.GetFieldString(Fields.Memo, 0);
            }

            // WagesCode, field 55, is a single string, unlike the repeated WagesType at 35.
            if (includeAll || requiredFields.Contains(Fields.WagesCodeId)) {
                item.WagesCode = recordMMD.GetFieldString(Fields.WagesCode, 0);
            }

            // The Oth1 and Oth2 employee and employer numbers are fields 56 to 59, four distinct
            // single values.
            if (includeAll || requiredFields.Contains(Fields.Oth1EmployeeTransNumId)) {
                item.Oth1EmployeeTransNum = recordMMD.GetFieldString(Fields.Oth1EmployeeTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth1EmployerTransNumId)) {
                item.Oth1EmployerTransNum = recordMMD.GetFieldString(Fields.Oth1EmployerTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth2EmployeeTransNumId)) {
                item.Oth2EmployeeTransNum = recordMMD.GetFieldString(Fields.Oth2EmployeeTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth2EmployerTransNumId)) {
                item.Oth2EmployerTransNum = recordMMD.GetFieldString(Fields.Oth2EmployerTransNum, 0);
            }

            // The three W2 code fields, 60 to 62, are single strings, even where a related counter
            // or transaction field above is repeated.
            if (includeAll || requiredFields.Contains(Fields.PretaxW2CodeId)) {
                item.PretaxW2Code = recordMMD.GetFieldString(Fields.PretaxW2Code, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.EmployerOnlyW2CodeId)) {
                item.EmployerOnlyW2Code = recordMMD.GetFieldString(Fields.EmployerOnlyW2Code, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.MiscDeductionW2CodeId)) {
                item.MiscDeductionW2Code = recordMMD.GetFieldString(Fields.MiscDeductionW2Code, 0);
            }

            // PflEmployeeTransNum (63) and PflEmployerTransNum (64) are the highest field numbers
            // in this mapping.
            if (includeAll || requiredFields.Contains(Fields.PflEmployeeTransNumId)) {
                item.PflEmployeeTransNum = recordMMD.GetFieldString(Fields.PflEmployeeTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PflEmployerTransNumId)) {
                item.PflEmployerTransNum = recordMMD.GetFieldString(Fields.PflEmployerTransNum, 0);
            }

            // Relations are selected from requiredRelations, a set separate from requiredFields,
            // so putting "Tj" in the field set has no effect. Tj is repeated and is read at
            // positions 1 through RelationCount inclusive. For example, a count of 3 makes calls
            // for 1, 2 and 3 and gives a three-element list, and a count of 0 leaves an empty list
            // rather than null.
            if (includeAll || requiredRelations.Contains(Relations.TjId)) {
                item.Tj = new List<ulong>();
                for (var j = 1; j <= recordMMD.RelationCount(Relations.Tj); j++) {
                    item.Tj.Add(recordMMD.GetRelation(Relations.Tj, j));
                }
            }

            // Tt is a single relation, read through the overload without a position, so it yields
            // one ulong rather than a list.
            if (includeAll || requiredRelations.Contains(Relations.TtId)) {
                item.Tt = recordMMD.GetRelation(Relations.Tt);
            }
        }

        /// <summary>
        /// Writes the selected members of item into recordMMD, mirroring Retrieve block for block.
        /// It uses the same selection rule and the same allowance for null sets when includeAll is
        /// true. Fixed fields go through their typed put calls, single strings go to index 0, and
        /// lists go to positions 1 upward. Apart from Tj, item is only read.
        /// </summary>
        public static void Store(IMMD recordMMD, PJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The nullable EndDate is passed to the fixed-field date writer as is; this method
            // substitutes no value for null.
            if (includeAll || requiredFields.Contains(Fields.EndDateId)) {
                recordMMD.PutFixedFieldDate(Fields.EndDate, item.EndDate);
            }

            // Flag is written as its ushort value. No range check is needed, because the type
            // already limits it to 16 bits.
            if (includeAll || requiredFields.Contains(Fields.FlagId)) {
                recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
            }

            // Single string members are passed to PutField at index 0 even when null; only the
            // list members below have a null guard.
            if (includeAll || requiredFields.Contains(Fields.CheckNumberId)) {
                recordMMD.PutField(Fields.CheckNumber, 0, item.CheckNumber);
            }

            // A null Units list skips the field entirely: no PutField call is made, so this method
            // leaves that field of the record as it was. Otherwise element j goes to position j +
            // 1, so a list ["8", "2"] writes "8" at 1 and "2" at 2. An empty list writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.UnitsId)) && item.Units != null) {
                for (var j = 0; j < item.Units.Count; j++) {
                    recordMMD.PutField(Fields.Units, j + 1, item.Units[j]);
                }
            }

            // UnitsDescription is written with its own loop and its own null check, so its length
            // may differ from the length of Units without any error here.
            if ((includeAll || requiredFields.Contains(Fields.UnitsDescriptionId)) && item.UnitsDescription != null) {
                for (var j = 0; j < item.UnitsDescription.Count; j++) {
                    recordMMD.PutField(Fields.UnitsDescription, j + 1, item.UnitsDescription[j]);
                }
            }

            // For Rate, the list's Count sets how many positions are written, from 1 up to Count.
            if ((includeAll || requiredFields.Contains(Fields.RateId)) && item.Rate != null) {
                for (var j = 0; j < item.Rate.Count; j++) {
                    recordMMD.PutField(Fields.Rate, j + 1, item.Rate[j]);
                }
            }

            // Fields 5 through 18 are written at index 0, in the same order they are read in
            // Retrieve.
            if (includeAll || requiredFields.Contains(Fields.PrepaidAmountId)) {
                recordMMD.PutField(Fields.PrepaidAmount, 0, item.PrepaidAmount);
            }

            // PrepaidDescription is written whether or not PrepaidAmount is selected, since each
            // field tests only its own Id.
            if (includeAll || requiredFields.Contains(Fields.PrepaidDescriptionId)) {
                recordMMD.PutField(Fields.PrepaidDescription, 0, item.PrepaidDescription);
            }

            if (includeAll || requiredFields.Contains(Fields.NontaxedAmountId)) {
                recordMMD.PutField(Fields.NontaxedAmount, 0, item.NontaxedAmount);
            }

            if (includeAll || requiredFields.Contains(Fields.NontaxedDescriptionId)) {
                recordMMD.PutField(Fields.NontaxedDescription, 0, item.NontaxedDescription);
            }

            if (includeAll || requiredFields.Contains(Fields.SalaryId)) {
                recordMMD.PutField(Fields.Salary, 0, item.Salary);
            }

            if (includeAll || requiredFields.Contains(Fields.MiscAmountId)) {
                recordMMD.PutField(Fields.MiscAmount, 0, item.MiscAmount);
            }

            if (includeAll || requiredFields.Contains(Fields.MiscDescriptionId)) {
                recordMMD.PutField(Fields.MiscDescription, 0, item.MiscDescription);
            }

            if (includeAll || requiredFields.Contains(Fields.GrossPayTransNumId)) {
                recordMMD.PutField(Fields.GrossPayTransNum, 0, item.GrossPayTransNum);
            }

            // FicaEmployeeTransNum (13) and FicaEmployerTransNum (14) are written as two separate
            // single values.
            if (includeAll || requiredFields.Contains(Fields.FicaEmployeeTransNumId)) {
                recordMMD.PutField(Fields.FicaEmployeeTransNum, 0, item.FicaEmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.FicaEmployerTransNumId)) {
                recordMMD.PutField(Fields.FicaEmployerTransNum, 0, item.FicaEmployerTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.SdiEmployeeTransNumId)) {
                recordMMD.PutField(Fields.SdiEmployeeTransNum, 0, item.SdiEmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.FedItTransNumId)) {
                recordMMD.PutField(Fields.FedItTransNum, 0, item.FedItTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.StateItTransNumId)) {
                recordMMD.PutField(Fields.StateItTransNum, 0, item.StateItTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.LocalItTransNumId)) {
                recordMMD.PutField(Fields.LocalItTransNum, 0, item.LocalItTransNum);
            }

            // MiscDeductionTransNum is written by position like the other lists. Its guard
            // combines selection with a non-null check, so a requested but null list is skipped,
            // with no call made for it.
            if ((includeAll || requiredFields.Contains(Fields.MiscDeductionTransNumId)) && item.MiscDeductionTransNum != null) {
                for (var j = 0; j < item.MiscDeductionTransNum.Count; j++) {
                    recordMMD.PutField(Fields.MiscDeductionTransNum, j + 1, item.MiscDeductionTransNum[j]);
                }
            }

            // FuiTransNum (20) and SuiEmployeeTransNum (21) return to index-0 writes.
            if (includeAll || requiredFields.Contains(Fields.FuiTransNumId)) {
                recordMMD.PutField(Fields.FuiTransNum, 0, item.FuiTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.SuiEmployeeTransNumId)) {
                recordMMD.PutField(Fields.SuiEmployeeTransNum, 0, item.SuiEmployeeTransNum);
            }

            // For EmployerTaxTransNum, field 22, the loop index j starts at 0 for the C# list and
            // is shifted by one for the record, matching the 1-based positional helpers in Fields.
            if ((includeAll || requiredFields.Contains(Fields.EmployerTaxTransNumId)) && item.EmployerTaxTransNum != null) {
                for (var j = 0; j < item.EmployerTaxTransNum.Count; j++) {
                    recordMMD.PutField(Fields.EmployerTaxTransNum, j + 1, item.EmployerTaxTransNum[j]);
                }
            }

            // Fields 23 through 32 are single strings written at index 0.
            if (includeAll || requiredFields.Contains(Fields.NetPayTransNumId)) {
                recordMMD.PutField(Fields.NetPayTransNum, 0, item.NetPayTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.DepartmentId)) {
                recordMMD.PutField(Fields.Department, 0, item.Department);
            }

            if (includeAll || requiredFields.Contains(Fields.JobId)) {
                recordMMD.PutField(Fields.Job, 0, item.Job);
            }

            // State (26) and Period (27) are written only when selected; an unselected field gets
            // no call, even if its PJ member holds a value.
            if (includeAll || requiredFields.Contains(Fields.StateId)) {
                recordMMD.PutField(Fields.State, 0, item.State);
            }

            if (includeAll || requiredFields.Contains(Fields.PeriodId)) {
                recordMMD.PutField(Fields.Period, 0, item.Period);
            }

            if (includeAll || requiredFields.Contains(Fields.CheckDescriptionId)) {
                recordMMD.PutField(Fields.CheckDescription, 0, item.CheckDescription);
            }

            if (includeAll || requiredFields.Contains(Fields.PretaxDeductionTransNumId)) {
                recordMMD.PutField(Fields.PretaxDeductionTransNum, 0, item.PretaxDeductionTransNum);
            }

            // The Medicare pair (30, 31) is written in the same order Retrieve reads it.
            if (includeAll || requiredFields.Contains(Fields.MedicareEmployeeTransNumId)) {
                recordMMD.PutField(Fields.MedicareEmployeeTransNum, 0, item.MedicareEmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.MedicareEmployerTransNumId)) {
                recordMMD.PutField(Fields.MedicareEmployerTransNum, 0, item.MedicareEmployerTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.PretaxDedCounterId)) {
                recordMMD.PutField(Fields.PretaxDedCounter, 0, item.PretaxDedCounter);
            }

            // OtherDedCounter is guarded and written by position, while PretaxDedCounter just
            // above goes to index 0.
            if ((includeAll || requiredFields.Contains(Fields.OtherDedCounterId)) && item.OtherDedCounter != null) {
                for (var j = 0; j < item.OtherDedCounter.Count; j++) {
                    recordMMD.PutField(Fields.OtherDedCounter, j + 1, item.OtherDedCounter[j]);
                }
            }

            // SuiEmployerTransNum, field 34, is a single write.
            if (includeAll || requiredFields.Contains(Fields.SuiEmployerTransNumId)) {
                recordMMD.PutField(Fields.SuiEmployerTransNum, 0, item.SuiEmployerTransNum);
            }

            // For WagesType, element 0 of the list lands at position 1 and the last element at
            // position Count.
            if ((includeAll || requiredFields.Contains(Fields.WagesTypeId)) && item.WagesType != null) {
                for (var j = 0; j < item.WagesType.Count; j++) {
                    recordMMD.PutField(Fields.WagesType, j + 1, item.WagesType[j]);
                }
            }

            // WagesComp, field 36, is single and sits between the repeated WagesType and
            // PretaxDedType.
            if (includeAll || requiredFields.Contains(Fields.WagesCompId)) {
                recordMMD.PutField(Fields.WagesComp, 0, item.WagesComp);
            }

            // For PretaxDedType, field 37, a list of three writes positions 1, 2 and 3.
            if ((includeAll || requiredFields.Contains(Fields.PretaxDedTypeId)) && item.PretaxDedType != null) {
                for (var j = 0; j < item.PretaxDedType.Count; j++) {
                    recordMMD.PutField(Fields.PretaxDedType, j + 1, item.PretaxDedType[j]);
                }
            }

            // The three EmployerOnly lists, fields 38 to 40, are each written independently, so a
            // null in one of them does not stop the others from being written.
            if ((includeAll || requiredFields.Contains(Fields.EmployerOnlyDescriptionId)) && item.EmployerOnlyDescription != null) {
                for (var j = 0; j < item.EmployerOnlyDescription.Count; j++) {
                    recordMMD.PutField(Fields.EmployerOnlyDescription, j + 1, item.EmployerOnlyDescription[j]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.EmployerOnlyTransNumId)) && item.EmployerOnlyTransNum != null) {
                for (var j = 0; j < item.EmployerOnlyTransNum.Count; j++) {
                    recordMMD.PutField(Fields.EmployerOnlyTransNum, j + 1, item.EmployerOnlyTransNum[j]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.EmployerOnlyCounterId)) && item.EmployerOnlyCounter != null) {
                for (var j = 0; j < item.EmployerOnlyCounter.Count; j++) {
                    recordMMD.PutField(Fields.EmployerOnlyCounter, j + 1, item.EmployerOnlyCounter[j]);
                }
            }

            // From MiscWagesCounter, field 41, to the end of the field list, every write is a
            // single value at index 0.
            if (includeAll || requiredFields.Contains(Fields.MiscWagesCounterId)) {
                recordMMD.PutField(Fields.MiscWagesCounter, 0, item.MiscWagesCounter);
            }

            if (includeAll || requiredFields.Contains(Fields.SdiEmployerTransNumId)) {
                recordMMD.PutField(Fields.SdiEmployerTransNum, 0, item.SdiEmployerTransNum);
            }

            // EicTransNum, field 43, is written just before the VarVar run.
            if (includeAll || requiredFields.Contains(Fields.EicTransNumId)) {
                recordMMD.PutField(Fields.EicTransNum, 0, item.EicTransNum);
            }

            // VarVar0 to VarVar9 each go to index 0 of fields 44 to 53.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
                recordMMD.PutField(Fields.VarVar0, 0, item.VarVar0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
                recordMMD.PutField(Fields.VarVar1, 0, item.VarVar1);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
                recordMMD.PutField(Fields.VarVar2, 0, item.VarVar2);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
                recordMMD.PutField(Fields.VarVar3, 0, item.VarVar3);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
                recordMMD.PutField(Fields.VarVar4, 0, item.VarVar4);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
                recordMMD.PutField(Fields.VarVar5, 0, item.VarVar5);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
                recordMMD.PutField(Fields.VarVar6, 0, item.VarVar6);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
                recordMMD.PutField(Fields.VarVar7, 0, item.VarVar7);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
                recordMMD.PutField(Fields.VarVar8, 0, item.VarVar8);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
                recordMMD.PutField(Fields.VarVar9, 0, item.VarVar9);
            }

            // Memo through PflEmployerTransNum, fields 54 to 64, finish the single-valued writes.
            if (includeAll || requiredFields.Contains(Fields.MemoId)) {
                recordMMD.PutField(Fields.Memo, 0, item.Memo);
            }

            // WagesCode is field 55. Being single-valued, it has no null guard, unlike WagesType.
            if (includeAll || requiredFields.Contains(Fields.WagesCodeId)) {
                recordMMD.PutField(Fields.WagesCode, 0, item.WagesCode);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth1EmployeeTransNumId)) {
                recordMMD.PutField(Fields.Oth1EmployeeTransNum, 0, item.Oth1EmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth1EmployerTransNumId)) {
                recordMMD.PutField(Fields.Oth1EmployerTransNum, 0, item.Oth1EmployerTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth2EmployeeTransNumId)) {
                recordMMD.PutField(Fields.Oth2EmployeeTransNum, 0, item.Oth2EmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.Oth2EmployerTransNumId)) {
                recordMMD.PutField(Fields.Oth2EmployerTransNum, 0, item.Oth2EmployerTransNum);
            }

            // The three W2 codes, 60 to 62, are written at index 0, each under its own Id.
            if (includeAll || requiredFields.Contains(Fields.PretaxW2CodeId)) {
                recordMMD.PutField(Fields.PretaxW2Code, 0, item.PretaxW2Code);
            }

            if (includeAll || requiredFields.Contains(Fields.EmployerOnlyW2CodeId)) {
                recordMMD.PutField(Fields.EmployerOnlyW2Code, 0, item.EmployerOnlyW2Code);
            }

            if (includeAll || requiredFields.Contains(Fields.MiscDeductionW2CodeId)) {
                recordMMD.PutField(Fields.MiscDeductionW2Code, 0, item.MiscDeductionW2Code);
            }

            if (includeAll || requiredFields.Contains(Fields.PflEmployeeTransNumId)) {
                recordMMD.PutField(Fields.PflEmployeeTransNum, 0, item.PflEmployeeTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.PflEmployerTransNumId)) {
                recordMMD.PutField(Fields.PflEmployerTransNum, 0, item.PflEmployerTransNum);
            }

            // Tj is the one place where Store changes item. A null list is replaced with a new
            // empty one that stays on item, so after the call item.Tj is non-null whenever Tj was
            // selected, yet nothing is written for it. A list [10, 20] writes 10 at position 1 and
            // 20 at position 2.
            if (includeAll || requiredRelations.Contains(Relations.TjId)) {
                item.Tj = item.Tj ?? new List<ulong>();
                for (var j = 0; j < item.Tj.Count; j++) {
                    recordMMD.PutRelation(Relations.Tj, j + 1, item.Tj[j]);
                }
            }

            // Tt is written through the relation overload that takes no position, as a single
            // ulong.
            if (includeAll || requiredRelations.Contains(Relations.TtId)) {
                recordMMD.PutRelation(Relations.Tt, item.Tt);
            }
        }

        /// <summary>
        /// Catalog of the record layout for PJ. Each field has a string Id, which callers put in
        /// requiredFields and which equals the field's own name, and a short number given to IMMD.
        /// Single-valued fields get one getter and one setter; repeated fields get a FieldView
        /// getter, a positional getter, a count and two setters. Every property is a getter
        /// returning a constant, so repeated reads give the same value.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// EndDate and Flag are the only entries with negative numbers and a Size property, and
            /// both sizes are 2. The numbers of all other fields run from 1 to 64.
            /// </summary>
            public static string EndDateId { get { return "EndDate"; } }
            public static short EndDate { get { return -2; } }
            public static short EndDateSize { get { return 2; } }

            /// <summary>
            /// Reads EndDate straight off a record without going through PJ, using the same call
            /// Retrieve makes.
            /// </summary>
            public static DateTime? GetEndDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(EndDate);
            }

            /// <summary>
            /// Accepts null and passes it to the writer unchanged.
            /// </summary>
            public static void SetEndDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(EndDate, value);
            }



            /// <summary>
            /// Flag is fixed field -4, with the same size of 2 as EndDate.
            /// </summary>
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -4; } }
            public static short FlagSize { get { return 2; } }

            /// <summary>
            /// Gives typed access to the 16-bit flag. No masking or bit naming is done here, so the
            /// caller interprets the bits.
            /// </summary>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(Flag, value);
            }



            /// <summary>
            /// CheckNumber is field 1, the lowest positive field number.
            /// </summary>
            public static string CheckNumberId { get { return "CheckNumber"; } }
            public static short CheckNumber { get { return 1; } }

            /// <summary>
            /// Single-valued getter: always index 0, with no position argument.
            /// </summary>
            public static string GetCheckNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CheckNumber, 0);
            }

            public static void SetCheckNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CheckNumber, 0, value);
            }



            /// <summary>
            /// Units is field 2, the first repeated field. Its set of five helpers is the pattern
            /// every repeated field in this class follows.
            /// </summary>
            public static string UnitsId { get { return "Units"; } }
            public static short Units { get { return 2; } }

            /// <summary>
            /// The overload without a position returns a view over the whole field, built by
            /// FieldView.Create. The overload taking subIndex returns one string.
            /// </summary>
            public static FieldView GetUnits(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Units);
            }

            /// <summary>
            /// subIndex is zero-based and shifted by one for the record, so subIndex 0 reads
            /// position 1 and subIndex 2 reads position 3. Passing -1 would compute index 0, the
            /// index the single-valued getters use.
            /// </summary>
            public static string GetUnits(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Units, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count as IMMD reports it. Given the shift above, a loop calling
            /// GetUnits(record, i) runs i from 0 to count - 1.
            /// </summary>
            public static int UnitsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Units);
            }

            /// <summary>
            /// Writes values[0] to position 1, values[1] to position 2, and so on. A null array
            /// throws NullReferenceException at values.Length before anything is written. This call
            /// does not touch positions beyond values.Length.
            /// </summary>
            public static void SetUnits(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(Units, j + 1, values[j]);
                }
            }

            /// <summary>
            /// Writes a single position using the same zero-based shift, so subIndex 1 writes
            /// position 2.
            /// </summary>
            public static void SetUnits(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Units, subIndex + 1, value);
            }



            /// <summary>
            /// UnitsDescription, field 3, has the same helper set as Units, with its own field
            /// number.
            /// </summary>
            public static string UnitsDescriptionId { get { return "UnitsDescription"; } }
            public static short UnitsDescription { get { return 3; } }

            public static FieldView GetUnitsDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitsDescription);
            }

            public static string GetUnitsDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitsDescription, subIndex + 1);
            }

            public static int UnitsDescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitsDescription);
            }

            /// <summary>
            /// Same rules as SetUnits: an empty array writes nothing, and a null array throws
            /// before the loop.
            /// </summary>
            public static void SetUnitsDescription(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(UnitsDescription, j + 1, values[j]);
                }
            }

            public static void SetUnitsDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitsDescription, subIndex + 1, value);
            }



            /// <summary>
            /// Rate is field 4 and has the same five helpers; GetRate(record, 0) reads position 1.
            /// </summary>
            public static string RateId { get { return "Rate"; } }
            public static short Rate { get { return 4; } }

            public static FieldView GetRate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Rate);
            }

            public static string GetRate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Rate, subIndex + 1);
            }

            public static int RateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Rate);
            }

            public static void SetRate(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(Rate, j + 1, values[j]);
                }
            }

            public static void SetRate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Rate, subIndex + 1, value);
            }



            /// <summary>
            /// PrepaidAmount, field 5, begins the run of single-valued fields that ends at 18.
            /// </summary>
            public static string PrepaidAmountId { get { return "PrepaidAmount"; } }
            public static short PrepaidAmount { get { return 5; } }

            public static string GetPrepaidAmount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PrepaidAmount, 0);
            }

            public static void SetPrepaidAmount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PrepaidAmount, 0, value);
            }



            public static string PrepaidDescriptionId { get { return "PrepaidDescription"; } }
            public static short PrepaidDescription { get { return 6; } }

            public static string GetPrepaidDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PrepaidDescription, 0);
            }

            public static void SetPrepaidDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PrepaidDescription, 0, value);
            }



            public static string NontaxedAmountId { get { return "NontaxedAmount"; } }
            public static short NontaxedAmount { get { return 7; } }

            public static string GetNontaxedAmount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(NontaxedAmount, 0);
            }

            public static void SetNontaxedAmount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(NontaxedAmount, 0, value);
            }



            public static string NontaxedDescriptionId { get { return "NontaxedDescription"; } }
            public static short NontaxedDescription { get { return 8; } }

            public static string GetNontaxedDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(NontaxedDescription, 0);
            }

            public static void SetNontaxedDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(NontaxedDescription, 0, value);
            }



            /// <summary>
            /// Salary, field 9, is reached at index 0 only. Like every single-valued field here, it
            /// has no count or positional form.
            /// </summary>
            public static string SalaryId { get { return "Salary"; } }
            public static short Salary { get { return 9; } }

            public static string GetSalary(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Salary, 0);
            }

            public static void SetSalary(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Salary, 0, value);
            }



            /// <summary>
            /// MiscAmount is field 10 and MiscDescription is field 11, each with its own get and
            /// set.
            /// </summary>
            public static string MiscAmountId { get { return "MiscAmount"; } }
            public static short MiscAmount { get { return 10; } }

            public static string GetMiscAmount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MiscAmount, 0);
            }

            public static void SetMiscAmount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MiscAmount, 0, value);
            }



            public static string MiscDescriptionId { get { return "MiscDescription"; } }
            public static short MiscDescription { get { return 11; } }

            public static string GetMiscDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MiscDescription, 0);
            }

            public static void SetMiscDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MiscDescription, 0, value);
            }



            /// <summary>
            /// GrossPayTransNum, field 12, is the first of the transaction-number fields.
            /// </summary>
            public static string GrossPayTransNumId { get { return "GrossPayTransNum"; } }
            public static short GrossPayTransNum { get { return 12; } }

            public static string GetGrossPayTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(GrossPayTransNum, 0);
            }

            public static void SetGrossPayTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(GrossPayTransNum, 0, value);
            }



            public static string FicaEmployeeTransNumId { get { return "FicaEmployeeTransNum"; } }
            public static short FicaEmployeeTransNum { get { return 13; } }

            public static string GetFicaEmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FicaEmployeeTransNum, 0);
            }

            public static void SetFicaEmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FicaEmployeeTransNum, 0, value);
            }



            /// <summary>
            /// FicaEmployerTransNum is field 14, one above its employee counterpart at 13.
            /// </summary>
            public static string FicaEmployerTransNumId { get { return "FicaEmployerTransNum"; } }
            public static short FicaEmployerTransNum { get { return 14; } }

            public static string GetFicaEmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FicaEmployerTransNum, 0);
            }

            public static void SetFicaEmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FicaEmployerTransNum, 0, value);
            }



            public static string SdiEmployeeTransNumId { get { return "SdiEmployeeTransNum"; } }
            public static short SdiEmployeeTransNum { get { return 15; } }

            public static string GetSdiEmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SdiEmployeeTransNum, 0);
            }

            public static void SetSdiEmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SdiEmployeeTransNum, 0, value);
            }



            /// <summary>
            /// FedItTransNum is field 16; the state and local variants follow at 17 and 18.
            /// </summary>
            public static string FedItTransNumId { get { return "FedItTransNum"; } }
            public static short FedItTransNum { get { return 16; } }

            public static string GetFedItTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FedItTransNum, 0);
            }

            public static void SetFedItTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FedItTransNum, 0, value);
            }



            public static string StateItTransNumId { get { return "StateItTransNum"; } }
            public static short StateItTransNum { get { return 17; } }

            public static string GetStateItTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StateItTransNum, 0);
            }

            public static void SetStateItTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StateItTransNum, 0, value);
            }



            public static string LocalItTransNumId { get { return "LocalItTransNum"; } }
            public static short LocalItTransNum { get { return 18; } }

            public static string GetLocalItTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(LocalItTransNum, 0);
            }

            public static void SetLocalItTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(LocalItTransNum, 0, value);
            }



            /// <summary>
            /// MiscDeductionTransNum, field 19, has the repeated helper set, so there is no setter
            /// without a position for it: callers use the array or the subIndex setter.
            /// </summary>
            public static string MiscDeductionTransNumId { get { return "MiscDeductionTransNum"; } }
            public static short MiscDeductionTransNum { get { return 19; } }

            public static FieldView GetMiscDeductionTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, MiscDeductionTransNum);
            }

            public static string GetMiscDeductionTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(MiscDeductionTransNum, subIndex + 1);
            }

            public static int MiscDeductionTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(MiscDeductionTransNum);
            }

            /// <summary>
            /// values[0] lands at position 1; a null array throws on values.Length.
            /// </summary>
            public static void SetMiscDeductionTransNum(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(MiscDeductionTransNum, j + 1, values[j]);
                }
            }

            public static void SetMiscDeductionTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(MiscDeductionTransNum, subIndex + 1, value);
            }



            public static string FuiTransNumId { get { return "FuiTransNum"; } }
            public static short FuiTransNum { get { return 20; } }

            public static string GetFuiTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FuiTransNum, 0);
            }

            public static void SetFuiTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FuiTransNum, 0, value);
            }



            /// <summary>
            /// SuiEmployeeTransNum, field 21, is single-valued.
            /// </summary>
            public static string SuiEmployeeTransNumId { get { return "SuiEmployeeTransNum"; } }
            public static short SuiEmployeeTransNum { get { return 21; } }

            public static string GetSuiEmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SuiEmployeeTransNum, 0);
            }

            public static void SetSuiEmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SuiEmployeeTransNum, 0, value);
            }



            /// <summary>
            /// EmployerTaxTransNum, field 22, is repeated, so its count comes from SubfieldCount.
            /// </summary>
            public static string EmployerTaxTransNumId { get { return "EmployerTaxTransNum"; } }
            public static short EmployerTaxTransNum { get { return 22; } }

            public static FieldView GetEmployerTaxTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, EmployerTaxTransNum);
            }

            public static string GetEmployerTaxTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(EmployerTaxTransNum, subIndex + 1);
            }

            public static int EmployerTaxTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(EmployerTaxTransNum);
            }

            /// <summary>
            /// Writes positions 1 to values.Length in order; for an array of two entries, that
            /// means positions 1 and 2.
            /// </summary>
            public static void SetEmployerTaxTransNum(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(EmployerTaxTransNum, j + 1, values[j]);
                }
            }

            /// <summary>
            /// subIndex 0 writes position 1, matching GetEmployerTaxTransNum(record, 0).
            /// </summary>
            public static void SetEmployerTaxTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(EmployerTaxTransNum, subIndex + 1, value);
            }



            /// <summary>
            /// NetPayTransNum, field 23, returns to a single value.
            /// </summary>
            public static string NetPayTransNumId { get { return "NetPayTransNum"; } }
            public static short NetPayTransNum { get { return 23; } }

            public static string GetNetPayTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(NetPayTransNum, 0);
            }

            public static void SetNetPayTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(NetPayTransNum, 0, value);
            }



            /// <summary>
            /// Department, field 24, is read and written at index 0.
            /// </summary>
            public static string DepartmentId { get { return "Department"; } }
            public static short Department { get { return 24; } }

            public static string GetDepartment(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Department, 0);
            }

            public static void SetDepartment(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Department, 0, value);
            }



            public static string JobId { get { return "Job"; } }
            public static short Job { get { return 25; } }

            public static string GetJob(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Job, 0);
            }

            public static void SetJob(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Job, 0, value);
            }



            /// <summary>
            /// The Id for State is the string "State", which callers must use in requiredFields to
            /// select field 26.
            /// </summary>
            public static string StateId { get { return "State"; } }
            public static short State { get { return 26; } }

            public static string GetState(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(State, 0);
            }

            public static void SetState(IMMD recordMMD, string value)
            {
                recordMMD.PutField(State, 0, value);
            }



            public static string PeriodId { get { return "Period"; } }
            public static short Period { get { return 27; } }

            public static string GetPeriod(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Period, 0);
            }

            public static void SetPeriod(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Period, 0, value);
            }



            /// <summary>
            /// CheckDescription is field 28.
            /// </summary>
            public static string CheckDescriptionId { get { return "CheckDescription"; } }
            public static short CheckDescription { get { return 28; } }

            public static string GetCheckDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CheckDescription, 0);
            }

            public static void SetCheckDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CheckDescription, 0, value);
            }



            /// <summary>
            /// PretaxDeductionTransNum, field 29, is single-valued even though PretaxDedType at 37
            /// is repeated.
            /// </summary>
            public static string PretaxDeductionTransNumId { get { return "PretaxDeductionTransNum"; } }
            public static short PretaxDeductionTransNum { get { return 29; } }

            public static string GetPretaxDeductionTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PretaxDeductionTransNum, 0);
            }

            public static void SetPretaxDeductionTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PretaxDeductionTransNum, 0, value);
            }



            /// <summary>
            /// MedicareEmployeeTransNum is field 30, with the employer form at 31.
            /// </summary>
            public static string MedicareEmployeeTransNumId { get { return "MedicareEmployeeTransNum"; } }
            public static short MedicareEmployeeTransNum { get { return 30; } }

            public static string GetMedicareEmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MedicareEmployeeTransNum, 0);
            }

            public static void SetMedicareEmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MedicareEmployeeTransNum, 0, value);
            }



            public static string MedicareEmployerTransNumId { get { return "MedicareEmployerTransNum"; } }
            public static short MedicareEmployerTransNum { get { return 31; } }

            public static string GetMedicareEmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MedicareEmployerTransNum, 0);
            }

            public static void SetMedicareEmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MedicareEmployerTransNum, 0, value);
            }



            /// <summary>
            /// PretaxDedCounter, field 32, is a single string.
            /// </summary>
            public static string PretaxDedCounterId { get { return "PretaxDedCounter"; } }
            public static short PretaxDedCounter { get { return 32; } }

            public static string GetPretaxDedCounter(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PretaxDedCounter, 0);
            }

            public static void SetPretaxDedCounter(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PretaxDedCounter, 0, value);
            }



            /// <summary>
            /// OtherDedCounter, field 33, is repeated, unlike PretaxDedCounter just above.
            /// </summary>
            public static string OtherDedCounterId { get { return "OtherDedCounter"; } }
            public static short OtherDedCounter { get { return 33; } }

            public static FieldView GetOtherDedCounter(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, OtherDedCounter);
            }

            public static string GetOtherDedCounter(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(OtherDedCounter, subIndex + 1);
            }

            public static int OtherDedCounterCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(OtherDedCounter);
            }

            public static void SetOtherDedCounter(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(OtherDedCounter, j + 1, values[j]);
                }
            }

            public static void SetOtherDedCounter(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(OtherDedCounter, subIndex + 1, value);
            }



            /// <summary>
            /// SuiEmployerTransNum is field 34.
            /// </summary>
            public static string SuiEmployerTransNumId { get { return "SuiEmployerTransNum"; } }
            public static short SuiEmployerTransNum { get { return 34; } }

            public static string GetSuiEmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SuiEmployerTransNum, 0);
            }

            public static void SetSuiEmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SuiEmployerTransNum, 0, value);
            }



            /// <summary>
            /// WagesType, field 35, is repeated.
            /// </summary>
            public static string WagesTypeId { get { return "WagesType"; } }
            public static short WagesType { get { return 35; } }

            public static FieldView GetWagesType(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, WagesType);
            }

            public static string GetWagesType(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(WagesType, subIndex + 1);
            }

            public static int WagesTypeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(WagesType);
            }

            /// <summary>
            /// An empty array makes no PutField call at all, so this method leaves the field as it
            /// was.
            /// </summary>
            public static void SetWagesType(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(WagesType, j + 1, values[j]);
                }
            }

            public static void SetWagesType(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(WagesType, subIndex + 1, value);
            }



            /// <summary>
            /// WagesComp, field 36, is single-valued.
            /// </summary>
            public static string WagesCompId { get { return "WagesComp"; } }
            public static short WagesComp { get { return 36; } }

            public static string GetWagesComp(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(WagesComp, 0);
            }

            public static void SetWagesComp(IMMD recordMMD, string value)
            {
                recordMMD.PutField(WagesComp, 0, value);
            }



            /// <summary>
            /// PretaxDedType, field 37, is repeated.
            /// </summary>
            public static string PretaxDedTypeId { get { return "PretaxDedType"; } }
            public static short PretaxDedType { get { return 37; } }

            public static FieldView GetPretaxDedType(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, PretaxDedType);
            }

            public static string GetPretaxDedType(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(PretaxDedType, subIndex + 1);
            }

            public static int PretaxDedTypeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PretaxDedType);
            }

            public static void SetPretaxDedType(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(PretaxDedType, j + 1, values[j]);
                }
            }

            public static void SetPretaxDedType(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(PretaxDedType, subIndex + 1, value);
            }



            /// <summary>
            /// EmployerOnlyDescription, field 38, is the first of three consecutive repeated
            /// EmployerOnly fields.
            /// </summary>
            public static string EmployerOnlyDescriptionId { get { return "EmployerOnlyDescription"; } }
            public static short EmployerOnlyDescription { get { return 38; } }

            public static FieldView GetEmployerOnlyDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, EmployerOnlyDescription);
            }

            public static string GetEmployerOnlyDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(EmployerOnlyDescription, subIndex + 1);
            }

            public static int EmployerOnlyDescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(EmployerOnlyDescription);
            }

            public static void SetEmployerOnlyDescription(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(EmployerOnlyDescription, j + 1, values[j]);
                }
            }

            public static void SetEmployerOnlyDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(EmployerOnlyDescription, subIndex + 1, value);
            }



            public static string EmployerOnlyTransNumId { get { return "EmployerOnlyTransNum"; } }
            public static short EmployerOnlyTransNum { get { return 39; } }

            public static FieldView GetEmployerOnlyTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, EmployerOnlyTransNum);
            }

            public static string GetEmployerOnlyTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(EmployerOnlyTransNum, subIndex + 1);
            }

            public static int EmployerOnlyTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(EmployerOnlyTransNum);
            }

            /// <summary>
            /// Position j + 1 receives values[j], the same mapping Store uses for this field.
            /// </summary>
            public static void SetEmployerOnlyTransNum(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(EmployerOnlyTransNum, j + 1, values[j]);
                }
            }

            public static void SetEmployerOnlyTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(EmployerOnlyTransNum, subIndex + 1, value);
            }



            public static string EmployerOnlyCounterId { get { return "EmployerOnlyCounter"; } }
            public static short EmployerOnlyCounter { get { return 40; } }

            public static FieldView GetEmployerOnlyCounter(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, EmployerOnlyCounter);
            }

            public static string GetEmployerOnlyCounter(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(EmployerOnlyCounter, subIndex + 1);
            }

            public static int EmployerOnlyCounterCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(EmployerOnlyCounter);
            }

            public static void SetEmployerOnlyCounter(IMMD recordMMD, string[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutField(EmployerOnlyCounter, j + 1, values[j]);
                }
            }

            public static void SetEmployerOnlyCounter(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(EmployerOnlyCounter, subIndex + 1, value);
            }



            /// <summary>
            /// MiscWagesCounter, field 41, is single-valued despite the counter name it shares with
            /// the repeated OtherDedCounter.
            /// </summary>
            public static string MiscWagesCounterId { get { return "MiscWagesCounter"; } }
            public static short MiscWagesCounter { get { return 41; } }

            public static string GetMiscWagesCounter(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MiscWagesCounter, 0);
            }

            public static void SetMiscWagesCounter(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MiscWagesCounter, 0, value);
            }



            /// <summary>
            /// SdiEmployerTransNum is field 42.
            /// </summary>
            public static string SdiEmployerTransNumId { get { return "SdiEmployerTransNum"; } }
            public static short SdiEmployerTransNum { get { return 42; } }

            public static string GetSdiEmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SdiEmployerTransNum, 0);
            }

            public static void SetSdiEmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SdiEmployerTransNum, 0, value);
            }



            /// <summary>
            /// EicTransNum is field 43.
            /// </summary>
            public static string EicTransNumId { get { return "EicTransNum"; } }
            public static short EicTransNum { get { return 43; } }

            public static string GetEicTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(EicTransNum, 0);
            }

            public static void SetEicTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(EicTransNum, 0, value);
            }



            /// <summary>
            /// VarVar0 is field 44; VarVar1 to VarVar9 continue at 45 to 53, each Id matching its
            /// own name.
            /// </summary>
            public static string VarVar0Id { get { return "VarVar0"; } }
            public static short VarVar0 { get { return 44; } }

            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar0, 0);
            }

            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar0, 0, value);
            }



            public static string VarVar1Id { get { return "VarVar1"; } }
            public static short VarVar1 { get { return 45; } }

            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar1, 0);
            }

            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar1, 0, value);
            }



            public static string VarVar2Id { get { return "VarVar2"; } }
            public static short VarVar2 { get { return 46; } }

            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar2, 0);
            }

            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar2, 0, value);
            }



            public static string VarVar3Id { get { return "VarVar3"; } }
            public static short VarVar3 { get { return 47; } }

            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar3, 0);
            }

            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar3, 0, value);
            }



            public static string VarVar4Id { get { return "VarVar4"; } }
            public static short VarVar4 { get { return 48; } }

            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar4, 0);
            }

            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar4, 0, value);
            }



            public static string VarVar5Id { get { return "VarVar5"; } }
            public static short VarVar5 { get { return 49; } }

            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar5, 0);
            }

            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar5, 0, value);
            }



            public static string VarVar6Id { get { return "VarVar6"; } }
            public static short VarVar6 { get { return 50; } }

            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar6, 0);
            }

            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar6, 0, value);
            }



            public static string VarVar7Id { get { return "VarVar7"; } }
            public static short VarVar7 { get { return 51; } }

            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar7, 0);
            }

            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar7, 0, value);
            }



            public static string VarVar8Id { get { return "VarVar8"; } }
            public static short VarVar8 { get { return 52; } }

            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar8, 0);
            }

            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar8, 0, value);
            }



            public static string VarVar9Id { get { return "VarVar9"; } }
            public static short VarVar9 { get { return 53; } }

            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar9, 0);
            }

            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar9, 0, value);
            }



            /// <summary>
            /// Memo is field 54.
            /// </summary>
            public static string MemoId { get { return "Memo"; } }
            public static short Memo { get { return 54; } }

            public static string GetMemo(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Memo, 0);
            }

            public static void SetMemo(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Memo, 0, value);
            }



            /// <summary>
            /// WagesCode is field 55.
            /// </summary>
            public static string WagesCodeId { get { return "WagesCode"; } }
            public static short WagesCode { get { return 55; } }

            public static string GetWagesCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(WagesCode, 0);
            }

            public static void SetWagesCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(WagesCode, 0, value);
            }



            /// <summary>
            /// The Oth1 and Oth2 fields run from 56 to 59, employee before employer in each pair.
            /// </summary>
            public static string Oth1EmployeeTransNumId { get { return "Oth1EmployeeTransNum"; } }
            public static short Oth1EmployeeTransNum { get { return 56; } }

            public static string GetOth1EmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Oth1EmployeeTransNum, 0);
            }

            public static void SetOth1EmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Oth1EmployeeTransNum, 0, value);
            }



            public static string Oth1EmployerTransNumId { get { return "Oth1EmployerTransNum"; } }
            public static short Oth1EmployerTransNum { get { return 57; } }

            public static string GetOth1EmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Oth1EmployerTransNum, 0);
            }

            public static void SetOth1EmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Oth1EmployerTransNum, 0, value);
            }



            public static string Oth2EmployeeTransNumId { get { return "Oth2EmployeeTransNum"; } }
            public static short Oth2EmployeeTransNum { get { return 58; } }

            public static string GetOth2EmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Oth2EmployeeTransNum, 0);
            }

            public static void SetOth2EmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Oth2EmployeeTransNum, 0, value);
            }



            public static string Oth2EmployerTransNumId { get { return "Oth2EmployerTransNum"; } }
            public static short Oth2EmployerTransNum { get { return 59; } }

            public static string GetOth2EmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Oth2EmployerTransNum, 0);
            }

            public static void SetOth2EmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Oth2EmployerTransNum, 0, value);
            }



            /// <summary>
            /// PretaxW2Code is field 60; EmployerOnlyW2Code (61) and MiscDeductionW2Code (62)
            /// follow.
            /// </summary>
            public static string PretaxW2CodeId { get { return "PretaxW2Code"; } }
            public static short PretaxW2Code { get { return 60; } }

            public static string GetPretaxW2Code(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PretaxW2Code, 0);
            }

            public static void SetPretaxW2Code(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PretaxW2Code, 0, value);
            }



            public static string EmployerOnlyW2CodeId { get { return "EmployerOnlyW2Code"; } }
            public static short EmployerOnlyW2Code { get { return 61; } }

            public static string GetEmployerOnlyW2Code(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(EmployerOnlyW2Code, 0);
            }

            public static void SetEmployerOnlyW2Code(IMMD recordMMD, string value)
            {
                recordMMD.PutField(EmployerOnlyW2Code, 0, value);
            }



            public static string MiscDeductionW2CodeId { get { return "MiscDeductionW2Code"; } }
            public static short MiscDeductionW2Code { get { return 62; } }

            public static string GetMiscDeductionW2Code(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MiscDeductionW2Code, 0);
            }

            public static void SetMiscDeductionW2Code(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MiscDeductionW2Code, 0, value);
            }



            /// <summary>
            /// PflEmployeeTransNum is field 63; PflEmployerTransNum at 64 closes the field list.
            /// </summary>
            public static string PflEmployeeTransNumId { get { return "PflEmployeeTransNum"; } }
            public static short PflEmployeeTransNum { get { return 63; } }

            public static string GetPflEmployeeTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PflEmployeeTransNum, 0);
            }

            public static void SetPflEmployeeTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PflEmployeeTransNum, 0, value);
            }



            public static string PflEmployerTransNumId { get { return "PflEmployerTransNum"; } }
            public static short PflEmployerTransNum { get { return 64; } }

            public static string GetPflEmployerTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PflEmployerTransNum, 0);
            }

            public static void SetPflEmployerTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PflEmployerTransNum, 0, value);
            }
        }

        /// <summary>
        /// Relation numbers form a set separate from field numbers. Tj is 1 and Tt is 2, the same
        /// shorts as CheckNumber and Units, but they are passed only to relation calls on IMMD,
        /// never to field calls. Relation values are ulong, not strings.
        /// </summary>
        public class Relations
        {
            public static string TjId { get { return "Tj"; } }
            public static short Tj { get { return 1; } }

            /// <summary>
            /// Returns a view over the whole Tj relation, built by RelationView.Create.
            /// </summary>
            public static RelationView GetTj(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Tj);
            }

            /// <summary>
            /// Shifts the zero-based subIndex to the 1-based position used by Retrieve's loop, so
            /// subIndex 0 reads position 1.
            /// </summary>
            public static ulong GetTj(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Tj, subIndex + 1);
            }

            /// <summary>
            /// This is the same count Retrieve uses as its loop bound.
            /// </summary>
            public static int TjCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Tj);
            }

            /// <summary>
            /// values[0] goes to position 1. A null array throws on values.Length, and an empty
            /// array writes nothing.
            /// </summary>
            public static void SetTj(IMMD recordMMD, ulong[] values)
            {
                for (var j = 0; j < values.Length; j++) {
                    recordMMD.PutRelation(Tj, j + 1, values[j]);
                }
            }

            /// <summary>
            /// Writes one position: subIndex 4 writes position 5.
            /// </summary>
            public static void SetTj(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Tj, subIndex + 1, value);
            }



            /// <summary>
            /// Tt is relation 2 and single-valued, so it has no count or positional helpers.
            /// </summary>
            public static string TtId { get { return "Tt"; } }
            public static short Tt { get { return 2; } }

            /// <summary>
            /// Reads Tt with the overload that takes no position, the same call Retrieve makes.
            /// </summary>
            public static ulong GetTt(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Tt);
            }

            /// <summary>
            /// Writes Tt with the overload that takes no position, the same call Store makes.
            /// </summary>
            public static void SetTt(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Tt, value);
            }
        }
    }
}
