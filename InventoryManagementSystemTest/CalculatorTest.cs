/*
 * Checks with NUnit that Calculator's Add method returns 5 when given 2 and 3.
 */
using NUnit.Framework;
using MainLibrary;

namespace InventoryManagementSystem.Test
{
    [TestFixture]
    public class CalculatorTest
    {
        [Test]
        public void Add_ShouldReturnSum()
        {
            Assert.That(new Calculator().Add(2, 3), Is.EqualTo(5));
        }
    }
}
