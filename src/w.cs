namespace CheckUpManager5
{
    /// <summary>A doctor's workload as the summary of FrmdoctorWorkLoad adds it up, one value a part.</summary>
    public class w<TId, TName, TRealName, TCount, TMoney>
    {
        public w(TId id, TName name, TRealName realName, TCount count, TMoney money)
        {
            医生编号 = id;
            医生用户名 = name;
            医生姓名 = realName;
            检查部位总数量 = count;
            总金额 = money;
        }

        public TId 医生编号 { get; private set; }
        public TName 医生用户名 { get; private set; }
        public TRealName 医生姓名 { get; private set; }
        public TCount 检查部位总数量 { get; private set; }
        public TMoney 总金额 { get; private set; }
    }
}
