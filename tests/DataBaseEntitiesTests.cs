/*
 * Checks the SQL that the DataBaseEntities context generates by turning queries into text with
 * ToString and matching table names, a filter and a join, without reading any rows. Each test
 * creates and disposes its own context.
 */
using System.Linq;
using Xunit;

namespace LorvaRia.Tests
{
    public class DataBaseEntitiesTests
    {
        [Fact]
        public void ProductQueriesReadProductsWithTheirManufacturer()
        {
            using (DataBaseEntities dataBaseEntities = new DataBaseEntities())
            {
                // A captured local rather than a constant, so the filter shows up in the SQL as
                // the parameter @p__linq__0 instead of the literal 2.
                int indexProduct = 2;

                string all = dataBaseEntities.Products.ToString();
                string lookup = dataBaseEntities.Products.Where(x => x.Code_Product == indexProduct).ToString();
                // Reading Name_Manufacturer through the navigation property makes the query join
                // Manufacturer on Code_Manufacturer.
                string manufacturer = dataBaseEntities.Products.Select(x => x.Manufacturer.Name_Manufacturer).ToString();

                Assert.Contains("FROM [dbo].[Products]", all);
                Assert.Contains("WHERE [Extent1].[Code_Product] = @p__linq__0", lookup);
                // Aliases are matched with \w+, so only the table and key column are pinned, not
                // the generated extent names.
                Assert.Matches(@"JOIN \[dbo\]\.\[Manufacturer\] AS \[\w+\] ON \[\w+\]\.\[Code_Manufacturer\] = \[\w+\]\.\[Code_Manufacturer\]", manufacturer);
            }
        }

        [Fact]
        public void EachSetReadsItsOwnTable()
        {
            using (DataBaseEntities dataBaseEntities = new DataBaseEntities())
            {
                // Each set must read the table of the same name in the dbo schema.
                Assert.Contains("FROM [dbo].[Manufacturer]", dataBaseEntities.Manufacturer.ToString());
                Assert.Contains("FROM [dbo].[Orders]", dataBaseEntities.Orders.ToString());
                Assert.Contains("FROM [dbo].[Point_Issue]", dataBaseEntities.Point_Issue.ToString());
                Assert.Contains("FROM [dbo].[Products]", dataBaseEntities.Products.ToString());
                Assert.Contains("FROM [dbo].[Roles]", dataBaseEntities.Roles.ToString());
                Assert.Contains("FROM [dbo].[Users]", dataBaseEntities.Users.ToString());
                Assert.Contains("FROM [dbo].[Orders_Products]", dataBaseEntities.Orders_Products.ToString());
                Assert.Contains("FROM [dbo].[Warehouse]", dataBaseEntities.Warehouse.ToString());
            }
        }
    }
}
