/*
 * Checks small library helpers: two sum methods that wrap on integer overflow, two unsafe pointer
 * helpers that hand back their argument, and Dialer1.UserInfo, which reads users from an XML file
 * named by the static CONFIG_FILE. Because CONFIG_FILE is static and shared, every dialer test
 * sets it before it constructs a UserInfo.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CalculatorAndTestClassSumWrapOnOverflow()
        {
            Assert.Equal(5, new Calculator().sum(2, 3));
            // int.MaxValue + 1 wraps to int.MinValue in an unchecked context, so this sum must
            // return that value rather than throw.
            Assert.Equal(int.MinValue, new DllTest.TestClass().sum(int.MaxValue, 1));
        }

        [Fact]
        public unsafe void PointerHelpersReturnWhatTheyAreGiven()
        {
            var t = new DllTest.TestClass();
            int v = 42;
            // The returned int is compared with the 42 stored through the pointer.
            Assert.Equal(42, t.testIntPointer(&v));
            byte* text = stackalloc byte[2];
            // The pointers themselves are compared, not the bytes they point to: the two-byte
            // stack buffer must come back as the same address.
            Assert.True(t.testString(text) == text);
        }
    
        [Fact]
        public void DialerLoadsTheActiveUserFromItsXmlFile()
        {
            // sampleXML.xml is read from the test's output folder.
            Dialer1.UserInfo.CONFIG_FILE = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "sampleXML.xml");
            var user = new Dialer1.UserInfo("");
            Assert.Equal(0, user.nReturnStatus);
            Assert.Equal("1001", user.getUsername());
            Assert.Equal("127.0.0.1", user.getSelectedIPAddress());
            Assert.Equal(5060, user.getPort());
            Assert.Equal(new[] { "PCMU", "PCMA" }, user.getEnabledCodecs());
            // getActiveIndex is static, so it reports on the file last loaded.
            Assert.Equal(0, Dialer1.UserInfo.getActiveIndex());
        }

        [Fact]
        public void DialerRefusesAFileWithTwoActiveUsers()
        {
            string file = Path.GetTempFileName();
            // Both users are marked active="1", which the asserts below tie to status -3 and index
            // -2.
            File.WriteAllText(file, "<users><user active=\"1\"/><user active=\"1\"/></users>");
            Dialer1.UserInfo.CONFIG_FILE = file;
            Assert.Equal(-3, new Dialer1.UserInfo("").nReturnStatus);
            Assert.Equal(-2, Dialer1.UserInfo.getActiveIndex());
        }

        [Fact]
        public void DialerGivesTheActiveUsersPhonebook()
        {
            Dialer1.UserInfo.CONFIG_FILE = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "sampleXML.xml");
            // Each phonebook entry comes back as a single "name,number" string.
            Assert.Equal(new[] { "Office,12135550100" }, new Dialer1.UserInfo("").getPhoneBook());
        }
    }
}
