/*
 * Entity for one manufacturer row, linked to the products that carry its Code_Manufacturer.
 */
namespace LorvaRia
{
    using System.Collections.Generic;
    
    public partial class Manufacturer
    {

        public Manufacturer()
        {
            // The set starts empty so Products is never null on a new manufacturer.
            this.Products = new HashSet<Products>();
        }

        public int Code_Manufacturer { get; set; }
        public string Name_Manufacturer { get; set; }
    
        public virtual ICollection<Products> Products { get; set; }
    }
}
