/*
 * Holds one user row as a plain property bag: login name, password, links to staff, hospital and
 * branch, an optional active flag, and audit fields for creation and last change.
 */
namespace HMS.DAL.Database
{
    using System;
    
    public class HMS_User
    {
        public int User_ID { get; set; }
        public string User_Name { get; set; }
        public string Password { get; set; }
        public int Staff_ID { get; set; }
        public int Hospital_ID { get; set; }
        public int Branch_ID { get; set; }
        /// <summary>
        /// A null here means the active flag was never set. It is not the same as false.
        /// </summary>
        public Nullable<bool> User_Active { get; set; }
        public System.DateTime User_CreatedOn { get; set; }
        public string User_CreatedBy { get; set; }
        public string User_ModifyBy { get; set; }
        public Nullable<System.DateTime> User_ModifyOn { get; set; }
    }
}
