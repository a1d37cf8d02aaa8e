/*
 * Entity for one order: its pickup point through Code_Point and the Point_Issue link, total
 * amount, delivery date, and its product lines.
 */
namespace LorvaRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Orders
    {
        public Orders()
        {
            // The set starts empty so Orders_Products is never null on a new order.
            this.Orders_Products = new HashSet<Orders_Products>();
        }

        public int Code_Order { get; set; }
        public int Code_Point { get; set; }
        public decimal Amount_Order { get; set; }
        public System.DateTime Date_Delivery { get; set; }
        public int Get_Code { get; set; }
    
        public virtual Point_Issue Point_Issue { get; set; }
        public virtual ICollection<Orders_Products> Orders_Products { get; set; }
    }
}
