using System;

namespace CheckUpManager5
{
    /// <summary>
    /// 职业参数设置: the way into the dictionaries the occupational screens read (wz_zdb: kinds of
    /// work 10001, workshops 10002, industry types 10003, harmful factors 10004), each kept in
    /// Frm_WZ_ZDB.
    /// </summary>
    public partial class FrmZhiYeSet : DevExpress.XtraEditors.XtraForm
    {
        public FrmZhiYeSet()
        {
            InitializeComponent();
        }

        private void btnWorkType_Click(object sender, EventArgs e)
        {
            new Frm_WZ_ZDB("10001", null).ShowDialog();
        }

        private void btnWorkshop_Click(object sender, EventArgs e)
        {
            new Frm_WZ_ZDB("10002", null).ShowDialog();
        }

        private void btnIndustry_Click(object sender, EventArgs e)
        {
            new Frm_WZ_ZDB("10003", null).ShowDialog();
        }

        private void btnHarmful_Click(object sender, EventArgs e)
        {
            new Frm_WZ_ZDB("10004", null).ShowDialog();
        }
    }
}
