namespace CheckUpBE
{
    /// <summary>A use state (qt_use_state) as a lookup lists it.</summary>
    public class UseStateBE
    {
        public int USE_STATE_ID { get; set; }
        public string USE_STATE_NAME { get; set; }
    }
}
