/*
 * Holds one record as plain auto-properties with no logic or defaults. It is shaped like AP but
 * has more members, and several values that are single in AP are lists here, such as ShipTo,
 * Image, Sort2, CommentsDate, CommentsImportant and both bank numbers. Balances are unsigned
 * integers and one date is a nullable DateTime, while amounts such as CreditLimit, SalesTaxRate
 * and Discount are strings that callers must parse themselves. Three members carry IndexAttribute
 * markers: AlphaName with 1, Name with 2 and InvException with 3. List properties start as null
 * because none has an initializer.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class AR
    {
        /// <summary>
        /// Both balances are unsigned 64-bit, so zero is their floor; a negative amount cannot be
        /// stored, and in an unchecked context subtracting past zero wraps to a huge value.
        /// </summary>
        public ulong BeginningBalance
        {
            get; set;
        }

        public ulong CurrentBalance
        {
            get; set;
        }

        /// <summary>
        /// Terms is a UInt32 number while Newterms is a string; they are separate fields, and
        /// nothing here keeps them in step.
        /// </summary>
        public UInt32 Terms
        {
            get; set;
        }

        public UInt16 ObsFlag
        {
            get; set;
        }

        /// <summary>
        /// This is the only DateTime in the class, and it is nullable: null means no date is set.
        /// OpenedDate, CommentDate, CreditExpiredDate and the other dates are strings with no
        /// format enforced.
        /// </summary>
        public DateTime? ResaleExpirationDate
        {
            get; set;
        }

        [IndexAttribute(1)]
        public List<string> AlphaName
        {
            get; set;
        }

        public List<string> PriceCode
        {
            get; set;
        }

        /// <summary>
        /// CreditLimit is text, as are SalesTaxRate, Discount, PoundsPerKilogram and WishListQty,
        /// so any arithmetic needs parsing first, and a non-numeric value is accepted here without
        /// complaint.
        /// </summary>
        public string CreditLimit
        {
            get; set;
        }

        public string ResalePermit
        {
            get; set;
        }

        public string SalesTaxRate
        {
            get; set;
        }

        public string ShipVia
        {
            get; set;
        }

        public string Comments
        {
            get; set;
        }

        public string Newterms
        {
            get; set;
        }

        public string Discount
        {
            get; set;
        }

        public List<string> Contact
        {
            get; set;
        }

        public string Sort1
        {
            get; set;
        }

        /// <summary>
        /// Sort2 is a list here, while Sort1, Sort3 and Sort4 are single strings, and AP's Sort2 is
        /// a single string too; code copying between the two models has to bridge that.
        /// </summary>
        public List<string> Sort2
        {
            get; set;
        }

        public string Sort3
        {
            get; set;
        }

        public string Sort4
        {
            get; set;
        }

        public string VarVar0
        {
            get; set;
        }

        public string VarVar1
        {
            get; set;
        }

        public string VarVar2
        {
            get; set;
        }

        public string VarVar3
        {
            get; set;
        }

        public string VarVar4
        {
            get; set;
        }

        public string VarVar5
        {
            get; set;
        }

        public string VarVar6
        {
            get; set;
        }

        public string VarVar7
        {
            get; set;
        }

        public string VarVar8
        {
            get; set;
        }

        public string VarVar9
        {
            get; set;
        }

        /// <summary>
        /// ExceptionPriceCode and ExceptionPrice are separate lists; nothing in this class keeps
        /// their counts equal, so code that pairs them by position must check lengths.
        /// </summary>
        public List<string> ExceptionPriceCode
        {
            get; set;
        }

        public List<string> ExceptionPrice
        {
            get; set;
        }

        public string Region
        {
            get; set;
        }

        /// <summary>
        /// Allocation, ShippedAllocation and UnitOfMeasure are independent string lists with no
        /// size or pairing rule enforced here.
        /// </summary>
        public List<string> Allocation
        {
            get; set;
        }

        public List<string> ShippedAllocation
        {
            get; set;
        }

        public List<string> UnitOfMeasure
        {
            get; set;
        }

        public string Authorization
        {
            get; set;
        }

        public string OurVendorNum
        {
            get; set;
        }

        public string OpenedDate
        {
            get; set;
        }

        public string SalesAccountMask
        {
            get; set;
        }

        public string InventoryMask
        {
            get; set;
        }

        public string Ranch
        {
            get; set;
        }

        public string TraitAgreementNumber
        {
            get; set;
        }

        public string TraitProvider
        {
            get; set;
        }

        public string PricingZone
        {
            get; set;
        }

        public string UpsZone
        {
            get; set;
        }

        public string CommentDate
        {
            get; set;
        }

        public string CommentTime
        {
            get; set;
        }

        public string CommentCallbackDate
        {
            get; set;
        }

        public string CommentType
        {
            get; set;
        }

        public string TraitAgreementDate
        {
            get; set;
        }

        public string Trait
        {
            get; set;
        }

        public string ContractPricePls
        {
            get; set;
        }

        /// <summary>
        /// CommentsDate and CommentsImportant are lists here but single strings in AP, while
        /// CommentDate, CommentTime and CommentsCode stay single strings.
        /// </summary>
        public List<string> CommentsDate
        {
            get; set;
        }

        public string CommentsCode
        {
            get; set;
        }

        public string CommentsActionDate
        {
            get; set;
        }

        public List<string> CommentsImportant
        {
            get; set;
        }

        public string CreditImportant
        {
            get; set;
        }

        public string CreditReceivedDate
        {
            get; set;
        }

        public string CreditReceivedBy
        {
            get; set;
        }

        public string CreditReviewedDate
        {
            get; set;
        }

        public string CreditReviewedBy
        {
            get; set;
        }

        public string CreditExpiredDate
        {
            get; set;
        }

        public string CreditRenewDate
        {
            get; set;
        }

        public string CreditDocument
        {
            get; set;
        }

        public string CreditStatus
        {
            get; set;
        }

        public string CreditComments
        {
            get; set;
        }

        public List<string> ObsCreditPdf
        {
            get; set;
        }

       public string FlagString
        {
            get; set;
        }

        public string LabelName
        {
            get; set;
        }

        public List<string> ObsLabelPhoto
        {
            get; set;
        }

        public string UserName
        {
            get; set;
        }

        public string Question
        {
            get; set;
        }

        /// <summary>
        /// The card details are four independent strings; no length or format rule, such as four
        /// characters for CreditCard4Digits, is enforced here.
        /// </summary>
        public string CreditCardToken
        {
            get; set;
        }

        public string CreditCard4Digits
        {
            get; set;
        }

        public string CreditCardType
        {
            get; set;
        }

        public string CreditCardName
        {
            get; set;
        }

        public string DocumentToPrint
        {
            get; set;
        }

        public string DocumentDelivery
        {
            get; set;
        }

        public string PoundsPerKilogram
        {
            get; set;
        }

        public string WishListQty
        {
            get; set;
        }

        public string WishListDate
        {
            get; set;
        }

        public string CommentsPercentComplete
        {
            get; set;
        }

        /// <summary>
        /// Both bank numbers are lists here, whereas AP stores each as one string.
        /// </summary>
        public List<string> BankRoutingNumber
        {
            get; set;
        }

        public List<string> BankAccountNumber
        {
            get; set;
        }

        /// <summary>
        /// Name is a single ulong carrying index marker 2, between AlphaName (1) and InvException
        /// (3).
        /// </summary>
        [IndexAttribute(2)]
        public ulong Name
        {
            get; set;
        }

        /// <summary>
        /// ShipTo holds several ulong values here but only one in AP.
        /// </summary>
        public List<ulong> ShipTo
        {
            get; set;
        }

        public ulong Salesman
        {
            get; set;
        }

        public List<ulong> GlIncome
        {
            get; set;
        }

        public List<ulong> GlTax
        {
            get; set;
        }

        public ulong ObsPcTax
        {
            get; set;
        }

        /// <summary>
        /// This is the only numeric list with an index marker, number 3.
        /// </summary>
        [IndexAttribute(3)]
        public List<ulong> InvException
        {
            get; set;
        }

        public ulong Location
        {
            get; set;
        }

        public List<ulong> GlAr
        {
            get; set;
        }

        public ulong ObsPcAr
        {
            get; set;
        }

        /// <summary>
        /// CartItem, CartLot and EndUser are single ulong values, so each record holds at most one
        /// of each.
        /// </summary>
        public ulong CartItem
        {
            get; set;
        }

        public ulong CartLot
        {
            get; set;
        }

        public ulong EndUser
        {
            get; set;
        }

        public List<ulong> CreditImage
        {
            get; set;
        }

        public List<ulong> LabelImage
        {
            get; set;
        }

        /// <summary>
        /// CreditImage, LabelImage and Image are ulong lists; AP keeps Image as a single ulong.
        /// </summary>
        public List<ulong> Image
        {
            get; set;
        }
    }
}
