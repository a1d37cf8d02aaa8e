/*
 * Startup window: it creates the shared database context, registers its frame for navigation and
 * opens the product list.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorvaRia
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // This must run before ProductList is constructed, because that constructor reads this
            // context.
            DataBaseConnection.dataBaseEntities = new DataBaseEntities();

            FrameNavigation.frame = mainFrame;
            FrameNavigation.frame.Navigate(new ProductList());
        }
    }
}
