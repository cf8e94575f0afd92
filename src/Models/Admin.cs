/*
 * Admin row with an id, a name and a password that login compares as plain text.
 */
namespace FinalDeliverable_EAD.Models
{
    public partial class Admin
    {
        public int A_Id { get; set; }
        public string Name { get; set; }
        public string PassWord { get; set; }
    }
}
