// Stand-in for BarCodeReder's MagneticManager (a magnetic card writer, a device, not served). The
// card in the writer is the file named by the CHECKUP_CARDWRITER environment variable: Write records
// each value written as a line of it. Without it no writer is found: Write returns false and the
// message.
using System;
using System.IO;

namespace BarCodeReder
{
    public class MagneticManager
    {
        public const string Variable = "CHECKUP_CARDWRITER";

        static readonly MagneticManager instance = new MagneticManager();

        MagneticManager()
        {
        }

        /// <summary>The one writer of the machine.</summary>
        public static MagneticManager GetInstance()
        {
            return instance;
        }

        /// <summary>Writes the value to the card; false with the reason in error when it can't.</summary>
        public bool Write(string value, ref string error)
        {
            string card = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(card))
            {
                error = "未找到写卡器，请检查设备连接！";
                return false;
            }
            File.AppendAllText(card, value + Environment.NewLine);
            error = "";
            return true;
        }
    }
}
