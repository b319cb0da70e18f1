/*
 * Plain data holder for one branch row, with no logic of its own. HospitalID ties the branch to a
 * Hospital, and GetBranchByHospitalID filters on it in the example and tests.
 */
namespace HMS.Entities
{
    /// <summary>
    /// Branch of a hospital as the DAL hands it to callers.
    /// </summary>
    public class Branch
    {
        public int BranchID { get; set; }
        public int HospitalID { get; set; }
        public int CountryID { get; set; }
        public int StateID { get; set; }
        public int CityID { get; set; }
        public string BranchName { get; set; }
        public string RegistrationID { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nullable, so a branch added without a year, as in the tests, keeps null here.
        /// </summary>
        public int? Established { get; set; }
        public string Website { get; set; }
        public string IFSC { get; set; }
        public string Fax { get; set; }
        public bool Active { get; set; }
    }
}
