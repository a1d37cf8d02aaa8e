/*
 * Entity for one pickup point, holding a name and the orders that reference its Code_Point.
 */
namespace LorvaRia
{
    using System.Collections.Generic;
    
    public partial class Point_Issue
    {

        public Point_Issue()
        {
            this.Orders = new HashSet<Orders>();
        }

        public int Code_Point { get; set; }
        public string Name_Point { get; set; }
    
        public virtual ICollection<Orders> Orders { get; set; }
    }
}
