/*
 * Small row pairing a tag's ID and UID with an RFID key and an item name, labelled for display. It
 * has no required fields and no key attribute. The only validation rule is the 30-character cap on
 * TagUID.
 */
#nullable disable
namespace CertAuth.Domain;

using System.ComponentModel.DataAnnotations;

/// <summary>
/// RFIDTagMstr Table - Un-Assigned Tag To Item
/// </summary>
public class RFIDTagMstr_UnAssigned
{
    [Display(Name = "ID")]
    public int Id { get; set; }

    [Display(Name = "Tag UID")]
    [StringLength(30, ErrorMessage = "Field Length: Maximum 30")]
    public string TagUID { get; set; }

    /// <summary>
    /// Non-nullable int, so a value that is never set reads as 0.
    /// </summary>
    [Display(Name = "RFID Key")]
    public int RFIDKey { get; set; }

    [Display(Name = "Item Name")]
    public string ItemName { get; set; }
}
