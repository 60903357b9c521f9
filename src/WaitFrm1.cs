namespace CheckUpManager5
{
    /// <summary>The waiting form of the data jobs (imports, batch checks), shown through Common.SplashScreenHelper.</summary>
    public class WaitFrm1 : FrmWaiting
    {
        public WaitFrm1()
        {
            labelTip.Text = "正在处理数据，请稍候...";
        }
    }
}
