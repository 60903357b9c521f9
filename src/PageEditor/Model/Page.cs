/*
 * A property bag that Manager maps onto pe_page. A null Id marks a page not yet saved, which the
 * editor uses to choose Insert or Update.
 */
using System;

namespace PageEditor.Model
{
    /// <summary>自定义页面（问卷，pe_page）：按编码取用，状态为 1 时启用。</summary>
    public class Page
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int State { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
