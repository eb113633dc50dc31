/*
 * Checks that the login-info controller singleton throws on an empty file name but answers empty
 * login data with the string "-1".
 */
using QfmCommon.Exceptions;

using Xunit;

namespace QfmController.Tests
{
    public class QBLoginInfoControllerTests
    {
        [Fact]
        public void EmptyArgumentsAreRefusedBeforeAnyPipeOpens()
        {
            Assert.Throws<QfmArgumentException>(() => QBLoginInfoController.Instance.ProvideFileLoginInfoToQB("", new byte[] { 1 }));
            Assert.Equal("-1", QBLoginInfoController.Instance.ProvideFileLoginInfoToQB("Company.qbw", new byte[0]));
        }
    }
}
