/*
 * Tests ProductRepository.AddProduct against a mocked DatabaseTransactions whose Product set is a
 * mocked DbSet. The success test stubs SaveChanges to return 1 and expects 1 back. The failure
 * test makes SaveChanges throw, then expects -1 and exactly one Remove of the same product. Each
 * test builds its own mocks, so they share no state.
 */
using NUnit.Framework;
using DataAccessLayer;
using Moq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace InventoryManagementSystem.Test
{
    [TestFixture]
    public class ProductRepositoryTest
    {
        [Test]
        public void AddProduct_OnSuccessful_ShouldReturnOne()
        {
            var product = new ProductEntity
            {
                ProductName = "Computer Table",
                UnitPrice = 25000,
                Quantity = 500
            };

            var productList = new List<ProductEntity> { }.AsQueryable();

            var dbset = new Mock<DbSet<ProductEntity>>();
            // The DbSet mock is backed by an empty in-memory queryable, so any LINQ the repository
            // runs over Product enumerates that list.
            dbset.As<IQueryable<ProductEntity>>().Setup(m => m.GetEnumerator()).Returns(productList.GetEnumerator());
            dbset.As<IQueryable<ProductEntity>>().Setup(m => m.Expression).Returns(productList.Expression);
            dbset.As<IQueryable<ProductEntity>>().Setup(m => m.ElementType).Returns(productList.ElementType);
            dbset.As<IQueryable<ProductEntity>>().Setup(m => m.Provider).Returns(productList.Provider);

            // Moq can stub only virtual members, so Product and SaveChanges must stay virtual for
            // these setups to work.
            var _db = new Mock<DatabaseTransactions>();

            _db.Setup(c => c.Product).Returns(dbset.Object);
            // The expected 1 is this stubbed count, so the test checks that AddProduct passes
            // SaveChanges' result through.
            _db.Setup(c => c.SaveChanges()).Returns(1);

            var _productRepository = new ProductRepository(_db.Object);

            int result = _productRepository.AddProduct(product);
            Assert.That(result, Is.EqualTo(1));
        }

        [Test]
        public void AddProduct_OnSaveFailure_ShouldReturnMinusOne()
        {
            var _db = new Mock<DatabaseTransactions>();
            // This mock has no queryable setup, because the test only needs the mock to record the
            // Remove call.
            var dbset = new Mock<DbSet<ProductEntity>>();
            _db.Setup(c => c.Product).Returns(dbset.Object);
            _db.Setup(c => c.SaveChanges()).Throws(new Exception("save failed"));

            var _productRepository = new ProductRepository(_db.Object);
            var product = new ProductEntity { ProductName = "Chair" };

            int result = _productRepository.AddProduct(product);
            Assert.That(result, Is.EqualTo(-1));
            // The failed product must not stay tracked, or the next save would retry it.
            dbset.Verify(d => d.Remove(product), Times.Once());
        }
    }
}
