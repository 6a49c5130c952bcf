/*
 * Two record shapes for a lookup table's header: a table code, short and long descriptions, a
 * status and an update time, with Id marked as the key. The second type keeps the same fields,
 * adds a status display text, and also bounds Status to 2–20 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CertAuth.Domain
{
    public class TableMstr
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// MinimumLength 2 means a 1-character code fails even though Required passes; 2 through 20
        /// characters pass.
        /// </summary>
        [Required]
        [StringLength(20, ErrorMessage = "Field Length: Minimum: 2 Maximum: 20", MinimumLength = 2)]
        [Display(Name = "Table Code")]
        public string TableCode { get; set; }

        [Required]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2 Maximum: 50", MinimumLength = 2)]
        [Display(Name = "Description")]
        public string TableDescShort { get; set; }

        /// <summary>
        /// Optional, yet any value given must be 2 to 200 characters: null passes, "x" fails.
        /// </summary>
        [StringLength(200, ErrorMessage = "Field Length: Minimum: 2 Maximum: 200", MinimumLength = 2)]
        [Display(Name = "Detail Description")]
        public string TableDescLong { get; set; }

        /// <summary>
        /// Only presence is checked here, so a 1-character status passes in this type but fails the
        /// 2–20 rule in TableMstr_WD.
        /// </summary>
        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }


        /// <summary>
        /// DataType only hints how the value is shown or edited; it adds no check.
        /// </summary>
        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }

    }

    public class TableMstr_WD
    {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(20, ErrorMessage = "Field Length: Minimum: 2 Maximum: 20", MinimumLength = 2)]
        [Display(Name = "Table Code")]
        public string TableCode { get; set; }

        [Required]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2 Maximum: 50", MinimumLength = 2)]
        [Display(Name = "Description")]
        public string TableDescShort { get; set; }

        [StringLength(200, ErrorMessage = "Field Length: Minimum: 2 Maximum: 200", MinimumLength = 2)]
        [Display(Name = "Detail Description")]
        public string TableDescLong { get; set; }

        [Required]
        [StringLength(20, ErrorMessage = "Field Length: Minimum: 2 Maximum: 20", MinimumLength = 2)]
        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Status")]
        public string StatusDesc { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }

    }
}
