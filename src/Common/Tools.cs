using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Websharp.Data;

namespace Common
{
    public class Tools
    {
        /// <summary>Splits text at each occurrence of the separator.</summary>
        public string[] GetSplitString(string separator, string text)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.None);
        }

        /// <summary>True when the database server answers, so a save or query can reach it.</summary>
        public bool IsConnected()
        {
            try
            {
                using (OracleDataAccess oda = new OracleDataAccess())
                {
                    oda.Open();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>This machine's first IPv4 address; 127.0.0.1 when it has none.</summary>
        public static string getIPAddress()
        {
            try
            {
                foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip))
                        return ip.ToString();
                }
            }
            catch (SocketException)
            {
            }
            return "127.0.0.1";
        }

        /// <summary>A copy of the table with a first column 序号 numbering its rows from 1.</summary>
        public DataTable AddTableBianHaoColumn(DataTable dt)
        {
            DataTable result = dt.Copy();
            DataColumn col = result.Columns.Add("序号", typeof(int));
            col.SetOrdinal(0);
            for (int i = 0; i < result.Rows.Count; i++)
                result.Rows[i]["序号"] = i + 1;
            return result;
        }

        /// <summary>
        /// Turns a client's one-row table into two columns, 项目 and 内容: one row for each column of
        /// the first row, so the client's details read down the grid.
        /// </summary>
        public static DataTable ChangeTableFormat(DataTable dt)
        {
            DataTable result = new DataTable();
            result.Columns.Add("项目", typeof(string));
            result.Columns.Add("内容", typeof(string));
            if (dt == null || dt.Rows.Count == 0) return result;
            foreach (DataColumn col in dt.Columns)
                result.Rows.Add(col.ColumnName, dt.Rows[0][col].ToString());
            return result;
        }

        /// <summary>True when the text is a number, with or without a sign and decimals.</summary>
        public bool checkDecimal(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>True when the text is a number greater than 0.</summary>
        public bool checkZhengDecimal(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d > 0;
        }

        /// <summary>True when the text is made of the digits 0 to 9 only.</summary>
        public bool checkZoreToNight(string text)
        {
            return Regex.IsMatch(text ?? "", @"^[0-9]+$");
        }

        /// <summary>The text without its last character (the separator left after a list).</summary>
        public string cutTail(string text)
        {
            return string.IsNullOrEmpty(text) ? text : text.Substring(0, text.Length - 1);
        }

        /// <summary>The list's items joined with commas.</summary>
        public string GetArrayToString(ArrayList list)
        {
            return GetArrayToString(list, ",");
        }

        /// <summary>The list's items joined with the separator.</summary>
        public string GetArrayToString(ArrayList list, string separator)
        {
            return string.Join(separator, list.ToArray());
        }

        /// <summary>The first column's values joined with commas.</summary>
        public string GetTabelToString(DataTable dt)
        {
            string[] values = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
                values[i] = dt.Rows[i][0].ToString().Trim();
            return string.Join(",", values);
        }

        /// <summary>The code padded on the left with the pad text up to the length.</summary>
        public string GetLenCode(string code, int length, string pad)
        {
            while (code.Length < length) code = pad + code;
            return code;
        }

        /// <summary>The birth date of an 18-digit ID-card number, as yyyy-MM-dd.</summary>
        public string GetId18Birthday(string idCard)
        {
            return idCard.Substring(6, 4) + "-" + idCard.Substring(10, 2) + "-" + idCard.Substring(12, 2);
        }

        /// <summary>1 (man) when the 17th digit of an 18-digit number is odd, else 2 (woman).</summary>
        public int GetId18Sex(string idCard)
        {
            return (idCard[16] - '0') % 2 == 1 ? 1 : 2;
        }

        /// <summary>The birth date of a 15-digit ID-card number (born in the 1900s), as yyyy-MM-dd.</summary>
        public string GetId15BirthDay(string idCard)
        {
            return "19" + idCard.Substring(6, 2) + "-" + idCard.Substring(8, 2) + "-" + idCard.Substring(10, 2);
        }

        /// <summary>1 (man) when the last digit of a 15-digit number is odd, else 2 (woman).</summary>
        public int GetId15Sex(string idCard)
        {
            return (idCard[14] - '0') % 2 == 1 ? 1 : 2;
        }
    }
}
