/*
 * Song entity holding a link and the users tied to it. The constructor starts Users as an empty
 * set, so a new song's Users is empty rather than null.
 */
namespace FinalDeliverable_EAD.Models
{
    using System.Collections.Generic;
    
    public partial class song
    {
        public song()
        {
            this.Users = new HashSet<User>();
        }
    
        public int S_id { get; set; }
        public string Link { get; set; }
    
        public virtual ICollection<User> Users { get; set; }
    }
}
