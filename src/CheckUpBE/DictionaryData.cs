namespace CheckUpBE
{
    /// <summary>Fixed codes of the dictionary tables that the screens name.</summary>
    public static class DictionaryData
    {
        /// <summary>tj_check_state.check_state_id of the print steps logged in tj_reg_time.</summary>
        public enum CheckState_IDEnum
        {
            拍发指引单 = 57,
            拍发条码单 = 58
        }
    }
}
