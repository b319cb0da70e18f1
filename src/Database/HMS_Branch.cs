/*
 * Holds one branch's record as plain settable properties with no behaviour. Hospital_ID,
 * Country_ID, State_ID and City_ID are bare integer keys, with no object references to the
 * hospital or location types.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_Branch
    {
        public int Branch_ID { get; set; }
        public int Hospital_ID { get; set; }
        public int Country_ID { get; set; }
        public int State_ID { get; set; }
        public int City_ID { get; set; }
        public string Branch_Name { get; set; }
        public string Branch_RegistrationID { get; set; }
        public string Branch_Address { get; set; }
        public string Branch_Phone { get; set; }
        public string Branch_Mobile { get; set; }
        public string Branch_Email { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null rather than reading as 0; unlike
        /// HMS_Hospital.Hospital_Established it is an int, not a string.
        /// </summary>
        public Nullable<int> Branch_Established { get; set; }
        public string Branch_Website { get; set; }
        public string Branch_IFSC { get; set; }
        public string Branch_Fax { get; set; }
        public bool Branch_Active { get; set; }
        public string Branch_CreatedBy { get; set; }
        public System.DateTime Branch_CreatedOn { get; set; }
        public string Branch_ModifyBy { get; set; }
        /// <summary>
        /// CreatedOn is a non-nullable DateTime and reads as DateTime.MinValue if never set, while
        /// ModifyOn stays null until assigned.
        /// </summary>
        public Nullable<System.DateTime> Branch_ModifyOn { get; set; }
    }
}
