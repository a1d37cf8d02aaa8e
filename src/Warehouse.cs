/*
 * Entity for one product's stock count, linked to its product by Code_Product.
 */
namespace LorvaRia
{
    public partial class Warehouse
    {
        public int Code_Product { get; set; }
        public int Count_Product { get; set; }
    
        public virtual Products Products { get; set; }
    }
}
