/*
 * Adds integers and passes values through raw pointers, so callers need unsafe code to use the
 * pointer methods.
 */
namespace DllTest
{
    public class TestClass
    {
        public int sum(int a, int b) {
            int h = a + b;
            return h;
        }

        /// <summary>
        /// Returns the caller's own address, so no bytes are copied.
        /// </summary>
        public unsafe byte* testString(byte* str) {
            byte* returnString = str;
            return returnString;
        }

        public unsafe int testIntPointer(int *a)
        {
            int aVal = *a;
            return aVal;
        }
    }
}
