/*
 * Lists every product from the shared database context and builds an in-memory shopping cart. When
 * a row's price and discount text blocks load, a handler reads the product code from the block's
 * Uid and fetches that product again. Based on its discount, the handler shows the old price, the
 * discounted price and a percentage badge. Adding the selected product either raises its Count or
 * puts it in the cart with Count 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace LorvaRia
{
    /// <summary>
    /// Логика взаимодействия для ProductList.xaml
    /// </summary>
    public partial class ProductList : Page
    {
        /// <summary>
        /// Cart contents. A product appears here at most once, and its quantity is kept in that
        /// product's own Count property.
        /// </summary>
        private List<Products> _shoppingCartProduct = new List<Products>();

        public ProductList()
        {
            InitializeComponent();

            // DataBaseConnection.dataBaseEntities must already exist here; MainWindow creates it
            // before it navigates to this page.
            productList.ItemsSource = DataBaseConnection.dataBaseEntities.Products.ToList();
        }

        private void oldPrice_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            // Uid must hold the product's Code_Product as an integer string, or Convert.ToInt32
            // throws.
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if(products.Discount_Product != 0)
            {
                textBlock.Visibility = Visibility.Visible;
            }
        }

        private void mainPrice_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if(products.Discount_Product > 0)
            {
                // Discount_Product is a fraction: a price of 1000 with a discount of 0.15 shows
                // 1000 − 150 = 850.
                textBlock.Text = $"{products.Price_Product - (products.Price_Product * products.Discount_Product)}";
            }
        }

        private void discount_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            int indexProduct = Convert.ToInt32(textBlock.Uid);

            Products products = DataBaseConnection.dataBaseEntities.Products.FirstOrDefault(x => x.Code_Product == indexProduct);

            if(products.Discount_Product != 0)
            {
                textBlock.Visibility = Visibility.Visible;
                // Turns the fraction into a whole percent: 0.15 × 100 = 15 gives "Скидка: 15%".
                textBlock.Text = $"Скидка: {Convert.ToInt32(products.Discount_Product * 100)}%";
            }
        }

        private void addToCart_Click(object sender, RoutedEventArgs e)
        {
            Products selectedProduct = productList.SelectedItem as Products;

            if (selectedProduct == null)
                return;

            bool isAdd = false;

            foreach(Products products in _shoppingCartProduct)
            {
                // This is a reference comparison. It matches because the cart stores the same
                // objects that are bound to the list.
                if(selectedProduct == products)
                {
                    isAdd = true;
                    products.Count++;
                    break;
                }
            }

            if(isAdd == false)
            {
                selectedProduct.Count = 1;
                _shoppingCartProduct.Add(selectedProduct);
            }

            if (_shoppingCartProduct.Count > 0)
            {
                openShoppingCart.Visibility = Visibility.Visible;
            }
            else openShoppingCart.Visibility = Visibility.Hidden;
        }

        private void openShoppingCart_Click(object sender, RoutedEventArgs e)
        {
            // Passes the live list, so Count changes made in the cart window act on the same
            // product objects. ShowDialog blocks until that window closes.
            ShoppingCart shoppingCart = new ShoppingCart(_shoppingCartProduct);

            shoppingCart.ShowDialog();
        }
    }
}
