/*
 * Fills the tick-list screen for combos. The combos in use are the rows, and items of the 科室项目
 * note type can be ticked. 保存 hands a combo's ticked item ids to SetItemsOfCom.
 */
using System.Collections.Generic;
using System.Data;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 组合对应项目：the items of each combo (tc_com_detail).
    /// </summary>
    public class FrmReCom : FrmTickList
    {
        public FrmReCom(int workID)
            : base(workID, "组合对应项目", "COM_ID")
        {
        }

        protected override DataTable Owners()
        {
            return new Tc_comBF().GetComsInUse();
        }

        protected override DataTable Members()
        {
            // ToTable keeps ITEM_ID first and ITEM_NAME second, the id-then-name order the base
            // class reads by position.
            return new DataView(new Xm_itemBF().GetAll(), "NOTE_TYPE_ID = " + (int)CheckUpBE.Xm_note_typeE.科室项目, "", DataViewRowState.CurrentRows).ToTable(false, "ITEM_ID", "ITEM_NAME");
        }

        protected override DataTable Ticked(int owner)
        {
            return new DataView(new Tc_com_detailBF().GetItemNameByCOMID(owner)).ToTable(false, "ITEM_ID");
        }

        protected override string Save(int owner, IList<int> members)
        {
            return new Tc_com_detailBF().SetItemsOfCom(owner, members);
        }
    }
}
