namespace CheckUpBE
{
    /// <summary>The print states a printed sheet sets (tj_print_state).</summary>
    public enum Print_St
    {
        指引单打印 = 1
    }
}
