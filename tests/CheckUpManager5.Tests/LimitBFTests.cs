/*
 * Both of LimitBF's checks refuse: Check also fills err with a message about expiry, and CheckEnd
 * simply returns false.
 */
using CheckUpManager5;
using Xunit;

namespace CheckUpManager5.Tests
{
    public class LimitBFTests
    {
        [Fact]
        public void CheckRefusesWithTheExpiryMessage()
        {
            string err = null;
            Assert.False(new LimitBF().Check(ref err));
            Assert.Contains("到期", err);
        }

        [Fact]
        public void CheckEndRefuses()
        {
            Assert.False(new LimitBF().CheckEnd());
        }
    }
}
