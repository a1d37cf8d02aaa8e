/*
 * Shows the products handed over by the product page, with the same per-row price and discount
 * display. Each row's product is looked up again in the database by the code in the text block's
 * Uid. Adding from this window only increments the selected product's Count, because every listed
 * product is already in the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace LorvaRia
{
    /// <summary>
    /// Логика взаимодействия для ShoppingCart.xaml
    /// </summary>
    public partial class ShoppingCart : Window
    {
        public ShoppingCart(List<Products> selectedProducts)
        {
            InitializeComponent();

            // ToList copies the list but not the products, so Count changes here are seen by the
            // caller's cart.
            productList.ItemsSource = selectedProducts.ToList();
        }

        private void oldPrice_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if (products.Discount_Product != 0)
            {
                textBlock.Visibility = Visibility.Visible;
            }
        }

        private void mainPrice_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if (products.Discount_Product > 0)
            {
                // Same formula as the product page: a price of 500 at a discount of 0.1 shows 500
                // − 50 = 450.
                textBlock.Text = $"{products.Price_Product - (products.Price_Product * products.Discount_Product)}";
            }
        }

        private void discount_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if (products.Discount_Product != 0)
            {
                textBlock.Visibility = Visibility.Visible;
                // Convert.ToInt32 rounds a decimal to the nearest integer, with halves to even, so
                // 0.125 gives 12.5 and shows as 12%.
                textBlock.Text = $"Скидка: {Convert.ToInt32(products.Discount_Product * 100)}%";
            }
        }

        private void addToCart_Click(object sender, RoutedEventArgs e)
        {
            Products selectedProduct = productList.SelectedItem as Products;

            if (selectedProduct == null)
                return;

            // Every row here is already in the cart, so a repeat add raises its count.
            selectedProduct.Count++;
            // Regenerates the row views so that their bindings read the updated Count.
            productList.Items.Refresh();
        }
    }
}
