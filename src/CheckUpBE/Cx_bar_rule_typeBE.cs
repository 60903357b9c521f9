namespace CheckUpBE
{
    /// <summary>A row of cx_bar_rule_type.</summary>
    public class Cx_bar_rule_typeBE
    {
        public int Bar_rule_type_id { get; set; }
    }
}
