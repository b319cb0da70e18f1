namespace HMS.Entities
{
    /// <summary>
    /// Country as the DAL hands it to callers.
    /// </summary>
    public class Country
    {
        public int CountryID { get; set; }
        public string CountryName { get; set; }
        public bool Active { get; set; }
    }
}
