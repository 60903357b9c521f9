namespace CheckUpBE
{
    /// <summary>A row of ka_client_class.</summary>
    public class Ka_client_classBE
    {
        public int Client_class_id { get; set; }
    }
}
