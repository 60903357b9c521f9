namespace CheckUpManager5
{
    /// <summary>
    /// The condition dialog FrmTjResultGao, which comes into the build with FrmQueryTotal (the
    /// csproj leaves this piece out until then).
    /// </summary>
    public partial class FrmTJResult
    {
        partial void ShowCondition(string itemName, int itemId, int resultTypeId)
        {
            new FrmTjResultGao(itemName, "item_id = " + itemId, resultTypeId, this).ShowDialog();
        }
    }
}
