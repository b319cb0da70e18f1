/*
 * Plain data holder for one staff row, linked to a hospital, a branch and a role by their integer
 * IDs.
 */
using System;
namespace HMS.Entities
{
    /// <summary>
    /// Staff member as the DAL hands it to callers.
    /// </summary>
    public class Staff
    {
        /// <summary>
        /// JobTests expect StaffDAL.Add to return this key for the new row.
        /// </summary>
        public int StaffID { get; set; }
        public int HospitalID { get; set; }
        public int BranchID { get; set; }
        public int RoleID { get; set; }
        public string StaffName { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string RegistrationNum { get; set; }
        public string Time { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Nullable, so staff added without Active, as some tests do, keep null here.
        /// </summary>
        public bool? Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
