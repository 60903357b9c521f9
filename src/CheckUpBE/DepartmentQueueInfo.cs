namespace CheckUpBE
{
    /// <summary>A client queued at a department, as the queue service lists it.</summary>
    public class DepartmentQueueInfo
    {
        public int RegID { get; set; }
        public string DepaName { get; set; }
        public string Barcode { get; set; }
        public string Name { get; set; }
        public string sex_name { get; set; }
        public string DisNum { get; set; }
        public string status_name { get; set; }
    }
}
