/*
 * Plain record linking an item ID to a tag ID, with a status and a timestamp.
 */
#nullable disable
namespace CertAuth.Domain;

using System;

public class ItemTagAssoc
{
    public int Id { get; set; }
    public int ItemId { get; set; }
    public int TagId { get; set; }
    public string Status { get; set; }
    public DateTime TimeStamp { get; set; }
}
