/*
 * Product row mapped by Entity Framework; ID becomes the key by convention, and price is
 * whole-number.
 */
namespace DataAccessLayer
{
    public class ProductEntity
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public int UnitPrice { get; set; }
        public int Quantity { get; set; }
        public ProductEntity()
        {

        }
    }
}
