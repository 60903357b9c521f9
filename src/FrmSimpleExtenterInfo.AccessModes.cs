/*
 * Declares three private enums nested in the form, each giving the same Add, Modify and Delete
 * members the values zero, one and two.
 */
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using FastReport;
using MyControl;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CheckUpManager5
{
	public partial class FrmSimpleExtenterInfo : XtraForm
	{
		#region Markers for Dlg access
		private enum ExInfoAccess : int
		{
			Add = 0,
			/// <summary>
			/// Modify and Delete get the implicit values 1 and 2 because they follow Add's explicit
			/// 0.
			/// </summary>
			Modify,
			Delete
		}
		
		private enum PaperAccess : int
		{
			Add = 0,
			Modify,
			Delete
		}
		
		private enum TouchAccess : int
		{
			Add = 0,
			Modify,
			Delete
		}
		#endregion
	}
}
