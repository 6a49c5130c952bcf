/*
 * Item record for views that adds InitialVendorName, TagUID and StatusDesc beside the same item
 * fields as the plain item record. Unlike that record, InitialVendorKey and RFIDKey are
 * non-nullable ints, and Status is required. The added text fields reuse their partner field's
 * label and have no validation rules.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Items Table - Wet Data 
/// </summary>
public class Items_WD
{
    [Key]
    [Display(Name = "Row ID")]
    public int Id { get; set; }

    [Display(Name = "Item Type")]
    [Required]
    public string ItemType { get; set; }

    [Display(Name = "Item Sub-Type")]
    public string ItemSubType { get; set; }

    [Display(Name = "Sub-Category")]
    public string SubCategory { get; set; }

    [Display(Name = "Category")]
    [Required]
    public string Category { get; set; }

    [Display(Name = "League")]
    public string League { get; set; }

    [Display(Name = "Team")]
    public string Team { get; set; }

    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Individual")]
    public string Entity { get; set; }

    [Display(Name = "Item Name")]
    [Required]
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    public string ItemName { get; set; }

    [Display(Name = "Description")]
    [Required]
    [StringLength(2000, ErrorMessage = "Field Length: Maximum 2000")]
    public string Description { get; set; }

    [Display(Name = "Authentication Date")]
    [DataType(DataType.DateTime)]
    public DateTime InitialDate { get; set; }

    /// <summary>
    /// Non-nullable int, unlike the plain item record, so a key that is never set reads as 0
    /// instead of null.
    /// </summary>
    [Display(Name = "Authenticated By")]
    public int InitialVendorKey { get; set; }

    /// <summary>
    /// Same label as InitialVendorKey, so either the key or the name can be shown under
    /// "Authenticated By".
    /// </summary>
    [Display(Name = "Authenticated By")]
    public string InitialVendorName { get; set; }

    /// <summary>
    /// Non-nullable, so a value that is never set reads as 0.
    /// </summary>
    [Display(Name = "RFID Key")]
    public int RFIDKey { get; set; }

    /// <summary>
    /// No length rule here, unlike the 30-character cap on TagUID in the tag records.
    /// </summary>
    [Display(Name = "Tag UID")]
    public string TagUID { get; set; }

    /// <summary>
    /// Required here, so a blank status fails validation, while the plain item record accepts one.
    /// </summary>
    [Display(Name = "Status")]
    [Required]
    [DataType(DataType.Text)]
    public string Status { get; set; }

    /// <summary>
    /// Description partner of Status, with no validation rule.
    /// </summary>
    [Display(Name = "Status")]
    public string StatusDesc { get; set; }

    [Display(Name = "Last Update")]
    [DataType(DataType.DateTime)]
    public DateTime TimeStamp { get; set; }

}
