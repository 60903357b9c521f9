// Stands in for the membership-card reader and writer (a device, not served). The card on the
// reader is the file named by the CHECKUP_HYCARD environment variable, holding "card number|balance"
// (the balance in fen). Without it no reader is found: a read gives an empty number, a write fails
// with the message.
using System;
using System.IO;

namespace CheckUpInterFace
{
    /// <summary>The membership card on the reader: made when the card is sold, read and charged at the desk.</summary>
    public class CardInfo
    {
        const string Variable = "CHECKUP_HYCARD";

        /// <summary>Writes a new card with its number and money (yuan).</summary>
        public void CreateCard(string cardCode, string money)
        {
            string card = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(card)) throw new IOException("未找到读卡器，请检查设备连接！");
            File.WriteAllText(card, cardCode + "|" + (long)Math.Round(Convert.ToDecimal(money) * 100));
        }

        /// <summary>The number of the card on the reader, and its balance in fen; "" when there is no card.</summary>
        public string ReadCard(ref long balance)
        {
            string[] card = Read();
            if (card == null) return "";
            balance = Convert.ToInt64(card[1]);
            return card[0];
        }

        /// <summary>
        /// Takes the money (yuan) off the card for a charge or an add-on (pay types 1 and 3), or puts
        /// it back for the other types; false with the reason when there is no card or not enough on it.
        /// </summary>
        public bool WriteCard(int payTypeId, decimal money, ref string error)
        {
            string[] card = Read();
            if (card == null)
            {
                error = "未找到会员卡，请检查读卡器！";
                return false;
            }
            long fen = (long)Math.Round(money * 100);
            long balance = Convert.ToInt64(card[1]) + (payTypeId == 1 || payTypeId == 3 ? -fen : fen);
            if (balance < 0)
            {
                error = "卡内余额不足！";
                return false;
            }
            File.WriteAllText(Environment.GetEnvironmentVariable(Variable), card[0] + "|" + balance);
            error = "";
            return true;
        }

        static string[] Read()
        {
            string card = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(card) || !File.Exists(card)) return null;
            return File.ReadAllText(card).Trim().Split('|');
        }
    }
}
