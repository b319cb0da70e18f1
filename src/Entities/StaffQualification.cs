namespace HMS.Entities
{
    /// <summary>
    /// Degree of one staff member as the DAL hands it to callers.
    /// </summary>
    public class StaffQualification
    {
        public int ID { get; set; }
        public int StaffID { get; set; }
        public string Degree { get; set; }
        public string CollegeName { get; set; }
        public string Passout { get; set; }
    }
}
