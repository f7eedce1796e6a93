using System;

namespace DataAccessLayer
{
    public class ProductRepository
    {
        private readonly DatabaseTransactions transaction;
        
        public ProductRepository(DatabaseTransactions _transaction)
        {
            transaction = _transaction;
        }      
        public int AddProduct(ProductEntity _productEntity)
        {
            bool added = false;
            try
            {
                transaction.Product.Add(_productEntity);
                added = true;
                // Returns the number of rows written, normally 1 for a single product.
                return transaction.SaveChanges();
            }
            catch(Exception)
            {
                // Any failure, including save errors, maps to -1; the exception detail is
                // discarded. A product that failed to save is removed, so the next save does not
                // retry it.
                if (added) transaction.Product.Remove(_productEntity);
                return -1;
            }
        }
    }
}
