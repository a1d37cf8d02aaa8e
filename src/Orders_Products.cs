/*
 * Join entity that links one order to one product and stores how many of that product the order
 * holds.
 */
namespace LorvaRia
{
    public partial class Orders_Products
    {
        public int Code_Order { get; set; }
        public int Code_Product { get; set; }
        public int Count_Product_Order { get; set; }
    
        public virtual Orders Orders { get; set; }
        public virtual Products Products { get; set; }
    }
}
