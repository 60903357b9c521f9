namespace CheckUpManager5
{
    /// <summary>
    /// The choice of items through FrmSelectItem, which comes into the build with its designer
    /// code (the csproj leaves this piece out until then).
    /// </summary>
    public partial class FrmPersonIllSum
    {
        partial void SelectItems()
        {
            new FrmSelectItem(this).ShowDialog();
        }
    }
}
