/*
 * Collector record for list and edit views, with the same name, address, contact, flag, status and
 * timestamp fields and the same rules as the plain collector record. It adds a computed FullName
 * and applies stricter phone validation. Both phone fields are capped at 10 characters and must
 * also match a phone-number regular expression. FullName is read-only and is derived from the two
 * required name fields.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Collectors Table
/// </summary>
public class CollectorsLst
{
    [Key]
    public int Id { get; set; }

    [Display(Name = "Associated User")]
    public string UserKey { get; set; }

    [Required]
    [Display(Name = "First Name")]
    [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
    public string CollectorFirstName { get; set; }

    [Required]
    [Display(Name = "Last Name")]
    [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
    public string CollectorLastName { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Address 1")]
    public string CollectorAddress1 { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Address 2")]
    public string CollectorAddress2 { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "City")]
    public string CollectorCity { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Postal Code")]
    public string CollectorPostalCode { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "State /  Prov.")]
    public string CollectorProvince { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Country")]
    public string CollectorCountry { get; set; }

    [StringLength(50, ErrorMessage = "Field Length:Maximum 50")]
    [Display(Name = "Email")]
    [DataType(DataType.EmailAddress)]
    public string EmailAddress { get; set; }

    /// <summary>
    /// [Phone], the 10-character cap and the regex must all pass. The regex allows an optional
    /// leading plus and digit groups or bracketed groups, separated by one space, hyphen or dot,
    /// plus an optional "x" or "ext" extension. "555-123-4567" matches the regex but has 12
    /// characters, so a ten-digit number passes only when written without separators, as
    /// "5551234567".
    /// </summary>
    [Phone]
    [StringLength(10, ErrorMessage = "Field Length: Maximum 10")]
    [Display(Name = "Phone")]
    [RegularExpression(@"^(\+\s?)?((?<!\+.*)\(\+?\d+([\s\-\.]?\d+)?\)|\d+)([\s\-\.]?(\(\d+([\s\-\.]?\d+)?\)|\d+))*(\s?(x|ext\.?)\s?\d+)?$",
    ErrorMessage = "The PhoneNumber field is not a valid phone number")]
    public string CollectorPhone { get; set; }

    /// <summary>
    /// Uses the same regex and 10-character cap as CollectorPhone, but has a DataType hint where
    /// CollectorPhone has [Phone].
    /// </summary>
    [DataType(DataType.PhoneNumber)]
    [StringLength(10, ErrorMessage = "Field Length: Maximum 10")]
    [Display(Name = "Cell Phone")]
    [DisplayFormat(DataFormatString = "{0:###-###-####}")]
    [RegularExpression(@"^(\+\s?)?((?<!\+.*)\(\+?\d+([\s\-\.]?\d+)?\)|\d+)([\s\-\.]?(\(\d+([\s\-\.]?\d+)?\)|\d+))*(\s?(x|ext\.?)\s?\d+)?$",
    ErrorMessage = "The PhoneNumber field is not a valid phone number")]
    public string CollectorCellPhone { get; set; }

    [Display(Name = "Display Name")]
    public bool DisplayName { get; set; }

    [Display(Name = "Display Email")]
    public bool DisplayEmail { get; set; }

    [Required]
    [StringLength(20, ErrorMessage = "Field LengthMaximum: 20")]
    [Display(Name = "Status")]
    public string Status { get; set; }

    [Display(Name = "Last Update")]
    [DataType(DataType.DateTime)]
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// Getter only, so binding can read it but never write it. It has no validation rules of its
    /// own.
    /// </summary>
    [Display(Name = "Name")]
    public string FullName
    {
        // Trims both names and joins them with one space, so " Ann " and "Lee" give "Ann Lee". If
        // either name is null, reading this throws NullReferenceException.
        get
        {
            return CollectorFirstName.Trim() + " " + CollectorLastName.Trim();
        }
    }

    /// <summary>
    /// No length or required rule applies.
    /// </summary>
    [Display(Name = "Collector Display Name")]
    public string collectorDisplayName { get; set; }

}
