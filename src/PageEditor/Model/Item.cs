namespace PageEditor.Model
{
    /// <summary>
    /// 页面上的一项（pe_item）：标题、填写方式（Kind：0 文本，1 单选，2 多选，3 多行文本）、
    /// 可选的答案（Options，以 | 分隔）和排列顺序。
    /// </summary>
    public class Item
    {
        public string Id { get; set; }
        public string PageId { get; set; }
        public string Caption { get; set; }
        public int Kind { get; set; }
        public string Options { get; set; }
        public int Sort { get; set; }
    }
}
