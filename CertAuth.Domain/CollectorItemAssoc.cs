/*
 * Plain record linking a collector ID to an item ID, with a status and a timestamp.
 */
#nullable disable
namespace CertAuth.Domain;

using System;

public class CollectorItemAssoc
{
    public int Id { get; set; }
    public int CollectorID { get; set; }
    public int ItemID { get; set; }
    public string Status { get; set; }
    public DateTime TimeStamp { get; set; }
}
