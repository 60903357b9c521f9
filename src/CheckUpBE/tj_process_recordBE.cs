/*
 * Holds one tj_process_record row for a Reg_Id: node names and a next-node tip as text, with
 * Curr_KsId and RealNext_Node_Id as ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_process_record.</summary>
    public class tj_process_recordBE
    {
        public int Create_By { get; set; }
        public int Curr_KsId { get; set; }
        public int Modify_By { get; set; }
        public string Next_Node_Tip { get; set; }
        public string Node_Name { get; set; }
        public int RealNext_Node_Id { get; set; }
        public string RealNext_Node_Name { get; set; }
        public int Reg_Id { get; set; }
    }
}
