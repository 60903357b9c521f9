// Stand-in support for the ID-card readers (devices, not served): the card lying on the reader.
// The environment variable CHECKUP_IDCARD hands it in as
// "姓名|性别|民族|出生日期 yyyyMMdd|住址|身份证号|照片文件" (the photo file may be left out: the reader
// then writes a blank photo). Without it no reader is attached, and every open and read fails.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace Outside
{
    internal static class IdCardInput
    {
        public const string Variable = "CHECKUP_IDCARD";

        static string[] Fields
        {
            get
            {
                string value = Environment.GetEnvironmentVariable(Variable);
                return string.IsNullOrEmpty(value) ? null : value.Split('|');
            }
        }

        /// <summary>True when a card was handed in.</summary>
        public static bool Present
        {
            get { return Fields != null && Fields.Length >= 6; }
        }

        public static string Name { get { return Field(0); } }
        public static string Sex { get { return Field(1); } }
        public static string Nation { get { return Field(2); } }
        public static string Address { get { return Field(4); } }
        public static string IdNumber { get { return Field(5); } }

        /// <summary>The birth date in the reader's own format.</summary>
        public static string Birth(string format)
        {
            return DateTime.ParseExact(Field(3), "yyyyMMdd", CultureInfo.InvariantCulture).ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>Writes the card's photo as a bitmap file where the reader leaves it, and returns its path.</summary>
        public static string WritePhoto(string fileName)
        {
            string source = Field(6);
            using (Image photo = File.Exists(source) ? Image.FromFile(source) : new Bitmap(102, 126))
            using (Bitmap copy = new Bitmap(photo))
            {
                if (!File.Exists(source))
                {
                    using (Graphics g = Graphics.FromImage(copy))
                    {
                        g.Clear(Color.White);
                    }
                }
                copy.Save(fileName, ImageFormat.Bmp);
            }
            return fileName;
        }

        /// <summary>The reader's photo file in the program's folder (zp.bmp).</summary>
        public static string WritePhoto()
        {
            return WritePhoto(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zp.bmp"));
        }

        /// <summary>The reader's photo file in a folder of its own.</summary>
        public static string WriteTempPhoto()
        {
            return WritePhoto(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp"));
        }

        static string Field(int index)
        {
            string[] fields = Fields;
            return fields != null && fields.Length > index ? fields[index].Trim() : "";
        }
    }
}
