/*
 * Declares four private enums nested in the form, each listing the same three access modes.
 */
namespace CheckUpManager5
{
    using DevExpress.XtraEditors;

    public partial class ClientAccess_ExtendInfo : XtraForm
    {
        /// <summary>
        /// Without explicit values, Add, Modify and Delete are 0, 1 and 2, so reordering them
        /// changes their numbers.
        /// </summary>
        private enum ExInfoAccess
        {
            Add,
            Modify,
            Delete
        }

        private enum KaAccess
        {
            Add,
            Modify,
            Delete
        }

        private enum PaperAccess
        {
            Add,
            Modify,
            Delete
        }

        private enum TouchAccess
        {
            Add,
            Modify,
            Delete
        }
    }
}
