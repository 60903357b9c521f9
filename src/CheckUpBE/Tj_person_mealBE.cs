namespace CheckUpBE
{
    /// <summary>A row of tj_person_meal.</summary>
    public class Tj_person_mealBE
    {
    }
}
