/*
 * Collector record holding names, postal address, email and phone numbers, two privacy flags, a
 * status and a last-update time. Each property carries DataAnnotations metadata: [Display] labels
 * for the UI, and length and required rules that model validation applies. First and last names
 * are required at 2 to 50 characters, status is required up to 20, and the other text fields only
 * have a 50-character cap.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Collectors Table
/// </summary>
public class Collectors
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// No required or length rule, so this may be null or any length.
    /// </summary>
    [Display(Name = "Associated User")]
    public string UserKey { get; set; }

    /// <summary>
    /// [Required] rejects null and, by default, empty or whitespace-only text, and StringLength
    /// then needs 2 to 50 characters, so "A" fails while "Al" passes.
    /// </summary>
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
    /// DataType.PhoneNumber is only an editor and display hint. The one rule checked here is the
    /// 50-character cap, so letters or punctuation are accepted.
    /// </summary>
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Phone")]
    [DataType(DataType.PhoneNumber)]
    [DisplayFormat(DataFormatString = "{0:###-###-####}")]
    public string CollectorPhone { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Cell Phone")]
    [DataType(DataType.PhoneNumber)]
    [DisplayFormat(DataFormatString = "{0:###-###-####}")]
    public string CollectorCellPhone { get; set; }

    /// <summary>
    /// Boolean flag, separate from the collectorDisplayName text at the end of the class.
    /// </summary>
    [Display(Name = "Display Name")]
    public bool DisplayName { get; set; }

    [Display(Name = "Display Email")]
    public bool DisplayEmail { get; set; }

    /// <summary>
    /// Any non-blank text up to 20 characters passes, because no minimum or allowed-value list is
    /// set.
    /// </summary>
    [Required]
    [StringLength(20, ErrorMessage = "Field LengthMaximum: 20")]
    [Display(Name = "Status")]
    public string Status { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so a record that never sets it holds DateTime.MinValue.
    /// </summary>
    [Display(Name = "Last Update")]
    [DataType(DataType.DateTime)]
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// No length or required rule applies, unlike the name fields.
    /// </summary>
    [Display(Name = "Collector Display Name")]
    public string collectorDisplayName { get; set; }
}
