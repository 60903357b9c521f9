namespace CheckUpBE
{
    /// <summary>A row of ka_client_class_type.</summary>
    public class Ka_client_class_typeBE
    {
        public int Client_class_type_id { get; set; }
    }
}
