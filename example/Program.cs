/*
 * Runs one product action from the command line: Main picks a verb, works through a Northwind
 * context, saves, and Print writes the touched product as a tab-separated line. Prepare must run
 * before any context opens, since it registers the SQLite provider and builds a missing database
 * file; the tests call it too. Find turns an ID argument into the tracked product that price and
 * delete change.
 */
namespace KendoGridCRUD.Example
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using KendoGridCRUD.App_Code;

    /// <summary>
    /// Lists, adds, reprices and deletes products through the Northwind context.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Prepare("Northwind.db");
            // No arguments means list; an unknown verb, or price or delete with too few arguments,
            // gets the usage line.
            string verb = args.Length > 0 ? args[0] : "list";
            using (Northwind db = new Northwind())
            {
                if (verb == "list")
                {
                    foreach (Product product in db.Products.OrderBy(p => p.ProductID))
                    {
                        Print(product);
                    }
                }
                else if (verb == "add")
                {
                    Product product;
                    try
                    {
                        // ID 0 is given and the database assigns the real key on SaveChanges, as
                        // the tests check. A missing name passes null, which CreateProduct rejects
                        // with a ConstraintException, so nothing is saved.
                        product = Product.CreateProduct(0, args.Length > 1 ? args[1] : null, false);
                    }
                    catch (ConstraintException e)
                    {
                        Console.WriteLine(e.Message);
                        return;
                    }
                    if (args.Length > 2)
                    {
                        // Invariant culture makes the dot the decimal separator on every machine,
                        // so "18.5" reads as 18.5.
                        product.UnitPrice = decimal.Parse(args[2], CultureInfo.InvariantCulture);
                    }
                    db.AddToProducts(product);
                    db.SaveChanges();
                    Print(product);
                }
                else if (verb == "price" && args.Length > 2)
                {
                    Product product = Find(db, args[1]);
                    product.UnitPrice = decimal.Parse(args[2], CultureInfo.InvariantCulture);
                    db.SaveChanges();
                    Print(product);
                }
                else if (verb == "delete" && args.Length > 1)
                {
                    db.DeleteObject(Find(db, args[1]));
                    db.SaveChanges();
                }
                else
                {
                    Console.WriteLine("usage: list | add NAME [PRICE] | price ID PRICE | delete ID");
                }
            }
        }

        /// <summary>
        /// Registers the SQLite factory and makes the database file from Northwind.sql when it is missing.
        /// </summary>
        public static void Prepare(string file)
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // Registration comes first so it holds even when the file exists; an existing file is
            // used as is and the script does not run again.
            if (File.Exists(file))
            {
                return;
            }
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Northwind.sql"));
                using (SQLiteCommand command = new SQLiteCommand(schema, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        private static Product Find(Northwind db, string id)
        {
            int productID = int.Parse(id, CultureInfo.InvariantCulture);
            // int.Parse throws on a non-numeric ID and Single throws when no product has it, so
            // price and delete stop with an exception.
            return db.Products.Single(p => p.ProductID == productID);
        }

        private static void Print(Product product)
        {
            // A null UnitPrice prints as an empty column.
            Console.WriteLine("{0}\t{1}\t{2}\t{3}", product.ProductID, product.ProductName,
                product.UnitPrice?.ToString(CultureInfo.InvariantCulture), product.Discontinued ? "discontinued" : "");
        }
    }
}
