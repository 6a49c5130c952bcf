/*
 * Two vendor record shapes: identity, number, name, address, phone and fax, contact, credit limit
 * and rating, status, comments and update time, plus image and web-site links in the first.
 * Data-annotation attributes drive validation, labels and display formats. VendorMstr_WD drops the
 * two link fields and adds description texts beside the state, country, phone-type, credit-rating
 * and status codes. Only the name and the first address line are required text fields; the rest
 * may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CertAuth.Domain
{
    public class VendorMstr
    {
        /// <summary>
        /// Marked as the key; Required adds nothing for an int, which is never null.
        /// </summary>
        [Key]
        [Display(Name = "ID")]
        [Required]
        public int Id { get; set; }

        /// <summary>
        /// Unlike Id, this text field has no checks at all.
        /// </summary>
        [Display(Name = "Vendor ID")]
        public string VendorId { get; set; }

        /// <summary>
        /// Optional, but a value given must be 2 to 25 characters, so "7" fails and null passes.
        /// </summary>
        [Display(Name = "Vendor Nbr")]
        [StringLength(25, ErrorMessage = "Field Length: Minimum: 2; Maximum 25", MinimumLength = 2)]
        public string VendorNbr { get; set; }

        [Required]
        [Display(Name = "Vendor Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorName { get; set; }

        [Required]
        [Display(Name = "Address")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorAddress1 { get; set; }

        /// <summary>
        /// The second address line may be null; if given, it follows the same 2–50 limit as the
        /// first.
        /// </summary>
        [Display(Name = "Address")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorAddress2 { get; set; }

        [Display(Name = "City")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorCity { get; set; }

        /// <summary>
        /// State, country and postal code carry no length or format checks.
        /// </summary>
        [Display(Name = "State/Province")]
        public string VendorState_Province { get; set; }

        [Display(Name = "Country")]
        public string VendorCountry { get; set; }

        [Display(Name = "Postal Code")]
        public string VendorPostalCode { get; set; }

        /// <summary>
        /// DataType.PhoneNumber marks the field for phone rendering and input but adds no format
        /// check, so any text passes.
        /// </summary>
        [Display(Name = "Phone 1")]
        [DataType(DataType.PhoneNumber)]
        public string VendorPhone1 { get; set; }

        [Display(Name = "Phone 2")]
        [DataType(DataType.PhoneNumber)]
        public string VendorPhone2 { get; set; }

        [Display(Name = "Phone 1 Type")]
        public string VendorPhoneType1 { get; set; }

        [Display(Name = "Phone 2 Type")]
        public string VendorPhoneType2 { get; set; }

        [Display(Name = "Fax #")]
        [DataType(DataType.PhoneNumber)]
        public string VendorFax { get; set; }

        [Display(Name = "Contact")]
        public string VendorContact { get; set; }

        /// <summary>
        /// decimal(8,2) allows 8 digits in total with 2 after the point, so the largest storable
        /// value is 999999.99. The C0 format shows currency with no decimals, rounding 1234.56 to
        /// $1,235 in an en-US culture, and ApplyFormatInEditMode uses the same format in edit
        /// fields.
        /// </summary>
        [Column(TypeName = "decimal(8,2)")]
        [DataType(DataType.Currency)]
        [Display(Name = "Credit Limit")]
        [DisplayFormat(DataFormatString = "{0:C0}", ApplyFormatInEditMode = true)]
        public decimal CreditLimit { get; set; }

        [Display(Name = "Credit Rating")]
        public string CreditRating { get; set; }

        /// <summary>
        /// Not Required here, unlike Status in the table and user types, so null passes.
        /// </summary>
        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Comments")]
        public string Comments { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }
    
        /// <summary>
        /// Plain text with no URL check.
        /// </summary>
        [Display(Name = "Vendor Image Link")]
        public string vendorImage { get; set; }

        [Display(Name = "Vendor Web Site")]
        public string vendorWebsite { get; set; }
    }
    /// <summary>
    /// Shares VendorMstr's fields and limits except the two link fields.
    /// </summary>
    public class VendorMstr_WD
    {
        [Key]
        [Display(Name = "ID")]
        [Required]
        public int Id { get; set; }

        [Display(Name = "Vendor ID")]
        public string VendorId { get; set; }

        [Display(Name = "Vendor Nbr")]
        [StringLength(25, ErrorMessage = "Field Length: Minimum: 2; Maximum 25", MinimumLength = 2)]
        public string VendorNbr { get; set; }

        [Required]
        [Display(Name = "Vendor Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorName { get; set; }

        [Required]
        [Display(Name = "Address")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorAddress1 { get; set; }

        [Display(Name = "Address")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorAddress2 { get; set; }

        [Display(Name = "City")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string VendorCity { get; set; }

        [Display(Name = "State/Province")]
        public string VendorState_Province { get; set; }

        /// <summary>
        /// Display text with no checks, labelled like the code it sits next to; the same holds for
        /// the other description fields below.
        /// </summary>
        [Display(Name = "State/Province")]
        public string StateDesc { get; set; }

        [Display(Name = "Country")]
        public string VendorCountry { get; set; }

        [Display(Name = "Country")]
        public string CountryDesc { get; set; }

        [Display(Name = "Postal Code")]
        public string VendorPostalCode { get; set; }

        [Display(Name = "Phone 1")]
        [DataType(DataType.PhoneNumber)]
        public string VendorPhone1 { get; set; }

        [Display(Name = "Phone 2")]
        [DataType(DataType.PhoneNumber)]
        public string VendorPhone2 { get; set; }

        [Display(Name = "Phone 1 Type")]
        public string VendorPhoneType1 { get; set; }

        [Display(Name = "Phone 1 Type")]
        public string PhoneType1Desc { get; set; }

        [Display(Name = "Phone 2 Type")]
        public string VendorPhoneType2 { get; set; }

        [Display(Name = "Phone 2 Type")]
        public string PhoneType2Desc { get; set; }

        [Display(Name = "Fax #")]
        [DataType(DataType.PhoneNumber)]
        public string VendorFax { get; set; }

        [Display(Name = "Contact")]
        public string VendorContact { get; set; }


        /// <summary>
        /// Same currency display as in VendorMstr, but no column type is given here, so
        /// decimal(8,2) is not declared for this type.
        /// </summary>
        [Display(Name = "Credit Limit")]
        [DataType(DataType.Currency)]
        [DisplayFormat(DataFormatString = "{0:C0}", ApplyFormatInEditMode = true)]
        public decimal CreditLimit { get; set; }

        [Display(Name = "Credit Rating")]
        public string CreditRating { get; set; }

        [Display(Name = "Credit Rating")]
        public string CreditRatingDesc { get; set; }

        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Status")]
        public string StatusDesc { get; set; }

        [Display(Name = "Comments")]
        public string Comments { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }
    }
}
