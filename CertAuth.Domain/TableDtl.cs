/*
 * Two flat record shapes for one coded entry in a lookup table: a table code, a detail code, short
 * and long descriptions, a status and an update time, each checked by data-annotation attributes
 * when validation runs. The second type repeats every field with the same limits and adds a
 * display text for the status.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace CertAuth.Domain
{
    public class TableDtl
    {
       /// <summary>
       /// Because an int can never be null, Required is always met here, and 0 passes.
       /// </summary>
       [Required]
       [Display(Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength caps it at 20
        /// characters, so a 21-character code fails.
        /// </summary>
        [Required]
        [Display(Name = "Table Code")]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        public string TableCode { get; set; }

        [Required]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        [Display(Name = "Detail Code")]
        public string DetailCode { get; set; }

        [Required]
        [Display(Name = "Description")]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        public string CodeDescShort { get; set; }

        /// <summary>
        /// Not Required, so null passes; a value over 50 characters fails.
        /// </summary>
        [Display(Name = "Detailed Description")]
        [StringLength(50, ErrorMessage = "Field Length Maximum 50")]
        public string CodeDescLong { get; set; }

        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }
    
        [Display(Name = "Last Update")]
        public DateTime TimeStamp { get; set; }
    }
    public class TableDtl_WD
    {
        [Required]
        [Display(Name = "Id")]
        public int Id { get; set; }

        [Required]
        [Display(Name = "Table Code")]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        public string TableCode { get; set; }

        [Required]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        [Display(Name = "Detail Code")]
        public string DetailCode { get; set; }

        [Required]
        [StringLength(20, ErrorMessage = "Field Length Maximum 20")]
        [Display(Name = "Description")]
        public string CodeDescShort { get; set; }

        [Display(Name = "Detailed Description")]
        [StringLength(50, ErrorMessage = "Field Length Maximum 50")]
        public string CodeDescLong { get; set; }

        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Free text with no checks; its display label matches the Status field it sits beside.
        /// </summary>
        [Display(Name = "Status")]
        public string StatusDesc { get; set; }

        [Display(Name = "Last Update")]
        public DateTime TimeStamp { get; set; }
    }
}
