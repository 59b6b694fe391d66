/*
 * Maps one record, reached through an IMMD handle, to and from an AR object, value by value. The
 * nested Fields and Relations classes pair each stored value with a name string and a number, and
 * add static accessors that call IMMD methods with those numbers. Retrieve copies values from the
 * record into the object and Store copies them back, each choosing what to move either wholesale
 * through includeAll or by looking up the name strings in the requiredFields and requiredRelations
 * sets. The numbers are written as literals in the properties, the accessors, Retrieve and Store
 * alike, so a number changed in one place has to be changed in all four.
 */
using Belrelor;
using System;
using System.Collections.Generic;


namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Every member here, including those of both nested classes, is static, so this class carries
    /// no per-instance state and its methods need no set-up call or call order.
    /// </summary>
    public class ARMapping {
        /// <summary>
        /// For each stored value Fields offers a name property ending in Id and a short number
        /// property. Retrieve and Store look for the name text in requiredFields, and the accessors
        /// pass the number to the record. The first five numbers are negative and come with a Size
        /// property and fixed-width integer or date accessors. The rest are positive field numbers
        /// used with string subfield accessors.
        /// </summary>
        public class Fields {
            /// <summary>
            /// Text that callers put in requiredFields to ask for this value. The lookup is a plain
            /// Contains on the set, so spelling and case have to match under whatever comparer the
            /// set was built with.
            /// </summary>
            public static string BeginningBalanceId
            {
                get { return "BeginningBalance"; }
            }
            /// <summary>
            /// Each negative number here is minus the running total of the fixed sizes up to and
            /// including its own field. This field is first, with size 8, so it is -8.
            /// </summary>
            public static short BeginningBalance
            {
                get { return -8; }
            }
            /// <summary>
            /// Eight matches the 64-bit GetFixedFieldU64 and PutFixedFieldU64 calls that read and
            /// write this value.
            /// </summary>
            public static short BeginningBalanceSize
            {
                get { return 8; }
            }

            public static string CurrentBalanceId
            {
                get { return "CurrentBalance"; }
            }
            /// <summary>
            /// The running total after the second 8-wide value is 8 + 8 = 16, which gives -16.
            /// </summary>
            public static short CurrentBalance
            {
                get { return -16; }
            }
            /// <summary>
            /// Same width as the beginning balance, and read and written through the same 64-bit
            /// calls.
            /// </summary>
            public static short CurrentBalanceSize
            {
                get { return 8; }
            }

            public static string TermsId
            {
                get { return "Terms"; }
            }
            /// <summary>
            /// The running total is 16 + 4 = 20, which gives -20.
            /// </summary>
            public static short Terms
            {
                get { return -20; }
            }
            /// <summary>
            /// Four matches the 32-bit GetFixedFieldU32 and PutFixedFieldU32 calls used for this
            /// value, which the accessors carry as uint.
            /// </summary>
            public static short TermsSize
            {
                get { return 4; }
            }

            public static string ObsFlagId
            {
                get { return "ObsFlag"; }
            }
            /// <summary>
            /// The running total is 20 + 2 = 22, which gives -22.
            /// </summary>
            public static short ObsFlag
            {
                get { return -22; }
            }
            /// <summary>
            /// Two matches the 16-bit GetFixedFieldU16 and PutFixedFieldU16 calls, which carry this
            /// value as ushort.
            /// </summary>
            public static short ObsFlagSize
            {
                get { return 2; }
            }

            public static string ResaleExpirationDateId
            {
                get { return "ResaleExpirationDate"; }
            }
            /// <summary>
            /// The running total is 22 + 2 = 24, which gives -24. This value is not read as an
            /// integer but through GetFixedDate and PutFixedFieldDate, which carry a nullable
            /// DateTime.
            /// </summary>
            public static short ResaleExpirationDate
            {
                get { return -24; }
            }
            /// <summary>
            /// The five sizes add up to 8 + 8 + 4 + 2 + 2 = 24, the magnitude of this last negative
            /// number.
            /// </summary>
            public static short ResaleExpirationDateSize
            {
                get { return 2; }
            }

            /// <summary>
            /// From here on the numbers are positive and have no Size partner. They go to
            /// FieldView.Create, GetFieldString, SubfieldCount and PutField, and for one field to
            /// the multiline string calls.
            /// </summary>
            public static string AlphaNameId
            {
                get { return "AlphaName"; }
            }
            /// <summary>
            /// A repeated field. Its accessors and Retrieve treat it as a list of strings kept in
            /// subfields numbered from 1 upward.
            /// </summary>
            public static short AlphaName
            {
                get { return 1; }
            }

            public static string PriceCodeId
            {
                get { return "PriceCode"; }
            }
            /// <summary>
            /// Also repeated, with the same list-shaped accessors as field 1: a view, an indexed
            /// getter, a count and two setters.
            /// </summary>
            public static short PriceCode
            {
                get { return 2; }
            }

            public static string CreditLimitId
            {
                get { return "CreditLimit"; }
            }
            /// <summary>
            /// Single-valued, and carried as a plain string at subfield 0. Nothing in this class
            /// parses or checks the text, so any numeric meaning is left to the callers.
            /// </summary>
            public static short CreditLimit
            {
                get { return 3; }
            }

            public static string ResalePermitId
            {
                get { return "ResalePermit"; }
            }
            public static short ResalePermit
            {
                get { return 4; }
            }

            public static string SalesTaxRateId
            {
                get { return "SalesTaxRate"; }
            }
            /// <summary>
            /// Carried as text like the credit limit. This class has no numeric accessor for it.
            /// </summary>
            public static short SalesTaxRate
            {
                get { return 5; }
            }

            public static string ShipViaId
            {
                get { return "ShipVia"; }
            }
            public static short ShipVia
            {
                get { return 6; }
            }

            public static string CommentsId
            {
                get { return "Comments"; }
            }
            /// <summary>
            /// The one positive field read as a single string across its subfields. It is read
            /// through GetAllSubfieldsString and written through PutMultilineString, rather than at
            /// subfield 0 or as a list.
            /// </summary>
            public static short Comments
            {
                get { return 7; }
            }

            /// <summary>
            /// The text is "Newterms" with a lower-case t, so a request spelled "NewTerms" finds it
            /// only if the set's comparer ignores case.
            /// </summary>
            public static string NewtermsId
            {
                get { return "Newterms"; }
            }
            public static short Newterms
            {
                get { return 8; }
            }

            public static string DiscountId
            {
                get { return "Discount"; }
            }
            public static short Discount
            {
                get { return 9; }
            }

            public static string ContactId
            {
                get { return "Contact"; }
            }
            /// <summary>
            /// A repeated field, so the contact accessors come in the list-shaped set rather than
            /// as a single get and set pair.
            /// </summary>
            public static short Contact
            {
                get { return 10; }
            }

            public static string Sort1Id
            {
                get { return "Sort1"; }
            }
            /// <summary>
            /// Sort1, Sort3 and Sort4 are single strings while Sort2 is repeated, so the four sort
            /// values do not share one accessor shape.
            /// </summary>
            public static short Sort1
            {
                get { return 11; }
            }

            public static string Sort2Id
            {
                get { return "Sort2"; }
            }
            /// <summary>
            /// The repeated member of the sort group. Retrieve fills it as a list where its
            /// neighbours get plain strings.
            /// </summary>
            public static short Sort2
            {
                get { return 12; }
            }

            public static string Sort3Id
            {
                get { return "Sort3"; }
            }
            public static short Sort3
            {
                get { return 13; }
            }

            public static string Sort4Id
            {
                get { return "Sort4"; }
            }
            public static short Sort4
            {
                get { return 14; }
            }

            public static string VarVar0Id
            {
                get { return "VarVar0"; }
            }
            /// <summary>
            /// VarVar0 through VarVar9 run from 15 to 24, so VarVarN is field 15 + N; for example
            /// VarVar7 is 22. All ten are single strings at subfield 0.
            /// </summary>
            public static short VarVar0
            {
                get { return 15; }
            }

            public static string VarVar1Id
            {
                get { return "VarVar1"; }
            }
            public static short VarVar1
            {
                get { return 16; }
            }

            public static string VarVar2Id
            {
                get { return "VarVar2"; }
            }
            public static short VarVar2
            {
                get { return 17; }
            }

            public static string VarVar3Id
            {
                get { return "VarVar3"; }
            }
            public static short VarVar3
            {
                get { return 18; }
            }

            public static string VarVar4Id
            {
                get { return "VarVar4"; }
            }
            public static short VarVar4
            {
                get { return 19; }
            }

            public static string VarVar5Id
            {
                get { return "VarVar5"; }
            }
            public static short VarVar5
            {
                get { return 20; }
            }

            public static string VarVar6Id
            {
                get { return "VarVar6"; }
            }
            public static short VarVar6
            {
                get { return 21; }
            }

            public static string VarVar7Id
            {
                get { return "VarVar7"; }
            }
            public static short VarVar7
            {
                get { return 22; }
            }

            public static string VarVar8Id
            {
                get { return "VarVar8"; }
            }
            public static short VarVar8
            {
                get { return 23; }
            }

            public static string VarVar9Id
            {
                get { return "VarVar9"; }
            }
            public static short VarVar9
            {
                get { return 24; }
            }

            public static string ExceptionPriceCodeId
            {
                get { return "ExceptionPriceCode"; }
            }
            /// <summary>
            /// A repeated field, read and written as a list of strings.
            /// </summary>
            public static short ExceptionPriceCode
            {
                get { return 25; }
            }

            public static string ExceptionPriceId
            {
                get { return "ExceptionPrice"; }
            }
            /// <summary>
            /// Repeated, like the exception price codes just before it. The two are stored and
            /// copied as separate lists, and nothing in this class ties their lengths together.
            /// </summary>
            public static short ExceptionPrice
            {
                get { return 26; }
            }

            public static string RegionId
            {
                get { return "Region"; }
            }
            public static short Region
            {
                get { return 27; }
            }

            public static string AllocationId
            {
                get { return "Allocation"; }
            }
            /// <summary>
            /// Allocation, ShippedAllocation and UnitOfMeasure, fields 28 through 30, are three
            /// repeated fields in a row.
            /// </summary>
            public static short Allocation
            {
                get { return 28; }
            }

            public static string ShippedAllocationId
            {
                get { return "ShippedAllocation"; }
            }
            public static short ShippedAllocation
            {
                get { return 29; }
            }

            public static string UnitOfMeasureId
            {
                get { return "UnitOfMeasure"; }
            }
            public static short UnitOfMeasure
            {
                get { return 30; }
            }

            public static string AuthorizationId
            {
                get { return "Authorization"; }
            }
            public static short Authorization
            {
                get { return 31; }
            }

            public static string OurVendorNumId
            {
                get { return "OurVendorNum"; }
            }
            public static short OurVendorNum
            {
                get { return 32; }
            }

            public static string OpenedDateId
            {
                get { return "OpenedDate"; }
            }
            /// <summary>
            /// Despite the name, this is handled as text through GetFieldString. The only value
            /// carried as a DateTime in this class is the fixed one at -24.
            /// </summary>
            public static short OpenedDate
            {
                get { return 33; }
            }

            public static string SalesAccountMaskId
            {
                get { return "SalesAccountMask"; }
            }
            public static short SalesAccountMask
            {
                get { return 34; }
            }

            public static string InventoryMaskId
            {
                get { return "InventoryMask"; }
            }
            public static short InventoryMask
            {
                get { return 35; }
            }

            public static string RanchId
            {
                get { return "Ranch"; }
            }
            public static short Ranch
            {
                get { return 36; }
            }

            public static string TraitAgreementNumberId
            {
                get { return "TraitAgreementNumber"; }
            }
            public static short TraitAgreementNumber
            {
                get { return 37; }
            }

            public static string TraitProviderId
            {
                get { return "TraitProvider"; }
            }
            public static short TraitProvider
            {
                get { return 38; }
            }

            public static string PricingZoneId
            {
                get { return "PricingZone"; }
            }
            public static short PricingZone
            {
                get { return 39; }
            }

            public static string UpsZoneId
            {
                get { return "UpsZone"; }
            }
            public static short UpsZone
            {
                get { return 40; }
            }

            public static string CommentDateId
            {
                get { return "CommentDate"; }
            }
            /// <summary>
            /// Like OpenedDate, the comment date and the comment time that follows are plain
            /// strings at subfield 0.
            /// </summary>
            public static short CommentDate
            {
                get { return 41; }
            }

            public static string CommentTimeId
            {
                get { return "CommentTime"; }
            }
            public static short CommentTime
            {
                get { return 42; }
            }

            public static string CommentCallbackDateId
            {
                get { return "CommentCallbackDate"; }
            }
            public static short CommentCallbackDate
            {
                get { return 43; }
            }

            public static string CommentTypeId
            {
                get { return "CommentType"; }
            }
            public static short CommentType
            {
                get { return 44; }
            }

            public static string TraitAgreementDateId
            {
                get { return "TraitAgreementDate"; }
            }
            public static short TraitAgreementDate
            {
                get { return 45; }
            }

            /// <summary>
            /// TraitId is the name property for the Trait value, built like the others. It is not
            /// an identifier held in the record.
            /// </summary>
            public static string TraitId
            {
                get { return "Trait"; }
            }
            public static short Trait
            {
                get { return 46; }
            }

            public static string ContractPricePlsId
            {
                get { return "ContractPricePls"; }
            }
            public static short ContractPricePls
            {
                get { return 47; }
            }

            public static string CommentsDateId
            {
                get { return "CommentsDate"; }
            }
            /// <summary>
            /// Repeated, and separate from CommentDate, which is field 41 and single-valued. The
            /// two names differ by one letter but have different numbers, name strings and shapes.
            /// </summary>
            public static short CommentsDate
            {
                get { return 48; }
            }

            public static string CommentsCodeId
            {
                get { return "CommentsCode"; }
            }
            public static short CommentsCode
            {
                get { return 49; }
            }

            public static string CommentsActionDateId
            {
                get { return "CommentsActionDate"; }
            }
            public static short CommentsActionDate
            {
                get { return 50; }
            }

            public static string CommentsImportantId
            {
                get { return "CommentsImportant"; }
            }
            /// <summary>
            /// Repeated, while CreditImportant right after it is single-valued.
            /// </summary>
            public static short CommentsImportant
            {
                get { return 51; }
            }

            public static string CreditImportantId
            {
                get { return "CreditImportant"; }
            }
            public static short CreditImportant
            {
                get { return 52; }
            }

            public static string CreditReceivedDateId
            {
                get { return "CreditReceivedDate"; }
            }
            public static short CreditReceivedDate
            {
                get { return 53; }
            }

            /// <summary>
            /// The ById ending is the value name CreditReceivedBy plus the usual Id suffix. The
            /// text returned is "CreditReceivedBy".
            /// </summary>
            public static string CreditReceivedById
            {
                get { return "CreditReceivedBy"; }
            }
            public static short CreditReceivedBy
            {
                get { return 54; }
            }

            public static string CreditReviewedDateId
            {
                get { return "CreditReviewedDate"; }
            }
            public static short CreditReviewedDate
            {
                get { return 55; }
            }

            /// <summary>
            /// Same pattern: the name property of CreditReviewedBy, returning "CreditReviewedBy".
            /// </summary>
            public static string CreditReviewedById
            {
                get { return "CreditReviewedBy"; }
            }
            public static short CreditReviewedBy
            {
                get { return 56; }
            }

            public static string CreditExpiredDateId
            {
                get { return "CreditExpiredDate"; }
            }
            public static short CreditExpiredDate
            {
                get { return 57; }
            }

            public static string CreditRenewDateId
            {
                get { return "CreditRenewDate"; }
            }
            public static short CreditRenewDate
            {
                get { return 58; }
            }

            public static string CreditDocumentId
            {
                get { return "CreditDocument"; }
            }
            public static short CreditDocument
            {
                get { return 59; }
            }

            public static string CreditStatusId
            {
                get { return "CreditStatus"; }
            }
            public static short CreditStatus
            {
                get { return 60; }
            }

            public static string CreditCommentsId
            {
                get { return "CreditComments"; }
            }
            public static short CreditComments
            {
                get { return 61; }
            }

            public static string ObsCreditPdfId
            {
                get { return "ObsCreditPdf"; }
            }
            /// <summary>
            /// A repeated field with the list-shaped accessors.
            /// </summary>
            public static short ObsCreditPdf
            {
                get { return 62; }
            }

            public static string FlagStringId
            {
                get { return "FlagString"; }
            }
            public static short FlagString
            {
                get { return 63; }
            }

            public static string LabelNameId
            {
                get { return "LabelName"; }
            }
            public static short LabelName
            {
                get { return 64; }
            }

            public static string ObsLabelPhotoId
            {
                get { return "ObsLabelPhoto"; }
            }
            /// <summary>
            /// A repeated field with the list-shaped accessors.
            /// </summary>
            public static short ObsLabelPhoto
            {
                get { return 65; }
            }

            public static string UserNameId
            {
                get { return "UserName"; }
            }
            /// <summary>
            /// Field 66 is followed by 68, and no value in this class uses 67. That leaves 79
            /// positive fields spread over the range 1 to 80.
            /// </summary>
            public static short UserName
            {
                get { return 66; }
            }

            public static string QuestionId
            {
                get { return "Question"; }
            }
            public static short Question
            {
                get { return 68; }
            }

            public static string CreditCardTokenId
            {
                get { return "CreditCardToken"; }
            }
            public static short CreditCardToken
            {
                get { return 69; }
            }

            public static string CreditCard4DigitsId
            {
                get { return "CreditCard4Digits"; }
            }
            /// <summary>
            /// Carried as text like the rest. The 4 is part of the name, not a width, and no Size
            /// property goes with it.
            /// </summary>
            public static short CreditCard4Digits
            {
                get { return 70; }
            }

            public static string CreditCardTypeId
            {
                get { return "CreditCardType"; }
            }
            public static short CreditCardType
            {
                get { return 71; }
            }

            public static string CreditCardNameId
            {
                get { return "CreditCardName"; }
            }
            public static short CreditCardName
            {
                get { return 72; }
            }

            public static string DocumentToPrintId
            {
                get { return "DocumentToPrint"; }
            }
            public static short DocumentToPrint
            {
                get { return 73; }
            }

            public static string DocumentDeliveryId
            {
                get { return "DocumentDelivery"; }
            }
            public static short DocumentDelivery
            {
                get { return 74; }
            }

            public static string PoundsPerKilogramId
            {
                get { return "PoundsPerKilogram"; }
            }
            /// <summary>
            /// Stored and copied as text, so this value reaches callers as a string and any
            /// conversion happens on their side.
            /// </summary>
            public static short PoundsPerKilogram
            {
                get { return 75; }
            }

            public static string WishListQtyId
            {
                get { return "WishListQty"; }
            }
            public static short WishListQty
            {
                get { return 76; }
            }

            public static string WishListDateId
            {
                get { return "WishListDate"; }
            }
            public static short WishListDate
            {
                get { return 77; }
            }

            public static string CommentsPercentCompleteId
            {
                get { return "CommentsPercentComplete"; }
            }
            public static short CommentsPercentComplete
            {
                get { return 78; }
            }

            public static string BankRoutingNumberId
            {
                get { return "BankRoutingNumber"; }
            }
            /// <summary>
            /// The last two fields, 79 and 80, are both repeated and use the list-shaped accessors.
            /// </summary>
            public static short BankRoutingNumber
            {
                get { return 79; }
            }

            public static string BankAccountNumberId
            {
                get { return "BankAccountNumber"; }
            }
            public static short BankAccountNumber
            {
                get { return 80; }
            }

            /// <summary>
            /// Passes the literal -8 rather than reading the BeginningBalance property, so that
            /// property and this pair of accessors have to be changed together.
            /// </summary>
            public static ulong GetBeginningBalance(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64(-8);
            }
            /// <summary>
            /// Writes the whole 64-bit value at -8. Store makes the same call when this value is
            /// selected.
            /// </summary>
            public static void SetBeginningBalance(IMMD recordMMD, ulong value)
            {
                recordMMD.PutFixedFieldU64(-8, value);
            }
            /// <summary>
            /// Uses the literal -16, which matches CurrentBalance; the setter below uses the same
            /// number.
            /// </summary>
            public static ulong GetCurrentBalance(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64(-16);
            }
            public static void SetCurrentBalance(IMMD recordMMD, ulong value)
            {
                recordMMD.PutFixedFieldU64(-16, value);
            }
            /// <summary>
            /// Reads 32 bits at -20 and returns them as uint, the width given by TermsSize.
            /// </summary>
            public static uint GetTerms(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-20);
            }
            /// <summary>
            /// Writes the uint at -20. Store makes the same call for this value.
            /// </summary>
            public static void SetTerms(IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-20, value);
            }
            /// <summary>
            /// Reads 16 bits at -22 as ushort.
            /// </summary>
            public static ushort GetObsFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-22);
            }
            /// <summary>
            /// Writes the ushort at -22.
            /// </summary>
            public static void SetObsFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-22, value);
            }
            /// <summary>
            /// The getter is GetFixedDate while the setter is PutFixedFieldDate. Both use -24 and a
            /// nullable DateTime, so a date can travel as null in either direction.
            /// </summary>
            public static Nullable<DateTime> GetResaleExpirationDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-24);
            }
            /// <summary>
            /// Passes the nullable value straight on, null included; what is stored for null is
            /// left to PutFixedFieldDate.
            /// </summary>
            public static void SetResaleExpirationDate(IMMD recordMMD, Nullable<DateTime> value)
            {
                recordMMD.PutFixedFieldDate(-24, value);
            }
            /// <summary>
            /// Returns whatever FieldView.Create builds from this record handle and field 1. This
            /// is the list-shaped getter; the overload below takes an index.
            /// </summary>
            public static FieldView GetAlphaName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);
            }
            /// <summary>
            /// Shifts the zero-based subIndex up by one, so subIndex 0 reads subfield 1 and
            /// subIndex 2 reads subfield 3. A subIndex of -1 would become 0, the slot that
            /// single-valued fields use.
            /// </summary>
            public static string GetAlphaName(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(1, subIndex + 1);
            }
            /// <summary>
            /// Passes SubfieldCount through unchanged, with no offset, unlike the indexed getter,
            /// which adds one.
            /// </summary>
            public static Int32 AlphaNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }
            /// <summary>
            /// Writes values[i] to subfield i + 1, so {"A", "B"} goes to subfields 1 and 2. An
            /// empty array makes no call, and a null array throws NullReferenceException at
            /// values.Length. This loop makes no call for subfields above values.Length.
            /// </summary>
            public static void SetAlphaName(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(1, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Same +1 shift as the indexed getter, so subIndex 0 writes subfield 1.
            /// </summary>
            public static void SetAlphaName(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 2, built the same way as the AlphaName view.
            /// </summary>
            public static FieldView GetPriceCode(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 2);
            }
            /// <summary>
            /// subIndex 1 reads subfield 2 of the price codes.
            /// </summary>
            public static string GetPriceCode(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(2, subIndex + 1);
            }
            /// <summary>
            /// The raw SubfieldCount for field 2, with no adjustment.
            /// </summary>
            public static Int32 PriceCodeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }
            /// <summary>
            /// Writes in array order, so three codes go to subfields 1, 2 and 3. A null array fails
            /// at values.Length.
            /// </summary>
            public static void SetPriceCode(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(2, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Writes one price code at subfield subIndex + 1.
            /// </summary>
            public static void SetPriceCode(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(2, subIndex + 1, value);
            }
            /// <summary>
            /// Single-valued fields read subfield 0 directly. That slot is not the same as subIndex
            /// 0 of a repeated field, which maps to subfield 1.
            /// </summary>
            public static string GetCreditLimit(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3, 0);
            }
            /// <summary>
            /// The value is handed on as given, null included, with no trimming or checks.
            /// </summary>
            public static void SetCreditLimit(IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }
            /// <summary>
            /// Field 4, read as one string at subfield 0.
            /// </summary>
            public static string GetResalePermit(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }
            public static void SetResalePermit(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }
            /// <summary>
            /// Field 5 comes back as text, not as a number.
            /// </summary>
            public static string GetSalesTaxRate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(5, 0);
            }
            public static void SetSalesTaxRate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(5, 0, value);
            }
            /// <summary>
            /// Field 6, a single string at subfield 0.
            /// </summary>
            public static string GetShipVia(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(6, 0);
            }
            public static void SetShipVia(IMMD recordMMD, string value)
            {
                recordMMD.PutField(6, 0, value);
            }
            /// <summary>
            /// Reads field 7 in one call across its subfields rather than picking subfield 0.
            /// Retrieve uses the same call for the Comments property.
            /// </summary>
            public static string GetComments(IMMD recordMMD)
            {
                return recordMMD.GetAllSubfieldsString(7);
            }
            /// <summary>
            /// Hands the whole string to PutMultilineString, so one call covers what the getter
            /// reads back across subfields.
            /// </summary>
            public static void SetComments(IMMD recordMMD, string value)
            {
                recordMMD.PutMultilineString(7, value);
            }
            /// <summary>
            /// Field 8, a single string at subfield 0.
            /// </summary>
            public static string GetNewterms(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8, 0);
            }
            public static void SetNewterms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }
            /// <summary>
            /// Field 9 is carried as text like the other single-valued fields.
            /// </summary>
            public static string GetDiscount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(9, 0);
            }
            public static void SetDiscount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(9, 0, value);
            }
            /// <summary>
            /// View over field 10, the contact list.
            /// </summary>
            public static FieldView GetContact(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 10);
            }
            /// <summary>
            /// subIndex 0 reads subfield 1 of the contacts, subIndex 1 reads subfield 2.
            /// </summary>
            public static string GetContact(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(10, subIndex + 1);
            }
            public static Int32 ContactCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(10);
            }
            /// <summary>
            /// Contacts are written in order, so a list of two writes subfields 1 and 2. No call
            /// goes to any higher subfield.
            /// </summary>
            public static void SetContact(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(10, i + 1, values[i]);
                }
            }
            public static void SetContact(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(10, subIndex + 1, value);
            }
            /// <summary>
            /// Sort1 is single-valued and read at subfield 0, unlike Sort2.
            /// </summary>
            public static string GetSort1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }
            public static void SetSort1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }
            /// <summary>
            /// Sort2 gets a view because it is repeated, the one sort value that is.
            /// </summary>
            public static FieldView GetSort2(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 12);
            }
            public static string GetSort2(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(12, subIndex + 1);
            }
            public static Int32 Sort2Count(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(12);
            }
            /// <summary>
            /// Writes the Sort2 entries at subfields 1 upward, in array order.
            /// </summary>
            public static void SetSort2(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(12, i + 1, values[i]);
                }
            }
            public static void SetSort2(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(12, subIndex + 1, value);
            }
            /// <summary>
            /// Sort3 is a single string at subfield 0.
            /// </summary>
            public static string GetSort3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(13, 0);
            }
            public static void SetSort3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(13, 0, value);
            }
            public static string GetSort4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14, 0);
            }
            public static void SetSort4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }
            /// <summary>
            /// Field 15, the first of the ten VarVar strings.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(15, 0);
            }
            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(15, 0, value);
            }
            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16, 0);
            }
            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }
            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(17, 0);
            }
            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(17, 0, value);
            }
            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(18, 0);
            }
            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(18, 0, value);
            }
            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(19, 0);
            }
            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(19, 0, value);
            }
            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(20, 0);
            }
            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(20, 0, value);
            }
            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(21, 0);
            }
            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(21, 0, value);
            }
            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(22, 0);
            }
            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(22, 0, value);
            }
            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(23, 0);
            }
            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(23, 0, value);
            }
            /// <summary>
            /// Field 24, the last VarVar string: 15 + 9.
            /// </summary>
            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24, 0);
            }
            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }
            /// <summary>
            /// View over field 25.
            /// </summary>
            public static FieldView GetExceptionPriceCode(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 25);
            }
            public static string GetExceptionPriceCode(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(25, subIndex + 1);
            }
            public static Int32 ExceptionPriceCodeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(25);
            }
            /// <summary>
            /// Writes exception price codes at subfields 1 upward; an empty array writes nothing.
            /// </summary>
            public static void SetExceptionPriceCode(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(25, i + 1, values[i]);
                }
            }
            public static void SetExceptionPriceCode(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(25, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 26, separate from the view over field 25.
            /// </summary>
            public static FieldView GetExceptionPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 26);
            }
            public static string GetExceptionPrice(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(26, subIndex + 1);
            }
            public static Int32 ExceptionPriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(26);
            }
            /// <summary>
            /// Writes exception prices at subfields 1 upward, independently of the codes in field
            /// 25.
            /// </summary>
            public static void SetExceptionPrice(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(26, i + 1, values[i]);
                }
            }
            public static void SetExceptionPrice(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(26, subIndex + 1, value);
            }
            /// <summary>
            /// Field 27 is single-valued text.
            /// </summary>
            public static string GetRegion(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(27, 0);
            }
            public static void SetRegion(IMMD recordMMD, string value)
            {
                recordMMD.PutField(27, 0, value);
            }
            /// <summary>
            /// View over field 28.
            /// </summary>
            public static FieldView GetAllocation(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 28);
            }
            public static string GetAllocation(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(28, subIndex + 1);
            }
            public static Int32 AllocationCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(28);
            }
            /// <summary>
            /// Allocation entries go to subfields 1 upward, in the order they appear in the array.
            /// </summary>
            public static void SetAllocation(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(28, i + 1, values[i]);
                }
            }
            public static void SetAllocation(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(28, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 29.
            /// </summary>
            public static FieldView GetShippedAllocation(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 29);
            }
            public static string GetShippedAllocation(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(29, subIndex + 1);
            }
            public static Int32 ShippedAllocationCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(29);
            }
            public static void SetShippedAllocation(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(29, i + 1, values[i]);
                }
            }
            public static void SetShippedAllocation(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(29, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 30.
            /// </summary>
            public static FieldView GetUnitOfMeasure(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 30);
            }
            public static string GetUnitOfMeasure(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(30, subIndex + 1);
            }
            public static Int32 UnitOfMeasureCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(30);
            }
            /// <summary>
            /// Unit of measure entries go to subfields 1 upward, in array order.
            /// </summary>
            public static void SetUnitOfMeasure(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(30, i + 1, values[i]);
                }
            }
            public static void SetUnitOfMeasure(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(30, subIndex + 1, value);
            }
            /// <summary>
            /// Field 31, a single string.
            /// </summary>
            public static string GetAuthorization(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31, 0);
            }
            public static void SetAuthorization(IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }
            public static string GetOurVendorNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(32, 0);
            }
            public static void SetOurVendorNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(32, 0, value);
            }
            /// <summary>
            /// OpenedDate comes back as a string, while the fixed date at -24 comes back as a
            /// nullable DateTime.
            /// </summary>
            public static string GetOpenedDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(33, 0);
            }
            public static void SetOpenedDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(33, 0, value);
            }
            public static string GetSalesAccountMask(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(34, 0);
            }
            public static void SetSalesAccountMask(IMMD recordMMD, string value)
            {
                recordMMD.PutField(34, 0, value);
            }
            public static string GetInventoryMask(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(35, 0);
            }
            public static void SetInventoryMask(IMMD recordMMD, string value)
            {
                recordMMD.PutField(35, 0, value);
            }
            public static string GetRanch(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(36, 0);
            }
            public static void SetRanch(IMMD recordMMD, string value)
            {
                recordMMD.PutField(36, 0, value);
            }
            public static string GetTraitAgreementNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(37, 0);
            }
            public static void SetTraitAgreementNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(37, 0, value);
            }
            public static string GetTraitProvider(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(38, 0);
            }
            public static void SetTraitProvider(IMMD recordMMD, string value)
            {
                recordMMD.PutField(38, 0, value);
            }
            public static string GetPricingZone(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(39, 0);
            }
            public static void SetPricingZone(IMMD recordMMD, string value)
            {
                recordMMD.PutField(39, 0, value);
            }
            public static string GetUpsZone(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(40, 0);
            }
            public static void SetUpsZone(IMMD recordMMD, string value)
            {
                recordMMD.PutField(40, 0, value);
            }
            /// <summary>
            /// Field 41 is text. The list at 48, CommentsDate, is a separate value.
            /// </summary>
            public static string GetCommentDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(41, 0);
            }
            public static void SetCommentDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(41, 0, value);
            }
            /// <summary>
            /// Field 42 holds the comment time as its own string, apart from the date in 41.
            /// </summary>
            public static string GetCommentTime(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(42, 0);
            }
            public static void SetCommentTime(IMMD recordMMD, string value)
            {
                recordMMD.PutField(42, 0, value);
            }
            public static string GetCommentCallbackDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(43, 0);
            }
            public static void SetCommentCallbackDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(43, 0, value);
            }
            public static string GetCommentType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(44, 0);
            }
            public static void SetCommentType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(44, 0, value);
            }
            public static string GetTraitAgreementDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(45, 0);
            }
            public static void SetTraitAgreementDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(45, 0, value);
            }
            /// <summary>
            /// Field 46, read at subfield 0 like the other single-valued fields.
            /// </summary>
            public static string GetTrait(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(46, 0);
            }
            public static void SetTrait(IMMD recordMMD, string value)
            {
                recordMMD.PutField(46, 0, value);
            }
            public static string GetContractPricePls(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(47, 0);
            }
            public static void SetContractPricePls(IMMD recordMMD, string value)
            {
                recordMMD.PutField(47, 0, value);
            }
            /// <summary>
            /// View over field 48, the repeated comments dates.
            /// </summary>
            public static FieldView GetCommentsDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 48);
            }
            public static string GetCommentsDate(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(48, subIndex + 1);
            }
            public static Int32 CommentsDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(48);
            }
            /// <summary>
            /// Writes comments dates at subfields 1 upward. A null array throws
            /// NullReferenceException at values.Length.
            /// </summary>
            public static void SetCommentsDate(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(48, i + 1, values[i]);
                }
            }
            public static void SetCommentsDate(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(48, subIndex + 1, value);
            }
            public static string GetCommentsCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(49, 0);
            }
            public static void SetCommentsCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(49, 0, value);
            }
            public static string GetCommentsActionDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(50, 0);
            }
            public static void SetCommentsActionDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(50, 0, value);
            }
            /// <summary>
            /// View over field 51.
            /// </summary>
            public static FieldView GetCommentsImportant(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 51);
            }
            public static string GetCommentsImportant(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(51, subIndex + 1);
            }
            public static Int32 CommentsImportantCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(51);
            }
            public static void SetCommentsImportant(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(51, i + 1, values[i]);
                }
            }
            public static void SetCommentsImportant(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(51, subIndex + 1, value);
            }
            /// <summary>
            /// Field 52, a single string even though its neighbour at 51 is repeated.
            /// </summary>
            public static string GetCreditImportant(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(52, 0);
            }
            public static void SetCreditImportant(IMMD recordMMD, string value)
            {
                recordMMD.PutField(52, 0, value);
            }
            public static string GetCreditReceivedDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(53, 0);
            }
            public static void SetCreditReceivedDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(53, 0, value);
            }
            public static string GetCreditReceivedBy(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(54, 0);
            }
            public static void SetCreditReceivedBy(IMMD recordMMD, string value)
            {
                recordMMD.PutField(54, 0, value);
            }
            public static string GetCreditReviewedDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(55, 0);
            }
            public static void SetCreditReviewedDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(55, 0, value);
            }
            public static string GetCreditReviewedBy(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(56, 0);
            }
            public static void SetCreditReviewedBy(IMMD recordMMD, string value)
            {
                recordMMD.PutField(56, 0, value);
            }
            public static string GetCreditExpiredDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(57, 0);
            }
            public static void SetCreditExpiredDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(57, 0, value);
            }
            public static string GetCreditRenewDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(58, 0);
            }
            public static void SetCreditRenewDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(58, 0, value);
            }
            public static string GetCreditDocument(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(59, 0);
            }
            public static void SetCreditDocument(IMMD recordMMD, string value)
            {
                recordMMD.PutField(59, 0, value);
            }
            public static string GetCreditStatus(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(60, 0);
            }
            public static void SetCreditStatus(IMMD recordMMD, string value)
            {
                recordMMD.PutField(60, 0, value);
            }
            public static string GetCreditComments(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(61, 0);
            }
            public static void SetCreditComments(IMMD recordMMD, string value)
            {
                recordMMD.PutField(61, 0, value);
            }
            /// <summary>
            /// View over field 62.
            /// </summary>
            public static FieldView GetObsCreditPdf(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 62);
            }
            public static string GetObsCreditPdf(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(62, subIndex + 1);
            }
            public static Int32 ObsCreditPdfCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(62);
            }
            public static void SetObsCreditPdf(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(62, i + 1, values[i]);
                }
            }
            public static void SetObsCreditPdf(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(62, subIndex + 1, value);
            }
            public static string GetFlagString(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(63, 0);
            }
            public static void SetFlagString(IMMD recordMMD, string value)
            {
                recordMMD.PutField(63, 0, value);
            }
            public static string GetLabelName(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(64, 0);
            }
            public static void SetLabelName(IMMD recordMMD, string value)
            {
                recordMMD.PutField(64, 0, value);
            }
            /// <summary>
            /// View over field 65.
            /// </summary>
            public static FieldView GetObsLabelPhoto(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 65);
            }
            public static string GetObsLabelPhoto(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(65, subIndex + 1);
            }
            public static Int32 ObsLabelPhotoCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(65);
            }
            public static void SetObsLabelPhoto(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(65, i + 1, values[i]);
                }
            }
            public static void SetObsLabelPhoto(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(65, subIndex + 1, value);
            }
            /// <summary>
            /// Field 66, the last number before the gap at 67.
            /// </summary>
            public static string GetUserName(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(66, 0);
            }
            public static void SetUserName(IMMD recordMMD, string value)
            {
                recordMMD.PutField(66, 0, value);
            }
            /// <summary>
            /// Reads field 68. Because 67 is unused, the Question accessors come right after
            /// UserName's 66.
            /// </summary>
            public static string GetQuestion(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(68, 0);
            }
            public static void SetQuestion(IMMD recordMMD, string value)
            {
                recordMMD.PutField(68, 0, value);
            }
            /// <summary>
            /// Field 69 is read and written as a plain string like the other single-valued fields.
            /// </summary>
            public static string GetCreditCardToken(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(69, 0);
            }
            public static void SetCreditCardToken(IMMD recordMMD, string value)
            {
                recordMMD.PutField(69, 0, value);
            }
            /// <summary>
            /// Field 70, a single string.
            /// </summary>
            public static string GetCreditCard4Digits(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(70, 0);
            }
            public static void SetCreditCard4Digits(IMMD recordMMD, string value)
            {
                recordMMD.PutField(70, 0, value);
            }
            public static string GetCreditCardType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(71, 0);
            }
            public static void SetCreditCardType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(71, 0, value);
            }
            public static string GetCreditCardName(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(72, 0);
            }
            public static void SetCreditCardName(IMMD recordMMD, string value)
            {
                recordMMD.PutField(72, 0, value);
            }
            public static string GetDocumentToPrint(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(73, 0);
            }
            public static void SetDocumentToPrint(IMMD recordMMD, string value)
            {
                recordMMD.PutField(73, 0, value);
            }
            public static string GetDocumentDelivery(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(74, 0);
            }
            public static void SetDocumentDelivery(IMMD recordMMD, string value)
            {
                recordMMD.PutField(74, 0, value);
            }
            public static string GetPoundsPerKilogram(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(75, 0);
            }
            public static void SetPoundsPerKilogram(IMMD recordMMD, string value)
            {
                recordMMD.PutField(75, 0, value);
            }
            public static string GetWishListQty(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(76, 0);
            }
            public static void SetWishListQty(IMMD recordMMD, string value)
            {
                recordMMD.PutField(76, 0, value);
            }
            public static string GetWishListDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(77, 0);
            }
            public static void SetWishListDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(77, 0, value);
            }
            public static string GetCommentsPercentComplete(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(78, 0);
            }
            public static void SetCommentsPercentComplete(IMMD recordMMD, string value)
            {
                recordMMD.PutField(78, 0, value);
            }
            /// <summary>
            /// View over field 79.
            /// </summary>
            public static FieldView GetBankRoutingNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 79);
            }
            public static string GetBankRoutingNumber(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(79, subIndex + 1);
            }
            public static Int32 BankRoutingNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(79);
            }
            /// <summary>
            /// Writes routing numbers at subfields 1 upward, in array order.
            /// </summary>
            public static void SetBankRoutingNumber(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(79, i + 1, values[i]);
                }
            }
            public static void SetBankRoutingNumber(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(79, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 80, the highest field number.
            /// </summary>
            public static FieldView GetBankAccountNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 80);
            }
            public static string GetBankAccountNumber(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetFieldString(80, subIndex + 1);
            }
            public static Int32 BankAccountNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(80);
            }
            /// <summary>
            /// Writes account numbers at subfields 1 upward; an empty array makes no call.
            /// </summary>
            public static void SetBankAccountNumber(IMMD recordMMD, String[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(80, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Writes one account number at subfield subIndex + 1.
            /// </summary>
            public static void SetBankAccountNumber(IMMD recordMMD, Int32 subIndex, String value)
            {
                recordMMD.PutField(80, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Relations keeps its own numbering, 1 to 16, apart from Fields. Relation 1 (Name) and
        /// field 1 (AlphaName) share a number but are reached through GetRelation, PutRelation and
        /// RelationCount rather than the field calls. Relation values are ulong rather than string.
        /// </summary>
        public class Relations {
            /// <summary>
            /// Looked up in requiredRelations, not requiredFields, so putting "Name" in the field
            /// set does not bring this relation across.
            /// </summary>
            public static string NameId
            {
                get { return "Name"; }
            }
            /// <summary>
            /// A single-valued relation, read and written without a slot number.
            /// </summary>
            public static short Name
            {
                get { return 1; }
            }

            public static string ShipToId
            {
                get { return "ShipTo"; }
            }
            /// <summary>
            /// A repeated relation with list-shaped accessors: view, indexed getter, count and two
            /// setters.
            /// </summary>
            public static short ShipTo
            {
                get { return 2; }
            }

            public static string SalesmanId
            {
                get { return "Salesman"; }
            }
            /// <summary>
            /// A single-valued relation.
            /// </summary>
            public static short Salesman
            {
                get { return 3; }
            }

            public static string GlIncomeId
            {
                get { return "GlIncome"; }
            }
            /// <summary>
            /// GlIncome and GlTax, relations 4 and 5, are both repeated.
            /// </summary>
            public static short GlIncome
            {
                get { return 4; }
            }

            public static string GlTaxId
            {
                get { return "GlTax"; }
            }
            public static short GlTax
            {
                get { return 5; }
            }

            public static string ObsPcTaxId
            {
                get { return "ObsPcTax"; }
            }
            /// <summary>
            /// A single-valued relation.
            /// </summary>
            public static short ObsPcTax
            {
                get { return 6; }
            }

            public static string InvExceptionId
            {
                get { return "InvException"; }
            }
            /// <summary>
            /// A repeated relation.
            /// </summary>
            public static short InvException
            {
                get { return 7; }
            }

            public static string LocationId
            {
                get { return "Location"; }
            }
            /// <summary>
            /// A single-valued relation.
            /// </summary>
            public static short Location
            {
                get { return 8; }
            }

            public static string GlArId
            {
                get { return "GlAr"; }
            }
            /// <summary>
            /// A repeated relation.
            /// </summary>
            public static short GlAr
            {
                get { return 9; }
            }

            public static string ObsPcArId
            {
                get { return "ObsPcAr"; }
            }
            /// <summary>
            /// A single-valued relation.
            /// </summary>
            public static short ObsPcAr
            {
                get { return 10; }
            }

            public static string CartItemId
            {
                get { return "CartItem"; }
            }
            /// <summary>
            /// CartItem, CartLot and EndUser, relations 11 to 13, are single-valued.
            /// </summary>
            public static short CartItem
            {
                get { return 11; }
            }

            public static string CartLotId
            {
                get { return "CartLot"; }
            }
            public static short CartLot
            {
                get { return 12; }
            }

            public static string EndUserId
            {
                get { return "EndUser"; }
            }
            public static short EndUser
            {
                get { return 13; }
            }

            public static string CreditImageId
            {
                get { return "CreditImage"; }
            }
            /// <summary>
            /// CreditImage, LabelImage and Image, relations 14 to 16, are repeated and close the
            /// numbering. That gives eight single and eight repeated relations in all.
            /// </summary>
            public static short CreditImage
            {
                get { return 14; }
            }

            public static string LabelImageId
            {
                get { return "LabelImage"; }
            }
            public static short LabelImage
            {
                get { return 15; }
            }

            /// <summary>
            /// ImageId is the name property of the Image relation and returns "Image", following
            /// the same Id-suffix rule as the others.
            /// </summary>
            public static string ImageId
            {
                get { return "Image"; }
            }
            public static short Image
            {
                get { return 16; }
            }

            /// <summary>
            /// Single-valued relations use the one-argument GetRelation with no slot number, unlike
            /// single-valued fields, which pass subfield 0.
            /// </summary>
            public static ulong GetName(IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }
            /// <summary>
            /// Two-argument PutRelation: the relation number and the value, with no slot.
            /// </summary>
            public static void SetName(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }
            /// <summary>
            /// Returns whatever RelationView.Create builds from this record handle and relation 2.
            /// </summary>
            public static RelationView GetShipTo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 2);
            }
            /// <summary>
            /// subIndex 0 reads relation slot 1. Retrieve walks the same slots from 1 to
            /// RelationCount inclusive.
            /// </summary>
            public static ulong GetShipTo(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(2, subIndex + 1);
            }
            /// <summary>
            /// A count of 3 matches slots 1, 2 and 3, which is subIndex 0 to 2 for the indexed
            /// getter and the range Retrieve reads.
            /// </summary>
            public static Int32 ShipToCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(2);
            }
            /// <summary>
            /// Writes values[i] to slot i + 1. An empty array makes no call, and a null one throws
            /// NullReferenceException at values.Length.
            /// </summary>
            public static void SetShipTo(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(2, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Writes one slot, subIndex + 1, leaving the other slots without a call.
            /// </summary>
            public static void SetShipTo(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(2, subIndex + 1, value);
            }
            /// <summary>
            /// Relation 3, read with no slot number.
            /// </summary>
            public static ulong GetSalesman(IMMD recordMMD)
            {
                return recordMMD.GetRelation(3);
            }
            public static void SetSalesman(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(3, value);
            }
            /// <summary>
            /// View over relation 4.
            /// </summary>
            public static RelationView GetGlIncome(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 4);
            }
            public static ulong GetGlIncome(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(4, subIndex + 1);
            }
            public static Int32 GlIncomeCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(4);
            }
            /// <summary>
            /// Writes GlIncome values at slots 1 upward, in array order.
            /// </summary>
            public static void SetGlIncome(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(4, i + 1, values[i]);
                }
            }
            public static void SetGlIncome(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(4, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 5.
            /// </summary>
            public static RelationView GetGlTax(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 5);
            }
            public static ulong GetGlTax(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(5, subIndex + 1);
            }
            public static Int32 GlTaxCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(5);
            }
            /// <summary>
            /// Writes GlTax values at slots 1 upward, in array order.
            /// </summary>
            public static void SetGlTax(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(5, i + 1, values[i]);
                }
            }
            public static void SetGlTax(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(5, subIndex + 1, value);
            }
            /// <summary>
            /// Relation 6, single-valued.
            /// </summary>
            public static ulong GetObsPcTax(IMMD recordMMD)
            {
                return recordMMD.GetRelation(6);
            }
            public static void SetObsPcTax(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(6, value);
            }
            /// <summary>
            /// View over relation 7.
            /// </summary>
            public static RelationView GetInvException(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 7);
            }
            public static ulong GetInvException(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(7, subIndex + 1);
            }
            public static Int32 InvExceptionCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(7);
            }
            /// <summary>
            /// Writes InvException values at slots 1 upward, in array order.
            /// </summary>
            public static void SetInvException(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(7, i + 1, values[i]);
                }
            }
            public static void SetInvException(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(7, subIndex + 1, value);
            }
            /// <summary>
            /// Relation 8, single-valued.
            /// </summary>
            public static ulong GetLocation(IMMD recordMMD)
            {
                return recordMMD.GetRelation(8);
            }
            public static void SetLocation(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(8, value);
            }
            /// <summary>
            /// View over relation 9.
            /// </summary>
            public static RelationView GetGlAr(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 9);
            }
            public static ulong GetGlAr(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(9, subIndex + 1);
            }
            public static Int32 GlArCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(9);
            }
            /// <summary>
            /// Writes GlAr values at slots 1 upward; an empty array makes no call.
            /// </summary>
            public static void SetGlAr(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(9, i + 1, values[i]);
                }
            }
            public static void SetGlAr(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(9, subIndex + 1, value);
            }
            /// <summary>
            /// Relation 10, single-valued.
            /// </summary>
            public static ulong GetObsPcAr(IMMD recordMMD)
            {
                return recordMMD.GetRelation(10);
            }
            public static void SetObsPcAr(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(10, value);
            }
            /// <summary>
            /// Relation 11, single-valued.
            /// </summary>
            public static ulong GetCartItem(IMMD recordMMD)
            {
                return recordMMD.GetRelation(11);
            }
            public static void SetCartItem(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(11, value);
            }
            public static ulong GetCartLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(12);
            }
            public static void SetCartLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(12, value);
            }
            /// <summary>
            /// Relation 13, single-valued.
            /// </summary>
            public static ulong GetEndUser(IMMD recordMMD)
            {
                return recordMMD.GetRelation(13);
            }
            public static void SetEndUser(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(13, value);
            }
            /// <summary>
            /// View over relation 14.
            /// </summary>
            public static RelationView GetCreditImage(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 14);
            }
            public static ulong GetCreditImage(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(14, subIndex + 1);
            }
            public static Int32 CreditImageCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(14);
            }
            /// <summary>
            /// Writes CreditImage values at slots 1 upward, in array order.
            /// </summary>
            public static void SetCreditImage(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(14, i + 1, values[i]);
                }
            }
            public static void SetCreditImage(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(14, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 15.
            /// </summary>
            public static RelationView GetLabelImage(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 15);
            }
            public static ulong GetLabelImage(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(15, subIndex + 1);
            }
            public static Int32 LabelImageCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(15);
            }
            public static void SetLabelImage(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(15, i + 1, values[i]);
                }
            }
            public static void SetLabelImage(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(15, subIndex + 1, value);
            }
            /// <summary>
            /// View over relation 16, the highest relation number.
            /// </summary>
            public static RelationView GetImage(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 16);
            }
            public static ulong GetImage(IMMD recordMMD, Int32 subIndex)
            {
                return recordMMD.GetRelation(16, subIndex + 1);
            }
            public static Int32 ImageCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(16);
            }
            /// <summary>
            /// Writes Image values at slots 1 upward, in array order.
            /// </summary>
            public static void SetImage(IMMD recordMMD, ulong[] values)
            {
                for (Int32 i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(16, i + 1, values[i]);
                }
            }
            public static void SetImage(IMMD recordMMD, Int32 subIndex, ulong value)
            {
                recordMMD.PutRelation(16, subIndex + 1, value);
            }
        }


        /// <summary>
        /// Copies selected values from the record into item in number order: first the fixed
        /// values, then fields 1 to 80, then relations 1 to 16. A value is copied when includeAll
        /// is true or its name text is in the matching set; otherwise the item's property keeps
        /// whatever it held. With includeAll true, the || stops before Contains, so both sets may
        /// be null. With includeAll false, a null set throws NullReferenceException at its first
        /// lookup.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, AR item, Boolean includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The same test guards every value below: the flag first, then a set lookup keyed by
            // the name property rather than a repeated string literal.
            if (includeAll || requiredFields.Contains(ARMapping.Fields.BeginningBalanceId))
            {
                // Reads with the literal -8, the same call GetBeginningBalance makes, not through
                // the BeginningBalance property.
                item.BeginningBalance = recordMMD.GetFixedFieldU64(-8);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CurrentBalanceId))
            {
                // A 64-bit read at -16.
                item.CurrentBalance = recordMMD.GetFixedFieldU64(-16);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TermsId))
            {
                // A 32-bit read at -20.
                item.Terms = recordMMD.GetFixedFieldU32(-20);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ObsFlagId))
            {
                // A 16-bit read at -22.
                item.ObsFlag = recordMMD.GetFixedFieldU16(-22);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ResaleExpirationDateId))
            {
                // The item receives GetFixedDate's nullable DateTime as it comes, null included.
                item.ResaleExpirationDate = recordMMD.GetFixedDate(-24);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.AlphaNameId))
            {
                // A fresh list replaces whatever the item held, so no earlier entries linger; the
                // subfields arrive through one GetSubfieldArray call.
                item.AlphaName = new List<string>();
                // AddRange keeps the order GetSubfieldArray returns, and it throws
                // ArgumentNullException if that call returns null.
                item.AlphaName.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.PriceCodeId))
            {
                // Same fresh-list step for the price codes in field 2.
                item.PriceCode = new List<string>();
                item.PriceCode.AddRange(recordMMD.GetSubfieldArray(2));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditLimitId))
            {
                // A single-valued read at subfield 0, the same call GetCreditLimit makes.
                item.CreditLimit = recordMMD.GetFieldString(3, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ResalePermitId))
            {
                item.ResalePermit = recordMMD.GetFieldString(4, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.SalesTaxRateId))
            {
                item.SalesTaxRate = recordMMD.GetFieldString(5, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ShipViaId))
            {
                item.ShipVia = recordMMD.GetFieldString(6, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsId))
            {
                // Field 7 arrives as one string through GetAllSubfieldsString, matching
                // GetComments, and not as a list.
                item.Comments = recordMMD.GetAllSubfieldsString(7);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.NewtermsId))
            {
                item.Newterms = recordMMD.GetFieldString(8, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DiscountId))
            {
                item.Discount = recordMMD.GetFieldString(9, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ContactId))
            {
                // Contacts in field 10 are replaced by a new list on each selected copy.
                item.Contact = new List<string>();
                item.Contact.AddRange(recordMMD.GetSubfieldArray(10));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort1Id))
            {
                // Sort1 is copied as a string.
                item.Sort1 = recordMMD.GetFieldString(11, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort2Id))
            {
                // Sort2 becomes a list while Sort1, Sort3 and Sort4 stay strings.
                item.Sort2 = new List<string>();
                item.Sort2.AddRange(recordMMD.GetSubfieldArray(12));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort3Id))
            {
                item.Sort3 = recordMMD.GetFieldString(13, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort4Id))
            {
                item.Sort4 = recordMMD.GetFieldString(14, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar0Id))
            {
                // VarVar0 is field 15; the nine that follow step up by one to 24.
                item.VarVar0 = recordMMD.GetFieldString(15, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(16, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(17, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(18, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(19, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(20, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(21, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(22, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(23, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar9Id))
            {
                // The last VarVar value, field 24.
                item.VarVar9 = recordMMD.GetFieldString(24, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ExceptionPriceCodeId))
            {
                // Exception price codes, field 25, copied into a new list.
                item.ExceptionPriceCode = new List<string>();
                item.ExceptionPriceCode.AddRange(recordMMD.GetSubfieldArray(25));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ExceptionPriceId))
            {
                // Exception prices, field 26, built as a separate list from the codes in 25.
                item.ExceptionPrice = new List<string>();
                item.ExceptionPrice.AddRange(recordMMD.GetSubfieldArray(26));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.RegionId))
            {
                item.Region = recordMMD.GetFieldString(27, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.AllocationId))
            {
                item.Allocation = new List<string>();
                // Allocation list from field 28.
                item.Allocation.AddRange(recordMMD.GetSubfieldArray(28));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ShippedAllocationId))
            {
                item.ShippedAllocation = new List<string>();
                // Shipped allocation list from field 29.
                item.ShippedAllocation.AddRange(recordMMD.GetSubfieldArray(29));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.UnitOfMeasureId))
            {
                item.UnitOfMeasure = new List<string>();
                // Unit of measure list from field 30.
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(30));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.AuthorizationId))
            {
                item.Authorization = recordMMD.GetFieldString(31, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.OurVendorNumId))
            {
                item.OurVendorNum = recordMMD.GetFieldString(32, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.OpenedDateId))
            {
                // OpenedDate arrives as text from field 33.
                item.OpenedDate = recordMMD.GetFieldString(33, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.SalesAccountMaskId))
            {
                item.SalesAccountMask = recordMMD.GetFieldString(34, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.InventoryMaskId))
            {
                item.InventoryMask = recordMMD.GetFieldString(35, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.RanchId))
            {
                item.Ranch = recordMMD.GetFieldString(36, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitAgreementNumberId))
            {
                item.TraitAgreementNumber = recordMMD.GetFieldString(37, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitProviderId))
            {
                item.TraitProvider = recordMMD.GetFieldString(38, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.PricingZoneId))
            {
                item.PricingZone = recordMMD.GetFieldString(39, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.UpsZoneId))
            {
                item.UpsZone = recordMMD.GetFieldString(40, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentDateId))
            {
                // CommentDate is field 41, a string, not to be confused with the CommentsDate list
                // from field 48.
                item.CommentDate = recordMMD.GetFieldString(41, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentTimeId))
            {
                item.CommentTime = recordMMD.GetFieldString(42, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentCallbackDateId))
            {
                item.CommentCallbackDate = recordMMD.GetFieldString(43, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentTypeId))
            {
                item.CommentType = recordMMD.GetFieldString(44, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitAgreementDateId))
            {
                item.TraitAgreementDate = recordMMD.GetFieldString(45, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitId))
            {
                item.Trait = recordMMD.GetFieldString(46, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ContractPricePlsId))
            {
                item.ContractPricePls = recordMMD.GetFieldString(47, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsDateId))
            {
                item.CommentsDate = new List<string>();
                // CommentsDate list from field 48.
                item.CommentsDate.AddRange(recordMMD.GetSubfieldArray(48));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsCodeId))
            {
                item.CommentsCode = recordMMD.GetFieldString(49, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsActionDateId))
            {
                item.CommentsActionDate = recordMMD.GetFieldString(50, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsImportantId))
            {
                item.CommentsImportant = new List<string>();
                // CommentsImportant list from field 51.
                item.CommentsImportant.AddRange(recordMMD.GetSubfieldArray(51));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditImportantId))
            {
                item.CreditImportant = recordMMD.GetFieldString(52, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReceivedDateId))
            {
                item.CreditReceivedDate = recordMMD.GetFieldString(53, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReceivedById))
            {
                item.CreditReceivedBy = recordMMD.GetFieldString(54, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReviewedDateId))
            {
                item.CreditReviewedDate = recordMMD.GetFieldString(55, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReviewedById))
            {
                item.CreditReviewedBy = recordMMD.GetFieldString(56, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditExpiredDateId))
            {
                item.CreditExpiredDate = recordMMD.GetFieldString(57, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditRenewDateId))
            {
                item.CreditRenewDate = recordMMD.GetFieldString(58, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditDocumentId))
            {
                item.CreditDocument = recordMMD.GetFieldString(59, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditStatusId))
            {
                item.CreditStatus = recordMMD.GetFieldString(60, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCommentsId))
            {
                item.CreditComments = recordMMD.GetFieldString(61, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ObsCreditPdfId))
            {
                item.ObsCreditPdf = new List<string>();
                // ObsCreditPdf list from field 62.
                item.ObsCreditPdf.AddRange(recordMMD.GetSubfieldArray(62));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.FlagStringId))
            {
                item.FlagString = recordMMD.GetFieldString(63, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.LabelNameId))
            {
                item.LabelName = recordMMD.GetFieldString(64, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ObsLabelPhotoId))
            {
                item.ObsLabelPhoto = new List<string>();
                // ObsLabelPhoto list from field 65.
                item.ObsLabelPhoto.AddRange(recordMMD.GetSubfieldArray(65));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.UserNameId))
            {
                item.UserName = recordMMD.GetFieldString(66, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.QuestionId))
            {
                // Reads field 68; Question follows UserName with 67 skipped.
                item.Question = recordMMD.GetFieldString(68, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardTokenId))
            {
                item.CreditCardToken = recordMMD.GetFieldString(69, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCard4DigitsId))
            {
                item.CreditCard4Digits = recordMMD.GetFieldString(70, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardTypeId))
            {
                item.CreditCardType = recordMMD.GetFieldString(71, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardNameId))
            {
                item.CreditCardName = recordMMD.GetFieldString(72, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DocumentToPrintId))
            {
                item.DocumentToPrint = recordMMD.GetFieldString(73, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DocumentDeliveryId))
            {
                item.DocumentDelivery = recordMMD.GetFieldString(74, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.PoundsPerKilogramId))
            {
                item.PoundsPerKilogram = recordMMD.GetFieldString(75, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.WishListQtyId))
            {
                item.WishListQty = recordMMD.GetFieldString(76, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.WishListDateId))
            {
                item.WishListDate = recordMMD.GetFieldString(77, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsPercentCompleteId))
            {
                item.CommentsPercentComplete = recordMMD.GetFieldString(78, 0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.BankRoutingNumberId))
            {
                item.BankRoutingNumber = new List<string>();
                // Bank routing numbers as a list from field 79.
                item.BankRoutingNumber.AddRange(recordMMD.GetSubfieldArray(79));
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.BankAccountNumberId))
            {
                item.BankAccountNumber = new List<string>();
                // Bank account numbers as a list from field 80, the last field copied.
                item.BankAccountNumber.AddRange(recordMMD.GetSubfieldArray(80));
            }
            // From here on relations are selected through requiredRelations. A relation name
            // placed in requiredFields does not select it.
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.NameId))
            {
                // A single relation read with the one-argument GetRelation.
                item.Name = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ShipToId))
            {
                // A fresh list replaces any ShipTo values the item already had.
                item.ShipTo = new List<ulong>();
                // stop is fetched once before the loop, and slots run from 1 to stop inclusive. A
                // count of 3 reads slots 1, 2 and 3, and a count of 0 leaves the new list empty.
                for (int i = 1, stop = recordMMD.RelationCount(2); i <= stop; i++)
                {
                    item.ShipTo.Add(recordMMD.GetRelation(2, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.SalesmanId))
            {
                // Salesman is a single relation.
                item.Salesman = recordMMD.GetRelation(3);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlIncomeId))
            {
                // A new GlIncome list, filled from slots 1 to RelationCount(4).
                item.GlIncome = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(4); i <= stop; i++)
                {
                    item.GlIncome.Add(recordMMD.GetRelation(4, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlTaxId))
            {
                // A new GlTax list, filled from slots 1 to RelationCount(5).
                item.GlTax = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(5); i <= stop; i++)
                {
                    item.GlTax.Add(recordMMD.GetRelation(5, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ObsPcTaxId))
            {
                // ObsPcTax is a single relation.
                item.ObsPcTax = recordMMD.GetRelation(6);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.InvExceptionId))
            {
                // A new InvException list, filled from relation 7.
                item.InvException = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(7); i <= stop; i++)
                {
                    item.InvException.Add(recordMMD.GetRelation(7, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.LocationId))
            {
                // Location is a single relation.
                item.Location = recordMMD.GetRelation(8);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlArId))
            {
                // A new GlAr list, filled from relation 9.
                item.GlAr = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(9); i <= stop; i++)
                {
                    item.GlAr.Add(recordMMD.GetRelation(9, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ObsPcArId))
            {
                // Relations 10 to 13 that follow are single values read without a slot number.
                item.ObsPcAr = recordMMD.GetRelation(10);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CartItemId))
            {
                item.CartItem = recordMMD.GetRelation(11);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CartLotId))
            {
                item.CartLot = recordMMD.GetRelation(12);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.EndUserId))
            {
                item.EndUser = recordMMD.GetRelation(13);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CreditImageId))
            {
                // A new CreditImage list, filled from relation 14.
                item.CreditImage = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(14); i <= stop; i++)
                {
                    item.CreditImage.Add(recordMMD.GetRelation(14, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.LabelImageId))
            {
                // A new LabelImage list, filled from relation 15.
                item.LabelImage = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(15); i <= stop; i++)
                {
                    item.LabelImage.Add(recordMMD.GetRelation(15, i));
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ImageId))
            {
                // A new Image list, filled from relation 16, the last copy in this method.
                item.Image = new List<ulong>();
                for (int i = 1, stop = recordMMD.RelationCount(16); i <= stop; i++)
                {
                    item.Image.Add(recordMMD.GetRelation(16, i));
                }
            }
        }

        /// <summary>
        /// Writes selected values from item back into the record, in the same order and under the
        /// same selection rule as Retrieve, so a Retrieve and a Store given the same flag and sets
        /// cover the same values. Null handling differs by kind. List fields that are null are
        /// skipped, single strings are passed on even when null, and null relation lists are
        /// replaced on the item by empty lists, so Store can change item.
        /// </summary>
        public static void Store(IMMD recordMMD, AR item, Boolean includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The same flag-then-set test as in Retrieve; includeAll true lets both sets be null.
            if (includeAll || requiredFields.Contains(ARMapping.Fields.BeginningBalanceId))
            {
                // Writes BeginningBalance at the literal -8 with the 64-bit setter.
                recordMMD.PutFixedFieldU64(-8, item.BeginningBalance);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CurrentBalanceId))
            {
                // Writes CurrentBalance at -16 with the 64-bit setter.
                recordMMD.PutFixedFieldU64(-16, item.CurrentBalance);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TermsId))
            {
                // Writes Terms as 32 bits at -20.
                recordMMD.PutFixedFieldU32(-20, item.Terms);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ObsFlagId))
            {
                // Writes ObsFlag as 16 bits at -22.
                recordMMD.PutFixedFieldU16(-22, item.ObsFlag);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ResaleExpirationDateId))
            {
                // Passes the nullable date straight to PutFixedFieldDate at -24.
                recordMMD.PutFixedFieldDate(-24, item.ResaleExpirationDate);
            }
            // Because of the null test, a null list leaves field 1 without any call rather than
            // failing at Count; an empty list likewise makes no call.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.AlphaNameId)) && item.AlphaName != null)
            {
                // Count is read on each pass, so a list of three writes subfields 1, 2 and 3.
                for (int i = 0; i < item.AlphaName.Count; i++)
                {
                    recordMMD.PutField(1, i + 1, item.AlphaName[i]);
                }
            }
            // The same null test covers the price codes.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.PriceCodeId)) && item.PriceCode != null)
            {
                for (int i = 0; i < item.PriceCode.Count; i++)
                {
                    recordMMD.PutField(2, i + 1, item.PriceCode[i]);
                }
            }
            // There is no null test here, so a null CreditLimit is handed to PutField like any
            // other string.
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditLimitId))
            {
                recordMMD.PutField(3, 0, item.CreditLimit);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ResalePermitId))
            {
                recordMMD.PutField(4, 0, item.ResalePermit);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.SalesTaxRateId))
            {
                recordMMD.PutField(5, 0, item.SalesTaxRate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ShipViaId))
            {
                recordMMD.PutField(6, 0, item.ShipVia);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsId))
            {
                // The comments string goes out through PutMultilineString, the counterpart of the
                // GetAllSubfieldsString read in Retrieve.
                recordMMD.PutMultilineString(7, item.Comments);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.NewtermsId))
            {
                recordMMD.PutField(8, 0, item.Newterms);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DiscountId))
            {
                recordMMD.PutField(9, 0, item.Discount);
            }
            // Contacts are written only when the list is present.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ContactId)) && item.Contact != null)
            {
                for (int i = 0; i < item.Contact.Count; i++)
                {
                    recordMMD.PutField(10, i + 1, item.Contact[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort1Id))
            {
                recordMMD.PutField(11, 0, item.Sort1);
            }
            // Sort2 gets the list guard; the other sort values are written as plain strings.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.Sort2Id)) && item.Sort2 != null)
            {
                for (int i = 0; i < item.Sort2.Count; i++)
                {
                    recordMMD.PutField(12, i + 1, item.Sort2[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort3Id))
            {
                recordMMD.PutField(13, 0, item.Sort3);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.Sort4Id))
            {
                recordMMD.PutField(14, 0, item.Sort4);
            }
            // VarVar0 goes to field 15, and the following nine go to 16 through 24.
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar0Id))
            {
                recordMMD.PutField(15, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar1Id))
            {
                recordMMD.PutField(16, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar2Id))
            {
                recordMMD.PutField(17, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar3Id))
            {
                recordMMD.PutField(18, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar4Id))
            {
                recordMMD.PutField(19, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar5Id))
            {
                recordMMD.PutField(20, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar6Id))
            {
                recordMMD.PutField(21, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar7Id))
            {
                recordMMD.PutField(22, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar8Id))
            {
                recordMMD.PutField(23, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.VarVar9Id))
            {
                recordMMD.PutField(24, 0, item.VarVar9);
            }
            // Exception price codes are written only when that list is present.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ExceptionPriceCodeId)) && item.ExceptionPriceCode != null)
            {
                for (int i = 0; i < item.ExceptionPriceCode.Count; i++)
                {
                    recordMMD.PutField(25, i + 1, item.ExceptionPriceCode[i]);
                }
            }
            // Exception prices are checked for null separately from the codes.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ExceptionPriceId)) && item.ExceptionPrice != null)
            {
                for (int i = 0; i < item.ExceptionPrice.Count; i++)
                {
                    recordMMD.PutField(26, i + 1, item.ExceptionPrice[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.RegionId))
            {
                recordMMD.PutField(27, 0, item.Region);
            }
            // Allocation list guard, field 28.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.AllocationId)) && item.Allocation != null)
            {
                for (int i = 0; i < item.Allocation.Count; i++)
                {
                    recordMMD.PutField(28, i + 1, item.Allocation[i]);
                }
            }
            // Shipped allocation list guard, field 29.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ShippedAllocationId)) && item.ShippedAllocation != null)
            {
                for (int i = 0; i < item.ShippedAllocation.Count; i++)
                {
                    recordMMD.PutField(29, i + 1, item.ShippedAllocation[i]);
                }
            }
            // Unit of measure list guard, field 30.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
            {
                for (int i = 0; i < item.UnitOfMeasure.Count; i++)
                {
                    recordMMD.PutField(30, i + 1, item.UnitOfMeasure[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.AuthorizationId))
            {
                recordMMD.PutField(31, 0, item.Authorization);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.OurVendorNumId))
            {
                recordMMD.PutField(32, 0, item.OurVendorNum);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.OpenedDateId))
            {
                // OpenedDate is written as text to field 33.
                recordMMD.PutField(33, 0, item.OpenedDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.SalesAccountMaskId))
            {
                recordMMD.PutField(34, 0, item.SalesAccountMask);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.InventoryMaskId))
            {
                recordMMD.PutField(35, 0, item.InventoryMask);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.RanchId))
            {
                recordMMD.PutField(36, 0, item.Ranch);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitAgreementNumberId))
            {
                recordMMD.PutField(37, 0, item.TraitAgreementNumber);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitProviderId))
            {
                recordMMD.PutField(38, 0, item.TraitProvider);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.PricingZoneId))
            {
                recordMMD.PutField(39, 0, item.PricingZone);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.UpsZoneId))
            {
                recordMMD.PutField(40, 0, item.UpsZone);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentDateId))
            {
                recordMMD.PutField(41, 0, item.CommentDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentTimeId))
            {
                recordMMD.PutField(42, 0, item.CommentTime);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentCallbackDateId))
            {
                recordMMD.PutField(43, 0, item.CommentCallbackDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentTypeId))
            {
                recordMMD.PutField(44, 0, item.CommentType);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitAgreementDateId))
            {
                recordMMD.PutField(45, 0, item.TraitAgreementDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.TraitId))
            {
                recordMMD.PutField(46, 0, item.Trait);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.ContractPricePlsId))
            {
                recordMMD.PutField(47, 0, item.ContractPricePls);
            }
            // CommentsDate list guard, field 48.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.CommentsDateId)) && item.CommentsDate != null)
            {
                for (int i = 0; i < item.CommentsDate.Count; i++)
                {
                    recordMMD.PutField(48, i + 1, item.CommentsDate[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsCodeId))
            {
                recordMMD.PutField(49, 0, item.CommentsCode);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsActionDateId))
            {
                recordMMD.PutField(50, 0, item.CommentsActionDate);
            }
            // CommentsImportant list guard, field 51.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.CommentsImportantId)) && item.CommentsImportant != null)
            {
                for (int i = 0; i < item.CommentsImportant.Count; i++)
                {
                    recordMMD.PutField(51, i + 1, item.CommentsImportant[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditImportantId))
            {
                recordMMD.PutField(52, 0, item.CreditImportant);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReceivedDateId))
            {
                recordMMD.PutField(53, 0, item.CreditReceivedDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReceivedById))
            {
                recordMMD.PutField(54, 0, item.CreditReceivedBy);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReviewedDateId))
            {
                recordMMD.PutField(55, 0, item.CreditReviewedDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditReviewedById))
            {
                recordMMD.PutField(56, 0, item.CreditReviewedBy);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditExpiredDateId))
            {
                recordMMD.PutField(57, 0, item.CreditExpiredDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditRenewDateId))
            {
                recordMMD.PutField(58, 0, item.CreditRenewDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditDocumentId))
            {
                recordMMD.PutField(59, 0, item.CreditDocument);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditStatusId))
            {
                recordMMD.PutField(60, 0, item.CreditStatus);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCommentsId))
            {
                recordMMD.PutField(61, 0, item.CreditComments);
            }
            // ObsCreditPdf list guard, field 62.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ObsCreditPdfId)) && item.ObsCreditPdf != null)
            {
                for (int i = 0; i < item.ObsCreditPdf.Count; i++)
                {
                    recordMMD.PutField(62, i + 1, item.ObsCreditPdf[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.FlagStringId))
            {
                recordMMD.PutField(63, 0, item.FlagString);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.LabelNameId))
            {
                recordMMD.PutField(64, 0, item.LabelName);
            }
            // ObsLabelPhoto list guard, field 65.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.ObsLabelPhotoId)) && item.ObsLabelPhoto != null)
            {
                for (int i = 0; i < item.ObsLabelPhoto.Count; i++)
                {
                    recordMMD.PutField(65, i + 1, item.ObsLabelPhoto[i]);
                }
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.UserNameId))
            {
                recordMMD.PutField(66, 0, item.UserName);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.QuestionId))
            {
                // Question goes to field 68, with 67 unused.
                recordMMD.PutField(68, 0, item.Question);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardTokenId))
            {
                // CreditCardToken is written like any other single string, null included.
                recordMMD.PutField(69, 0, item.CreditCardToken);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCard4DigitsId))
            {
                recordMMD.PutField(70, 0, item.CreditCard4Digits);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardTypeId))
            {
                recordMMD.PutField(71, 0, item.CreditCardType);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CreditCardNameId))
            {
                recordMMD.PutField(72, 0, item.CreditCardName);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DocumentToPrintId))
            {
                recordMMD.PutField(73, 0, item.DocumentToPrint);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.DocumentDeliveryId))
            {
                recordMMD.PutField(74, 0, item.DocumentDelivery);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.PoundsPerKilogramId))
            {
                recordMMD.PutField(75, 0, item.PoundsPerKilogram);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.WishListQtyId))
            {
                recordMMD.PutField(76, 0, item.WishListQty);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.WishListDateId))
            {
                recordMMD.PutField(77, 0, item.WishListDate);
            }
            if (includeAll || requiredFields.Contains(ARMapping.Fields.CommentsPercentCompleteId))
            {
                recordMMD.PutField(78, 0, item.CommentsPercentComplete);
            }
            // Bank routing list guard, field 79.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.BankRoutingNumberId)) && item.BankRoutingNumber != null)
            {
                for (int i = 0; i < item.BankRoutingNumber.Count; i++)
                {
                    recordMMD.PutField(79, i + 1, item.BankRoutingNumber[i]);
                }
            }
            // Bank account list guard, field 80, the last field written.
            if ((includeAll || requiredFields.Contains(ARMapping.Fields.BankAccountNumberId)) && item.BankAccountNumber != null)
            {
                for (int i = 0; i < item.BankAccountNumber.Count; i++)
                {
                    recordMMD.PutField(80, i + 1, item.BankAccountNumber[i]);
                }
            }
            // Relations start here and are selected through requiredRelations. Name is written
            // with the two-argument PutRelation.
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.NameId))
            {
                recordMMD.PutRelation(1, item.Name);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ShipToId))
            {
                // Unlike the list fields above, a null ShipTo list is replaced on the item with an
                // empty one. After Store the property is non-null even though no slot was written.
                if (item.ShipTo == null) item.ShipTo = new List<ulong>();
                // stop is taken once, so a list of two writes slots 1 and 2.
                for (int i = 0, stop = item.ShipTo.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(2, i + 1, item.ShipTo[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.SalesmanId))
            {
                // Salesman is written as a single relation.
                recordMMD.PutRelation(3, item.Salesman);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlIncomeId))
            {
                // A null GlIncome list is replaced with an empty one before the loop.
                if (item.GlIncome == null) item.GlIncome = new List<ulong>();
                for (int i = 0, stop = item.GlIncome.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(4, i + 1, item.GlIncome[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlTaxId))
            {
                // A null GlTax list is replaced with an empty one before the loop.
                if (item.GlTax == null) item.GlTax = new List<ulong>();
                for (int i = 0, stop = item.GlTax.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(5, i + 1, item.GlTax[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ObsPcTaxId))
            {
                // ObsPcTax is written as a single relation.
                recordMMD.PutRelation(6, item.ObsPcTax);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.InvExceptionId))
            {
                // A null InvException list is replaced with an empty one before the loop.
                if (item.InvException == null) item.InvException = new List<ulong>();
                for (int i = 0, stop = item.InvException.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(7, i + 1, item.InvException[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.LocationId))
            {
                // Location is written as a single relation.
                recordMMD.PutRelation(8, item.Location);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.GlArId))
            {
                // A null GlAr list is replaced with an empty one before the loop.
                if (item.GlAr == null) item.GlAr = new List<ulong>();
                for (int i = 0, stop = item.GlAr.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(9, i + 1, item.GlAr[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ObsPcArId))
            {
                // Relations 10 to 13 are written without a slot number.
                recordMMD.PutRelation(10, item.ObsPcAr);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CartItemId))
            {
                recordMMD.PutRelation(11, item.CartItem);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CartLotId))
            {
                recordMMD.PutRelation(12, item.CartLot);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.EndUserId))
            {
                recordMMD.PutRelation(13, item.EndUser);
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.CreditImageId))
            {
                // A null CreditImage list is replaced with an empty one before the loop.
                if (item.CreditImage == null) item.CreditImage = new List<ulong>();
                for (int i = 0, stop = item.CreditImage.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(14, i + 1, item.CreditImage[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.LabelImageId))
            {
                // A null LabelImage list is replaced with an empty one before the loop.
                if (item.LabelImage == null) item.LabelImage = new List<ulong>();
                for (int i = 0, stop = item.LabelImage.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(15, i + 1, item.LabelImage[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(ARMapping.Relations.ImageId))
            {
                // A null Image list is replaced with an empty one before the loop.
                if (item.Image == null) item.Image = new List<ulong>();
                // The last loop writes Image values to slots 1 upward in list order.
                for (int i = 0, stop = item.Image.Count; i < stop; i++)
                {
                    recordMMD.PutRelation(16, i + 1, item.Image[i]);
                }
            }
        }
    }


}
