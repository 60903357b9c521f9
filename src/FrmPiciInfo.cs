namespace CheckUpManager5
{
    /// <summary>批次信息: every group's batches with their days, salesman and how many are registered in them.</summary>
    public class FrmPiciInfo : FrmGridList
    {
        public FrmPiciInfo()
            : base("批次信息", 760, 480)
        {
            Fill(new CheckUpBF.Tt_gr_batchBF().GetAllBatchList(), new string[0], "团体");
        }
    }
}
