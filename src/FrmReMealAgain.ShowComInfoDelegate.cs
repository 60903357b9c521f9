/*
 * Adds a private delegate type, nested in the partial FrmReMealAgain form class.
 */
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmReMealAgain : DevExpress.XtraEditors.XtraForm
    {

        #region 私有委托变量

        /// <summary>
        /// Matches any method taking no arguments and returning nothing.
        /// </summary>
        private delegate void ShowComInfo();

        #endregion
        
    }
}
