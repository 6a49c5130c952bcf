/*
 * Three shapes of a user record checked by data-annotation attributes: identity (UserID as key,
 * plus OID), name, user type, organization, tag, photo, security code, passphrase, status and
 * update time. The two later types add display texts beside the type, organization, security and
 * status codes and build a full name from the two name parts. User_WD drops VendorKey, while
 * User_VendrKey keeps it along with the description fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CertAuth.Domain
{
    public class User
    {
        /// <summary>
        /// The key is a string, so lookups depend on the exact text entered. MinimumLength here is
        /// 4, so a 4-character id passes and a 3-character id fails.
        /// </summary>
        [Key]
        [Display(Name = "User ID")]
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 4; Maximum 250", MinimumLength = 4)]
        [Required(ErrorMessage = "The User Id is Required")]      
        public string UserID { get; set; }

        [Display(Name = "OID")]
        public string OID { get; set; }

        /// <summary>
        /// A plain int, so it is 0 when unset and carries no validation.
        /// </summary>
        [Display(Name = "Vendor Key")]
        public int VendorKey { get; set; }

        /// <summary>
        /// Required and StringLength both apply: null or blank fails the first, and "A" fails the
        /// 2-character minimum.
        /// </summary>
        [Required]
        [Display(Name = "Last Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string LastName { get; set; }

        [Required]
        [Display(Name = "First Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string FirstName { get; set; }

        [Required]      
        [Display(Name = "User Type")]
        public string UserType { get; set; }

        [Display(Name = "Organization")]
        public string OrganizationID { get; set; }

        /// <summary>
        /// Not Required, so null passes, but any value shorter than 8 or longer than 250 characters
        /// fails; a 7-character tag is rejected.
        /// </summary>
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        [Display(Name = "Tag ID")]
        public string TagID { get; set; }

        /// <summary>
        /// Holds text with no length or format check.
        /// </summary>
        [Display(Name = "Photo")]
        public string PhotoBLOB { get; set; }

        /// <summary>
        /// Required on a string: null, empty or whitespace text fails, with no limit on length.
        /// </summary>
        [Required]
        [Display(Name = "Security")]
        public string EmployeeSecurity { get; set; }

        /// <summary>
        /// DataType.Password only marks it for masked input; the rule that checks it is
        /// StringLength, which lets null through and otherwise needs 8 to 250 characters.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name = "Password")]       
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        public string Passphrase { get; set; }

        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }
    }
    /// <summary>
    /// Same fields and limits as User without VendorKey, plus description texts paired with the
    /// code fields and a computed FullName.
    /// </summary>
    public class User_WD
    {
        [Key]
        [Display(Name = "User ID")]
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 4; Maximum 250", MinimumLength = 4)]
        [Required(ErrorMessage = "The User Id is Required")]
        public string UserID { get; set; }

        [Display(Name = "OID")]
        public string OID { get; set; }
        
        [Required]
        [Display(Name = "Last Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string LastName { get; set; }

        [Required]
        [Display(Name = "First Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string FirstName { get; set; }

        [Required]
        [Display(Name = "User Type")]
        public string UserType { get; set; }

        /// <summary>
        /// Free display text with no checks, shown under the same "User Type" label as the code it
        /// pairs with.
        /// </summary>
        [Display(Name = "User Type")]
        public string UsrTypeDesc { get; set; }

  
        [Display(Name = "Organization")]
        public string OrganizationID { get; set; }
       
        [Display(Name = "Organization")]
        public string OrgDesc { get; set; }

        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        [Display(Name = "Tag ID")]
        public string TagID { get; set; }

        [Display(Name = "Photo")]
        public string PhotoBLOB { get; set; }

        [Required]
        [Display(Name = "Security")]
        public string EmployeeSecurity { get; set; }

        [Display(Name = "Security")]
        public string SecurityDesc { get; set; }

        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        public string Passphrase { get; set; }

        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Status")]
        public string StatusDesc { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Read-only: it has no setter, so it is computed on each read and never assigned.
        /// </summary>
        [Display(Name = "Name")]
        public string FullName
        {
            get
            {
                // Trims each part and joins them with one space, so "ab " and " cd" give "ab cd";
                // Required only applies when validation runs, so a null FirstName or LastName
                // makes Trim throw NullReferenceException.
                return FirstName.Trim() + " " + LastName.Trim();
            }
        }
    }
    /// <summary>
    /// Combines User's VendorKey with User_WD's description fields and FullName, keeping the same
    /// validation limits on every shared field.
    /// </summary>
    public class User_VendrKey
    {
        [Key]
        [Display(Name = "User ID")]
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 4; Maximum 250", MinimumLength = 4)]
        [Required(ErrorMessage = "The User Id is Required")]
        public string UserID { get; set; }

        [Display(Name = "OID")]
        public string OID { get; set; }

        /// <summary>
        /// As in User, an int that is 0 when unset and has no validation.
        /// </summary>
        [Display(Name = "Vendor Key")]
        public int VendorKey { get; set; }

        [Required]
        [Display(Name = "Last Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string LastName { get; set; }

        [Required]
        [Display(Name = "First Name")]
        [StringLength(50, ErrorMessage = "Field Length: Minimum: 2; Maximum 50", MinimumLength = 2)]
        public string FirstName { get; set; }

        [Required]
        [Display(Name = "User Type")]
        public string UserType { get; set; }

        [Display(Name = "User Type")]
        public string UsrTypeDesc { get; set; }


        [Display(Name = "Organization")]
        public string OrganizationID { get; set; }

        [Display(Name = "Organization")]
        public string OrgDesc { get; set; }

        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        [Display(Name = "Tag ID")]
        public string TagID { get; set; }

        [Display(Name = "Photo")]
        public string PhotoBLOB { get; set; }

        [Required]
        [Display(Name = "Security")]
        public string EmployeeSecurity { get; set; }

        [Display(Name = "Security")]
        public string SecurityDesc { get; set; }

        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        [StringLength(250, ErrorMessage = "Field Length: Minimum: 8; Maximum 250", MinimumLength = 8)]
        public string Passphrase { get; set; }

        [Required]
        [Display(Name = "Status")]
        public string Status { get; set; }

        [Display(Name = "Status")]
        public string StatusDesc { get; set; }

        [Display(Name = "Last Update")]
        [DataType(DataType.DateTime)]
        public DateTime TimeStamp { get; set; }

        [Display(Name = "Name")]
        public string FullName
        {
            get
            {
                // Same join as the FullName in User_WD, with the same exception when either name
                // is null.
                return FirstName.Trim() + " " + LastName.Trim();
            }
        }

    }
}
