using System.Linq;
using WelviTia.Common;
using Xunit;

namespace WelviTia.Tests
{
    /// <summary>The WelviTia.Common rules that login, the config cache and ticket sale rest on.</summary>
    public class CommonTests
    {
        [Fact]
        public void DESEncryptIsDeterministicAndFitsThePasswordColumn()
        {
            // Login compares the stored D_OperInfo.Password (varchar(20)) with Encrypt(typed password).
            string stored = DESEncrypt.Encrypt("888888");
            Assert.Equal(stored, DESEncrypt.Encrypt("888888"));
            Assert.NotEqual(stored, DESEncrypt.Encrypt("888889"));
            Assert.True(stored.Length <= 20);
        }

        [Fact]
        public void ListBarCodeGivesUniqueCodesAndNoneForZero()
        {
            // The handlers ask for one code per seat; a seat list of "|" alone asks for 0.
            var codes = CheckCode.ListBarCode(50).Concat(CheckCode.ListBarCode(50)).ToList();
            Assert.Equal(100, codes.Distinct().Count());
            Assert.Empty(CheckCode.ListBarCode(0));
        }

        [Fact]
        public void CacheInsertOfNullKeepsTheKeyMissing()
        {
            // ConfigBase caches a missing appSettings key as null and must read it again next time.
            string key = TestSupport.Unique("cache");
            CacheHelp.Insert(key, null, 120);
            Assert.True(CacheHelp.IsNull(key));
            CacheHelp.Insert(key, "v", 120);
            Assert.Equal("v", (string)CacheHelp.Get(key));
        }
    }
}
