/*
 * Master record for an RFID tag: its UID, signature, encryption value, the vendor it was sold to,
 * a status and a last-update time. TagUID and Status are required. TagUID is capped at 30
 * characters, TagSignature at 64 and TagEncryption at 50.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// RFIDTagMstr Table
/// </summary>
public class RFIDTagMstr
{
    /// <summary>
    /// Nullable int with no [Key] attribute, so an instance can carry no ID at all.
    /// </summary>
    [Display(Name = "ID")]
    public int? Id { get; set; }

    /// <summary>
    /// Required and capped at 30 characters.
    /// </summary>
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

    /// <summary>
    /// Nullable, so it is null when no vendor key is set.
    /// </summary>
    [Display(Name = "Sold To Vendor")]
    public int? SoldToVendorKey { get; set; }

    /// <summary>
    /// Required, but no length limit applies.
    /// </summary>
    [Required]
    [Display(Name = "Status")]
    public string Status { get; set; }

    [Display(Name = "Last Update")]
    public DateTime TimeStamp { get; set; }
}
