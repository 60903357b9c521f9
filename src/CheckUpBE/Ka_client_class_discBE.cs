namespace CheckUpBE
{
    /// <summary>A row of ka_client_class_disc.</summary>
    public class Ka_client_class_discBE
    {
        public int Client_class_disc_id { get; set; }
    }
}
