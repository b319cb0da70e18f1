/*
 * Holds one hospital record as settable properties. Its Country_ID, State_ID and City_ID are bare
 * integer keys with no object references, and HMS_Branch, HMS_Role and HMS_Staff refer back to it
 * through their own Hospital_ID.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_Hospital
    {
        public int Hospital_ID { get; set; }
        public int Country_ID { get; set; }
        public int State_ID { get; set; }
        public int City_ID { get; set; }
        public string Hospital_Name { get; set; }
        public string Hospital_RegistrationID { get; set; }
        public string Hospital_Address { get; set; }
        public string Hospital_Phone { get; set; }
        public string Hospital_Mobile { get; set; }
        public string Hospital_Email { get; set; }
        public string Hospital_Logo { get; set; }
        /// <summary>
        /// A string here, while HMS_Branch.Branch_Established is a nullable int, so values do not
        /// carry between the two without conversion.
        /// </summary>
        public string Hospital_Established { get; set; }
        public string Hospital_Website { get; set; }
        public string Hospital_Fax { get; set; }
        public bool Hospital_Active { get; set; }
        public string Hospital_CreatedBy { get; set; }
        public System.DateTime Hospital_CreatedOn { get; set; }
        public string Hospital_ModifyBy { get; set; }
        public Nullable<System.DateTime> Hospital_ModifyOn { get; set; }
    }
}
