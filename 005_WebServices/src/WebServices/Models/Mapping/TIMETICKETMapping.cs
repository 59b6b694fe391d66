/*
 * Maps a TIMETICKET object to and from an IMMD record in both directions: Retrieve copies record
 * values onto the object and Store copies object values back into the record. Both walk the same
 * three fixed fields, twenty-five repeating subfields and thirteen relations. Each step runs only
 * when includeAll is true or the item's string Id is in requiredFields or requiredRelations, so
 * callers can move a chosen subset. The nested Fields and Relations classes hold those selection
 * Ids, the numeric codes the record calls take, and per-item static helpers that read or write one
 * record directly. Record positions are one-based while object lists and helper subIndex arguments
 * are zero-based, so the code converts between them with plus or minus one.
 */
using Belrelor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds only static code and no fields of its own, so each call works solely on the record and
    /// item it is given and no state carries over between calls.
    /// </summary>
    public class TIMETICKETMapping
    {
        /// <summary>
        /// Fills item from recordMMD. When includeAll is true the || short-circuits and neither set
        /// is read, so both may be null; when it is false both sets must be non-null or the first
        /// Contains throws NullReferenceException. Properties whose Id is not selected keep
        /// whatever the caller left in them. Selected list properties get new lists rather than
        /// being appended to, so calling Retrieve twice on one item does not double the values.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, TIMETICKET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Selection compares the string Id, not the numeric code: PeriodStartDateId yields
            // "PeriodStartDate", so a requiredFields set containing that exact string, as matched
            // by the set's own comparer, turns this copy on.
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.PeriodStartDateId))
            {
                // Fixed fields use negative codes and their own typed getters; this date is read
                // through GetFixedDate with code -2, the same call Fields.GetPeriodStartDate
                // makes.
                item.PeriodStartDate = recordMMD.GetFixedDate(TIMETICKETMapping.Fields.PeriodStartDate);
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.PeriodEndDateId))
            {
                // Read on its own with code -4; selecting PeriodStartDate does not pull in this
                // value, and the reverse holds too.
                item.PeriodEndDate = recordMMD.GetFixedDate(TIMETICKETMapping.Fields.PeriodEndDate);
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.FlagId))
            {
                // Flag is the third fixed field, code -6, read as an unsigned 16-bit value, which
                // is the type SetFlag and GetFlag also use.
                item.Flag = recordMMD.GetFixedFieldU16(TIMETICKETMapping.Fields.Flag);
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DateId))
            {
                // Repeating fields start here: a fresh List<string> replaces whatever the item
                // held, then AddRange copies the array GetSubfieldArray returns for code 1.
                // AddRange needs that array to be non-null.
                item.Date = new List<System.String>();
                item.Date.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Date));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.TimeFromId))
            {
                // TimeFrom, code 2, follows the Date pattern; creating the list before AddRange
                // means the item's list is never one left over from an earlier Retrieve.
                item.TimeFrom = new List<System.String>();
                item.TimeFrom.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.TimeFrom));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.TimeToId))
            {
                // TimeTo, code 3. Date, TimeFrom and TimeTo are filled by separate calls, so this
                // method places no rule on their lengths matching.
                item.TimeTo = new List<System.String>();
                item.TimeTo.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.TimeTo));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.UnitsId))
            {
                // Units, code 4, stays a list of strings exactly as the record gives them; this
                // mapping parses no numbers.
                item.Units = new List<System.String>();
                item.Units.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Units));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.RateId))
            {
                // Rate, code 5, like Units, is copied as text with no conversion.
                item.Rate = new List<System.String>();
                item.Rate.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Rate));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DepartmentId))
            {
                // Department, code 6; requesting it needs the Id "Department" in requiredFields.
                item.Department = new List<System.String>();
                item.Department.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Department));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DeductionId))
            {
                // Deduction, code 7, copied the same way as the fields above.
                item.Deduction = new List<System.String>();
                item.Deduction.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Deduction));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DescriptionId))
            {
                // Description, code 8.
                item.Description = new List<System.String>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Description));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.AdvanceId))
            {
                // Advance, code 9, again held as strings rather than numbers.
                item.Advance = new List<System.String>();
                item.Advance.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.Advance));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.LineCodeId))
            {
                // LineCode, code 10.
                item.LineCode = new List<System.String>();
                item.LineCode.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.LineCode));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.WorkCompId))
            {
                // WorkComp, code 11, the last field before the ten VarVar fields.
                item.WorkComp = new List<System.String>();
                item.WorkComp.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.WorkComp));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar0Id))
            {
                // The VarVar fields take consecutive codes 12 through 21, so VarVarN has code 12 +
                // N; this one is 12.
                item.VarVar0 = new List<System.String>();
                item.VarVar0.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar0));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar1Id))
            {
                // VarVar1, code 13; each VarVar field has its own Id, so they can be selected one
                // at a time.
                item.VarVar1 = new List<System.String>();
                item.VarVar1.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar1));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar2Id))
            {
                // VarVar2, code 14.
                item.VarVar2 = new List<System.String>();
                item.VarVar2.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar2));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar3Id))
            {
                // VarVar3, code 15.
                item.VarVar3 = new List<System.String>();
                item.VarVar3.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar3));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar4Id))
            {
                // VarVar4, code 16, from 12 + 4.
                item.VarVar4 = new List<System.String>();
                item.VarVar4.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar4));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar5Id))
            {
                // VarVar5, code 17.
                item.VarVar5 = new List<System.String>();
                item.VarVar5.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar5));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar6Id))
            {
                // VarVar6, code 18.
                item.VarVar6 = new List<System.String>();
                item.VarVar6.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar6));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar7Id))
            {
                // VarVar7, code 19.
                item.VarVar7 = new List<System.String>();
                item.VarVar7.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar7));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar8Id))
            {
                // VarVar8, code 20.
                item.VarVar8 = new List<System.String>();
                item.VarVar8.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar8));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar9Id))
            {
                // VarVar9, code 21, the end of the VarVar run.
                item.VarVar9 = new List<System.String>();
                item.VarVar9.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.VarVar9));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.WageCodeId))
            {
                // WageCode, code 22.
                item.WageCode = new List<System.String>();
                item.WageCode.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.WageCode));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobCostId))
            {
                // JobCost, code 23, copied as text like the other amounts.
                item.JobCost = new List<System.String>();
                item.JobCost.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.JobCost));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobAmountId))
            {
                // JobAmount, code 24.
                item.JobAmount = new List<System.String>();
                item.JobAmount.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.JobAmount));
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobBillDateId))
            {
                // JobBillDate, code 25, the highest field code. It comes back as strings through
                // GetSubfieldArray, unlike the period dates, which come from GetFixedDate as
                // DateTime?.
                item.JobBillDate = new List<System.String>();
                item.JobBillDate.AddRange(recordMMD.GetSubfieldArray(TIMETICKETMapping.Fields.JobBillDate));
            }
            // Relations are selected through requiredRelations, a separate set from
            // requiredFields, so putting "Name" in requiredFields does not select this relation.
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.NameId))
            {
                item.Name = new List<System.UInt64>();
                // Relation positions are one-based and r runs from 1 through RelationCount
                // inclusive. For a count of 3 it reads positions 1, 2 and 3 and appends them in
                // order, so list index 0 holds position 1. A count of 0 leaves an empty, non-null
                // list. RelationCount is called again each time the condition is tested.
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Name); r++)
                {
                    item.Name.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Name, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.GlId))
            {
                // Gl uses relation code 2 with the same one-based loop; each relation list holds
                // UInt64 values.
                item.Gl = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Gl); r++)
                {
                    item.Gl.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Gl, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.SpareId))
            {
                // Spare, relation code 3, is filled the same way even though the shown code gives
                // it no other role.
                item.Spare = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Spare); r++)
                {
                    item.Spare.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Spare, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.CheckPaidById))
            {
                // CheckPaidBy, relation code 4.
                item.CheckPaidBy = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.CheckPaidBy); r++)
                {
                    item.CheckPaidBy.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.CheckPaidBy, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.CategoryId))
            {
                // Category, relation code 5.
                item.Category = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Category); r++)
                {
                    item.Category.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Category, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobId))
            {
                // Job, relation code 6; JobId here is the selection string "Job", not a record
                // value.
                item.Job = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Job); r++)
                {
                    item.Job.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Job, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc2Id))
            {
                // Pc2, relation code 7; Pc3 and Pc4 follow as 8 and 9.
                item.Pc2 = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Pc2); r++)
                {
                    item.Pc2.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Pc2, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc3Id))
            {
                // Pc3, relation code 8.
                item.Pc3 = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Pc3); r++)
                {
                    item.Pc3.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Pc3, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc4Id))
            {
                // Pc4, relation code 9.
                item.Pc4 = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Pc4); r++)
                {
                    item.Pc4.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Pc4, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.GjId))
            {
                // Gj, relation code 10.
                item.Gj = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.Gj); r++)
                {
                    item.Gj.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.Gj, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobBillSiId))
            {
                // JobBillSi, relation code 11.
                item.JobBillSi = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.JobBillSi); r++)
                {
                    item.JobBillSi.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.JobBillSi, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobSalesGlId))
            {
                // JobSalesGl, relation code 12.
                item.JobSalesGl = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.JobSalesGl); r++)
                {
                    item.JobSalesGl.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.JobSalesGl, r));
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobCosGlId))
            {
                // JobCosGl, relation code 13, the last relation read.
                item.JobCosGl = new List<System.UInt64>();
                for(int r=1; r <= recordMMD.RelationCount(TIMETICKETMapping.Relations.JobCosGl); r++)
                {
                    item.JobCosGl.Add(recordMMD.GetRelation(TIMETICKETMapping.Relations.JobCosGl, r));
                }
            }
        }

        /// <summary>
        /// Writes item into recordMMD with the same selection rule as Retrieve, including the need
        /// for non-null sets when includeAll is false. Fixed fields are written as they stand. Null
        /// subfield lists are skipped without touching the item. Null relation lists are replaced
        /// on the item by empty lists, so Store changes its input. Only positions 1 through each
        /// list's Count get a PutField or PutRelation call, and none is made for higher positions.
        /// </summary>
        public static void Store(IMMD recordMMD, TIMETICKET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.PeriodStartDateId))
            {
                // Fixed fields have no null check on the item's value: whenever selected, whatever
                // PeriodStartDate holds is passed to PutFixedFieldDate with code -2.
                recordMMD.PutFixedFieldDate(TIMETICKETMapping.Fields.PeriodStartDate, item.PeriodStartDate);
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.PeriodEndDateId))
            {
                // Written independently with code -4, in the same fixed order as Retrieve reads
                // it.
                recordMMD.PutFixedFieldDate(TIMETICKETMapping.Fields.PeriodEndDate, item.PeriodEndDate);
            }
            if(includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.FlagId))
            {
                // Flag is written through PutFixedFieldU16 with code -6 whenever it is selected.
                recordMMD.PutFixedFieldU16(TIMETICKETMapping.Fields.Flag, item.Flag);
            }
            // A repeating field needs both the selection and a non-null list. A null Date list
            // skips the write entirely and leaves item.Date null, unlike the relation branch
            // below.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DateId)) && item.Date != null)
            {
                // s runs from 1 to Count so it can be the record position while s - 1 indexes the
                // list; ["a", "b"] gives PutField(code 1, 1, "a") then PutField(code 1, 2, "b").
                // An empty list makes no call.
                for(int s=1; s <= item.Date.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Date, s, item.Date[s - 1]);
                }
            }
            // TimeFrom, code 2, is written by the same loop; a null list is skipped.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.TimeFromId)) && item.TimeFrom != null)
            {
                for(int s=1; s <= item.TimeFrom.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.TimeFrom, s, item.TimeFrom[s - 1]);
                }
            }
            // TimeTo, code 3, is written separately from TimeFrom, so lists of different lengths
            // are each written to their own Count.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.TimeToId)) && item.TimeTo != null)
            {
                for(int s=1; s <= item.TimeTo.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.TimeTo, s, item.TimeTo[s - 1]);
                }
            }
            // Units, code 4: the strings go to the record as they are, with no formatting here.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.UnitsId)) && item.Units != null)
            {
                for(int s=1; s <= item.Units.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Units, s, item.Units[s - 1]);
                }
            }
            // Rate, code 5.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.RateId)) && item.Rate != null)
            {
                for(int s=1; s <= item.Rate.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Rate, s, item.Rate[s - 1]);
                }
            }
            // Department, code 6.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DepartmentId)) && item.Department != null)
            {
                for(int s=1; s <= item.Department.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Department, s, item.Department[s - 1]);
                }
            }
            // Deduction, code 7.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DeductionId)) && item.Deduction != null)
            {
                for(int s=1; s <= item.Deduction.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Deduction, s, item.Deduction[s - 1]);
                }
            }
            // Description, code 8.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.DescriptionId)) && item.Description != null)
            {
                for(int s=1; s <= item.Description.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Description, s, item.Description[s - 1]);
                }
            }
            // Advance, code 9.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.AdvanceId)) && item.Advance != null)
            {
                for(int s=1; s <= item.Advance.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.Advance, s, item.Advance[s - 1]);
                }
            }
            // LineCode, code 10.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.LineCodeId)) && item.LineCode != null)
            {
                for(int s=1; s <= item.LineCode.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.LineCode, s, item.LineCode[s - 1]);
                }
            }
            // WorkComp, code 11.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.WorkCompId)) && item.WorkComp != null)
            {
                for(int s=1; s <= item.WorkComp.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.WorkComp, s, item.WorkComp[s - 1]);
                }
            }
            // VarVar0, code 12; the VarVar block writes codes 12 to 21 in order.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar0Id)) && item.VarVar0 != null)
            {
                for(int s=1; s <= item.VarVar0.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar0, s, item.VarVar0[s - 1]);
                }
            }
            // VarVar1, code 13.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar1Id)) && item.VarVar1 != null)
            {
                for(int s=1; s <= item.VarVar1.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar1, s, item.VarVar1[s - 1]);
                }
            }
            // VarVar2, code 14.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar2Id)) && item.VarVar2 != null)
            {
                for(int s=1; s <= item.VarVar2.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar2, s, item.VarVar2[s - 1]);
                }
            }
            // VarVar3, code 15.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar3Id)) && item.VarVar3 != null)
            {
                for(int s=1; s <= item.VarVar3.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar3, s, item.VarVar3[s - 1]);
                }
            }
            // VarVar4, code 16.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar4Id)) && item.VarVar4 != null)
            {
                for(int s=1; s <= item.VarVar4.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar4, s, item.VarVar4[s - 1]);
                }
            }
            // VarVar5, code 17.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar5Id)) && item.VarVar5 != null)
            {
                for(int s=1; s <= item.VarVar5.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar5, s, item.VarVar5[s - 1]);
                }
            }
            // VarVar6, code 18.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar6Id)) && item.VarVar6 != null)
            {
                for(int s=1; s <= item.VarVar6.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar6, s, item.VarVar6[s - 1]);
                }
            }
            // VarVar7, code 19.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar7Id)) && item.VarVar7 != null)
            {
                for(int s=1; s <= item.VarVar7.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar7, s, item.VarVar7[s - 1]);
                }
            }
            // VarVar8, code 20.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar8Id)) && item.VarVar8 != null)
            {
                for(int s=1; s <= item.VarVar8.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar8, s, item.VarVar8[s - 1]);
                }
            }
            // VarVar9, code 21.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.VarVar9Id)) && item.VarVar9 != null)
            {
                for(int s=1; s <= item.VarVar9.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.VarVar9, s, item.VarVar9[s - 1]);
                }
            }
            // WageCode, code 22.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.WageCodeId)) && item.WageCode != null)
            {
                for(int s=1; s <= item.WageCode.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.WageCode, s, item.WageCode[s - 1]);
                }
            }
            // JobCost, code 23.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobCostId)) && item.JobCost != null)
            {
                for(int s=1; s <= item.JobCost.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.JobCost, s, item.JobCost[s - 1]);
                }
            }
            // JobAmount, code 24.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobAmountId)) && item.JobAmount != null)
            {
                for(int s=1; s <= item.JobAmount.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.JobAmount, s, item.JobAmount[s - 1]);
                }
            }
            // JobBillDate, code 25, the last subfield written; like the others it is text, not a
            // fixed date.
            if((includeAll || requiredFields.Contains(TIMETICKETMapping.Fields.JobBillDateId)) && item.JobBillDate != null)
            {
                for(int s=1; s <= item.JobBillDate.Count; s++)
                {
                    recordMMD.PutField(TIMETICKETMapping.Fields.JobBillDate, s, item.JobBillDate[s - 1]);
                }
            }
            // Relations differ from subfields on null: the code assigns an empty list back to
            // item.Name instead of skipping. After Store, a selected relation property is
            // therefore never null, and the loop below simply makes no calls.
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.NameId))
            {
                item.Name = item.Name ?? new List<System.UInt64>();
                // Here r is zero-based for the list and r + 1 is the record position, so Name =
                // [10, 20] writes 10 at position 1 and 20 at position 2, the same numbering
                // Retrieve reads back.
                for (int r = 0; r < item.Name.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Name, r + 1, item.Name[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.GlId))
            {
                // Gl, relation code 2: null becomes an empty list on the item, then each value
                // goes to position r + 1.
                item.Gl = item.Gl ?? new List<System.UInt64>();
                for (int r = 0; r < item.Gl.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Gl, r + 1, item.Gl[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.SpareId))
            {
                // Spare, relation code 3, follows the same null-to-empty rule.
                item.Spare = item.Spare ?? new List<System.UInt64>();
                for (int r = 0; r < item.Spare.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Spare, r + 1, item.Spare[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.CheckPaidById))
            {
                // CheckPaidBy, relation code 4.
                item.CheckPaidBy = item.CheckPaidBy ?? new List<System.UInt64>();
                for (int r = 0; r < item.CheckPaidBy.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.CheckPaidBy, r + 1, item.CheckPaidBy[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.CategoryId))
            {
                // Category, relation code 5.
                item.Category = item.Category ?? new List<System.UInt64>();
                for (int r = 0; r < item.Category.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Category, r + 1, item.Category[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobId))
            {
                // Job, relation code 6.
                item.Job = item.Job ?? new List<System.UInt64>();
                for (int r = 0; r < item.Job.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Job, r + 1, item.Job[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc2Id))
            {
                // Pc2, relation code 7.
                item.Pc2 = item.Pc2 ?? new List<System.UInt64>();
                for (int r = 0; r < item.Pc2.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Pc2, r + 1, item.Pc2[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc3Id))
            {
                // Pc3, relation code 8.
                item.Pc3 = item.Pc3 ?? new List<System.UInt64>();
                for (int r = 0; r < item.Pc3.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Pc3, r + 1, item.Pc3[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.Pc4Id))
            {
                // Pc4, relation code 9.
                item.Pc4 = item.Pc4 ?? new List<System.UInt64>();
                for (int r = 0; r < item.Pc4.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Pc4, r + 1, item.Pc4[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.GjId))
            {
                // Gj, relation code 10.
                item.Gj = item.Gj ?? new List<System.UInt64>();
                for (int r = 0; r < item.Gj.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.Gj, r + 1, item.Gj[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobBillSiId))
            {
                // JobBillSi, relation code 11.
                item.JobBillSi = item.JobBillSi ?? new List<System.UInt64>();
                for (int r = 0; r < item.JobBillSi.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.JobBillSi, r + 1, item.JobBillSi[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobSalesGlId))
            {
                // JobSalesGl, relation code 12.
                item.JobSalesGl = item.JobSalesGl ?? new List<System.UInt64>();
                for (int r = 0; r < item.JobSalesGl.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.JobSalesGl, r + 1, item.JobSalesGl[r]);
                }
            }
            if (includeAll || requiredRelations.Contains(TIMETICKETMapping.Relations.JobCosGlId))
            {
                // JobCosGl, relation code 13, the last write Store makes.
                item.JobCosGl = item.JobCosGl ?? new List<System.UInt64>();
                for (int r = 0; r < item.JobCosGl.Count; r++)
                {
                    recordMMD.PutRelation(TIMETICKETMapping.Relations.JobCosGl, r + 1, item.JobCosGl[r]);
                }
            }
        }
        /// <summary>
        /// Static lookup for the field side. Each field has an Id string used for selection and an
        /// Int16 code passed to the record calls; the three fixed fields also carry a Size. Every
        /// value comes from a getter with no backing state, so it cannot change at run time.
        /// Per-field static accessors follow the codes and reach the record directly, outside
        /// Retrieve and Store.
        /// </summary>
        public class Fields
        {
			/// <summary>
			/// Each Id string equals the name of the field it stands for; callers put these strings
			/// into requiredFields.
			/// </summary>
			public static System.String PeriodStartDateId
			{
				get
				{
					return "PeriodStartDate";
				}
			}
			/// <summary>
			/// Negative codes mark fixed fields, read and written through typed calls: -2 here,
			/// then -4 and -6, stepping by two.
			/// </summary>
			public static System.Int16 PeriodStartDate
			{
				get
				{
					return -2;
				}
			}
			/// <summary>
			/// Size reported for this fixed field is 2, the same as PeriodEndDateSize and FlagSize.
			/// </summary>
			public static System.Int16 PeriodStartDateSize
			{
				get
				{
					return 2;
				}
			}

			public static System.String PeriodEndDateId
			{
				get
				{
					return "PeriodEndDate";
				}
			}
			/// <summary>
			/// Code -4, next in the negative sequence after PeriodStartDate.
			/// </summary>
			public static System.Int16 PeriodEndDate
			{
				get
				{
					return -4;
				}
			}
			public static System.Int16 PeriodEndDateSize
			{
				get
				{
					return 2;
				}
			}

			public static System.String FlagId
			{
				get
				{
					return "Flag";
				}
			}
			/// <summary>
			/// Code -6 is the last fixed field; the Flag accessors use it with the U16 record
			/// calls.
			/// </summary>
			public static System.Int16 Flag
			{
				get
				{
					return -6;
				}
			}
			public static System.Int16 FlagSize
			{
				get
				{
					return 2;
				}
			}

			/// <summary>
			/// Repeating fields start here; their codes are positive and run from 1 to 25 in
			/// declaration order without gaps.
			/// </summary>
			public static System.String DateId
			{
				get
				{
					return "Date";
				}
			}
			/// <summary>
			/// Code 1 is also Relations.Name, but Date goes to field calls and Name to relation
			/// calls, so the two do not meet in this file.
			/// </summary>
			public static System.Int16 Date
			{
				get
				{
					return 1;
				}
			}

			public static System.String TimeFromId
			{
				get
				{
					return "TimeFrom";
				}
			}
			public static System.Int16 TimeFrom
			{
				get
				{
					return 2;
				}
			}

			public static System.String TimeToId
			{
				get
				{
					return "TimeTo";
				}
			}
			public static System.Int16 TimeTo
			{
				get
				{
					return 3;
				}
			}

			public static System.String UnitsId
			{
				get
				{
					return "Units";
				}
			}
			public static System.Int16 Units
			{
				get
				{
					return 4;
				}
			}

			public static System.String RateId
			{
				get
				{
					return "Rate";
				}
			}
			public static System.Int16 Rate
			{
				get
				{
					return 5;
				}
			}

			public static System.String DepartmentId
			{
				get
				{
					return "Department";
				}
			}
			public static System.Int16 Department
			{
				get
				{
					return 6;
				}
			}

			public static System.String DeductionId
			{
				get
				{
					return "Deduction";
				}
			}
			public static System.Int16 Deduction
			{
				get
				{
					return 7;
				}
			}

			public static System.String DescriptionId
			{
				get
				{
					return "Description";
				}
			}
			public static System.Int16 Description
			{
				get
				{
					return 8;
				}
			}

			public static System.String AdvanceId
			{
				get
				{
					return "Advance";
				}
			}
			public static System.Int16 Advance
			{
				get
				{
					return 9;
				}
			}

			public static System.String LineCodeId
			{
				get
				{
					return "LineCode";
				}
			}
			public static System.Int16 LineCode
			{
				get
				{
					return 10;
				}
			}

			public static System.String WorkCompId
			{
				get
				{
					return "WorkComp";
				}
			}
			public static System.Int16 WorkComp
			{
				get
				{
					return 11;
				}
			}

			/// <summary>
			/// The ten VarVar Ids are "VarVar0" to "VarVar9", matching their code offsets from 12.
			/// </summary>
			public static System.String VarVar0Id
			{
				get
				{
					return "VarVar0";
				}
			}
			public static System.Int16 VarVar0
			{
				get
				{
					return 12;
				}
			}

			public static System.String VarVar1Id
			{
				get
				{
					return "VarVar1";
				}
			}
			public static System.Int16 VarVar1
			{
				get
				{
					return 13;
				}
			}

			public static System.String VarVar2Id
			{
				get
				{
					return "VarVar2";
				}
			}
			public static System.Int16 VarVar2
			{
				get
				{
					return 14;
				}
			}

			public static System.String VarVar3Id
			{
				get
				{
					return "VarVar3";
				}
			}
			public static System.Int16 VarVar3
			{
				get
				{
					return 15;
				}
			}

			public static System.String VarVar4Id
			{
				get
				{
					return "VarVar4";
				}
			}
			public static System.Int16 VarVar4
			{
				get
				{
					return 16;
				}
			}

			public static System.String VarVar5Id
			{
				get
				{
					return "VarVar5";
				}
			}
			public static System.Int16 VarVar5
			{
				get
				{
					return 17;
				}
			}

			public static System.String VarVar6Id
			{
				get
				{
					return "VarVar6";
				}
			}
			public static System.Int16 VarVar6
			{
				get
				{
					return 18;
				}
			}

			public static System.String VarVar7Id
			{
				get
				{
					return "VarVar7";
				}
			}
			public static System.Int16 VarVar7
			{
				get
				{
					return 19;
				}
			}

			public static System.String VarVar8Id
			{
				get
				{
					return "VarVar8";
				}
			}
			public static System.Int16 VarVar8
			{
				get
				{
					return 20;
				}
			}

			public static System.String VarVar9Id
			{
				get
				{
					return "VarVar9";
				}
			}
			public static System.Int16 VarVar9
			{
				get
				{
					return 21;
				}
			}

			public static System.String WageCodeId
			{
				get
				{
					return "WageCode";
				}
			}
			public static System.Int16 WageCode
			{
				get
				{
					return 22;
				}
			}

			public static System.String JobCostId
			{
				get
				{
					return "JobCost";
				}
			}
			public static System.Int16 JobCost
			{
				get
				{
					return 23;
				}
			}

			public static System.String JobAmountId
			{
				get
				{
					return "JobAmount";
				}
			}
			public static System.Int16 JobAmount
			{
				get
				{
					return 24;
				}
			}

			public static System.String JobBillDateId
			{
				get
				{
					return "JobBillDate";
				}
			}
			/// <summary>
			/// 25 is the highest field code; a new field placed after it would take 26 to keep the
			/// sequence unbroken.
			/// </summary>
			public static System.Int16 JobBillDate
			{
				get
				{
					return 25;
				}
			}
			/// <summary>
			/// Reads one fixed date without building a TIMETICKET; it returns GetFixedDate's
			/// DateTime? for code -2, which can be null.
			/// </summary>
			public static DateTime? GetPeriodStartDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(Fields.PeriodStartDate);
			}
			/// <summary>
			/// Writes the fixed date without any selection check; a null value is passed to
			/// PutFixedFieldDate as is.
			/// </summary>
			public static void SetPeriodStartDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(Fields.PeriodStartDate, value);
			}
			/// <summary>
			/// Same single read as GetPeriodStartDate but with code -4.
			/// </summary>
			public static DateTime? GetPeriodEndDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(Fields.PeriodEndDate);
			}
			/// <summary>
			/// Single write of the end date with code -4.
			/// </summary>
			public static void SetPeriodEndDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(Fields.PeriodEndDate, value);
			}
			/// <summary>
			/// Returns the raw unsigned 16-bit Flag value for code -6 with no interpretation of its
			/// bits.
			/// </summary>
			public static System.UInt16 GetFlag(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(Fields.Flag);
			}
			/// <summary>
			/// Writes all 16 bits of Flag at once; to change one bit, read with GetFlag, change it
			/// and write it back.
			/// </summary>
			public static void SetFlag(IMMD recordMMD, System.UInt16 value)
			{
				recordMMD.PutFixedFieldU16(Fields.Flag, value);
			}
			/// <summary>
			/// The overload without subIndex hands code 1 and the record to FieldView.Create
			/// instead of copying values into a list as Retrieve does.
			/// </summary>
			public static FieldView GetDate(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Date);
			}
			/// <summary>
			/// subIndex is zero-based and one is added for the record position, so subIndex 0 reads
			/// position 1 and subIndex 2 reads position 3. This method makes no range check.
			/// </summary>
			public static System.String GetDate(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Date, subIndex + 1);
			}
			/// <summary>
			/// Returns SubfieldCount for code 1. A count of 3 pairs with subIndex values 0, 1 and 2
			/// in GetDate, which map to positions 1, 2 and 3.
			/// </summary>
			public static int DateCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Date);
			}
			/// <summary>
			/// Writes values[0] to position 1 onward. A null array throws NullReferenceException at
			/// values.Length, an empty one writes nothing, and positions above values.Length get no
			/// call.
			/// </summary>
			public static void SetDate(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Date, s, values[s - 1]);
				}
			}
			/// <summary>
			/// Zero-based like GetDate: subIndex 4 writes position 5.
			/// </summary>
			public static void SetDate(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Date, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over TimeFrom, code 2.
			/// </summary>
			public static FieldView GetTimeFrom(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.TimeFrom);
			}
			/// <summary>
			/// subIndex 0 reads TimeFrom position 1.
			/// </summary>
			public static System.String GetTimeFrom(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.TimeFrom, subIndex + 1);
			}
			public static int TimeFromCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.TimeFrom);
			}
			/// <summary>
			/// Same loop as SetDate, on code 2.
			/// </summary>
			public static void SetTimeFrom(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.TimeFrom, s, values[s - 1]);
				}
			}
			public static void SetTimeFrom(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.TimeFrom, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over TimeTo, code 3.
			/// </summary>
			public static FieldView GetTimeTo(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.TimeTo);
			}
			/// <summary>
			/// Zero-based subIndex, one-based position, code 3.
			/// </summary>
			public static System.String GetTimeTo(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.TimeTo, subIndex + 1);
			}
			public static int TimeToCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.TimeTo);
			}
			/// <summary>
			/// Writes the array to TimeTo from position 1 up.
			/// </summary>
			public static void SetTimeTo(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.TimeTo, s, values[s - 1]);
				}
			}
			public static void SetTimeTo(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.TimeTo, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Units, code 4.
			/// </summary>
			public static FieldView GetUnits(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Units);
			}
			/// <summary>
			/// Returns one Units entry as text; subIndex 1 reads position 2.
			/// </summary>
			public static System.String GetUnits(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Units, subIndex + 1);
			}
			public static int UnitsCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Units);
			}
			/// <summary>
			/// Units array written one entry per position, starting at 1.
			/// </summary>
			public static void SetUnits(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Units, s, values[s - 1]);
				}
			}
			public static void SetUnits(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Units, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Rate, code 5.
			/// </summary>
			public static FieldView GetRate(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Rate);
			}
			/// <summary>
			/// One Rate entry as a string; no number conversion happens here.
			/// </summary>
			public static System.String GetRate(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Rate, subIndex + 1);
			}
			public static int RateCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Rate);
			}
			/// <summary>
			/// Rate array written from position 1 onward.
			/// </summary>
			public static void SetRate(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Rate, s, values[s - 1]);
				}
			}
			public static void SetRate(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Rate, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Department, code 6.
			/// </summary>
			public static FieldView GetDepartment(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Department);
			}
			public static System.String GetDepartment(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Department, subIndex + 1);
			}
			/// <summary>
			/// SubfieldCount for code 6.
			/// </summary>
			public static int DepartmentCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Department);
			}
			/// <summary>
			/// Department array written from position 1 onward.
			/// </summary>
			public static void SetDepartment(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Department, s, values[s - 1]);
				}
			}
			public static void SetDepartment(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Department, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Deduction, code 7.
			/// </summary>
			public static FieldView GetDeduction(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Deduction);
			}
			public static System.String GetDeduction(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Deduction, subIndex + 1);
			}
			/// <summary>
			/// SubfieldCount for code 7.
			/// </summary>
			public static int DeductionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Deduction);
			}
			/// <summary>
			/// Deduction array written from position 1 onward.
			/// </summary>
			public static void SetDeduction(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Deduction, s, values[s - 1]);
				}
			}
			public static void SetDeduction(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Deduction, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Description, code 8.
			/// </summary>
			public static FieldView GetDescription(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Description);
			}
			/// <summary>
			/// subIndex + 1 gives the Description position.
			/// </summary>
			public static System.String GetDescription(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Description, subIndex + 1);
			}
			public static int DescriptionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Description);
			}
			/// <summary>
			/// Description array written from position 1 onward.
			/// </summary>
			public static void SetDescription(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Description, s, values[s - 1]);
				}
			}
			public static void SetDescription(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Description, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over Advance, code 9.
			/// </summary>
			public static FieldView GetAdvance(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.Advance);
			}
			public static System.String GetAdvance(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.Advance, subIndex + 1);
			}
			public static int AdvanceCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.Advance);
			}
			/// <summary>
			/// Advance array written from position 1 onward.
			/// </summary>
			public static void SetAdvance(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.Advance, s, values[s - 1]);
				}
			}
			public static void SetAdvance(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.Advance, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over LineCode, code 10.
			/// </summary>
			public static FieldView GetLineCode(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.LineCode);
			}
			public static System.String GetLineCode(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.LineCode, subIndex + 1);
			}
			public static int LineCodeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.LineCode);
			}
			/// <summary>
			/// LineCode array written from position 1 onward.
			/// </summary>
			public static void SetLineCode(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.LineCode, s, values[s - 1]);
				}
			}
			public static void SetLineCode(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.LineCode, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over WorkComp, code 11.
			/// </summary>
			public static FieldView GetWorkComp(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.WorkComp);
			}
			public static System.String GetWorkComp(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.WorkComp, subIndex + 1);
			}
			public static int WorkCompCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.WorkComp);
			}
			/// <summary>
			/// WorkComp array written from position 1 onward.
			/// </summary>
			public static void SetWorkComp(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.WorkComp, s, values[s - 1]);
				}
			}
			public static void SetWorkComp(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.WorkComp, subIndex + 1, value);
			}
			/// <summary>
			/// VarVar accessors all follow this form, differing only in their code from 12 to 21.
			/// </summary>
			public static FieldView GetVarVar0(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar0);
			}
			/// <summary>
			/// subIndex 0 reads VarVar0 position 1.
			/// </summary>
			public static System.String GetVarVar0(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar0, subIndex + 1);
			}
			public static int VarVar0Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar0);
			}
			/// <summary>
			/// VarVar0 array written from position 1 onward.
			/// </summary>
			public static void SetVarVar0(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar0, s, values[s - 1]);
				}
			}
			public static void SetVarVar0(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar0, subIndex + 1, value);
			}
			public static FieldView GetVarVar1(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar1);
			}
			public static System.String GetVarVar1(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar1, subIndex + 1);
			}
			/// <summary>
			/// SubfieldCount for VarVar1, code 13.
			/// </summary>
			public static int VarVar1Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar1);
			}
			public static void SetVarVar1(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar1, s, values[s - 1]);
				}
			}
			public static void SetVarVar1(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar1, subIndex + 1, value);
			}
			public static FieldView GetVarVar2(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar2);
			}
			public static System.String GetVarVar2(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar2, subIndex + 1);
			}
			public static int VarVar2Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar2);
			}
			/// <summary>
			/// VarVar2, code 14, array written from position 1.
			/// </summary>
			public static void SetVarVar2(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar2, s, values[s - 1]);
				}
			}
			public static void SetVarVar2(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar2, subIndex + 1, value);
			}
			public static FieldView GetVarVar3(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar3);
			}
			public static System.String GetVarVar3(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar3, subIndex + 1);
			}
			public static int VarVar3Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar3);
			}
			/// <summary>
			/// VarVar3, code 15, array written from position 1.
			/// </summary>
			public static void SetVarVar3(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar3, s, values[s - 1]);
				}
			}
			public static void SetVarVar3(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar3, subIndex + 1, value);
			}
			public static FieldView GetVarVar4(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar4);
			}
			public static System.String GetVarVar4(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar4, subIndex + 1);
			}
			public static int VarVar4Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar4);
			}
			/// <summary>
			/// VarVar4, code 16, array written from position 1.
			/// </summary>
			public static void SetVarVar4(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar4, s, values[s - 1]);
				}
			}
			public static void SetVarVar4(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar4, subIndex + 1, value);
			}
			public static FieldView GetVarVar5(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar5);
			}
			public static System.String GetVarVar5(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar5, subIndex + 1);
			}
			public static int VarVar5Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar5);
			}
			/// <summary>
			/// VarVar5, code 17, array written from position 1.
			/// </summary>
			public static void SetVarVar5(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar5, s, values[s - 1]);
				}
			}
			public static void SetVarVar5(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar5, subIndex + 1, value);
			}
			public static FieldView GetVarVar6(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar6);
			}
			public static System.String GetVarVar6(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar6, subIndex + 1);
			}
			public static int VarVar6Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar6);
			}
			/// <summary>
			/// VarVar6, code 18, array written from position 1.
			/// </summary>
			public static void SetVarVar6(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar6, s, values[s - 1]);
				}
			}
			public static void SetVarVar6(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar6, subIndex + 1, value);
			}
			public static FieldView GetVarVar7(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar7);
			}
			public static System.String GetVarVar7(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar7, subIndex + 1);
			}
			public static int VarVar7Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar7);
			}
			/// <summary>
			/// VarVar7, code 19, array written from position 1.
			/// </summary>
			public static void SetVarVar7(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar7, s, values[s - 1]);
				}
			}
			public static void SetVarVar7(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar7, subIndex + 1, value);
			}
			public static FieldView GetVarVar8(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar8);
			}
			public static System.String GetVarVar8(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar8, subIndex + 1);
			}
			public static int VarVar8Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar8);
			}
			/// <summary>
			/// VarVar8, code 20, array written from position 1.
			/// </summary>
			public static void SetVarVar8(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar8, s, values[s - 1]);
				}
			}
			public static void SetVarVar8(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar8, subIndex + 1, value);
			}
			public static FieldView GetVarVar9(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.VarVar9);
			}
			public static System.String GetVarVar9(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.VarVar9, subIndex + 1);
			}
			public static int VarVar9Count(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.VarVar9);
			}
			/// <summary>
			/// VarVar9, code 21, array written from position 1.
			/// </summary>
			public static void SetVarVar9(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.VarVar9, s, values[s - 1]);
				}
			}
			public static void SetVarVar9(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.VarVar9, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over WageCode, code 22.
			/// </summary>
			public static FieldView GetWageCode(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.WageCode);
			}
			public static System.String GetWageCode(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.WageCode, subIndex + 1);
			}
			public static int WageCodeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.WageCode);
			}
			/// <summary>
			/// WageCode array written from position 1 onward.
			/// </summary>
			public static void SetWageCode(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.WageCode, s, values[s - 1]);
				}
			}
			public static void SetWageCode(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.WageCode, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over JobCost, code 23.
			/// </summary>
			public static FieldView GetJobCost(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.JobCost);
			}
			public static System.String GetJobCost(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.JobCost, subIndex + 1);
			}
			public static int JobCostCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.JobCost);
			}
			/// <summary>
			/// JobCost array written from position 1 onward.
			/// </summary>
			public static void SetJobCost(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.JobCost, s, values[s - 1]);
				}
			}
			public static void SetJobCost(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.JobCost, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over JobAmount, code 24.
			/// </summary>
			public static FieldView GetJobAmount(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.JobAmount);
			}
			public static System.String GetJobAmount(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.JobAmount, subIndex + 1);
			}
			public static int JobAmountCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.JobAmount);
			}
			/// <summary>
			/// JobAmount array written from position 1 onward.
			/// </summary>
			public static void SetJobAmount(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.JobAmount, s, values[s - 1]);
				}
			}
			public static void SetJobAmount(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.JobAmount, subIndex + 1, value);
			}
			/// <summary>
			/// FieldView over JobBillDate, code 25, the last field accessor.
			/// </summary>
			public static FieldView GetJobBillDate(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Fields.JobBillDate);
			}
			/// <summary>
			/// Returns the bill date as stored text; unlike the period dates, nothing turns it into
			/// a DateTime.
			/// </summary>
			public static System.String GetJobBillDate(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Fields.JobBillDate, subIndex + 1);
			}
			public static int JobBillDateCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Fields.JobBillDate);
			}
			/// <summary>
			/// JobBillDate array written from position 1 onward; a null array throws at
			/// values.Length.
			/// </summary>
			public static void SetJobBillDate(IMMD recordMMD, string[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutField(Fields.JobBillDate, s, values[s - 1]);
				}
			}
			/// <summary>
			/// Single JobBillDate write; subIndex 0 goes to position 1.
			/// </summary>
			public static void SetJobBillDate(IMMD recordMMD, int subIndex, System.String value)
			{
				recordMMD.PutField(Fields.JobBillDate, subIndex + 1, value);
			}
		}
        /// <summary>
        /// Same layout as Fields for the thirteen relations: Id strings checked against
        /// requiredRelations, Int16 codes 1 to 13, then per-relation accessors. Relation values are
        /// UInt64 rather than strings, and counts come from RelationCount instead of SubfieldCount.
        /// </summary>
        public class Relations
        {
			/// <summary>
			/// Relation Ids are matched against requiredRelations, never requiredFields.
			/// </summary>
			public static System.String NameId
			{
				get
				{
					return "Name";
				}
			}
			/// <summary>
			/// Relation codes start at 1 and run without gaps to 13 for JobCosGl.
			/// </summary>
			public static System.Int16 Name
			{
				get
				{
					return 1;
				}
			}
			public static System.String GlId
			{
				get
				{
					return "Gl";
				}
			}
			public static System.Int16 Gl
			{
				get
				{
					return 2;
				}
			}
			public static System.String SpareId
			{
				get
				{
					return "Spare";
				}
			}
			public static System.Int16 Spare
			{
				get
				{
					return 3;
				}
			}
			public static System.String CheckPaidById
			{
				get
				{
					return "CheckPaidBy";
				}
			}
			public static System.Int16 CheckPaidBy
			{
				get
				{
					return 4;
				}
			}
			public static System.String CategoryId
			{
				get
				{
					return "Category";
				}
			}
			public static System.Int16 Category
			{
				get
				{
					return 5;
				}
			}
			public static System.String JobId
			{
				get
				{
					return "Job";
				}
			}
			public static System.Int16 Job
			{
				get
				{
					return 6;
				}
			}
			public static System.String Pc2Id
			{
				get
				{
					return "Pc2";
				}
			}
			public static System.Int16 Pc2
			{
				get
				{
					return 7;
				}
			}
			public static System.String Pc3Id
			{
				get
				{
					return "Pc3";
				}
			}
			public static System.Int16 Pc3
			{
				get
				{
					return 8;
				}
			}
			public static System.String Pc4Id
			{
				get
				{
					return "Pc4";
				}
			}
			public static System.Int16 Pc4
			{
				get
				{
					return 9;
				}
			}
			public static System.String GjId
			{
				get
				{
					return "Gj";
				}
			}
			public static System.Int16 Gj
			{
				get
				{
					return 10;
				}
			}
			public static System.String JobBillSiId
			{
				get
				{
					return "JobBillSi";
				}
			}
			public static System.Int16 JobBillSi
			{
				get
				{
					return 11;
				}
			}
			public static System.String JobSalesGlId
			{
				get
				{
					return "JobSalesGl";
				}
			}
			public static System.Int16 JobSalesGl
			{
				get
				{
					return 12;
				}
			}
			public static System.String JobCosGlId
			{
				get
				{
					return "JobCosGl";
				}
			}
			public static System.Int16 JobCosGl
			{
				get
				{
					return 13;
				}
			}
			/// <summary>
			/// Hands relation code 1 and the record to RelationView.Create, the relation
			/// counterpart of FieldView.
			/// </summary>
			public static RelationView GetName(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Name);
			}
			/// <summary>
			/// subIndex 0 reads relation position 1; this is the one-based scheme Retrieve's loop
			/// walks.
			/// </summary>
			public static System.UInt64 GetName(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Name, subIndex + 1);
			}
			/// <summary>
			/// Returns RelationCount for code 1, the same bound Retrieve's loop uses.
			/// </summary>
			public static int NameCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Name);
			}
			/// <summary>
			/// UInt64 values go to positions 1 to Length, as Store writes them. A null array throws
			/// NullReferenceException, and positions above Length get no call.
			/// </summary>
			public static void SetName(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Name, s, values[s - 1]);
				}
			}
			/// <summary>
			/// Writes one relation value; subIndex 2 goes to position 3.
			/// </summary>
			public static void SetName(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Name, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Gl, code 2.
			/// </summary>
			public static RelationView GetGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Gl);
			}
			public static System.UInt64 GetGl(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Gl, subIndex + 1);
			}
			public static int GlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Gl);
			}
			/// <summary>
			/// Gl array written from position 1 onward.
			/// </summary>
			public static void SetGl(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Gl, s, values[s - 1]);
				}
			}
			public static void SetGl(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Gl, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Spare, code 3.
			/// </summary>
			public static RelationView GetSpare(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Spare);
			}
			public static System.UInt64 GetSpare(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Spare, subIndex + 1);
			}
			public static int SpareCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Spare);
			}
			/// <summary>
			/// Spare array written from position 1 onward.
			/// </summary>
			public static void SetSpare(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Spare, s, values[s - 1]);
				}
			}
			public static void SetSpare(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Spare, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over CheckPaidBy, code 4.
			/// </summary>
			public static RelationView GetCheckPaidBy(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.CheckPaidBy);
			}
			public static System.UInt64 GetCheckPaidBy(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.CheckPaidBy, subIndex + 1);
			}
			public static int CheckPaidByCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.CheckPaidBy);
			}
			/// <summary>
			/// CheckPaidBy array written from position 1 onward.
			/// </summary>
			public static void SetCheckPaidBy(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.CheckPaidBy, s, values[s - 1]);
				}
			}
			public static void SetCheckPaidBy(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.CheckPaidBy, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Category, code 5.
			/// </summary>
			public static RelationView GetCategory(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Category);
			}
			public static System.UInt64 GetCategory(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Category, subIndex + 1);
			}
			public static int CategoryCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Category);
			}
			/// <summary>
			/// Category array written from position 1 onward.
			/// </summary>
			public static void SetCategory(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Category, s, values[s - 1]);
				}
			}
			public static void SetCategory(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Category, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Job, code 6.
			/// </summary>
			public static RelationView GetJob(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Job);
			}
			public static System.UInt64 GetJob(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Job, subIndex + 1);
			}
			public static int JobCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Job);
			}
			/// <summary>
			/// Job array written from position 1 onward.
			/// </summary>
			public static void SetJob(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Job, s, values[s - 1]);
				}
			}
			public static void SetJob(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Job, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Pc2, code 7.
			/// </summary>
			public static RelationView GetPc2(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Pc2);
			}
			public static System.UInt64 GetPc2(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Pc2, subIndex + 1);
			}
			public static int Pc2Count(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Pc2);
			}
			/// <summary>
			/// Pc2 array written from position 1 onward.
			/// </summary>
			public static void SetPc2(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Pc2, s, values[s - 1]);
				}
			}
			public static void SetPc2(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Pc2, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Pc3, code 8.
			/// </summary>
			public static RelationView GetPc3(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Pc3);
			}
			public static System.UInt64 GetPc3(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Pc3, subIndex + 1);
			}
			public static int Pc3Count(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Pc3);
			}
			/// <summary>
			/// Pc3 array written from position 1 onward.
			/// </summary>
			public static void SetPc3(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Pc3, s, values[s - 1]);
				}
			}
			public static void SetPc3(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Pc3, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Pc4, code 9.
			/// </summary>
			public static RelationView GetPc4(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Pc4);
			}
			public static System.UInt64 GetPc4(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Pc4, subIndex + 1);
			}
			public static int Pc4Count(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Pc4);
			}
			/// <summary>
			/// Pc4 array written from position 1 onward.
			/// </summary>
			public static void SetPc4(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Pc4, s, values[s - 1]);
				}
			}
			public static void SetPc4(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Pc4, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over Gj, code 10.
			/// </summary>
			public static RelationView GetGj(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.Gj);
			}
			public static System.UInt64 GetGj(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.Gj, subIndex + 1);
			}
			public static int GjCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.Gj);
			}
			/// <summary>
			/// Gj array written from position 1 onward.
			/// </summary>
			public static void SetGj(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.Gj, s, values[s - 1]);
				}
			}
			public static void SetGj(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.Gj, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over JobBillSi, code 11.
			/// </summary>
			public static RelationView GetJobBillSi(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.JobBillSi);
			}
			public static System.UInt64 GetJobBillSi(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.JobBillSi, subIndex + 1);
			}
			public static int JobBillSiCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.JobBillSi);
			}
			/// <summary>
			/// JobBillSi array written from position 1 onward.
			/// </summary>
			public static void SetJobBillSi(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.JobBillSi, s, values[s - 1]);
				}
			}
			public static void SetJobBillSi(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.JobBillSi, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over JobSalesGl, code 12.
			/// </summary>
			public static RelationView GetJobSalesGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.JobSalesGl);
			}
			public static System.UInt64 GetJobSalesGl(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.JobSalesGl, subIndex + 1);
			}
			public static int JobSalesGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.JobSalesGl);
			}
			/// <summary>
			/// JobSalesGl array written from position 1 onward.
			/// </summary>
			public static void SetJobSalesGl(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.JobSalesGl, s, values[s - 1]);
				}
			}
			public static void SetJobSalesGl(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.JobSalesGl, subIndex + 1, value);
			}
			/// <summary>
			/// RelationView over JobCosGl, code 13, the last relation.
			/// </summary>
			public static RelationView GetJobCosGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, Relations.JobCosGl);
			}
			/// <summary>
			/// subIndex + 1 gives the JobCosGl position, so subIndex 0 reads position 1.
			/// </summary>
			public static System.UInt64 GetJobCosGl(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetRelation(Relations.JobCosGl, subIndex + 1);
			}
			public static int JobCosGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(Relations.JobCosGl);
			}
			/// <summary>
			/// JobCosGl array written from position 1 onward; an empty array writes nothing.
			/// </summary>
			public static void SetJobCosGl(IMMD recordMMD, UInt64[] values)
			{
				for(int s=1; s <= values.Length; s++)
				{
					recordMMD.PutRelation(Relations.JobCosGl, s, values[s - 1]);
				}
			}
			/// <summary>
			/// Single JobCosGl write at position subIndex + 1.
			/// </summary>
			public static void SetJobCosGl(IMMD recordMMD, int subIndex, System.UInt64 value)
			{
				recordMMD.PutRelation(Relations.JobCosGl, subIndex + 1, value);
			}
		}
    }
}
