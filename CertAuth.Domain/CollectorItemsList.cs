/*
 * Flat row that pairs one collector's first, last and display names with one item's name and its
 * type, sub-type, category and sub-category codes, each code beside its description, all labelled
 * for display. The [Key] attribute sits on CollectorID alone, and ItemID carries no key mark.
 */
#nullable disable
namespace CertAuth.Domain;

using System.ComponentModel.DataAnnotations;

public class CollectorItemsList
{
    [Key]
    public int CollectorID { get; set; }
    public int ItemID { get; set; }

    [Display(Name = "First Name")]
    public string CollectorFirstName { get; set; }

    [Display(Name = "Last Name")]
    public string CollectorLastName { get; set; }

    [Display(Name = "Collector Display Name")]
    public string collectorDisplayName { get; set; }

    [Display(Name = "Item Name")]
    public string ItemName { get; set; }

    [Display(Name = "Item Type")]
    public string ItemType { get; set; }

    [Display(Name = "Item Type Desc")]
    public string ItemTypeDesc { get; set; }

    [Display(Name = "Item Sub-Type")]
    public string ItemSubType { get; set; }

    [Display(Name = "Item Sub-Type Desc")]
    public string ItemSubTypeDesc { get; set; }

    [Display(Name = "Category")]
    public string Category { get; set; }

    [Display(Name = "Category Desc")]
    public string CategoryDesc { get; set; }

    [Display(Name = "Sub-Category")]
    public string SubCategory { get; set; }

    [Display(Name = "Sub-Category Desc")]
    public string SubCategoryDesc { get; set; }

    [Display(Name = "Name")]
    public string FullName
    {
        // Trims each part and joins them with a single space, so " Ann " and "Lee  " give "Ann
        // Lee". A null first or last name throws NullReferenceException when this getter runs.
        get
        {
            return CollectorFirstName.Trim() + " " + CollectorLastName.Trim();
        }
    }
}
