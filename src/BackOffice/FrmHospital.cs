/*
 * Shows the single hospital record in four text boxes added to the FrmEditNode base, and writes
 * them back through Kh_hospitalBF on save. The constructor loads the first row of GetHospital; if
 * there is none, the boxes start empty.
 */
using System.Data;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 医院设置：the centre's name, code, address and phone, as the reports print them.
    /// </summary>
    public class FrmHospital : FrmEditNode
    {
        readonly TextEdit txtName;
        readonly TextEdit txtCode;
        readonly TextEdit txtAddress;
        readonly TextEdit txtPhone;

        public FrmHospital(int workID)
            : base("医院设置")
        {
            txtName = Add("txtName", "医院名称", new TextEdit());
            txtCode = Add("txtCode", "医院编码", new TextEdit());
            txtAddress = Add("txtAddress", "地址", new TextEdit());
            txtPhone = Add("txtPhone", "电话", new TextEdit());
            DataTable hospital = new Kh_hospitalBF().GetHospital();
            if (hospital.Rows.Count > 0)
            {
                // Only row 0 is read, and any further rows are ignored.
                DataRow r = hospital.Rows[0];
                txtName.Text = r["HOSPITAL_NAME"].ToString();
                txtCode.Text = r["HOSPITAL_CODE"].ToString();
                txtAddress.Text = r["ADDRESS"].ToString();
                txtPhone.Text = r["PHONE"].ToString();
            }
        }

        protected override string Save()
        {
            // All four values are trimmed. Save takes the code first and then the name, so its
            // argument order differs from the order of the boxes.
            return new Kh_hospitalBF().Save(txtCode.Text.Trim(), txtName.Text.Trim(), txtAddress.Text.Trim(), txtPhone.Text.Trim());
        }
    }
}
