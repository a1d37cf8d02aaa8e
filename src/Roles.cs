/*
 * Entity for one role, holding a name and the users whose Code_Role points to it.
 */
namespace LorvaRia
{
    using System.Collections.Generic;
    
    public partial class Roles
    {
        public Roles()
        {
            this.Users = new HashSet<Users>();
        }

        public int Code_Role { get; set; }
        public string Name_Role { get; set; }
    
        public virtual ICollection<Users> Users { get; set; }
    }
}
