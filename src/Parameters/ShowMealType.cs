/*
 * Edits one package type through the shared dictionary form, keyed by MEAL_TYPE_ID; AddCommon gets
 * only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 套餐类型的新增、修改 (tc_meal_type).
    /// </summary>
    public class ShowMealType : ShowDictionary<ShowMealType>
    {
        public ShowMealType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "套餐类型", new Tc_meal_typeBF(), "MEAL_TYPE_ID")
        {
            AddCommon("MEAL_TYPE_NAME", "套餐类型名称");
        }
    }
}
