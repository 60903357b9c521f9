/*
 * Gives the tj_print_state column names as string constants in the nested Columns class; the outer
 * class has no properties, so callers reach it only as Tj_print_stateBE.Columns.NAME. Each value
 * equals its own constant's name, so a grid column named with one carries exactly that text.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_print_state.</summary>
    public class Tj_print_stateBE
    {
        /// <summary>The column names of the table, as the grids name their columns.</summary>
        public static class Columns
        {
            public const string CAN_DEL = "CAN_DEL";
            public const string CREATE_BY = "CREATE_BY";
            public const string CREATE_TIME = "CREATE_TIME";
            public const string IS_DEFALT_SHOW = "IS_DEFALT_SHOW";
            public const string IS_SHOW = "IS_SHOW";
            public const string KEY = "KEY";
            public const string MEMO = "MEMO";
            public const string MODIFY_BY = "MODIFY_BY";
            public const string MODIFY_TIME = "MODIFY_TIME";
            public const string PLACE = "PLACE";
            public const string PRINT_STATE_ID = "PRINT_STATE_ID";
            public const string PRINT_STATE_NAME = "PRINT_STATE_NAME";
            public const string PYM = "PYM";
            public const string USE_STATE_ID = "USE_STATE_ID";
            public const string USE_STATE_NAME = "USE_STATE_NAME";
        }
    }
}
