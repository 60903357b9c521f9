namespace CheckUpManager5
{
    /// <summary>
    /// The materials screens FrmWzMain opens; they come into the build with the materials area (the
    /// csproj leaves this piece out until then).
    /// </summary>
    public partial class FrmWzMain
    {
        partial void ShowGoods()
        {
            FrmWPAcs.SelectRow = null;
            new FrmWPAcs(jb_worker).ShowDialog();
        }

        partial void ShowInStore()
        {
            FrmInSotreAcs.SelectRow = null;
            new FrmInSotreAcs().ShowDialog();
        }

        partial void ShowOutStore()
        {
            FrmOutSotreAcs.SelectRow = null;
            new FrmOutSotreAcs().ShowDialog();
        }
    }
}
