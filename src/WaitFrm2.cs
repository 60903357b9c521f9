namespace CheckUpManager5
{
    /// <summary>The waiting form of the loading jobs (images, statistics), shown through Common.SplashScreenHelper.</summary>
    public class WaitFrm2 : FrmWaiting
    {
        public WaitFrm2()
        {
            labelTip.Text = "正在加载，请稍候...";
        }
    }
}
