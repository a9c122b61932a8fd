// Filename.GetFileName against the OutputFile database (the SQL Server stand-in that
// stubs/SqlServer/run.sh starts), and the padding and error rules it rests on.
namespace CustomOutputFile.Tests {
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Reflection;
    using BizTalk.CustomOutputFile.CSharp;
    using Xunit;
    
    public class FilenameTests {
        [Fact]
        public void EachCallAdvancesItsIdentifiersOwnSequence() {
            string id = "test-" + Guid.NewGuid().ToString("N");
            string other = "test-" + Guid.NewGuid().ToString("N");
            
            Assert.Equal("0000000001", Filename.GetFileName(id));
            Assert.Equal("0000000002", Filename.GetFileName(id));
            Assert.Equal("0000000001", Filename.GetFileName(other));
        }
        
        [Fact]
        public void DatabaseErrorIsPrintedAndThrownInsteadOfAFileName() {
            // With no value the procedure's parameter is not supplied, and the server refuses the call.
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try {
                SqlException error = Assert.Throws<SqlException>(() => Filename.GetFileName(null));
                Assert.Contains(error.Message, printed.ToString());
            }
            finally {
                Console.SetOut(console);
            }
        }
        
        [Theory]
        [InlineData(9, "0")]
        [InlineData(10, "")]
        public void NumbersArePaddedToTenDigitsAndLongerOnesGetNoPrefix(int length, string prefix) {
            MethodInfo pad = typeof(Filename).GetMethod("PadSequenceNumber", BindingFlags.NonPublic | BindingFlags.Static);
            
            Assert.Equal(prefix, pad.Invoke(null, new object[] { length }));
        }
    }
}
