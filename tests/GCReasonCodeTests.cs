/*
 * Requires listReasonCodes to equal, in order, the values of every public static field
 * GCReasonCode declares, so each new code must also be listed.
 */
using System.Linq;
using System.Reflection;
using GCInterface.Form;
using Xunit;

namespace Tests
{
    public class GCReasonCodeTests
    {
        [Fact]
        public void ListHoldsEveryDeclaredCodeOnceInOrder()
        {
            var declared = typeof(GCReasonCode).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (GCReasonCode)f.GetValue(null)).ToList();

            Assert.Equal(declared, GCReasonCode.listReasonCodes);
        }
    }
}
