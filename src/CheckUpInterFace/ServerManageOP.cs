using CheckUpBF;

namespace CheckUpInterFace
{
    /// <summary>Hands the screens the HIS link the system parameters configure.</summary>
    public static class ServerManageOP
    {
        /// <summary>The link named by the parameter 体检接口信息.</summary>
        public static ICheckUp LoadInterFace()
        {
            return new InterFaceConfig().CheckUpConfig(new Query_sys_para_lstBF().Get_Interface_CheckUp_Info());
        }
    }
}
