/*
 * Supplies the four data sources of FrmTickList for linking charge combos to barcode groups: the
 * barcode groups are the owners, the combos in use are the members, the combos already in a group
 * are its ticks, and Save stores the new set for one group.
 */
using System.Collections.Generic;
using System.Data;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码组对应的收费项目：the combos whose samples go in each barcode group's tube (tc_com.bar_gr_id).
    /// </summary>
    public class FrmBarCode2Com : FrmTickList
    {
        public FrmBarCode2Com(int workID)
            : base(workID, "条码组对应的收费项目", "BAR_GR_ID")
        {
        }

        protected override DataTable Owners()
        {
            // ToTable(false, ...) keeps every row, duplicates included, but only the named
            // columns; a column name that is not in the table throws.
            return new DataView(new Cx_bar_groupBF().GetAll()).ToTable(false, "BAR_GR_ID", "BAR_GR_NAME", "BAR_GR_TYPE_NAME", "TUBE_CLOUR_TYPE_NAME");
        }

        protected override DataTable Members()
        {
            return new Tc_comBF().GetComsInUse();
        }

        protected override DataTable Ticked(int owner)
        {
            return new Tc_comBF().GetComsByBarGroup(owner);
        }

        protected override string Save(int owner, IList<int> members)
        {
            // The string that SetComsOfBarGroup returns goes back to the base form unchanged.
            return new Tc_comBF().SetComsOfBarGroup(owner, members, workID);
        }
    }
}
