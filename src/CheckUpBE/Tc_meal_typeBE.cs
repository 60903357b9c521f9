namespace CheckUpBE
{
    /// <summary>A row of tc_meal_type.</summary>
    public class Tc_meal_typeBE
    {
        public int Meal_type_id { get; set; }
    }
}
