// Stand-in for the licence cipher DataCrypto (the maker's, not served). It always refuses: no value
// decrypts to a licence (every value reads as a date long past) and nothing is encrypted.
namespace DataCrypto
{
    public class DataCryptoDBF
    {
        /// <summary>Any stored value reads as an expired date.</summary>
        public string Decrypto(string value)
        {
            return "2000-01-01";
        }

        /// <summary>Encrypts nothing: the licence rows are written empty.</summary>
        public string Encrypto(string value)
        {
            return null;
        }
    }
}
