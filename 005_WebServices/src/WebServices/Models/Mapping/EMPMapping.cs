/*
 * Copies data between a Belrelor.IMMD record and an EMP object, and describes the record's layout
 * through named constants and one-value accessors. Retrieve reads selected values from the record
 * into the object, and Store writes selected values from the object back. Both choose what to
 * touch either with the includeAll flag or by looking up names in two string sets, one for fields
 * and one for relations. The nested Fields class covers 56 fixed-offset values, read as dates,
 * 16-bit or 32-bit numbers, and 77 numbered text fields, ten of them multi-valued. The nested
 * Relations class covers 30 numbered relations holding ulong values, five of them multi-valued. No
 * state is kept between calls: every method works only on the record and object passed to it.
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Static mapper with no instance state. Retrieve, Store and the nested accessors use literal
    /// offsets and numbers that repeat the values of the Fields and Relations constants instead of
    /// reading them. A layout change must therefore be made by hand in every place that names the
    /// value. Retrieve and Store must stay mirror images of each other, same offset, same width,
    /// same number, for a value to survive a read-then-write round trip.
    /// </summary>
    public class EMPMapping
    {
        /// <summary>
        /// Fills item from recordMMD in a fixed order: fixed-offset values first, then numbered
        /// text fields, then relations. A value is read when includeAll is true or its name string
        /// is in the matching set. Because || short-circuits, neither set is touched when
        /// includeAll is true, so both may then be null; otherwise both must be non-null.
        /// Properties that are not selected keep whatever item already held, so a reused object can
        /// mix old and new values. item itself must be non-null.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, EMP item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The name tested is the Id string, which equals the property name. A caller wanting
            // only this value puts "TerminatedDate" in requiredFields. Field names and relation
            // names are checked in separate sets, so a name placed in the wrong set selects
            // nothing.
            if (includeAll || requiredFields.Contains(Fields.TerminatedDateId))
            {
                // Fixed values are addressed by negative offsets. The magnitude of each offset
                // equals the running total of the Size constants up to and including that field.
                // This first date has size 2, so its offset is -2. GetFixedDate yields a nullable
                // DateTime, matching the DateTime? accessors in Fields.
                item.TerminatedDate = recordMMD.GetFixedDate(-2);
            }
            if (includeAll || requiredFields.Contains(Fields.BirthDateId))
            {
                // Each offset is the previous offset minus the current field's own size. For this
                // second date: -2 - 2 = -4.
                item.BirthDate = recordMMD.GetFixedDate(-4);
            }
            if (includeAll || requiredFields.Contains(Fields.HireDateId))
            {
                // -4 - 2 = -6. Every date in this opening run has size 2, so the dates sit two
                // apart.
                item.HireDate = recordMMD.GetFixedDate(-6);
            }
            if (includeAll || requiredFields.Contains(Fields.LastPaidDateId))
            {
                // -6 - 2 = -8 closes the run of four leading dates, whose sizes add up to 8.
                item.LastPaidDate = recordMMD.GetFixedDate(-8);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxClassificationId))
            {
                // First 16-bit value: -8 - 2 = -10. It is read with GetFixedFieldU16 and is
                // separate from TaxClassification2, a 32-bit value much further out at -152.
                // Selecting one name never fills the other.
                item.TaxClassification = recordMMD.GetFixedFieldU16(-10);
            }
            if (includeAll || requiredFields.Contains(Fields.PayRateId))
            {
                // First 32-bit value, with size 4: -10 - 4 = -14. The offsets step by 4 for as
                // long as consecutive U32 values continue.
                item.PayRate = recordMMD.GetFixedFieldU32(-14);
            }
            if (includeAll || requiredFields.Contains(Fields.SalaryId))
            {
                // -14 - 4 = -18. PayRate and Salary are separate 32-bit slots, and either can be
                // selected alone.
                item.Salary = recordMMD.GetFixedFieldU32(-18);
            }
            if (includeAll || requiredFields.Contains(Fields.ChecksThisMonthId))
            {
                // A 16-bit value between two 32-bit runs: -18 - 2 = -20. That is why the next
                // offset is -24 and not -22.
                item.ChecksThisMonth = recordMMD.GetFixedFieldU16(-20);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdGrossId))
            {
                // -20 - 4 = -24 starts a run of eight consecutive U32 values, YtdGross through
                // YtdNet, whose offsets step down by 4 to -52.
                item.YtdGross = recordMMD.GetFixedFieldU32(-24);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFitId))
            {
                // Second of the eight: -24 - 4 = -28.
                item.YtdFit = recordMMD.GetFixedFieldU32(-28);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSitId))
            {
                // -28 - 4 = -32. The offset keeps falling by this field's size of 4.
                item.YtdSit = recordMMD.GetFixedFieldU32(-32);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdLocalId))
            {
                // -32 - 4 = -36. Fourth of the eight-value U32 run.
                item.YtdLocal = recordMMD.GetFixedFieldU32(-36);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFicaId))
            {
                // -36 - 4 = -40, the midpoint of the run that began at -24.
                item.YtdFica = recordMMD.GetFixedFieldU32(-40);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSdiId))
            {
                // -40 - 4 = -44. Read with the same 32-bit call as its neighbours.
                item.YtdSdi = recordMMD.GetFixedFieldU32(-44);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOtherDeductionsId))
            {
                // -44 - 4 = -48, the second-to-last value before the run ends at -52.
                item.YtdOtherDeductions = recordMMD.GetFixedFieldU32(-48);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNetId))
            {
                // Last of the eight: -48 - 4 = -52. Eight fields of size 4 cover 32 units, from
                // magnitude 20 to 52.
                item.YtdNet = recordMMD.GetFixedFieldU32(-52);
            }
            if (includeAll || requiredFields.Contains(Fields.UnitsPerPeriodId))
            {
                // A pair of 16-bit values interrupts the 32-bit values here. -52 - 2 = -54.
                item.UnitsPerPeriod = recordMMD.GetFixedFieldU16(-54);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                // Second of the 16-bit pair: -54 - 2 = -56. It is read as a plain ushort, and no
                // bit-level handling happens in this mapper.
                item.Flag = recordMMD.GetFixedFieldU16(-56);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFitId))
            {
                // The 32-bit values resume after the 16-bit pair: -56 - 4 = -60. This starts a run
                // of seventeen U32 values that ends at YtdSuiEmployer, -124.
                item.YtdNontaxedFit = recordMMD.GetFixedFieldU32(-60);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPrepaidId))
            {
                // -60 - 4 = -64.
                item.YtdPrepaid = recordMMD.GetFixedFieldU32(-64);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdMedicareId))
            {
                // -64 - 4 = -68.
                item.YtdMedicare = recordMMD.GetFixedFieldU32(-68);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPretaxDeductionsId))
            {
                // -68 - 4 = -72. Each read is independent, so the order of these blocks does not
                // affect the values read.
                item.YtdPretaxDeductions = recordMMD.GetFixedFieldU32(-72);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFicaId))
            {
                // -72 - 4 = -76. This begins a group of seven YtdNontaxed values at consecutive
                // 4-step offsets, -76 through -100.
                item.YtdNontaxedFica = recordMMD.GetFixedFieldU32(-76);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedMedicareId))
            {
                // -76 - 4 = -80.
                item.YtdNontaxedMedicare = recordMMD.GetFixedFieldU32(-80);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFuiId))
            {
                // -80 - 4 = -84.
                item.YtdNontaxedFui = recordMMD.GetFixedFieldU32(-84);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSitId))
            {
                // -84 - 4 = -88.
                item.YtdNontaxedSit = recordMMD.GetFixedFieldU32(-88);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSdiId))
            {
                // -88 - 4 = -92.
                item.YtdNontaxedSdi = recordMMD.GetFixedFieldU32(-92);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSuiId))
            {
                // -92 - 4 = -96.
                item.YtdNontaxedSui = recordMMD.GetFixedFieldU32(-96);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedLitId))
            {
                // -96 - 4 = -100 ends the YtdNontaxed group begun at -76.
                item.YtdNontaxedLit = recordMMD.GetFixedFieldU32(-100);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSuiEmployeeId))
            {
                // -100 - 4 = -104. YtdSuiEmployee and YtdSuiEmployer, at -124, are separate slots
                // with separate names.
                item.YtdSuiEmployee = recordMMD.GetFixedFieldU32(-104);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdEicId))
            {
                // -104 - 4 = -108.
                item.YtdEic = recordMMD.GetFixedFieldU32(-108);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdReimburseId))
            {
                // -108 - 4 = -112.
                item.YtdReimburse = recordMMD.GetFixedFieldU32(-112);
            }
            if (includeAll || requiredFields.Contains(Fields.Ytd401KId))
            {
                // -112 - 4 = -116. The Id string "Ytd401K" has a capital K, and the name lookup
                // must match it as written.
                item.Ytd401K = recordMMD.GetFixedFieldU32(-116);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFuiId))
            {
                // -116 - 4 = -120.
                item.YtdFui = recordMMD.GetFixedFieldU32(-120);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSuiEmployerId))
            {
                // -120 - 4 = -124 closes the seventeen-value U32 run begun at -60. Seventeen
                // fields of size 4 cover 68 units, from magnitude 56 to 124.
                item.YtdSuiEmployer = recordMMD.GetFixedFieldU32(-124);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionsId))
            {
                // A lone 16-bit value: -124 - 2 = -126.
                item.Deductions = recordMMD.GetFixedFieldU16(-126);
            }
            if (includeAll || requiredFields.Contains(Fields.EpaDateId))
            {
                // The dates resume with size 2: -126 - 2 = -128.
                item.EpaDate = recordMMD.GetFixedDate(-128);
            }
            if (includeAll || requiredFields.Contains(Fields.I9DateId))
            {
                // -128 - 2 = -130, directly after EpaDate.
                item.I9Date = recordMMD.GetFixedDate(-130);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaMedId))
            {
                // Back to 32-bit values: -130 - 4 = -134. This starts a run of four YtdCafeteria
                // values.
                item.YtdCafeteriaMed = recordMMD.GetFixedFieldU32(-134);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaChildcareId))
            {
                // -134 - 4 = -138.
                item.YtdCafeteriaChildcare = recordMMD.GetFixedFieldU32(-138);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaIns50kId))
            {
                // -138 - 4 = -142. The name ends in a lowercase k ("YtdCafeteriaIns50k"), unlike
                // "Ytd401K".
                item.YtdCafeteriaIns50k = recordMMD.GetFixedFieldU32(-142);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaAdoptId))
            {
                // -142 - 4 = -146 ends the four YtdCafeteria values.
                item.YtdCafeteriaAdopt = recordMMD.GetFixedFieldU32(-146);
            }
            if (includeAll || requiredFields.Contains(Fields.RehireDateId))
            {
                // The last date in the layout: -146 - 2 = -148. Seven dates in all are read with
                // GetFixedDate.
                item.RehireDate = recordMMD.GetFixedDate(-148);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxClassification2Id))
            {
                // Unlike TaxClassification at -10, this value is read as 32 bits: -148 - 4 = -152.
                // From here every fixed value to the end has size 4.
                item.TaxClassification2 = recordMMD.GetFixedFieldU32(-152);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth1EmployeeId))
            {
                // -152 - 4 = -156. This begins two employee and employer pairs at consecutive
                // offsets.
                item.YtdOth1Employee = recordMMD.GetFixedFieldU32(-156);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth1EmployerId))
            {
                // -156 - 4 = -160.
                item.YtdOth1Employer = recordMMD.GetFixedFieldU32(-160);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth2EmployeeId))
            {
                // -160 - 4 = -164.
                item.YtdOth2Employee = recordMMD.GetFixedFieldU32(-164);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth2EmployerId))
            {
                // -164 - 4 = -168 ends the two YtdOth pairs.
                item.YtdOth2Employer = recordMMD.GetFixedFieldU32(-168);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCompanyPaidHealthId))
            {
                // -168 - 4 = -172.
                item.YtdCompanyPaidHealth = recordMMD.GetFixedFieldU32(-172);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPflEmployeeId))
            {
                // -172 - 4 = -176. This starts three YtdPfl-named values ending at -184.
                item.YtdPflEmployee = recordMMD.GetFixedFieldU32(-176);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPflEmployerId))
            {
                // -176 - 4 = -180.
                item.YtdPflEmployer = recordMMD.GetFixedFieldU32(-180);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedPflId))
            {
                // -180 - 4 = -184.
                item.YtdNontaxedPfl = recordMMD.GetFixedFieldU32(-184);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step3Id))
            {
                // -184 - 4 = -188. This starts the four W4Step values.
                item.W4Step3 = recordMMD.GetFixedFieldU32(-188);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4aId))
            {
                // -188 - 4 = -192.
                item.W4Step4a = recordMMD.GetFixedFieldU32(-192);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4bId))
            {
                // -192 - 4 = -196.
                item.W4Step4b = recordMMD.GetFixedFieldU32(-196);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4cId))
            {
                // Last fixed value: -196 - 4 = -200. In total, 7 dates and 5 U16 values of size 2
                // plus 44 U32 values of size 4 give 14 + 10 + 176 = 200, so this offset's
                // magnitude equals the whole fixed area.
                item.W4Step4c = recordMMD.GetFixedFieldU32(-200);
            }
            // Text fields start here, numbered from 1. Field 1 is one of the ten multi-valued
            // fields, and its list is rebuilt from scratch whenever it is selected.
            if (includeAll || requiredFields.Contains(Fields.AlphaNameId))
            {
                // A new list is assigned instead of clearing the old one. Any other reference the
                // caller kept to the previous list still holds its old contents.
                item.AlphaName = new List<string>();
                // GetSubfieldArray(1) supplies the entries of field 1, and AddRange appends them
                // in the order returned. List index i therefore corresponds to the entry Store
                // later writes at position i + 1.
                item.AlphaName.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(Fields.SsnoId))
            {
                // Single-valued text fields are read with subfield index 0, while multi-valued
                // ones are addressed per entry from position 1 upward. Text field numbers are a
                // separate sequence from the negative fixed offsets above.
                item.Ssno = recordMMD.GetFieldString(2, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.EmergencyPhoneId))
            {
                // Field 3, read as text with subfield 0 like every single-valued field.
                item.EmergencyPhone = recordMMD.GetFieldString(3, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DriversLicenseId))
            {
                // Field 4. DriversLicense and DriversLicenseExpires (field 42) are separate fields
                // with separate names.
                item.DriversLicense = recordMMD.GetFieldString(4, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.JobDescriptionId))
            {
                // Field 5, read as one string through subfield 0.
                item.JobDescription = recordMMD.GetFieldString(5, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DepartmentId))
            {
                // Field 6. The result is a string; no lookup into any other record happens here.
                item.Department = recordMMD.GetFieldString(6, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.AccruedVacationHoursId))
            {
                // Field 7. The hours value is kept as a string, and no numeric conversion happens
                // in this mapper.
                item.AccruedVacationHours = recordMMD.GetFieldString(7, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.AccruedSickHoursId))
            {
                // Field 8, read as text like the vacation hours in field 7.
                item.AccruedSickHours = recordMMD.GetFieldString(8, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionFormulaId))
            {
                // Field 9 is multi-valued. Selecting it always replaces the property with a new
                // list, even when the record has no entries, so it never stays null after this
                // block.
                item.DeductionFormula = new List<string>();
                // Entries of field 9 are appended in the order GetSubfieldArray returns them.
                // Store writes them back by list index + 1.
                item.DeductionFormula.AddRange(recordMMD.GetSubfieldArray(9));
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionFrequencyId))
            {
                // Field 10, multi-valued. It gets the same fresh-list treatment as field 9 next to
                // it.
                item.DeductionFrequency = new List<string>();
                // Appends every entry GetSubfieldArray(10) returns. The list's count then equals
                // the number of entries returned.
                item.DeductionFrequency.AddRange(recordMMD.GetSubfieldArray(10));
            }
            if (includeAll || requiredFields.Contains(Fields.PeriodId))
            {
                // Field 11, single-valued text read with subfield 0.
                item.Period = recordMMD.GetFieldString(11, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.StateId))
            {
                // Field 12, single-valued.
                item.State = recordMMD.GetFieldString(12, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // Field 13 is multi-valued text. A new list is made each time, so comments from an
                // earlier read of another record cannot remain.
                item.Comments = new List<string>();
                // Entries of field 13 are appended in returned order. CommentsDate (64) and
                // CommentsImportant (65) are separate single-valued fields, not part of this list.
                item.Comments.AddRange(recordMMD.GetSubfieldArray(13));
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentFederalId))
            {
                // Field 14. The three TaxAdjustment fields sit at consecutive numbers 14, 15 and
                // 16.
                item.TaxAdjustmentFederal = recordMMD.GetFieldString(14, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentStateId))
            {
                // Field 15, the second of the TaxAdjustment trio.
                item.TaxAdjustmentState = recordMMD.GetFieldString(15, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentLocalId))
            {
                // Field 16, the last of the TaxAdjustment trio.
                item.TaxAdjustmentLocal = recordMMD.GetFieldString(16, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.AmnestyNumberId))
            {
                // Field 17, single-valued text.
                item.AmnestyNumber = recordMMD.GetFieldString(17, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WorkersCompCodeId))
            {
                // Field 18. WorkersCompCode here and WageWorkComp (field 55) are distinct fields.
                item.WorkersCompCode = recordMMD.GetFieldString(18, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionWhenId))
            {
                // Field 19 is multi-valued. The property is reset to a fresh list before the
                // entries are added.
                item.DeductionWhen = new List<string>();
                // Appends the entries of field 19 in the order returned.
                item.DeductionWhen.AddRange(recordMMD.GetSubfieldArray(19));
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionCutoffId))
            {
                // Field 20, single-valued, sits between the multi-valued fields 19 and 21.
                item.DeductionCutoff = recordMMD.GetFieldString(20, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionAccumulationId))
            {
                // Field 21 is multi-valued, so it gets a new list on every selected read.
                item.DeductionAccumulation = new List<string>();
                // Appends field 21's entries. Field 22 next to it follows the same steps.
                item.DeductionAccumulation.AddRange(recordMMD.GetSubfieldArray(21));
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionTaxTypeId))
            {
                // Field 22, multi-valued text, given a fresh list.
                item.DeductionTaxType = new List<string>();
                // Appends field 22's entries in returned order.
                item.DeductionTaxType.AddRange(recordMMD.GetSubfieldArray(22));
            }
            if (includeAll || requiredFields.Contains(Fields.PayLocalityId))
            {
                // Field 23, single-valued text.
                item.PayLocality = recordMMD.GetFieldString(23, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // VarVar0 through VarVar9 occupy consecutive field numbers 24 to 33, so VarVarN is
                // field 24 + N. For example, VarVar7 is field 31.
                item.VarVar0 = recordMMD.GetFieldString(24, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                // VarVar1 is field 25 (24 + 1).
                item.VarVar1 = recordMMD.GetFieldString(25, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                // VarVar2 is field 26.
                item.VarVar2 = recordMMD.GetFieldString(26, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                // VarVar3 is field 27.
                item.VarVar3 = recordMMD.GetFieldString(27, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                // VarVar4 is field 28.
                item.VarVar4 = recordMMD.GetFieldString(28, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                // VarVar5 is field 29.
                item.VarVar5 = recordMMD.GetFieldString(29, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                // VarVar6 is field 30.
                item.VarVar6 = recordMMD.GetFieldString(30, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                // VarVar7 is field 31.
                item.VarVar7 = recordMMD.GetFieldString(31, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                // VarVar8 is field 32.
                item.VarVar8 = recordMMD.GetFieldString(32, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                // VarVar9 is field 33, the last of the ten-field group.
                item.VarVar9 = recordMMD.GetFieldString(33, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxTableOverrideId))
            {
                // Field 34, single-valued text read with subfield 0.
                item.TaxTableOverride = recordMMD.GetFieldString(34, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PhotoId))
            {
                // Photo is text field 35. Image, relation 30, is read separately through the
                // relation calls and requiredRelations.
                item.Photo = recordMMD.GetFieldString(35, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.FormulaDescriptionId))
            {
                // Field 36 is multi-valued and gets a fresh list.
                item.FormulaDescription = new List<string>();
                // Appends field 36's entries in order. FormulaDescription is separate from
                // DeductionFormula in field 9.
                item.FormulaDescription.AddRange(recordMMD.GetSubfieldArray(36));
            }
            if (includeAll || requiredFields.Contains(Fields.YtdMiscDeductionId))
            {
                // Field 37 holds multi-valued text. YtdMiscGl (relation 6) and the YtdMisc
                // relations 19 to 23 are handled in the relation section, not here.
                item.YtdMiscDeduction = new List<string>();
                // Appends field 37's entries. The amounts stay strings, with no numeric parsing.
                item.YtdMiscDeduction.AddRange(recordMMD.GetSubfieldArray(37));
            }
            if (includeAll || requiredFields.Contains(Fields.EpaNumberId))
            {
                // Field 38. EpaNumber is text, while EpaDate is the fixed date at -128.
                item.EpaNumber = recordMMD.GetFieldString(38, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.I9TitleId))
            {
                // Field 39. The I9 text fields run 39 to 41, and I9Date is the fixed date at -130.
                item.I9Title = recordMMD.GetFieldString(39, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.I9IssuedById))
            {
                // Field 40.
                item.I9IssuedBy = recordMMD.GetFieldString(40, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.I9DocNumberId))
            {
                // Field 41, the last of the I9 text fields.
                item.I9DocNumber = recordMMD.GetFieldString(41, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DriversLicenseExpiresId))
            {
                // Field 42. The expiry is kept as text here, unlike the fixed dates read with
                // GetFixedDate.
                item.DriversLicenseExpires = recordMMD.GetFieldString(42, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ProofOfAutoInsuranceId))
            {
                // Field 43.
                item.ProofOfAutoInsurance = recordMMD.GetFieldString(43, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.AutoInsuranceExpiresId))
            {
                // Field 44, another expiry kept as text.
                item.AutoInsuranceExpires = recordMMD.GetFieldString(44, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.NextVacationId))
            {
                // Field 45.
                item.NextVacation = recordMMD.GetFieldString(45, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VacationDaysId))
            {
                // Field 46, read as text.
                item.VacationDays = recordMMD.GetFieldString(46, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.EducationCertificationId))
            {
                // Field 47.
                item.EducationCertification = recordMMD.GetFieldString(47, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DegreeId))
            {
                // Field 48.
                item.Degree = recordMMD.GetFieldString(48, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CertificateExpiresId))
            {
                // Field 49, text.
                item.CertificateExpires = recordMMD.GetFieldString(49, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CompanyOwnedEquipmentId))
            {
                // Field 50 is the last multi-valued text field. Its list is replaced on every
                // selected read.
                item.CompanyOwnedEquipment = new List<string>();
                // Appends field 50's entries. After this block the ten multi-valued fields (1, 9,
                // 10, 13, 19, 21, 22, 36, 37, 50) have all been handled.
                item.CompanyOwnedEquipment.AddRange(recordMMD.GetSubfieldArray(50));
            }
            if (includeAll || requiredFields.Contains(Fields.ReturnEquipmentDateId))
            {
                // Field 51, single-valued. Every remaining text field up to 77 is single-valued.
                item.ReturnEquipmentDate = recordMMD.GetFieldString(51, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionW2CodeId))
            {
                // Field 52.
                item.DeductionW2Code = recordMMD.GetFieldString(52, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageCodeId))
            {
                // Field 53. The Wage fields run 53 to 57, and field 75 also carries a Wage name.
                item.WageCode = recordMMD.GetFieldString(53, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageDescriptionId))
            {
                // Field 54.
                item.WageDescription = recordMMD.GetFieldString(54, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageWorkCompId))
            {
                // Field 55.
                item.WageWorkComp = recordMMD.GetFieldString(55, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageRateId))
            {
                // Field 56. The rate is text here, separate from the fixed 32-bit PayRate at -14.
                item.WageRate = recordMMD.GetFieldString(56, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageTaxCodeId))
            {
                // Field 57, last of the consecutive Wage fields.
                item.WageTaxCode = recordMMD.GetFieldString(57, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdYnId))
            {
                // Field 58. The six Dd-named fields run 58 to 63.
                item.DdYn = recordMMD.GetFieldString(58, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdBankRoutingId))
            {
                // Field 59, read as text.
                item.DdBankRouting = recordMMD.GetFieldString(59, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdBankAccountId))
            {
                // Field 60, read as text with subfield 0 like its neighbours.
                item.DdBankAccount = recordMMD.GetFieldString(60, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdAmountId))
            {
                // Field 61, text.
                item.DdAmount = recordMMD.GetFieldString(61, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdPercentId))
            {
                // Field 62, text.
                item.DdPercent = recordMMD.GetFieldString(62, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.DdCsId))
            {
                // Field 63, last of the Dd-named fields.
                item.DdCs = recordMMD.GetFieldString(63, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsDateId))
            {
                // Field 64, single-valued. It is not tied to the entries of the multi-valued field
                // 13.
                item.CommentsDate = recordMMD.GetFieldString(64, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsImportantId))
            {
                // Field 65.
                item.CommentsImportant = recordMMD.GetFieldString(65, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdW2DedCodeId))
            {
                // Field 66. The YtdW2Ded pair sits at 66 and 67.
                item.YtdW2DedCode = recordMMD.GetFieldString(66, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdW2DedAmountId))
            {
                // Field 67.
                item.YtdW2DedAmount = recordMMD.GetFieldString(67, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.BurdenId))
            {
                // Field 68.
                item.Burden = recordMMD.GetFieldString(68, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.JobChargeId))
            {
                // Field 69.
                item.JobCharge = recordMMD.GetFieldString(69, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ComputeCompanyPaidHealthId))
            {
                // Field 70. This text field is separate from the fixed 32-bit YtdCompanyPaidHealth
                // at -172.
                item.ComputeCompanyPaidHealth = recordMMD.GetFieldString(70, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YeVacDateId))
            {
                // Field 71. The four Ye-named fields run 71 to 74.
                item.YeVacDate = recordMMD.GetFieldString(71, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YeVacHoursId))
            {
                // Field 72.
                item.YeVacHours = recordMMD.GetFieldString(72, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YeSickDateId))
            {
                // Field 73.
                item.YeSickDate = recordMMD.GetFieldString(73, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.YeSickHoursId))
            {
                // Field 74.
                item.YeSickHours = recordMMD.GetFieldString(74, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WageUnitsId))
            {
                // Field 75.
                item.WageUnits = recordMMD.GetFieldString(75, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PaidInCashYnId))
            {
                // Field 76, text.
                item.PaidInCashYn = recordMMD.GetFieldString(76, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.W42CCheckboxYnId))
            {
                // Field 77, the highest text field number.
                item.W42CCheckboxYn = recordMMD.GetFieldString(77, 0);
            }
            // Relations are selected through requiredRelations and the Relations name strings,
            // independently of requiredFields. Relation numbers form their own sequence from 1, so
            // relation 1 here and text field 1 are unrelated.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                // Single-valued relations use the one-argument GetRelation and land as one ulong.
                item.Name = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(Relations.GrossPayGlId))
            {
                // Relation 2 is multi-valued. A fresh list is assigned each time it is selected,
                // so earlier entries are discarded.
                item.GrossPayGl = new List<ulong>();
                // RelationCount(2) gives how many positions to read. When it is 0 the loop does
                // not run, and the property ends as an empty list, not null.
                var relationCount = recordMMD.RelationCount(2);
                // Positions are 1-based and the bound is inclusive, so a count of 3 reads
                // positions 1, 2 and 3.
                for (var relationIndex = 1; relationIndex <= relationCount; relationIndex++)
                {
                    // Values are appended in position order, so list index i holds position i + 1,
                    // the mapping Store uses when writing back.
                    item.GrossPayGl.Add(recordMMD.GetRelation(2, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrGlId))
            {
                item.DeductionDrGl = new List<ulong>();
                // Count of stored positions for relation 3, which bounds the loop below.
                var relationCount = recordMMD.RelationCount(3);
                // Reads positions 1 through the count inclusive. A count of 0 leaves the list
                // empty.
                for (var relationIndex = 1; relationIndex <= relationCount; relationIndex++)
                {
                    // Appends in position order, so index 0 holds position 1.
                    item.DeductionDrGl.Add(recordMMD.GetRelation(3, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxGlId))
            {
                // Relation 4, multi-valued. The list is replaced, never merged with earlier
                // contents.
                item.PayrollTaxGl = new List<ulong>();
                // The count for relation 4 decides how many GetRelation calls follow.
                var relationCount = recordMMD.RelationCount(4);
                // Same 1-based, inclusive loop as relations 2 and 3.
                for (var relationIndex = 1; relationIndex <= relationCount; relationIndex++)
                {
                    // Position relationIndex goes to list index relationIndex - 1.
                    item.PayrollTaxGl.Add(recordMMD.GetRelation(4, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrGlId))
            {
                // Relation 5, multi-valued, rebuilt each time it is selected.
                item.DeductionCrGl = new List<ulong>();
                // Position count for relation 5.
                var relationCount = recordMMD.RelationCount(5);
                // Reads positions 1 to the count. With a count of 2, two values are appended.
                for (var relationIndex = 1; relationIndex <= relationCount; relationIndex++)
                {
                    // Appends relation 5's values in order.
                    item.DeductionCrGl.Add(recordMMD.GetRelation(5, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscGlId))
            {
                // Relation 6 is the last multi-valued relation. Relations 7 to 30 each hold one
                // value.
                item.YtdMiscGl = new List<ulong>();
                // Position count for relation 6.
                var relationCount = recordMMD.RelationCount(6);
                // 1-based inclusive loop, as in the other four multi-valued relations.
                for (var relationIndex = 1; relationIndex <= relationCount; relationIndex++)
                {
                    // Appends relation 6's values in position order.
                    item.YtdMiscGl.Add(recordMMD.GetRelation(6, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc2Id))
            {
                // Relations 7 through 30 all follow one pattern: one GetRelation call into one
                // ulong property.
                item.PayrollTaxPc2 = recordMMD.GetRelation(7);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc3Id))
            {
                // Relation 8. The PayrollTaxPc values span 7 to 9.
                item.PayrollTaxPc3 = recordMMD.GetRelation(8);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc4Id))
            {
                // Relation 9.
                item.PayrollTaxPc4 = recordMMD.GetRelation(9);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc2Id))
            {
                // Relation 10. The DeductionDrPc values span 10 to 12.
                item.DeductionDrPc2 = recordMMD.GetRelation(10);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc3Id))
            {
                // Relation 11.
                item.DeductionDrPc3 = recordMMD.GetRelation(11);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc4Id))
            {
                // Relation 12.
                item.DeductionDrPc4 = recordMMD.GetRelation(12);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc2Id))
            {
                // Relation 13. The DeductionCrPc values span 13 to 15.
                item.DeductionCrPc2 = recordMMD.GetRelation(13);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc3Id))
            {
                // Relation 14.
                item.DeductionCrPc3 = recordMMD.GetRelation(14);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc4Id))
            {
                // Relation 15.
                item.DeductionCrPc4 = recordMMD.GetRelation(15);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxJobId))
            {
                // Relation 16. The three Job relations for payroll tax and deductions sit at 16,
                // 17 and 18.
                item.PayrollTaxJob = recordMMD.GetRelation(16);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrJobId))
            {
                // Relation 17.
                item.DeductionDrJob = recordMMD.GetRelation(17);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrJobId))
            {
                // Relation 18.
                item.DeductionCrJob = recordMMD.GetRelation(18);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPcId))
            {
                // Relation 19. The YtdMiscPc values span 19 to 22, and YtdMiscJob is 23.
                item.YtdMiscPc = recordMMD.GetRelation(19);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc2Id))
            {
                // Relation 20.
                item.YtdMiscPc2 = recordMMD.GetRelation(20);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc3Id))
            {
                // Relation 21.
                item.YtdMiscPc3 = recordMMD.GetRelation(21);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc4Id))
            {
                // Relation 22.
                item.YtdMiscPc4 = recordMMD.GetRelation(22);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscJobId))
            {
                // Relation 23.
                item.YtdMiscJob = recordMMD.GetRelation(23);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodeGlId))
            {
                // Relation 24. WageCodeGl is single-valued, unlike the multi-valued Gl relations 2
                // to 6.
                item.WageCodeGl = recordMMD.GetRelation(24);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePcId))
            {
                // Relation 25. The WageCodePc values span 25 to 28.
                item.WageCodePc = recordMMD.GetRelation(25);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc2Id))
            {
                // Relation 26.
                item.WageCodePc2 = recordMMD.GetRelation(26);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc3Id))
            {
                // Relation 27.
                item.WageCodePc3 = recordMMD.GetRelation(27);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc4Id))
            {
                // Relation 28.
                item.WageCodePc4 = recordMMD.GetRelation(28);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodeJobId))
            {
                // Relation 29.
                item.WageCodeJob = recordMMD.GetRelation(29);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                // Relation 30, the highest relation number and the last value Retrieve reads.
                item.Image = recordMMD.GetRelation(30);
            }
        }

        /// <summary>
        /// Writes item's values into recordMMD with the same selection rule, offsets and numbers as
        /// Retrieve. With includeAll true every value is written, so any property the caller left
        /// at its default is written as that default. Selected null lists on item are replaced with
        /// empty lists, which changes the caller's object even though Store only writes to the
        /// record. The sets may be null only when includeAll is true, and item must be non-null.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, EMP item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Uses the same name test as Retrieve, so the same requiredFields set selects the same
            // values for reading and writing.
            if (includeAll || requiredFields.Contains(Fields.TerminatedDateId))
            {
                // PutFixedFieldDate takes a nullable DateTime, the type GetFixedDate returns, so a
                // date read by Retrieve can be passed straight back to offset -2.
                recordMMD.PutFixedFieldDate(-2, item.TerminatedDate);
            }
            if (includeAll || requiredFields.Contains(Fields.BirthDateId))
            {
                // Writes the second date at -4, mirroring Retrieve.
                recordMMD.PutFixedFieldDate(-4, item.BirthDate);
            }
            if (includeAll || requiredFields.Contains(Fields.HireDateId))
            {
                // Offset -6, same as the read.
                recordMMD.PutFixedFieldDate(-6, item.HireDate);
            }
            if (includeAll || requiredFields.Contains(Fields.LastPaidDateId))
            {
                // Offset -8, last of the leading four dates.
                recordMMD.PutFixedFieldDate(-8, item.LastPaidDate);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxClassificationId))
            {
                // A 16-bit write, the same width Retrieve reads and the Size constant records for
                // -10.
                recordMMD.PutFixedFieldU16(-10, item.TaxClassification);
            }
            if (includeAll || requiredFields.Contains(Fields.PayRateId))
            {
                // First 32-bit write, at -14. Every U32 offset here matches its read in Retrieve.
                recordMMD.PutFixedFieldU32(-14, item.PayRate);
            }
            if (includeAll || requiredFields.Contains(Fields.SalaryId))
            {
                // Offset -18.
                recordMMD.PutFixedFieldU32(-18, item.Salary);
            }
            if (includeAll || requiredFields.Contains(Fields.ChecksThisMonthId))
            {
                // A 16-bit write at -20, between the two 32-bit runs.
                recordMMD.PutFixedFieldU16(-20, item.ChecksThisMonth);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdGrossId))
            {
                // Offset -24 starts eight consecutive 32-bit writes ending at -52.
                recordMMD.PutFixedFieldU32(-24, item.YtdGross);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFitId))
            {
                recordMMD.PutFixedFieldU32(-28, item.YtdFit);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSitId))
            {
                recordMMD.PutFixedFieldU32(-32, item.YtdSit);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdLocalId))
            {
                recordMMD.PutFixedFieldU32(-36, item.YtdLocal);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFicaId))
            {
                // Offset -40, fifth of the eight.
                recordMMD.PutFixedFieldU32(-40, item.YtdFica);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSdiId))
            {
                recordMMD.PutFixedFieldU32(-44, item.YtdSdi);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOtherDeductionsId))
            {
                recordMMD.PutFixedFieldU32(-48, item.YtdOtherDeductions);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNetId))
            {
                // Offset -52 ends that run of eight.
                recordMMD.PutFixedFieldU32(-52, item.YtdNet);
            }
            if (includeAll || requiredFields.Contains(Fields.UnitsPerPeriodId))
            {
                // 16-bit write at -54.
                recordMMD.PutFixedFieldU16(-54, item.UnitsPerPeriod);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                // 16-bit write at -56. The whole ushort is stored as given.
                recordMMD.PutFixedFieldU16(-56, item.Flag);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFitId))
            {
                // The seventeen consecutive 32-bit writes from -60 to -124 start here.
                recordMMD.PutFixedFieldU32(-60, item.YtdNontaxedFit);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPrepaidId))
            {
                recordMMD.PutFixedFieldU32(-64, item.YtdPrepaid);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdMedicareId))
            {
                recordMMD.PutFixedFieldU32(-68, item.YtdMedicare);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPretaxDeductionsId))
            {
                recordMMD.PutFixedFieldU32(-72, item.YtdPretaxDeductions);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFicaId))
            {
                // Offset -76 begins the seven YtdNontaxed writes, which step by 4 to -100.
                recordMMD.PutFixedFieldU32(-76, item.YtdNontaxedFica);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedMedicareId))
            {
                recordMMD.PutFixedFieldU32(-80, item.YtdNontaxedMedicare);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedFuiId))
            {
                recordMMD.PutFixedFieldU32(-84, item.YtdNontaxedFui);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSitId))
            {
                recordMMD.PutFixedFieldU32(-88, item.YtdNontaxedSit);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSdiId))
            {
                recordMMD.PutFixedFieldU32(-92, item.YtdNontaxedSdi);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedSuiId))
            {
                recordMMD.PutFixedFieldU32(-96, item.YtdNontaxedSui);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedLitId))
            {
                // Offset -100 ends the YtdNontaxed group.
                recordMMD.PutFixedFieldU32(-100, item.YtdNontaxedLit);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSuiEmployeeId))
            {
                recordMMD.PutFixedFieldU32(-104, item.YtdSuiEmployee);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdEicId))
            {
                recordMMD.PutFixedFieldU32(-108, item.YtdEic);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdReimburseId))
            {
                recordMMD.PutFixedFieldU32(-112, item.YtdReimburse);
            }
            if (includeAll || requiredFields.Contains(Fields.Ytd401KId))
            {
                // Offset -116, same as the read of Ytd401K.
                recordMMD.PutFixedFieldU32(-116, item.Ytd401K);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdFuiId))
            {
                recordMMD.PutFixedFieldU32(-120, item.YtdFui);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdSuiEmployerId))
            {
                // Offset -124 closes the seventeen-value run.
                recordMMD.PutFixedFieldU32(-124, item.YtdSuiEmployer);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionsId))
            {
                // Lone 16-bit write at -126.
                recordMMD.PutFixedFieldU16(-126, item.Deductions);
            }
            if (includeAll || requiredFields.Contains(Fields.EpaDateId))
            {
                // Date write at -128. A null date is passed through to PutFixedFieldDate as null.
                recordMMD.PutFixedFieldDate(-128, item.EpaDate);
            }
            if (includeAll || requiredFields.Contains(Fields.I9DateId))
            {
                // Date write at -130.
                recordMMD.PutFixedFieldDate(-130, item.I9Date);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaMedId))
            {
                // Offset -134 starts the four YtdCafeteria writes.
                recordMMD.PutFixedFieldU32(-134, item.YtdCafeteriaMed);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaChildcareId))
            {
                recordMMD.PutFixedFieldU32(-138, item.YtdCafeteriaChildcare);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaIns50kId))
            {
                recordMMD.PutFixedFieldU32(-142, item.YtdCafeteriaIns50k);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCafeteriaAdoptId))
            {
                // Offset -146 ends the YtdCafeteria writes.
                recordMMD.PutFixedFieldU32(-146, item.YtdCafeteriaAdopt);
            }
            if (includeAll || requiredFields.Contains(Fields.RehireDateId))
            {
                // Last date write, at -148.
                recordMMD.PutFixedFieldDate(-148, item.RehireDate);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxClassification2Id))
            {
                // A 32-bit write at -152, unlike the 16-bit TaxClassification at -10.
                recordMMD.PutFixedFieldU32(-152, item.TaxClassification2);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth1EmployeeId))
            {
                // Offset -156 starts the two employee and employer pairs.
                recordMMD.PutFixedFieldU32(-156, item.YtdOth1Employee);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth1EmployerId))
            {
                recordMMD.PutFixedFieldU32(-160, item.YtdOth1Employer);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth2EmployeeId))
            {
                recordMMD.PutFixedFieldU32(-164, item.YtdOth2Employee);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdOth2EmployerId))
            {
                // Offset -168 ends those pairs.
                recordMMD.PutFixedFieldU32(-168, item.YtdOth2Employer);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdCompanyPaidHealthId))
            {
                // Offset -172.
                recordMMD.PutFixedFieldU32(-172, item.YtdCompanyPaidHealth);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPflEmployeeId))
            {
                recordMMD.PutFixedFieldU32(-176, item.YtdPflEmployee);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdPflEmployerId))
            {
                recordMMD.PutFixedFieldU32(-180, item.YtdPflEmployer);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdNontaxedPflId))
            {
                // Offset -184.
                recordMMD.PutFixedFieldU32(-184, item.YtdNontaxedPfl);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step3Id))
            {
                // Offset -188 starts the four W4Step writes.
                recordMMD.PutFixedFieldU32(-188, item.W4Step3);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4aId))
            {
                recordMMD.PutFixedFieldU32(-192, item.W4Step4a);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4bId))
            {
                recordMMD.PutFixedFieldU32(-196, item.W4Step4b);
            }
            if (includeAll || requiredFields.Contains(Fields.W4Step4cId))
            {
                // Offset -200, the last fixed write.
                recordMMD.PutFixedFieldU32(-200, item.W4Step4c);
            }
            // Text field 1 is multi-valued and is written one entry at a time.
            if (includeAll || requiredFields.Contains(Fields.AlphaNameId))
            {
                // A null list is replaced on item with an empty one so that Count can be read. The
                // record then receives no writes for field 1 and keeps whatever it held there.
                item.AlphaName = item.AlphaName ?? new List<string>();
                // Only positions 1 through Count are written. A list of two entries writes
                // positions 1 and 2.
                for (var subIndex = 0; subIndex < item.AlphaName.Count; subIndex++)
                {
                    // List index subIndex goes to subfield position subIndex + 1, the reverse of
                    // how Retrieve filled the list.
                    recordMMD.PutField(1, subIndex + 1, item.AlphaName[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.SsnoId))
            {
                // Single-valued text fields are written at subfield index 0, the index Retrieve
                // reads them from.
                recordMMD.PutField(2, 0, item.Ssno);
            }
            if (includeAll || requiredFields.Contains(Fields.EmergencyPhoneId))
            {
                // Field 3.
                recordMMD.PutField(3, 0, item.EmergencyPhone);
            }
            if (includeAll || requiredFields.Contains(Fields.DriversLicenseId))
            {
                // Field 4.
                recordMMD.PutField(4, 0, item.DriversLicense);
            }
            if (includeAll || requiredFields.Contains(Fields.JobDescriptionId))
            {
                // Field 5.
                recordMMD.PutField(5, 0, item.JobDescription);
            }
            if (includeAll || requiredFields.Contains(Fields.DepartmentId))
            {
                // Field 6.
                recordMMD.PutField(6, 0, item.Department);
            }
            if (includeAll || requiredFields.Contains(Fields.AccruedVacationHoursId))
            {
                // Field 7. The string is written as given.
                recordMMD.PutField(7, 0, item.AccruedVacationHours);
            }
            if (includeAll || requiredFields.Contains(Fields.AccruedSickHoursId))
            {
                // Field 8.
                recordMMD.PutField(8, 0, item.AccruedSickHours);
            }
            // Field 9, multi-valued.
            if (includeAll || requiredFields.Contains(Fields.DeductionFormulaId))
            {
                // Same null-to-empty replacement as field 1. It leaves field 9 in the record
                // untouched when the list was null.
                item.DeductionFormula = item.DeductionFormula ?? new List<string>();
                // Writes positions 1 through Count of field 9.
                for (var subIndex = 0; subIndex < item.DeductionFormula.Count; subIndex++)
                {
                    // Index 0 goes to position 1, index 1 to position 2, and so on.
                    recordMMD.PutField(9, subIndex + 1, item.DeductionFormula[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionFrequencyId))
            {
                // Field 10, multi-valued. A null list is replaced with an empty one on item.
                item.DeductionFrequency = item.DeductionFrequency ?? new List<string>();
                // Writes as many positions as the list has entries.
                for (var subIndex = 0; subIndex < item.DeductionFrequency.Count; subIndex++)
                {
                    // Position subIndex + 1 of field 10.
                    recordMMD.PutField(10, subIndex + 1, item.DeductionFrequency[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PeriodId))
            {
                // Field 11.
                recordMMD.PutField(11, 0, item.Period);
            }
            if (includeAll || requiredFields.Contains(Fields.StateId))
            {
                // Field 12.
                recordMMD.PutField(12, 0, item.State);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // Field 13, multi-valued. A null list becomes empty on item.
                item.Comments = item.Comments ?? new List<string>();
                // With three comments in the list, positions 1, 2 and 3 of field 13 are written.
                for (var subIndex = 0; subIndex < item.Comments.Count; subIndex++)
                {
                    // Writes entry subIndex at position subIndex + 1.
                    recordMMD.PutField(13, subIndex + 1, item.Comments[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentFederalId))
            {
                // Field 14.
                recordMMD.PutField(14, 0, item.TaxAdjustmentFederal);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentStateId))
            {
                // Field 15.
                recordMMD.PutField(15, 0, item.TaxAdjustmentState);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxAdjustmentLocalId))
            {
                // Field 16.
                recordMMD.PutField(16, 0, item.TaxAdjustmentLocal);
            }
            if (includeAll || requiredFields.Contains(Fields.AmnestyNumberId))
            {
                // Field 17.
                recordMMD.PutField(17, 0, item.AmnestyNumber);
            }
            if (includeAll || requiredFields.Contains(Fields.WorkersCompCodeId))
            {
                // Field 18.
                recordMMD.PutField(18, 0, item.WorkersCompCode);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionWhenId))
            {
                // Field 19, multi-valued. A null list becomes empty on item.
                item.DeductionWhen = item.DeductionWhen ?? new List<string>();
                // Writes positions 1 through Count of field 19.
                for (var subIndex = 0; subIndex < item.DeductionWhen.Count; subIndex++)
                {
                    // Zero-based list index shifted to a 1-based position.
                    recordMMD.PutField(19, subIndex + 1, item.DeductionWhen[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionCutoffId))
            {
                // Field 20.
                recordMMD.PutField(20, 0, item.DeductionCutoff);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionAccumulationId))
            {
                // Field 21, multi-valued. A null list becomes empty on item.
                item.DeductionAccumulation = item.DeductionAccumulation ?? new List<string>();
                // Writes positions 1 through Count of field 21.
                for (var subIndex = 0; subIndex < item.DeductionAccumulation.Count; subIndex++)
                {
                    // Position subIndex + 1.
                    recordMMD.PutField(21, subIndex + 1, item.DeductionAccumulation[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionTaxTypeId))
            {
                // Field 22, multi-valued. A null list becomes empty on item.
                item.DeductionTaxType = item.DeductionTaxType ?? new List<string>();
                // Writes positions 1 through Count of field 22.
                for (var subIndex = 0; subIndex < item.DeductionTaxType.Count; subIndex++)
                {
                    // Position subIndex + 1.
                    recordMMD.PutField(22, subIndex + 1, item.DeductionTaxType[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PayLocalityId))
            {
                // Field 23.
                recordMMD.PutField(23, 0, item.PayLocality);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // VarVar0 is written to field 24, and each later VarVarN goes to field 24 + N.
                recordMMD.PutField(24, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                // Field 25.
                recordMMD.PutField(25, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                // Field 26.
                recordMMD.PutField(26, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                // Field 27.
                recordMMD.PutField(27, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                // Field 28.
                recordMMD.PutField(28, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                // Field 29.
                recordMMD.PutField(29, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                // Field 30.
                recordMMD.PutField(30, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                // Field 31.
                recordMMD.PutField(31, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                // Field 32.
                recordMMD.PutField(32, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                // Field 33, the last VarVar field.
                recordMMD.PutField(33, 0, item.VarVar9);
            }
            if (includeAll || requiredFields.Contains(Fields.TaxTableOverrideId))
            {
                // Field 34.
                recordMMD.PutField(34, 0, item.TaxTableOverride);
            }
            if (includeAll || requiredFields.Contains(Fields.PhotoId))
            {
                // Field 35, text. The Image relation is written separately in the relation
                // section.
                recordMMD.PutField(35, 0, item.Photo);
            }
            if (includeAll || requiredFields.Contains(Fields.FormulaDescriptionId))
            {
                // Field 36, multi-valued. A null list becomes empty on item.
                item.FormulaDescription = item.FormulaDescription ?? new List<string>();
                // Writes positions 1 through Count of field 36.
                for (var subIndex = 0; subIndex < item.FormulaDescription.Count; subIndex++)
                {
                    // Position subIndex + 1.
                    recordMMD.PutField(36, subIndex + 1, item.FormulaDescription[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.YtdMiscDeductionId))
            {
                // Field 37, multi-valued. A null list becomes empty on item.
                item.YtdMiscDeduction = item.YtdMiscDeduction ?? new List<string>();
                // Writes positions 1 through Count of field 37.
                for (var subIndex = 0; subIndex < item.YtdMiscDeduction.Count; subIndex++)
                {
                    // Position subIndex + 1.
                    recordMMD.PutField(37, subIndex + 1, item.YtdMiscDeduction[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.EpaNumberId))
            {
                // Field 38.
                recordMMD.PutField(38, 0, item.EpaNumber);
            }
            if (includeAll || requiredFields.Contains(Fields.I9TitleId))
            {
                // Field 39.
                recordMMD.PutField(39, 0, item.I9Title);
            }
            if (includeAll || requiredFields.Contains(Fields.I9IssuedById))
            {
                // Field 40.
                recordMMD.PutField(40, 0, item.I9IssuedBy);
            }
            if (includeAll || requiredFields.Contains(Fields.I9DocNumberId))
            {
                // Field 41.
                recordMMD.PutField(41, 0, item.I9DocNumber);
            }
            if (includeAll || requiredFields.Contains(Fields.DriversLicenseExpiresId))
            {
                // Field 42, text.
                recordMMD.PutField(42, 0, item.DriversLicenseExpires);
            }
            if (includeAll || requiredFields.Contains(Fields.ProofOfAutoInsuranceId))
            {
                // Field 43.
                recordMMD.PutField(43, 0, item.ProofOfAutoInsurance);
            }
            if (includeAll || requiredFields.Contains(Fields.AutoInsuranceExpiresId))
            {
                // Field 44.
                recordMMD.PutField(44, 0, item.AutoInsuranceExpires);
            }
            if (includeAll || requiredFields.Contains(Fields.NextVacationId))
            {
                // Field 45.
                recordMMD.PutField(45, 0, item.NextVacation);
            }
            if (includeAll || requiredFields.Contains(Fields.VacationDaysId))
            {
                // Field 46.
                recordMMD.PutField(46, 0, item.VacationDays);
            }
            if (includeAll || requiredFields.Contains(Fields.EducationCertificationId))
            {
                // Field 47.
                recordMMD.PutField(47, 0, item.EducationCertification);
            }
            if (includeAll || requiredFields.Contains(Fields.DegreeId))
            {
                // Field 48.
                recordMMD.PutField(48, 0, item.Degree);
            }
            if (includeAll || requiredFields.Contains(Fields.CertificateExpiresId))
            {
                // Field 49.
                recordMMD.PutField(49, 0, item.CertificateExpires);
            }
            if (includeAll || requiredFields.Contains(Fields.CompanyOwnedEquipmentId))
            {
                // Field 50, the last multi-valued text field. A null list becomes empty on item.
                item.CompanyOwnedEquipment = item.CompanyOwnedEquipment ?? new List<string>();
                // Writes positions 1 through Count of field 50.
                for (var subIndex = 0; subIndex < item.CompanyOwnedEquipment.Count; subIndex++)
                {
                    // Position subIndex + 1.
                    recordMMD.PutField(50, subIndex + 1, item.CompanyOwnedEquipment[subIndex]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ReturnEquipmentDateId))
            {
                // Field 51.
                recordMMD.PutField(51, 0, item.ReturnEquipmentDate);
            }
            if (includeAll || requiredFields.Contains(Fields.DeductionW2CodeId))
            {
                // Field 52.
                recordMMD.PutField(52, 0, item.DeductionW2Code);
            }
            if (includeAll || requiredFields.Contains(Fields.WageCodeId))
            {
                // Field 53.
                recordMMD.PutField(53, 0, item.WageCode);
            }
            if (includeAll || requiredFields.Contains(Fields.WageDescriptionId))
            {
                // Field 54.
                recordMMD.PutField(54, 0, item.WageDescription);
            }
            if (includeAll || requiredFields.Contains(Fields.WageWorkCompId))
            {
                // Field 55.
                recordMMD.PutField(55, 0, item.WageWorkComp);
            }
            if (includeAll || requiredFields.Contains(Fields.WageRateId))
            {
                // Field 56, written as text.
                recordMMD.PutField(56, 0, item.WageRate);
            }
            if (includeAll || requiredFields.Contains(Fields.WageTaxCodeId))
            {
                // Field 57.
                recordMMD.PutField(57, 0, item.WageTaxCode);
            }
            if (includeAll || requiredFields.Contains(Fields.DdYnId))
            {
                // Field 58.
                recordMMD.PutField(58, 0, item.DdYn);
            }
            if (includeAll || requiredFields.Contains(Fields.DdBankRoutingId))
            {
                // Field 59.
                recordMMD.PutField(59, 0, item.DdBankRouting);
            }
            if (includeAll || requiredFields.Contains(Fields.DdBankAccountId))
            {
                // Field 60.
                recordMMD.PutField(60, 0, item.DdBankAccount);
            }
            if (includeAll || requiredFields.Contains(Fields.DdAmountId))
            {
                // Field 61.
                recordMMD.PutField(61, 0, item.DdAmount);
            }
            if (includeAll || requiredFields.Contains(Fields.DdPercentId))
            {
                // Field 62.
                recordMMD.PutField(62, 0, item.DdPercent);
            }
            if (includeAll || requiredFields.Contains(Fields.DdCsId))
            {
                // Field 63.
                recordMMD.PutField(63, 0, item.DdCs);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsDateId))
            {
                // Field 64.
                recordMMD.PutField(64, 0, item.CommentsDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsImportantId))
            {
                // Field 65.
                recordMMD.PutField(65, 0, item.CommentsImportant);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdW2DedCodeId))
            {
                // Field 66.
                recordMMD.PutField(66, 0, item.YtdW2DedCode);
            }
            if (includeAll || requiredFields.Contains(Fields.YtdW2DedAmountId))
            {
                // Field 67.
                recordMMD.PutField(67, 0, item.YtdW2DedAmount);
            }
            if (includeAll || requiredFields.Contains(Fields.BurdenId))
            {
                // Field 68.
                recordMMD.PutField(68, 0, item.Burden);
            }
            if (includeAll || requiredFields.Contains(Fields.JobChargeId))
            {
                // Field 69.
                recordMMD.PutField(69, 0, item.JobCharge);
            }
            if (includeAll || requiredFields.Contains(Fields.ComputeCompanyPaidHealthId))
            {
                // Field 70.
                recordMMD.PutField(70, 0, item.ComputeCompanyPaidHealth);
            }
            if (includeAll || requiredFields.Contains(Fields.YeVacDateId))
            {
                // Field 71.
                recordMMD.PutField(71, 0, item.YeVacDate);
            }
            if (includeAll || requiredFields.Contains(Fields.YeVacHoursId))
            {
                // Field 72.
                recordMMD.PutField(72, 0, item.YeVacHours);
            }
            if (includeAll || requiredFields.Contains(Fields.YeSickDateId))
            {
                // Field 73.
                recordMMD.PutField(73, 0, item.YeSickDate);
            }
            if (includeAll || requiredFields.Contains(Fields.YeSickHoursId))
            {
                // Field 74.
                recordMMD.PutField(74, 0, item.YeSickHours);
            }
            if (includeAll || requiredFields.Contains(Fields.WageUnitsId))
            {
                // Field 75.
                recordMMD.PutField(75, 0, item.WageUnits);
            }
            if (includeAll || requiredFields.Contains(Fields.PaidInCashYnId))
            {
                // Field 76.
                recordMMD.PutField(76, 0, item.PaidInCashYn);
            }
            if (includeAll || requiredFields.Contains(Fields.W42CCheckboxYnId))
            {
                // Field 77, the last text field written.
                recordMMD.PutField(77, 0, item.W42CCheckboxYn);
            }
            // Relations are selected through requiredRelations, exactly as in Retrieve.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                // Single relations use the two-argument PutRelation without a position.
                recordMMD.PutRelation(1, item.Name);
            }
            // Relation 2 is multi-valued and written position by position.
            if (includeAll || requiredRelations.Contains(Relations.GrossPayGlId))
            {
                // A null list is replaced on item with an empty one, so nothing is written for
                // relation 2 and the record keeps its existing positions.
                item.GrossPayGl = item.GrossPayGl ?? new List<ulong>();
                // Writes positions 1 through Count. A list of three values writes positions 1, 2
                // and 3.
                for (var relationIndex = 0; relationIndex < item.GrossPayGl.Count; relationIndex++)
                {
                    // List index relationIndex goes to position relationIndex + 1, matching how
                    // Retrieve filled the list.
                    recordMMD.PutRelation(2, relationIndex + 1, item.GrossPayGl[relationIndex]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrGlId))
            {
                // Relation 3, multi-valued. A null list becomes empty on item.
                item.DeductionDrGl = item.DeductionDrGl ?? new List<ulong>();
                // Positions 1 through Count of relation 3.
                for (var relationIndex = 0; relationIndex < item.DeductionDrGl.Count; relationIndex++)
                {
                    // Position relationIndex + 1.
                    recordMMD.PutRelation(3, relationIndex + 1, item.DeductionDrGl[relationIndex]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxGlId))
            {
                // Relation 4, multi-valued. A null list becomes empty on item.
                item.PayrollTaxGl = item.PayrollTaxGl ?? new List<ulong>();
                // Positions 1 through Count of relation 4.
                for (var relationIndex = 0; relationIndex < item.PayrollTaxGl.Count; relationIndex++)
                {
                    // Position relationIndex + 1.
                    recordMMD.PutRelation(4, relationIndex + 1, item.PayrollTaxGl[relationIndex]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrGlId))
            {
                // Relation 5, multi-valued. A null list becomes empty on item.
                item.DeductionCrGl = item.DeductionCrGl ?? new List<ulong>();
                // Positions 1 through Count of relation 5.
                for (var relationIndex = 0; relationIndex < item.DeductionCrGl.Count; relationIndex++)
                {
                    // Position relationIndex + 1.
                    recordMMD.PutRelation(5, relationIndex + 1, item.DeductionCrGl[relationIndex]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscGlId))
            {
                // Relation 6, the last multi-valued relation. A null list becomes empty on item.
                item.YtdMiscGl = item.YtdMiscGl ?? new List<ulong>();
                // Positions 1 through Count of relation 6.
                for (var relationIndex = 0; relationIndex < item.YtdMiscGl.Count; relationIndex++)
                {
                    // Position relationIndex + 1.
                    recordMMD.PutRelation(6, relationIndex + 1, item.YtdMiscGl[relationIndex]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc2Id))
            {
                // Relations 7 to 30 are single-valued, each written as one ulong.
                recordMMD.PutRelation(7, item.PayrollTaxPc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc3Id))
            {
                // Relation 8.
                recordMMD.PutRelation(8, item.PayrollTaxPc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxPc4Id))
            {
                // Relation 9.
                recordMMD.PutRelation(9, item.PayrollTaxPc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc2Id))
            {
                // Relation 10.
                recordMMD.PutRelation(10, item.DeductionDrPc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc3Id))
            {
                // Relation 11.
                recordMMD.PutRelation(11, item.DeductionDrPc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrPc4Id))
            {
                // Relation 12.
                recordMMD.PutRelation(12, item.DeductionDrPc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc2Id))
            {
                // Relation 13.
                recordMMD.PutRelation(13, item.DeductionCrPc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc3Id))
            {
                // Relation 14.
                recordMMD.PutRelation(14, item.DeductionCrPc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrPc4Id))
            {
                // Relation 15.
                recordMMD.PutRelation(15, item.DeductionCrPc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.PayrollTaxJobId))
            {
                // Relation 16.
                recordMMD.PutRelation(16, item.PayrollTaxJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionDrJobId))
            {
                // Relation 17.
                recordMMD.PutRelation(17, item.DeductionDrJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.DeductionCrJobId))
            {
                // Relation 18.
                recordMMD.PutRelation(18, item.DeductionCrJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPcId))
            {
                // Relation 19.
                recordMMD.PutRelation(19, item.YtdMiscPc);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc2Id))
            {
                // Relation 20.
                recordMMD.PutRelation(20, item.YtdMiscPc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc3Id))
            {
                // Relation 21.
                recordMMD.PutRelation(21, item.YtdMiscPc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscPc4Id))
            {
                // Relation 22.
                recordMMD.PutRelation(22, item.YtdMiscPc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.YtdMiscJobId))
            {
                // Relation 23.
                recordMMD.PutRelation(23, item.YtdMiscJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodeGlId))
            {
                // Relation 24, single-valued.
                recordMMD.PutRelation(24, item.WageCodeGl);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePcId))
            {
                // Relation 25.
                recordMMD.PutRelation(25, item.WageCodePc);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc2Id))
            {
                // Relation 26.
                recordMMD.PutRelation(26, item.WageCodePc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc3Id))
            {
                // Relation 27.
                recordMMD.PutRelation(27, item.WageCodePc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodePc4Id))
            {
                // Relation 28.
                recordMMD.PutRelation(28, item.WageCodePc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.WageCodeJobId))
            {
                // Relation 29.
                recordMMD.PutRelation(29, item.WageCodeJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                // Relation 30, the last value Store writes.
                recordMMD.PutRelation(30, item.Image);
            }
        }
        /// <summary>
        /// For every field, holds the name string tested against requiredFields, the number or
        /// offset Retrieve and Store use, and for fixed values a Size. It also provides
        /// single-value get and set helpers that work on the record without an EMP object. Fixed
        /// values have negative offsets and a Size. Text fields have positive numbers 1 to 77 and
        /// no Size.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Each Id string equals its property name, so it is the token a caller adds to
            /// requiredFields to select that value.
            /// </summary>
            public static string TerminatedDateId => "TerminatedDate";
            /// <summary>
            /// Offset of the first fixed value. Its magnitude 2 equals its own size.
            /// </summary>
            public static short TerminatedDate => -2;
            /// <summary>
            /// Size is 2 for each date and U16 value and 4 for each U32 value. Summing sizes
            /// through any field gives the magnitude of its offset, and all 56 sum to 200.
            /// </summary>
            public static short TerminatedDateSize => 2;
            public static string BirthDateId => "BirthDate";
            public static short BirthDate => -4;
            public static short BirthDateSize => 2;
            public static string HireDateId => "HireDate";
            /// <summary>
            /// -6 is the running total of three date sizes of 2.
            /// </summary>
            public static short HireDate => -6;
            public static short HireDateSize => 2;
            public static string LastPaidDateId => "LastPaidDate";
            public static short LastPaidDate => -8;
            public static short LastPaidDateSize => 2;
            public static string TaxClassificationId => "TaxClassification";
            /// <summary>
            /// -10 is the four dates plus this field's own 2.
            /// </summary>
            public static short TaxClassification => -10;
            /// <summary>
            /// Size 2, matching the 16-bit accessors for this offset.
            /// </summary>
            public static short TaxClassificationSize => 2;
            public static string PayRateId => "PayRate";
            /// <summary>
            /// -14 = -10 - 4, where 4 is this value's own size.
            /// </summary>
            public static short PayRate => -14;
            /// <summary>
            /// Size 4, matching the 32-bit accessors.
            /// </summary>
            public static short PayRateSize => 4;
            public static string SalaryId => "Salary";
            public static short Salary => -18;
            public static short SalarySize => 4;
            public static string ChecksThisMonthId => "ChecksThisMonth";
            /// <summary>
            /// -20 = -18 - 2.
            /// </summary>
            public static short ChecksThisMonth => -20;
            public static short ChecksThisMonthSize => 2;
            public static string YtdGrossId => "YtdGross";
            /// <summary>
            /// -24 = -20 - 4.
            /// </summary>
            public static short YtdGross => -24;
            public static short YtdGrossSize => 4;
            public static string YtdFitId => "YtdFit";
            public static short YtdFit => -28;
            public static short YtdFitSize => 4;
            public static string YtdSitId => "YtdSit";
            public static short YtdSit => -32;
            public static short YtdSitSize => 4;
            public static string YtdLocalId => "YtdLocal";
            public static short YtdLocal => -36;
            public static short YtdLocalSize => 4;
            public static string YtdFicaId => "YtdFica";
            public static short YtdFica => -40;
            public static short YtdFicaSize => 4;
            public static string YtdSdiId => "YtdSdi";
            public static short YtdSdi => -44;
            public static short YtdSdiSize => 4;
            public static string YtdOtherDeductionsId => "YtdOtherDeductions";
            public static short YtdOtherDeductions => -48;
            public static short YtdOtherDeductionsSize => 4;
            public static string YtdNetId => "YtdNet";
            /// <summary>
            /// -52 ends the run of eight 32-bit values that starts at -24.
            /// </summary>
            public static short YtdNet => -52;
            public static short YtdNetSize => 4;
            public static string UnitsPerPeriodId => "UnitsPerPeriod";
            /// <summary>
            /// -54 = -52 - 2.
            /// </summary>
            public static short UnitsPerPeriod => -54;
            public static short UnitsPerPeriodSize => 2;
            public static string FlagId => "Flag";
            /// <summary>
            /// -56 = -54 - 2.
            /// </summary>
            public static short Flag => -56;
            public static short FlagSize => 2;
            public static string YtdNontaxedFitId => "YtdNontaxedFit";
            /// <summary>
            /// -60 = -56 - 4.
            /// </summary>
            public static short YtdNontaxedFit => -60;
            public static short YtdNontaxedFitSize => 4;
            public static string YtdPrepaidId => "YtdPrepaid";
            public static short YtdPrepaid => -64;
            public static short YtdPrepaidSize => 4;
            public static string YtdMedicareId => "YtdMedicare";
            public static short YtdMedicare => -68;
            public static short YtdMedicareSize => 4;
            public static string YtdPretaxDeductionsId => "YtdPretaxDeductions";
            public static short YtdPretaxDeductions => -72;
            public static short YtdPretaxDeductionsSize => 4;
            public static string YtdNontaxedFicaId => "YtdNontaxedFica";
            public static short YtdNontaxedFica => -76;
            public static short YtdNontaxedFicaSize => 4;
            public static string YtdNontaxedMedicareId => "YtdNontaxedMedicare";
            public static short YtdNontaxedMedicare => -80;
            public static short YtdNontaxedMedicareSize => 4;
            public static string YtdNontaxedFuiId => "YtdNontaxedFui";
            public static short YtdNontaxedFui => -84;
            public static short YtdNontaxedFuiSize => 4;
            public static string YtdNontaxedSitId => "YtdNontaxedSit";
            public static short YtdNontaxedSit => -88;
            public static short YtdNontaxedSitSize => 4;
            public static string YtdNontaxedSdiId => "YtdNontaxedSdi";
            public static short YtdNontaxedSdi => -92;
            public static short YtdNontaxedSdiSize => 4;
            public static string YtdNontaxedSuiId => "YtdNontaxedSui";
            public static short YtdNontaxedSui => -96;
            public static short YtdNontaxedSuiSize => 4;
            public static string YtdNontaxedLitId => "YtdNontaxedLit";
            public static short YtdNontaxedLit => -100;
            public static short YtdNontaxedLitSize => 4;
            public static string YtdSuiEmployeeId => "YtdSuiEmployee";
            public static short YtdSuiEmployee => -104;
            public static short YtdSuiEmployeeSize => 4;
            public static string YtdEicId => "YtdEic";
            public static short YtdEic => -108;
            public static short YtdEicSize => 4;
            public static string YtdReimburseId => "YtdReimburse";
            public static short YtdReimburse => -112;
            public static short YtdReimburseSize => 4;
            public static string Ytd401KId => "Ytd401K";
            public static short Ytd401K => -116;
            public static short Ytd401KSize => 4;
            public static string YtdFuiId => "YtdFui";
            public static short YtdFui => -120;
            public static short YtdFuiSize => 4;
            public static string YtdSuiEmployerId => "YtdSuiEmployer";
            /// <summary>
            /// -124 closes the seventeen 32-bit values from -60.
            /// </summary>
            public static short YtdSuiEmployer => -124;
            public static short YtdSuiEmployerSize => 4;
            public static string DeductionsId => "Deductions";
            /// <summary>
            /// -126 = -124 - 2.
            /// </summary>
            public static short Deductions => -126;
            /// <summary>
            /// Size 2 for the lone 16-bit value between 32-bit runs.
            /// </summary>
            public static short DeductionsSize => 2;
            public static string EpaDateId => "EpaDate";
            /// <summary>
            /// -128 = -126 - 2.
            /// </summary>
            public static short EpaDate => -128;
            public static short EpaDateSize => 2;
            public static string I9DateId => "I9Date";
            /// <summary>
            /// -130 = -128 - 2.
            /// </summary>
            public static short I9Date => -130;
            public static short I9DateSize => 2;
            public static string YtdCafeteriaMedId => "YtdCafeteriaMed";
            /// <summary>
            /// -134 = -130 - 4.
            /// </summary>
            public static short YtdCafeteriaMed => -134;
            public static short YtdCafeteriaMedSize => 4;
            public static string YtdCafeteriaChildcareId => "YtdCafeteriaChildcare";
            public static short YtdCafeteriaChildcare => -138;
            public static short YtdCafeteriaChildcareSize => 4;
            public static string YtdCafeteriaIns50kId => "YtdCafeteriaIns50k";
            public static short YtdCafeteriaIns50k => -142;
            public static short YtdCafeteriaIns50kSize => 4;
            public static string YtdCafeteriaAdoptId => "YtdCafeteriaAdopt";
            public static short YtdCafeteriaAdopt => -146;
            public static short YtdCafeteriaAdoptSize => 4;
            public static string RehireDateId => "RehireDate";
            /// <summary>
            /// -148 = -146 - 2, for the last date.
            /// </summary>
            public static short RehireDate => -148;
            public static short RehireDateSize => 2;
            public static string TaxClassification2Id => "TaxClassification2";
            /// <summary>
            /// -152 = -148 - 4.
            /// </summary>
            public static short TaxClassification2 => -152;
            /// <summary>
            /// Size 4 here, while TaxClassification has size 2. The two are different widths, not
            /// two copies of one value.
            /// </summary>
            public static short TaxClassification2Size => 4;
            public static string YtdOth1EmployeeId => "YtdOth1Employee";
            public static short YtdOth1Employee => -156;
            public static short YtdOth1EmployeeSize => 4;
            public static string YtdOth1EmployerId => "YtdOth1Employer";
            public static short YtdOth1Employer => -160;
            public static short YtdOth1EmployerSize => 4;
            public static string YtdOth2EmployeeId => "YtdOth2Employee";
            public static short YtdOth2Employee => -164;
            public static short YtdOth2EmployeeSize => 4;
            public static string YtdOth2EmployerId => "YtdOth2Employer";
            public static short YtdOth2Employer => -168;
            public static short YtdOth2EmployerSize => 4;
            public static string YtdCompanyPaidHealthId => "YtdCompanyPaidHealth";
            public static short YtdCompanyPaidHealth => -172;
            public static short YtdCompanyPaidHealthSize => 4;
            public static string YtdPflEmployeeId => "YtdPflEmployee";
            public static short YtdPflEmployee => -176;
            public static short YtdPflEmployeeSize => 4;
            public static string YtdPflEmployerId => "YtdPflEmployer";
            public static short YtdPflEmployer => -180;
            public static short YtdPflEmployerSize => 4;
            public static string YtdNontaxedPflId => "YtdNontaxedPfl";
            public static short YtdNontaxedPfl => -184;
            public static short YtdNontaxedPflSize => 4;
            public static string W4Step3Id => "W4Step3";
            public static short W4Step3 => -188;
            public static short W4Step3Size => 4;
            public static string W4Step4aId => "W4Step4a";
            public static short W4Step4a => -192;
            public static short W4Step4aSize => 4;
            public static string W4Step4bId => "W4Step4b";
            public static short W4Step4b => -196;
            public static short W4Step4bSize => 4;
            public static string W4Step4cId => "W4Step4c";
            /// <summary>
            /// -200 is the last fixed offset, and its magnitude equals the sum of all 56 sizes.
            /// </summary>
            public static short W4Step4c => -200;
            /// <summary>
            /// Final size of 4. The offsets before it step by 4 from -152 down to here.
            /// </summary>
            public static short W4Step4cSize => 4;
            public static string AlphaNameId => "AlphaName";
            /// <summary>
            /// Text field numbers start here at 1 and run without gaps to 77. Their positive sign
            /// keeps them apart from the negative fixed offsets.
            /// </summary>
            public static short AlphaName => 1;
            public static string SsnoId => "Ssno";
            public static short Ssno => 2;
            public static string EmergencyPhoneId => "EmergencyPhone";
            public static short EmergencyPhone => 3;
            public static string DriversLicenseId => "DriversLicense";
            public static short DriversLicense => 4;
            public static string JobDescriptionId => "JobDescription";
            public static short JobDescription => 5;
            public static string DepartmentId => "Department";
            public static short Department => 6;
            public static string AccruedVacationHoursId => "AccruedVacationHours";
            public static short AccruedVacationHours => 7;
            public static string AccruedSickHoursId => "AccruedSickHours";
            public static short AccruedSickHours => 8;
            public static string DeductionFormulaId => "DeductionFormula";
            /// <summary>
            /// Field 9 is multi-valued. Its accessors below include a view getter, an indexed
            /// getter, a count and two setters.
            /// </summary>
            public static short DeductionFormula => 9;
            public static string DeductionFrequencyId => "DeductionFrequency";
            public static short DeductionFrequency => 10;
            public static string PeriodId => "Period";
            public static short Period => 11;
            public static string StateId => "State";
            public static short State => 12;
            public static string CommentsId => "Comments";
            public static short Comments => 13;
            public static string TaxAdjustmentFederalId => "TaxAdjustmentFederal";
            public static short TaxAdjustmentFederal => 14;
            public static string TaxAdjustmentStateId => "TaxAdjustmentState";
            public static short TaxAdjustmentState => 15;
            public static string TaxAdjustmentLocalId => "TaxAdjustmentLocal";
            public static short TaxAdjustmentLocal => 16;
            public static string AmnestyNumberId => "AmnestyNumber";
            public static short AmnestyNumber => 17;
            public static string WorkersCompCodeId => "WorkersCompCode";
            public static short WorkersCompCode => 18;
            public static string DeductionWhenId => "DeductionWhen";
            public static short DeductionWhen => 19;
            public static string DeductionCutoffId => "DeductionCutoff";
            public static short DeductionCutoff => 20;
            public static string DeductionAccumulationId => "DeductionAccumulation";
            public static short DeductionAccumulation => 21;
            public static string DeductionTaxTypeId => "DeductionTaxType";
            public static short DeductionTaxType => 22;
            public static string PayLocalityId => "PayLocality";
            public static short PayLocality => 23;
            public static string VarVar0Id => "VarVar0";
            /// <summary>
            /// VarVarN is field 24 + N, so this group runs 24 to 33.
            /// </summary>
            public static short VarVar0 => 24;
            public static string VarVar1Id => "VarVar1";
            public static short VarVar1 => 25;
            public static string VarVar2Id => "VarVar2";
            public static short VarVar2 => 26;
            public static string VarVar3Id => "VarVar3";
            public static short VarVar3 => 27;
            public static string VarVar4Id => "VarVar4";
            public static short VarVar4 => 28;
            public static string VarVar5Id => "VarVar5";
            public static short VarVar5 => 29;
            public static string VarVar6Id => "VarVar6";
            public static short VarVar6 => 30;
            public static string VarVar7Id => "VarVar7";
            public static short VarVar7 => 31;
            public static string VarVar8Id => "VarVar8";
            public static short VarVar8 => 32;
            public static string VarVar9Id => "VarVar9";
            public static short VarVar9 => 33;
            public static string TaxTableOverrideId => "TaxTableOverride";
            public static short TaxTableOverride => 34;
            public static string PhotoId => "Photo";
            public static short Photo => 35;
            public static string FormulaDescriptionId => "FormulaDescription";
            public static short FormulaDescription => 36;
            public static string YtdMiscDeductionId => "YtdMiscDeduction";
            public static short YtdMiscDeduction => 37;
            public static string EpaNumberId => "EpaNumber";
            public static short EpaNumber => 38;
            public static string I9TitleId => "I9Title";
            public static short I9Title => 39;
            public static string I9IssuedById => "I9IssuedBy";
            public static short I9IssuedBy => 40;
            public static string I9DocNumberId => "I9DocNumber";
            public static short I9DocNumber => 41;
            public static string DriversLicenseExpiresId => "DriversLicenseExpires";
            public static short DriversLicenseExpires => 42;
            public static string ProofOfAutoInsuranceId => "ProofOfAutoInsurance";
            public static short ProofOfAutoInsurance => 43;
            public static string AutoInsuranceExpiresId => "AutoInsuranceExpires";
            public static short AutoInsuranceExpires => 44;
            public static string NextVacationId => "NextVacation";
            public static short NextVacation => 45;
            public static string VacationDaysId => "VacationDays";
            public static short VacationDays => 46;
            public static string EducationCertificationId => "EducationCertification";
            public static short EducationCertification => 47;
            public static string DegreeId => "Degree";
            public static short Degree => 48;
            public static string CertificateExpiresId => "CertificateExpires";
            public static short CertificateExpires => 49;
            public static string CompanyOwnedEquipmentId => "CompanyOwnedEquipment";
            /// <summary>
            /// Field 50 is the last multi-valued text field.
            /// </summary>
            public static short CompanyOwnedEquipment => 50;
            public static string ReturnEquipmentDateId => "ReturnEquipmentDate";
            public static short ReturnEquipmentDate => 51;
            public static string DeductionW2CodeId => "DeductionW2Code";
            public static short DeductionW2Code => 52;
            public static string WageCodeId => "WageCode";
            public static short WageCode => 53;
            public static string WageDescriptionId => "WageDescription";
            public static short WageDescription => 54;
            public static string WageWorkCompId => "WageWorkComp";
            public static short WageWorkComp => 55;
            public static string WageRateId => "WageRate";
            public static short WageRate => 56;
            public static string WageTaxCodeId => "WageTaxCode";
            public static short WageTaxCode => 57;
            public static string DdYnId => "DdYn";
            public static short DdYn => 58;
            public static string DdBankRoutingId => "DdBankRouting";
            public static short DdBankRouting => 59;
            public static string DdBankAccountId => "DdBankAccount";
            public static short DdBankAccount => 60;
            public static string DdAmountId => "DdAmount";
            public static short DdAmount => 61;
            public static string DdPercentId => "DdPercent";
            public static short DdPercent => 62;
            public static string DdCsId => "DdCs";
            public static short DdCs => 63;
            public static string CommentsDateId => "CommentsDate";
            public static short CommentsDate => 64;
            public static string CommentsImportantId => "CommentsImportant";
            public static short CommentsImportant => 65;
            public static string YtdW2DedCodeId => "YtdW2DedCode";
            public static short YtdW2DedCode => 66;
            public static string YtdW2DedAmountId => "YtdW2DedAmount";
            public static short YtdW2DedAmount => 67;
            public static string BurdenId => "Burden";
            public static short Burden => 68;
            public static string JobChargeId => "JobCharge";
            public static short JobCharge => 69;
            public static string ComputeCompanyPaidHealthId => "ComputeCompanyPaidHealth";
            public static short ComputeCompanyPaidHealth => 70;
            public static string YeVacDateId => "YeVacDate";
            public static short YeVacDate => 71;
            public static string YeVacHoursId => "YeVacHours";
            public static short YeVacHours => 72;
            public static string YeSickDateId => "YeSickDate";
            public static short YeSickDate => 73;
            public static string YeSickHoursId => "YeSickHours";
            public static short YeSickHours => 74;
            public static string WageUnitsId => "WageUnits";
            public static short WageUnits => 75;
            public static string PaidInCashYnId => "PaidInCashYn";
            public static short PaidInCashYn => 76;
            public static string W42CCheckboxYnId => "W42CCheckboxYn";
            /// <summary>
            /// Field 77 is the highest text field number.
            /// </summary>
            public static short W42CCheckboxYn => 77;
            /// <summary>
            /// Reads the date at -2 with the same call Retrieve uses, for callers that need one
            /// value without filling an EMP.
            /// </summary>
            public static DateTime? GetTerminatedDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-2);
            }
            /// <summary>
            /// Writes one date at -2. Unlike Store, it needs no selection sets and touches nothing
            /// else.
            /// </summary>
            public static void SetTerminatedDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }
            /// <summary>
            /// Date at -4.
            /// </summary>
            public static DateTime? GetBirthDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-4);
            }
            /// <summary>
            /// Writes the date at -4. A null value is passed through as null.
            /// </summary>
            public static void SetBirthDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-4, value);
            }
            public static DateTime? GetHireDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-6);
            }
            public static void SetHireDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-6, value);
            }
            public static DateTime? GetLastPaidDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-8);
            }
            public static void SetLastPaidDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-8, value);
            }
            /// <summary>
            /// Returns ushort, showing this offset holds a 16-bit value.
            /// </summary>
            public static ushort GetTaxClassification(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-10);
            }
            /// <summary>
            /// Takes a ushort, so the 16-bit width is enforced by the parameter type.
            /// </summary>
            public static void SetTaxClassification(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-10, value);
            }
            /// <summary>
            /// Returns uint, the 32-bit width used at -14.
            /// </summary>
            public static uint GetPayRate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-14);
            }
            /// <summary>
            /// 32-bit write at -14.
            /// </summary>
            public static void SetPayRate(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-14, value);
            }
            public static uint GetSalary(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-18);
            }
            public static void SetSalary(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-18, value);
            }
            /// <summary>
            /// 16-bit read at -20.
            /// </summary>
            public static ushort GetChecksThisMonth(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-20);
            }
            public static void SetChecksThisMonth(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-20, value);
            }
            /// <summary>
            /// 32-bit read at -24.
            /// </summary>
            public static uint GetYtdGross(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-24);
            }
            public static void SetYtdGross(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-24, value);
            }
            public static uint GetYtdFit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-28);
            }
            public static void SetYtdFit(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-28, value);
            }
            public static uint GetYtdSit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-32);
            }
            public static void SetYtdSit(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-32, value);
            }
            public static uint GetYtdLocal(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-36);
            }
            public static void SetYtdLocal(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-36, value);
            }
            public static uint GetYtdFica(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-40);
            }
            public static void SetYtdFica(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-40, value);
            }
            public static uint GetYtdSdi(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-44);
            }
            public static void SetYtdSdi(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-44, value);
            }
            public static uint GetYtdOtherDeductions(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-48);
            }
            public static void SetYtdOtherDeductions(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-48, value);
            }
            public static uint GetYtdNet(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-52);
            }
            public static void SetYtdNet(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-52, value);
            }
            /// <summary>
            /// 16-bit read at -54.
            /// </summary>
            public static ushort GetUnitsPerPeriod(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-54);
            }
            public static void SetUnitsPerPeriod(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-54, value);
            }
            /// <summary>
            /// 16-bit read at -56. The value comes back whole, with no bit splitting.
            /// </summary>
            public static ushort GetFlag(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-56);
            }
            public static void SetFlag(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-56, value);
            }
            /// <summary>
            /// 32-bit read at -60.
            /// </summary>
            public static uint GetYtdNontaxedFit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-60);
            }
            public static void SetYtdNontaxedFit(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-60, value);
            }
            public static uint GetYtdPrepaid(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-64);
            }
            public static void SetYtdPrepaid(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-64, value);
            }
            public static uint GetYtdMedicare(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-68);
            }
            public static void SetYtdMedicare(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-68, value);
            }
            public static uint GetYtdPretaxDeductions(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-72);
            }
            public static void SetYtdPretaxDeductions(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-72, value);
            }
            public static uint GetYtdNontaxedFica(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-76);
            }
            public static void SetYtdNontaxedFica(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-76, value);
            }
            public static uint GetYtdNontaxedMedicare(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-80);
            }
            public static void SetYtdNontaxedMedicare(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-80, value);
            }
            public static uint GetYtdNontaxedFui(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-84);
            }
            public static void SetYtdNontaxedFui(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-84, value);
            }
            public static uint GetYtdNontaxedSit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-88);
            }
            public static void SetYtdNontaxedSit(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-88, value);
            }
            public static uint GetYtdNontaxedSdi(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-92);
            }
            public static void SetYtdNontaxedSdi(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-92, value);
            }
            public static uint GetYtdNontaxedSui(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-96);
            }
            public static void SetYtdNontaxedSui(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-96, value);
            }
            public static uint GetYtdNontaxedLit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-100);
            }
            public static void SetYtdNontaxedLit(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-100, value);
            }
            public static uint GetYtdSuiEmployee(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-104);
            }
            public static void SetYtdSuiEmployee(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-104, value);
            }
            public static uint GetYtdEic(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-108);
            }
            public static void SetYtdEic(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-108, value);
            }
            public static uint GetYtdReimburse(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-112);
            }
            public static void SetYtdReimburse(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-112, value);
            }
            /// <summary>
            /// 32-bit read at -116.
            /// </summary>
            public static uint GetYtd401K(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-116);
            }
            public static void SetYtd401K(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-116, value);
            }
            public static uint GetYtdFui(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-120);
            }
            public static void SetYtdFui(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-120, value);
            }
            public static uint GetYtdSuiEmployer(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-124);
            }
            public static void SetYtdSuiEmployer(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-124, value);
            }
            /// <summary>
            /// 16-bit read at -126.
            /// </summary>
            public static ushort GetDeductions(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-126);
            }
            public static void SetDeductions(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-126, value);
            }
            /// <summary>
            /// Date read at -128.
            /// </summary>
            public static DateTime? GetEpaDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-128);
            }
            public static void SetEpaDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-128, value);
            }
            /// <summary>
            /// Date read at -130.
            /// </summary>
            public static DateTime? GetI9Date(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-130);
            }
            public static void SetI9Date(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-130, value);
            }
            public static uint GetYtdCafeteriaMed(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-134);
            }
            public static void SetYtdCafeteriaMed(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-134, value);
            }
            public static uint GetYtdCafeteriaChildcare(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-138);
            }
            public static void SetYtdCafeteriaChildcare(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-138, value);
            }
            public static uint GetYtdCafeteriaIns50k(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-142);
            }
            public static void SetYtdCafeteriaIns50k(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-142, value);
            }
            public static uint GetYtdCafeteriaAdopt(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-146);
            }
            public static void SetYtdCafeteriaAdopt(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-146, value);
            }
            /// <summary>
            /// Date read at -148, the last date offset.
            /// </summary>
            public static DateTime? GetRehireDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-148);
            }
            public static void SetRehireDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-148, value);
            }
            /// <summary>
            /// Returns uint, unlike GetTaxClassification, which returns ushort.
            /// </summary>
            public static uint GetTaxClassification2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-152);
            }
            /// <summary>
            /// 32-bit write at -152.
            /// </summary>
            public static void SetTaxClassification2(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-152, value);
            }
            public static uint GetYtdOth1Employee(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-156);
            }
            public static void SetYtdOth1Employee(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-156, value);
            }
            public static uint GetYtdOth1Employer(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-160);
            }
            public static void SetYtdOth1Employer(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-160, value);
            }
            public static uint GetYtdOth2Employee(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-164);
            }
            public static void SetYtdOth2Employee(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-164, value);
            }
            public static uint GetYtdOth2Employer(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-168);
            }
            public static void SetYtdOth2Employer(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-168, value);
            }
            public static uint GetYtdCompanyPaidHealth(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-172);
            }
            public static void SetYtdCompanyPaidHealth(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-172, value);
            }
            public static uint GetYtdPflEmployee(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-176);
            }
            public static void SetYtdPflEmployee(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-176, value);
            }
            public static uint GetYtdPflEmployer(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-180);
            }
            public static void SetYtdPflEmployer(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-180, value);
            }
            public static uint GetYtdNontaxedPfl(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-184);
            }
            public static void SetYtdNontaxedPfl(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-184, value);
            }
            public static uint GetW4Step3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-188);
            }
            public static void SetW4Step3(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-188, value);
            }
            public static uint GetW4Step4a(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-192);
            }
            public static void SetW4Step4a(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-192, value);
            }
            public static uint GetW4Step4b(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-196);
            }
            public static void SetW4Step4b(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-196, value);
            }
            /// <summary>
            /// 32-bit read at -200, the last fixed offset.
            /// </summary>
            public static uint GetW4Step4c(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-200);
            }
            /// <summary>
            /// 32-bit write at -200.
            /// </summary>
            public static void SetW4Step4c(Belrelor.IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-200, value);
            }
            /// <summary>
            /// Returns the object FieldView.Create builds from the record and field 1. What that
            /// object offers is defined by FieldView.
            /// </summary>
            public static FieldView GetAlphaName(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);
            }
            /// <summary>
            /// subIndex is zero-based for the caller and shifted by one, so GetAlphaName(record, 0)
            /// reads subfield position 1.
            /// </summary>
            public static string GetAlphaName(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1, subIndex + 1);
            }
            /// <summary>
            /// Count comes from SubfieldCount(1). An index i passed to the indexed getter reads
            /// position i + 1.
            /// </summary>
            public static int AlphaNameCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }
            /// <summary>
            /// Writes each array entry at position index + 1. values must be non-null because its
            /// Length is read, and only positions 1 through Length are written.
            /// </summary>
            public static void SetAlphaName(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(1, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one entry, so subIndex 2 writes position 3.
            /// </summary>
            public static void SetAlphaName(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }
            /// <summary>
            /// Single-valued text fields use subfield index 0 in both the getter and the setter.
            /// </summary>
            public static string GetSsno(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(2, 0);
            }
            /// <summary>
            /// Writes field 2 at subfield 0, the index the getter reads.
            /// </summary>
            public static void SetSsno(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(2, 0, value);
            }
            public static string GetEmergencyPhone(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3, 0);
            }
            public static void SetEmergencyPhone(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }
            public static string GetDriversLicense(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }
            public static void SetDriversLicense(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }
            public static string GetJobDescription(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(5, 0);
            }
            public static void SetJobDescription(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(5, 0, value);
            }
            public static string GetDepartment(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(6, 0);
            }
            public static void SetDepartment(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(6, 0, value);
            }
            /// <summary>
            /// Field 7, returned as a string.
            /// </summary>
            public static string GetAccruedVacationHours(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(7, 0);
            }
            public static void SetAccruedVacationHours(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(7, 0, value);
            }
            public static string GetAccruedSickHours(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8, 0);
            }
            public static void SetAccruedSickHours(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }
            /// <summary>
            /// View over field 9, built by FieldView.Create.
            /// </summary>
            public static FieldView GetDeductionFormula(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 9);
            }
            /// <summary>
            /// subIndex 0 reads position 1 of field 9.
            /// </summary>
            public static string GetDeductionFormula(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(9, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 9.
            /// </summary>
            public static int DeductionFormulaCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(9);
            }
            /// <summary>
            /// Writes array index i to position i + 1 of field 9.
            /// </summary>
            public static void SetDeductionFormula(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(9, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one entry of field 9 at subIndex + 1.
            /// </summary>
            public static void SetDeductionFormula(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(9, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 10.
            /// </summary>
            public static FieldView GetDeductionFrequency(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 10);
            }
            /// <summary>
            /// subIndex 0 reads position 1 of field 10.
            /// </summary>
            public static string GetDeductionFrequency(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(10, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 10.
            /// </summary>
            public static int DeductionFrequencyCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(10);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 10.
            /// </summary>
            public static void SetDeductionFrequency(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(10, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 10 at subIndex + 1.
            /// </summary>
            public static void SetDeductionFrequency(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(10, subIndex + 1, value);
            }
            public static string GetPeriod(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }
            public static void SetPeriod(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }
            public static string GetState(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(12, 0);
            }
            public static void SetState(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(12, 0, value);
            }
            /// <summary>
            /// View over field 13.
            /// </summary>
            public static FieldView GetComments(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 13);
            }
            /// <summary>
            /// subIndex 1 reads position 2 of field 13.
            /// </summary>
            public static string GetComments(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(13, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 13.
            /// </summary>
            public static int CommentsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(13);
            }
            /// <summary>
            /// Writes array index i to position i + 1 of field 13.
            /// </summary>
            public static void SetComments(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(13, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 13 at subIndex + 1.
            /// </summary>
            public static void SetComments(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(13, subIndex + 1, value);
            }
            public static string GetTaxAdjustmentFederal(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14, 0);
            }
            public static void SetTaxAdjustmentFederal(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }
            public static string GetTaxAdjustmentState(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(15, 0);
            }
            public static void SetTaxAdjustmentState(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(15, 0, value);
            }
            public static string GetTaxAdjustmentLocal(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16, 0);
            }
            public static void SetTaxAdjustmentLocal(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }
            public static string GetAmnestyNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(17, 0);
            }
            public static void SetAmnestyNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(17, 0, value);
            }
            public static string GetWorkersCompCode(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(18, 0);
            }
            public static void SetWorkersCompCode(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(18, 0, value);
            }
            /// <summary>
            /// View over field 19.
            /// </summary>
            public static FieldView GetDeductionWhen(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 19);
            }
            /// <summary>
            /// Zero-based index into field 19, shifted by one.
            /// </summary>
            public static string GetDeductionWhen(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(19, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 19.
            /// </summary>
            public static int DeductionWhenCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(19);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 19.
            /// </summary>
            public static void SetDeductionWhen(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(19, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 19 at subIndex + 1.
            /// </summary>
            public static void SetDeductionWhen(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(19, subIndex + 1, value);
            }
            public static string GetDeductionCutoff(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(20, 0);
            }
            public static void SetDeductionCutoff(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(20, 0, value);
            }
            /// <summary>
            /// View over field 21.
            /// </summary>
            public static FieldView GetDeductionAccumulation(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 21);
            }
            /// <summary>
            /// Zero-based index into field 21.
            /// </summary>
            public static string GetDeductionAccumulation(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(21, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 21.
            /// </summary>
            public static int DeductionAccumulationCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(21);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 21.
            /// </summary>
            public static void SetDeductionAccumulation(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(21, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 21 at subIndex + 1.
            /// </summary>
            public static void SetDeductionAccumulation(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(21, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 22.
            /// </summary>
            public static FieldView GetDeductionTaxType(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 22);
            }
            /// <summary>
            /// Zero-based index into field 22.
            /// </summary>
            public static string GetDeductionTaxType(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(22, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 22.
            /// </summary>
            public static int DeductionTaxTypeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(22);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 22.
            /// </summary>
            public static void SetDeductionTaxType(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(22, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 22 at subIndex + 1.
            /// </summary>
            public static void SetDeductionTaxType(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(22, subIndex + 1, value);
            }
            public static string GetPayLocality(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(23, 0);
            }
            public static void SetPayLocality(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(23, 0, value);
            }
            /// <summary>
            /// VarVar0 is field 24. Each VarVarN accessor below uses field 24 + N.
            /// </summary>
            public static string GetVarVar0(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24, 0);
            }
            public static void SetVarVar0(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }
            public static string GetVarVar1(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(25, 0);
            }
            public static void SetVarVar1(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(25, 0, value);
            }
            public static string GetVarVar2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(26, 0);
            }
            public static void SetVarVar2(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(26, 0, value);
            }
            public static string GetVarVar3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(27, 0);
            }
            public static void SetVarVar3(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(27, 0, value);
            }
            public static string GetVarVar4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(28, 0);
            }
            public static void SetVarVar4(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(28, 0, value);
            }
            public static string GetVarVar5(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(29, 0);
            }
            public static void SetVarVar5(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(29, 0, value);
            }
            public static string GetVarVar6(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(30, 0);
            }
            public static void SetVarVar6(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(30, 0, value);
            }
            public static string GetVarVar7(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31, 0);
            }
            public static void SetVarVar7(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }
            public static string GetVarVar8(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(32, 0);
            }
            public static void SetVarVar8(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(32, 0, value);
            }
            /// <summary>
            /// VarVar9 is field 33.
            /// </summary>
            public static string GetVarVar9(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(33, 0);
            }
            public static void SetVarVar9(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(33, 0, value);
            }
            public static string GetTaxTableOverride(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(34, 0);
            }
            public static void SetTaxTableOverride(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(34, 0, value);
            }
            /// <summary>
            /// Field 35 as text. The Image relation has its own accessors in Relations.
            /// </summary>
            public static string GetPhoto(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(35, 0);
            }
            public static void SetPhoto(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(35, 0, value);
            }
            /// <summary>
            /// View over field 36.
            /// </summary>
            public static FieldView GetFormulaDescription(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 36);
            }
            /// <summary>
            /// Zero-based index into field 36.
            /// </summary>
            public static string GetFormulaDescription(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(36, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 36.
            /// </summary>
            public static int FormulaDescriptionCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(36);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 36.
            /// </summary>
            public static void SetFormulaDescription(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(36, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 36 at subIndex + 1.
            /// </summary>
            public static void SetFormulaDescription(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(36, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 37.
            /// </summary>
            public static FieldView GetYtdMiscDeduction(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 37);
            }
            /// <summary>
            /// Zero-based index into field 37.
            /// </summary>
            public static string GetYtdMiscDeduction(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(37, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 37.
            /// </summary>
            public static int YtdMiscDeductionCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(37);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 37.
            /// </summary>
            public static void SetYtdMiscDeduction(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(37, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 37 at subIndex + 1.
            /// </summary>
            public static void SetYtdMiscDeduction(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(37, subIndex + 1, value);
            }
            public static string GetEpaNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(38, 0);
            }
            public static void SetEpaNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(38, 0, value);
            }
            public static string GetI9Title(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(39, 0);
            }
            public static void SetI9Title(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(39, 0, value);
            }
            public static string GetI9IssuedBy(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(40, 0);
            }
            public static void SetI9IssuedBy(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(40, 0, value);
            }
            public static string GetI9DocNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(41, 0);
            }
            public static void SetI9DocNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(41, 0, value);
            }
            public static string GetDriversLicenseExpires(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(42, 0);
            }
            public static void SetDriversLicenseExpires(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(42, 0, value);
            }
            public static string GetProofOfAutoInsurance(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(43, 0);
            }
            public static void SetProofOfAutoInsurance(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(43, 0, value);
            }
            public static string GetAutoInsuranceExpires(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(44, 0);
            }
            public static void SetAutoInsuranceExpires(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(44, 0, value);
            }
            public static string GetNextVacation(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(45, 0);
            }
            public static void SetNextVacation(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(45, 0, value);
            }
            public static string GetVacationDays(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(46, 0);
            }
            public static void SetVacationDays(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(46, 0, value);
            }
            public static string GetEducationCertification(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(47, 0);
            }
            public static void SetEducationCertification(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(47, 0, value);
            }
            public static string GetDegree(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(48, 0);
            }
            public static void SetDegree(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(48, 0, value);
            }
            public static string GetCertificateExpires(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(49, 0);
            }
            public static void SetCertificateExpires(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(49, 0, value);
            }
            /// <summary>
            /// View over field 50, the last multi-valued text field.
            /// </summary>
            public static FieldView GetCompanyOwnedEquipment(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 50);
            }
            /// <summary>
            /// Zero-based index into field 50.
            /// </summary>
            public static string GetCompanyOwnedEquipment(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(50, subIndex + 1);
            }
            /// <summary>
            /// Entry count of field 50.
            /// </summary>
            public static int CompanyOwnedEquipmentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(50);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of field 50.
            /// </summary>
            public static void SetCompanyOwnedEquipment(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(50, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One entry of field 50 at subIndex + 1.
            /// </summary>
            public static void SetCompanyOwnedEquipment(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(50, subIndex + 1, value);
            }
            /// <summary>
            /// Field 51, text.
            /// </summary>
            public static string GetReturnEquipmentDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(51, 0);
            }
            public static void SetReturnEquipmentDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(51, 0, value);
            }
            public static string GetDeductionW2Code(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(52, 0);
            }
            public static void SetDeductionW2Code(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(52, 0, value);
            }
            public static string GetWageCode(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(53, 0);
            }
            public static void SetWageCode(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(53, 0, value);
            }
            public static string GetWageDescription(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(54, 0);
            }
            public static void SetWageDescription(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(54, 0, value);
            }
            public static string GetWageWorkComp(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(55, 0);
            }
            public static void SetWageWorkComp(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(55, 0, value);
            }
            public static string GetWageRate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(56, 0);
            }
            public static void SetWageRate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(56, 0, value);
            }
            public static string GetWageTaxCode(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(57, 0);
            }
            public static void SetWageTaxCode(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(57, 0, value);
            }
            public static string GetDdYn(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(58, 0);
            }
            public static void SetDdYn(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(58, 0, value);
            }
            public static string GetDdBankRouting(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(59, 0);
            }
            public static void SetDdBankRouting(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(59, 0, value);
            }
            public static string GetDdBankAccount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(60, 0);
            }
            public static void SetDdBankAccount(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(60, 0, value);
            }
            public static string GetDdAmount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(61, 0);
            }
            public static void SetDdAmount(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(61, 0, value);
            }
            public static string GetDdPercent(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(62, 0);
            }
            public static void SetDdPercent(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(62, 0, value);
            }
            public static string GetDdCs(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(63, 0);
            }
            public static void SetDdCs(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(63, 0, value);
            }
            public static string GetCommentsDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(64, 0);
            }
            public static void SetCommentsDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(64, 0, value);
            }
            public static string GetCommentsImportant(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(65, 0);
            }
            public static void SetCommentsImportant(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(65, 0, value);
            }
            public static string GetYtdW2DedCode(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(66, 0);
            }
            public static void SetYtdW2DedCode(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(66, 0, value);
            }
            public static string GetYtdW2DedAmount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(67, 0);
            }
            public static void SetYtdW2DedAmount(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(67, 0, value);
            }
            public static string GetBurden(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(68, 0);
            }
            public static void SetBurden(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(68, 0, value);
            }
            public static string GetJobCharge(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(69, 0);
            }
            public static void SetJobCharge(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(69, 0, value);
            }
            public static string GetComputeCompanyPaidHealth(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(70, 0);
            }
            public static void SetComputeCompanyPaidHealth(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(70, 0, value);
            }
            public static string GetYeVacDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(71, 0);
            }
            public static void SetYeVacDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(71, 0, value);
            }
            public static string GetYeVacHours(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(72, 0);
            }
            public static void SetYeVacHours(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(72, 0, value);
            }
            public static string GetYeSickDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(73, 0);
            }
            public static void SetYeSickDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(73, 0, value);
            }
            public static string GetYeSickHours(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(74, 0);
            }
            public static void SetYeSickHours(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(74, 0, value);
            }
            public static string GetWageUnits(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(75, 0);
            }
            public static void SetWageUnits(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(75, 0, value);
            }
            public static string GetPaidInCashYn(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(76, 0);
            }
            public static void SetPaidInCashYn(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(76, 0, value);
            }
            /// <summary>
            /// Field 77, the last text accessor.
            /// </summary>
            public static string GetW42CCheckboxYn(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(77, 0);
            }
            /// <summary>
            /// Writes field 77 at subfield 0.
            /// </summary>
            public static void SetW42CCheckboxYn(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(77, 0, value);
            }
        }
        /// <summary>
        /// Holds the name string for requiredRelations and the relation number for each of the 30
        /// relations, plus get and set helpers. Relations 2 to 6 are multi-valued and have view,
        /// indexed, count and array helpers. Each of the other relations has one ulong getter and
        /// setter.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Name string tested against requiredRelations. It is not checked against
            /// requiredFields.
            /// </summary>
            public static string NameId => "Name";
            /// <summary>
            /// Relation 1, a number in the relation sequence, separate from text field 1.
            /// </summary>
            public static short Name => 1;
            public static string GrossPayGlId => "GrossPayGl";
            /// <summary>
            /// Relation 2 is the first multi-valued relation.
            /// </summary>
            public static short GrossPayGl => 2;
            public static string DeductionDrGlId => "DeductionDrGl";
            public static short DeductionDrGl => 3;
            public static string PayrollTaxGlId => "PayrollTaxGl";
            public static short PayrollTaxGl => 4;
            public static string DeductionCrGlId => "DeductionCrGl";
            public static short DeductionCrGl => 5;
            public static string YtdMiscGlId => "YtdMiscGl";
            /// <summary>
            /// Relation 6 is the last multi-valued relation.
            /// </summary>
            public static short YtdMiscGl => 6;
            public static string PayrollTaxPc2Id => "PayrollTaxPc2";
            /// <summary>
            /// Relations 7 to 30 are single-valued.
            /// </summary>
            public static short PayrollTaxPc2 => 7;
            public static string PayrollTaxPc3Id => "PayrollTaxPc3";
            public static short PayrollTaxPc3 => 8;
            public static string PayrollTaxPc4Id => "PayrollTaxPc4";
            public static short PayrollTaxPc4 => 9;
            public static string DeductionDrPc2Id => "DeductionDrPc2";
            public static short DeductionDrPc2 => 10;
            public static string DeductionDrPc3Id => "DeductionDrPc3";
            public static short DeductionDrPc3 => 11;
            public static string DeductionDrPc4Id => "DeductionDrPc4";
            public static short DeductionDrPc4 => 12;
            public static string DeductionCrPc2Id => "DeductionCrPc2";
            public static short DeductionCrPc2 => 13;
            public static string DeductionCrPc3Id => "DeductionCrPc3";
            public static short DeductionCrPc3 => 14;
            public static string DeductionCrPc4Id => "DeductionCrPc4";
            public static short DeductionCrPc4 => 15;
            public static string PayrollTaxJobId => "PayrollTaxJob";
            public static short PayrollTaxJob => 16;
            public static string DeductionDrJobId => "DeductionDrJob";
            public static short DeductionDrJob => 17;
            public static string DeductionCrJobId => "DeductionCrJob";
            public static short DeductionCrJob => 18;
            public static string YtdMiscPcId => "YtdMiscPc";
            public static short YtdMiscPc => 19;
            public static string YtdMiscPc2Id => "YtdMiscPc2";
            public static short YtdMiscPc2 => 20;
            public static string YtdMiscPc3Id => "YtdMiscPc3";
            public static short YtdMiscPc3 => 21;
            public static string YtdMiscPc4Id => "YtdMiscPc4";
            public static short YtdMiscPc4 => 22;
            public static string YtdMiscJobId => "YtdMiscJob";
            public static short YtdMiscJob => 23;
            public static string WageCodeGlId => "WageCodeGl";
            public static short WageCodeGl => 24;
            public static string WageCodePcId => "WageCodePc";
            public static short WageCodePc => 25;
            public static string WageCodePc2Id => "WageCodePc2";
            public static short WageCodePc2 => 26;
            public static string WageCodePc3Id => "WageCodePc3";
            public static short WageCodePc3 => 27;
            public static string WageCodePc4Id => "WageCodePc4";
            public static short WageCodePc4 => 28;
            public static string WageCodeJobId => "WageCodeJob";
            public static short WageCodeJob => 29;
            public static string ImageId => "Image";
            /// <summary>
            /// Relation 30, the highest relation number.
            /// </summary>
            public static short Image => 30;
            /// <summary>
            /// One-argument GetRelation for a single-valued relation.
            /// </summary>
            public static ulong GetName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }
            /// <summary>
            /// Writes relation 1 without a position.
            /// </summary>
            public static void SetName(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }
            /// <summary>
            /// Returns the object RelationView.Create builds for relation 2. Its behaviour is
            /// defined by RelationView.
            /// </summary>
            public static RelationView GetGrossPayGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 2);
            }
            /// <summary>
            /// Zero-based subIndex becomes a 1-based position, so subIndex 0 reads position 1.
            /// </summary>
            public static ulong GetGrossPayGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(2, subIndex + 1);
            }
            /// <summary>
            /// Position count of relation 2. An index i passed to the indexed getter reads position
            /// i + 1.
            /// </summary>
            public static int GrossPayGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(2);
            }
            /// <summary>
            /// Writes array index i to position i + 1. values must be non-null, and only positions
            /// 1 through Length are written.
            /// </summary>
            public static void SetGrossPayGl(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(2, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One position, so subIndex 4 writes position 5.
            /// </summary>
            public static void SetGrossPayGl(Belrelor.IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(2, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 3.
            /// </summary>
            public static RelationView GetDeductionDrGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 3);
            }
            /// <summary>
            /// Zero-based index into relation 3.
            /// </summary>
            public static ulong GetDeductionDrGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(3, subIndex + 1);
            }
            /// <summary>
            /// Position count of relation 3.
            /// </summary>
            public static int DeductionDrGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(3);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of relation 3.
            /// </summary>
            public static void SetDeductionDrGl(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(3, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One position of relation 3 at subIndex + 1.
            /// </summary>
            public static void SetDeductionDrGl(Belrelor.IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(3, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 4.
            /// </summary>
            public static RelationView GetPayrollTaxGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 4);
            }
            /// <summary>
            /// Zero-based index into relation 4.
            /// </summary>
            public static ulong GetPayrollTaxGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(4, subIndex + 1);
            }
            /// <summary>
            /// Position count of relation 4.
            /// </summary>
            public static int PayrollTaxGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(4);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of relation 4.
            /// </summary>
            public static void SetPayrollTaxGl(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(4, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One position of relation 4 at subIndex + 1.
            /// </summary>
            public static void SetPayrollTaxGl(Belrelor.IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(4, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 5.
            /// </summary>
            public static RelationView GetDeductionCrGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 5);
            }
            /// <summary>
            /// Zero-based index into relation 5.
            /// </summary>
            public static ulong GetDeductionCrGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(5, subIndex + 1);
            }
            /// <summary>
            /// Position count of relation 5.
            /// </summary>
            public static int DeductionCrGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(5);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of relation 5.
            /// </summary>
            public static void SetDeductionCrGl(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(5, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One position of relation 5 at subIndex + 1.
            /// </summary>
            public static void SetDeductionCrGl(Belrelor.IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(5, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 6.
            /// </summary>
            public static RelationView GetYtdMiscGl(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 6);
            }
            /// <summary>
            /// Zero-based index into relation 6.
            /// </summary>
            public static ulong GetYtdMiscGl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(6, subIndex + 1);
            }
            /// <summary>
            /// Position count of relation 6.
            /// </summary>
            public static int YtdMiscGlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount(6);
            }
            /// <summary>
            /// Writes positions 1 through values.Length of relation 6.
            /// </summary>
            public static void SetYtdMiscGl(Belrelor.IMMD recordMMD, ulong[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(6, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One position of relation 6 at subIndex + 1.
            /// </summary>
            public static void SetYtdMiscGl(Belrelor.IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(6, subIndex + 1, value);
            }
            /// <summary>
            /// Relation 7, the first single-valued relation after the multi-valued ones.
            /// </summary>
            public static ulong GetPayrollTaxPc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(7);
            }
            /// <summary>
            /// Writes relation 7 without a position.
            /// </summary>
            public static void SetPayrollTaxPc2(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(7, value);
            }
            public static ulong GetPayrollTaxPc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(8);
            }
            public static void SetPayrollTaxPc3(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(8, value);
            }
            public static ulong GetPayrollTaxPc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(9);
            }
            public static void SetPayrollTaxPc4(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(9, value);
            }
            public static ulong GetDeductionDrPc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(10);
            }
            public static void SetDeductionDrPc2(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(10, value);
            }
            public static ulong GetDeductionDrPc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(11);
            }
            public static void SetDeductionDrPc3(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(11, value);
            }
            public static ulong GetDeductionDrPc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(12);
            }
            public static void SetDeductionDrPc4(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(12, value);
            }
            public static ulong GetDeductionCrPc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(13);
            }
            public static void SetDeductionCrPc2(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(13, value);
            }
            public static ulong GetDeductionCrPc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(14);
            }
            public static void SetDeductionCrPc3(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(14, value);
            }
            public static ulong GetDeductionCrPc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(15);
            }
            public static void SetDeductionCrPc4(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(15, value);
            }
            /// <summary>
            /// Relation 16.
            /// </summary>
            public static ulong GetPayrollTaxJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(16);
            }
            public static void SetPayrollTaxJob(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(16, value);
            }
            public static ulong GetDeductionDrJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(17);
            }
            public static void SetDeductionDrJob(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(17, value);
            }
            public static ulong GetDeductionCrJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(18);
            }
            public static void SetDeductionCrJob(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(18, value);
            }
            /// <summary>
            /// Relation 19.
            /// </summary>
            public static ulong GetYtdMiscPc(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(19);
            }
            public static void SetYtdMiscPc(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(19, value);
            }
            public static ulong GetYtdMiscPc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(20);
            }
            public static void SetYtdMiscPc2(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(20, value);
            }
            public static ulong GetYtdMiscPc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(21);
            }
            public static void SetYtdMiscPc3(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(21, value);
            }
            public static ulong GetYtdMiscPc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(22);
            }
            public static void SetYtdMiscPc4(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(22, value);
            }
            public static ulong GetYtdMiscJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(23);
            }
            public static void SetYtdMiscJob(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(23, value);
            }
            /// <summary>
            /// Relation 24. This single-valued relation has only a plain getter and setter.
            /// </summary>
            public static ulong GetWageCodeGl(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(24);
            }
            public static void SetWageCodeGl(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(24, value);
            }
            public static ulong GetWageCodePc(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(25);
            }
            public static void SetWageCodePc(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(25, value);
            }
            public static ulong GetWageCodePc2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(26);
            }
            public static void SetWageCodePc2(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(26, value);
            }
            public static ulong GetWageCodePc3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(27);
            }
            public static void SetWageCodePc3(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(27, value);
            }
            public static ulong GetWageCodePc4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(28);
            }
            public static void SetWageCodePc4(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(28, value);
            }
            /// <summary>
            /// Relation 29.
            /// </summary>
            public static ulong GetWageCodeJob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(29);
            }
            public static void SetWageCodeJob(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(29, value);
            }
            /// <summary>
            /// Relation 30, read as one ulong.
            /// </summary>
            public static ulong GetImage(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(30);
            }
            /// <summary>
            /// Writes relation 30, the last accessor in the mapping.
            /// </summary>
            public static void SetImage(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(30, value);
            }
        }
    }
}
