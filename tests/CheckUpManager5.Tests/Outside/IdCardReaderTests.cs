using System;
using System.IO;
using IdCardHelper;
using Xunit;

namespace CheckUpManager5.Tests.Outside
{
    /// <summary>
    /// Registration and check-in fill the person from the ID-card reader: the reader gives the card
    /// that the setting handed in, and with none the callers' failure path.
    /// </summary>
    public class IdCardReaderTests
    {
        [Fact]
        public void ReaderGivesTheCardHandedInAndFailsWithoutOne()
        {
            string saved = Environment.GetEnvironmentVariable("CHECKUP_IDCARD");
            try
            {
                Environment.SetEnvironmentVariable("CHECKUP_IDCARD", null);
                IdCardHelperInfo none = new IdCardHelperInfo();
                Assert.False(none.InitComm());
                Assert.False(none.ReadCard());
                Assert.NotEqual(0, DKQ116D.Syn_OpenPort(1001));

                Environment.SetEnvironmentVariable("CHECKUP_IDCARD", "李四|女|汉族|19850304|北京市东城区|110101198503040021");
                IdCardHelperInfo reader = new IdCardHelperInfo();
                Assert.True(reader.InitComm());
                Assert.True(reader.ReadCard());
                Assert.Equal("李四", reader.Name);
                Assert.Equal("110101198503040021", reader.CardNo);
                Assert.Equal("1985-03-04", reader.Birthday);
                Assert.True(File.Exists(reader.HeadImagePath));

                DKA16.IDCardData card = default(DKA16.IDCardData);
                DKA16.Syn_SetBornType(3);
                Assert.Equal(0, DKA16.Syn_ReadMsg(DKA16.Syn_FindReader(), 0, ref card));
                Assert.Equal("1985-03-04", card.Born);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CHECKUP_IDCARD", saved);
            }
        }
    }
}
