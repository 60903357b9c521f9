using MyDevTree;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>The harmful factors picked in their tree (选择职业因素) come back in the form's static fields.</summary>
    public class FrmZYBYSTreeTests
    {
        [Fact]
        public void TheTickedFactorsComeBackWithTheirNames()
        {
            ZybData data = new ZybData();
            int noise = data.Entry(10004, "噪声");
            int dust = data.Entry(10004, "矽尘");
            data.Entry(10005, "高血压");
            FrmZYBYSTree frm = new FrmZYBYSTree();
            frm.Show();
            frm.SetTreeValues(noise + "," + dust);
            frm.lwDevTree1.Confirm();
            Assert.Equal(noise + "," + dust, FrmZYBYSTree.SelectedGroupId);
            Assert.Equal("噪声,矽尘", FrmZYBYSTree.SelectedGroupName);
        }
    }
}
