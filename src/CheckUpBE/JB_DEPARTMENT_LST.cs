namespace CheckUpBE
{
    /// <summary>A department as the queue service lists it.</summary>
    public class JB_DEPARTMENT_LST
    {
        public int DEPA_ID { get; set; }
        public string DEPA_NAME { get; set; }
    }
}
