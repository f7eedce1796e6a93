using System;
using System.Data.Common;
using System.Data.SQLite;
using DataAccessLayer;

namespace Example
{
    public class Program
    {
        /// <summary>
        /// Stores the product given as NAME UNITPRICE QUANTITY and prints what AddProduct returns.
        /// </summary>
        public static void Main(string[] args)
        {
            // .NET has no machine-wide provider list, so the config's provider name is registered here.
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            using (var transaction = new DatabaseTransactions())
            {
                // EF6's SQLite provider creates no tables; these columns are ProductEntity's as EF maps them.
                transaction.Database.ExecuteSqlCommand("CREATE TABLE IF NOT EXISTS tblProduct (ID INTEGER PRIMARY KEY, ProductName TEXT, UnitPrice INTEGER NOT NULL, Quantity INTEGER NOT NULL)");
                var product = new ProductEntity
                {
                    ProductName = args[0],
                    UnitPrice = int.Parse(args[1]),
                    Quantity = int.Parse(args[2])
                };
                Console.WriteLine(new ProductRepository(transaction).AddProduct(product));
            }
        }
    }
}
