/*
 * Tag record for views that adds VendorName and StatusDesc beside the same tag fields as the
 * master tag record. Here TagUID carries [Key], so identity is the UID string and not the numeric
 * Id. Id is a non-nullable int, unlike the master record.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// RFIDTagMstr Table - Wet Data
/// </summary>
public class RFIDTagMstr_WD
{
    [Required]
    [Display(Name = "ID")]
    public int Id { get; set; }

    /// <summary>
    /// Marked as the key and required, with a 30-character cap.
    /// </summary>
    [Key]
    [Required]
    [Display(Name = "Tag UID")]
    [StringLength(30, ErrorMessage = "Field Length: Maximum 30")]
    public string TagUID { get; set; }

    [Display(Name = "Tag Signature")]
    [StringLength(64, ErrorMessage = "Field Length: Maximum 64")]
    public string TagSignature { get; set; }

    [Display(Name = "Tag Encryption")]
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    public string TagEncryption { get; set; }

    [Display(Name = "Sold To Vendor")]
    public int? SoldToVendorKey { get; set; }

    /// <summary>
    /// Same label as SoldToVendorKey, so either the key or the name can be shown under "Sold To
    /// Vendor".
    /// </summary>
    [Display(Name = "Sold To Vendor")]
    public string VendorName { get; set; }

    [Required]
    [Display(Name = "Status")]
    public string Status { get; set; }

    /// <summary>
    /// Description partner of Status, with no validation rule.
    /// </summary>
    [Display(Name = "Status")]
    public string StatusDesc { get; set; }

    [Display(Name = "Last Update")]
    public DateTime TimeStamp { get; set; }
}
