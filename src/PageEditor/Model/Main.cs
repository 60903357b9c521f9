/*
 * A plain property bag that Manager maps onto the pe_main columns by name. Id is filled by
 * Manager.Insert when it is empty.
 */
using System;

namespace PageEditor.Model
{
    /// <summary>一份填写过的页面（pe_main）：哪位客户哪次登记、由谁何时填写；各项答案在 pe_value。</summary>
    public class Main
    {
        public string Id { get; set; }
        public string PageId { get; set; }
        public int RegId { get; set; }
        public int Cid { get; set; }
        public string WorkerId { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
