/*
 * Holds one staff member's record, tied to a hospital, branch and role by integer keys.
 * HMS_StaffExperiences and HMS_StaffQualification rows refer back to it through Staff_ID.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_Staff
    {
        public int Staff_ID { get; set; }
        public int Hospital_ID { get; set; }
        public int Branch_ID { get; set; }
        public int Role_ID { get; set; }
        public string Staff_Name { get; set; }
        public string Staff_mobile { get; set; }
        public string Staff_Email { get; set; }
        public string Staff_Address { get; set; }
        public string Staff_RegistrationNum { get; set; }
        public string Staff_Time { get; set; }
        public string Staff_Image { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false and unset. A check such as Staff_Active ==
        /// true counts null as not active, unlike the plain bool on HMS_Branch.
        /// </summary>
        public Nullable<bool> Staff_Active { get; set; }
        public string Staff_CreatedBy { get; set; }
        public System.DateTime Staff_CreatedOn { get; set; }
        public string Staff_ModifyBy { get; set; }
        public Nullable<System.DateTime> Staff_ModifyOn { get; set; }
    }
}
