/*
 * Entity for one product, with price, discount, photo path, manufacturer link, order lines and
 * stock rows. Both collections start empty in the constructor. Count is used by the pages as the
 * cart quantity.
 */
namespace LorvaRia
{
    using System.Collections.Generic;
    
    public partial class Products
    {
        /// <summary>
        /// ProductList sets this to 1 on the first add to the cart and increments it on repeat
        /// adds, as ShoppingCart also does.
        /// </summary>
        public int Count { get; set; }

        public Products()
        {
            this.Orders_Products = new HashSet<Orders_Products>();
            this.Warehouse = new HashSet<Warehouse>();
        }
        public int Code_Product { get; set; }
        public string Name_Product { get; set; }
        public string Description_Product { get; set; }
        public int Code_Manufacturer { get; set; }
        public decimal Price_Product { get; set; }
        /// <summary>
        /// Stored as a fraction of the price: the pages show price × (1 − discount) and discount ×
        /// 100 as a percent.
        /// </summary>
        public decimal Discount_Product { get; set; }
        public string Photo_Product { get; set; }
    
        public virtual Manufacturer Manufacturer { get; set; }
        public virtual ICollection<Orders_Products> Orders_Products { get; set; }
        public virtual ICollection<Warehouse> Warehouse { get; set; }
    }
}
