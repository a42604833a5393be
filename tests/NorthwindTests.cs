/*
 * Tests the Northwind context against a real SQLite file. xUnit runs the constructor before each
 * test, deleting the file and letting Program.Prepare rebuild it, so every test starts from the
 * same state. Add inserts one priced product in its own context; tests read back through fresh
 * contexts so results come from the file, not tracked objects.
 */
namespace KendoGridCRUD.Tests
{
    using System.IO;
    using System.Linq;
    using KendoGridCRUD.App_Code;
    using KendoGridCRUD.Example;
    using Xunit;

    public class NorthwindTests
    {
        public NorthwindTests()
        {
            File.Delete("Northwind.db");
            Program.Prepare("Northwind.db");
        }

        private static Product Add(string name, decimal price)
        {
            using (Northwind db = new Northwind())
            {
                Product product = Product.CreateProduct(0, name, false);
                product.UnitPrice = price;
                db.AddToProducts(product);
                db.SaveChanges();
                // The returned object keeps the key SaveChanges wrote into it after the context is
                // disposed.
                return product;
            }
        }

        [X64Fact]
        public void AddGetsItsIdFromTheDatabase()
        {
            Product chai = Product.CreateProduct(0, "Chai", true);
            chai.QuantityPerUnit = "10 boxes x 20 bags";
            chai.UnitPrice = 18.5m;
            chai.UnitsInStock = 39;
            chai.UnitsOnOrder = 5;
            chai.ReorderLevel = 10;
            using (Northwind db = new Northwind())
            {
                db.AddToProducts(chai);
                // Both products start with ID 0; the distinct count below shows the database gave
                // them two different keys.
                db.AddToProducts(Product.CreateProduct(0, "Chang", false));
                db.SaveChanges();
            }
            Assert.NotEqual(0, chai.ProductID);
            using (Northwind db = new Northwind())
            {
                Assert.Equal(2, db.Products.Select(p => p.ProductID).Distinct().Count());
                Product read = db.Products.Single(p => p.ProductID == chai.ProductID);
                // The short? casts make the expected tuple's types match the nullable stock
                // columns, so the tuples compare equal.
                Assert.Equal(("Chai", "10 boxes x 20 bags", 18.5m, (short?)39, (short?)5, (short?)10, true),
                    (read.ProductName, read.QuantityPerUnit, read.UnitPrice, read.UnitsInStock, read.UnitsOnOrder, read.ReorderLevel, read.Discontinued));
            }
        }

        [X64Fact]
        public void QueryFiltersAndOrders()
        {
            Add("Chang", 19m);
            Add("Aniseed Syrup", 10m);
            Add("Chai", 18m);
            using (Northwind db = new Northwind())
            {
                string[] names = db.Products.Where(p => p.UnitPrice > 15m).OrderBy(p => p.ProductName).Select(p => p.ProductName).ToArray();
                // Prices 19, 10 and 18 leave Chang and Chai above 15; ordering by name puts "Chai"
                // first because 'i' sorts before 'n'.
                Assert.Equal(new[] { "Chai", "Chang" }, names);
            }
        }

        [X64Fact]
        public void ChangeIsSaved()
        {
            int id = Add("Chai", 18m).ProductID;
            using (Northwind db = new Northwind())
            {
                db.Products.Single(p => p.ProductID == id).UnitPrice = 20m;
                db.SaveChanges();
            }
            // A second context reads the row from the file, so this checks the saved value, not
            // the object changed above.
            using (Northwind db = new Northwind())
            {
                Assert.Equal(20m, db.Products.Single(p => p.ProductID == id).UnitPrice);
            }
        }

        [X64Fact]
        public void DeleteRemovesTheProduct()
        {
            int id = Add("Chai", 18m).ProductID;
            Add("Chang", 19m);
            using (Northwind db = new Northwind())
            {
                db.DeleteObject(db.Products.Single(p => p.ProductID == id));
                db.SaveChanges();
            }
            using (Northwind db = new Northwind())
            {
                // Chang is added alongside, so this shows only the chosen row went.
                Assert.Equal(new[] { "Chang" }, db.Products.Select(p => p.ProductName).ToArray());
            }
        }

        [X64Fact]
        public void OpensFromAConnectionString()
        {
            Add("Chai", 18m);
            // The provider name matches the one Prepare registers, and Single without a predicate
            // works because Add left exactly one product.
            string connection = "metadata=res://*/Northwind2.csdl|res://*/Northwind2.ssdl|res://*/Northwind2.msl;"
                + "provider=System.Data.SQLite.EF6;provider connection string='data source=Northwind.db'";
            using (Northwind db = new Northwind(connection))
            {
                Assert.Equal("Chai", db.Products.Single().ProductName);
            }
        }
    }
}
