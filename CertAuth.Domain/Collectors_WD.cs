/*
 * Collector record for views, widened with description text beside the coded fields. Province,
 * country and status each have a matching Desc property with the same [Display] label, so either
 * the code or its description can be shown under one heading. The name, address, email and status
 * rules match the plain collector record. The phone fields keep only the 50-character cap and a
 * DataType hint.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Collectors Table - Wet Data 
/// </summary>
public class Collectors_WD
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

    /// <summary>
    /// Has no length limit and is not required, unlike CollectorProvince, so it can be empty while
    /// the code is set.
    /// </summary>
    [Display(Name = "State /  Prov.")]
    public string CollectorProvinceDesc { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Country")]
    public string CollectorCountry { get; set; }

    /// <summary>
    /// Description partner of CollectorCountry, with the same label and no validation rule.
    /// </summary>
    [Display(Name = "Country")]
    public string CollectorCountryDesc { get; set; }

    [StringLength(50, ErrorMessage = "Field Length:Maximum 50")]
    [Display(Name = "Email")]
    [DataType(DataType.EmailAddress)]
    public string EmailAddress { get; set; }

    /// <summary>
    /// No [Phone], regex or DisplayFormat here, so any text up to 50 characters passes.
    /// </summary>
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Phone")]
    [DataType(DataType.PhoneNumber)]
    public string CollectorPhone { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Cell Phone")]
    [DataType(DataType.PhoneNumber)]
    public string CollectorCellPhone { get; set; }

    [Display(Name = "Display Name")]
    public bool DisplayName { get; set; }

    [Display(Name = "Display Email")]
    public bool DisplayEmail { get; set; }

    [Required]
    [StringLength(20, ErrorMessage = "Field LengthMaximum: 20")]
    [Display(Name = "Status")]
    public string Status { get; set; }

    /// <summary>
    /// Description partner of Status, with no required or length rule, unlike Status itself.
    /// </summary>
    [Display(Name = "Status")]
    public string StatusDesc { get; set; }

    [Display(Name = "Last Update")]
    [DataType(DataType.DateTime)]
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// No length or required rule applies.
    /// </summary>
    [Display(Name = "Collector Display Name")]
    public string collectorDisplayName { get; set; }
}
