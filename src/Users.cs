/*
 * Entity for one user account, with full name, login and password fields, and an optional role
 * link.
 */
namespace LorvaRia
{
    using System;
    
    public partial class Users
    {
        public int Code_User { get; set; }
        /// <summary>
        /// Nullable, so a user may exist without any role.
        /// </summary>
        public Nullable<int> Code_Role { get; set; }
        public string Surname_User { get; set; }
        public string Name_User { get; set; }
        public string Midname_User { get; set; }
        public string Login_User { get; set; }
        public string Password_User { get; set; }
    
        public virtual Roles Roles { get; set; }
    }
}
