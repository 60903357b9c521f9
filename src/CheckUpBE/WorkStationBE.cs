namespace CheckUpBE
{
    /// <summary>The panels a workstation shows on its dashboard.</summary>
    public class WorkStationBE
    {
        public string GroupCheckData { get; set; }
        public string GroupReports { get; set; }
        public string NearCheckNum { get; set; }
        public string RealTimeData { get; set; }
        public string WorkNum { get; set; }
    }
}
