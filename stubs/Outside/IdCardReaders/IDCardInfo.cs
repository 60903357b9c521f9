// Stand-in for the ICR100M ID-card reader's card record (a device format, not served): one line of
// the wz.txt file that the reader's termb.dll writes, in fixed-width fields: name 15 characters,
// sex code 1, nation code 2, birth date 8 (yyyyMMdd), address 35, ID number 18.
public class IDCardInfo
{
    static readonly string[] Nations =
    {
        "汉", "蒙古", "回", "藏", "维吾尔", "苗", "彝", "壮", "布依", "朝鲜", "满", "侗", "瑶", "白",
        "土家", "哈尼", "哈萨克", "傣", "黎", "傈僳", "佤", "畲", "高山", "拉祜", "水", "东乡", "纳西",
        "景颇", "柯尔克孜", "土", "达斡尔", "仫佬", "羌", "布朗", "撒拉", "毛南", "仡佬", "锡伯", "阿昌",
        "普米", "塔吉克", "怒", "乌孜别克", "俄罗斯", "鄂温克", "德昂", "保安", "裕固", "京", "塔塔尔",
        "独龙", "鄂伦春", "赫哲", "门巴", "珞巴", "基诺"
    };

    public IDCardInfo(string line)
    {
        line = (line ?? "").PadRight(79);
        Name = line.Substring(0, 15).Trim();
        Sex = line.Substring(15, 1);
        Nation = line.Substring(16, 2);
        Birthday = line.Substring(18, 8);
        Address = line.Substring(26, 35).Trim();
        IDCard = line.Substring(61, 18).Trim();
    }

    public string Name { get; private set; }
    /// <summary>The sex code: 1 male, 2 female.</summary>
    public string Sex { get; private set; }
    /// <summary>The nation code, 01 to 56.</summary>
    public string Nation { get; private set; }
    public string Birthday { get; private set; }
    public string Address { get; private set; }
    public string IDCard { get; private set; }

    public string GetSex(string code)
    {
        return code == "1" ? "男" : code == "2" ? "女" : "";
    }

    /// <summary>The nation's name for its code, e.g. 01 汉; "" for an unknown code.</summary>
    public string GetNation(string code)
    {
        int n;
        return int.TryParse(code, out n) && n >= 1 && n <= Nations.Length ? Nations[n - 1] : "";
    }
}
