/*
 * Holds one role record; each role carries a Hospital_ID, and HMS_Staff refers to a role through
 * its Role_ID.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_Role
    {
        public int Role_ID { get; set; }
        public int Hospital_ID { get; set; }
        public string Role_Name { get; set; }
        public bool Role_Active { get; set; }
        public string Role_CreatedBy { get; set; }
        public System.DateTime Role_CreatedOn { get; set; }
        public string Role_ModifyBy { get; set; }
        public Nullable<System.DateTime> Role_ModifyOn { get; set; }
    }
}
