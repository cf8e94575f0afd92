/*
 * User entity. Through MetadataType, it takes the data annotation rules from UserMetaData, and
 * Entity Framework checks those rules on save when validation is on. Name and Password are
 * required and limited to 15 characters. Address is required and limited to 100. Email is required
 * and must match the pattern. Cnic is required, must be digits only and is limited to 15. Dob and
 * SID have no rules.
 */
namespace FinalDeliverable_EAD.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(UserMetaData))]

    public partial class User
    {
        public int U_Id { get; set; }
        public string Name { get; set; }
        public Nullable<int> SID { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Cnic { get; set; }
        public string Dob { get; set; }
    
        public virtual song song { get; set; }
    }
    internal class UserMetaData

    {

        [StringLength(15, ErrorMessage = " Name length Should be less than 50")]

        [Required(ErrorMessage = " Name is required")]

        public string Name { get; set; }




        /// <summary>
        /// This limit is checked against the typed password, before Signup.save swaps in the hash.
        /// </summary>
        [StringLength(15, ErrorMessage = "password length Should be less than 50")]

        [Required(ErrorMessage = "password is required")]

        public string Password { get; set; }



        [StringLength(100, ErrorMessage = "Address length Should be less than 100")]
        [Required(ErrorMessage = "Address is required")]
        public string Address { get; set; }

        [RegularExpression(@"^[\w.]+@([a-zA-Z_-]+\.)+[a-zA-Z]{2,3}$", ErrorMessage = "eMail is not in proper format")]
        [Required(ErrorMessage = "Email is required")]

        public string Email { get; set; }


        [Required(ErrorMessage = "CNIC Number is required")]
        [RegularExpression(@"^[0-9]{0,15}$", ErrorMessage = "CNIC Number should contain only numbers")]
        [StringLength(15, ErrorMessage = "CNIC Number length Should be less than 15")]

        public string Cnic { get; set; }

        public string Dob { get; set; }


    }
}
