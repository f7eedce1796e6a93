/*
 * Adds two integers and returns their sum.
 */
namespace MainLibrary
{
    public class Calculator
    {
        public int Add(int a, int b)
        {
            // Overflow wraps in an unchecked context, so int.MaxValue + 1 yields int.MinValue.
            return (a + b);
        }
    }
}
