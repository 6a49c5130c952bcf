/*
 * Item record holding its classification codes, league, team, individual, name and description,
 * the authentication date, optional vendor and RFID keys, a status and a last-update time.
 * [Required] applies only to ItemType, Category, ItemName and Description. Entity, ItemName and
 * Description have length caps.
 */
#nullable disable
namespace CertAuth.Domain;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Items Table
/// </summary>
public class Items
{
    [Key]
    [Display(Name = "Row ID")]
    public int Id { get; set; }

    /// <summary>
    /// Required, while ItemSubType and SubCategory below are optional, so an item can be classed
    /// only by type and category.
    /// </summary>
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

    /// <summary>
    /// The property name differs from its "Individual" label.
    /// </summary>
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    [Display(Name = "Individual")]
    public string Entity { get; set; }

    [Display(Name = "Item Name")]
    [Required]
    [StringLength(50, ErrorMessage = "Field Length: Maximum 50")]
    public string ItemName { get; set; }

    /// <summary>
    /// Required and capped at 2000 characters, the longest limit on this record.
    /// </summary>
    [Display(Name = "Description")]
    [Required]
    [StringLength(2000, ErrorMessage = "Field Length: Maximum 2000")]
    public string Description { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so an item with no set date holds DateTime.MinValue.
    /// </summary>
    [Display(Name = "Authentication Date")]
    [DataType(DataType.DateTime)]
    public DateTime InitialDate { get; set; }

    /// <summary>
    /// Nullable, so an item can exist without an authenticating vendor key. RFIDKey below works the
    /// same way.
    /// </summary>
    [Display(Name = "Authenticated By")]
    public int? InitialVendorKey { get; set; }

    [Display(Name = "RFID Key")]
    public int? RFIDKey { get; set; }

    /// <summary>
    /// Has no required or length rule here.
    /// </summary>
    [Display(Name = "Status")]
    public string Status { get; set; }

    [Display(Name = "Last Update")]
    [DataType(DataType.DateTime)]
    public DateTime TimeStamp { get; set; }

}
