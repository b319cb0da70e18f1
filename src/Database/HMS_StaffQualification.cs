/*
 * Holds one qualification entry for a staff member, linked by Staff_ID, with creation fields only.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_StaffQualification
    {
        public int Qualification_ID { get; set; }
        public int Staff_ID { get; set; }
        public string Qualification_Degree { get; set; }
        public string Qualification_CollegeName { get; set; }
        /// <summary>
        /// Stored as text, unlike the int years in HMS_StaffExperiences.
        /// </summary>
        public string Qualification_Passout { get; set; }
        public string Qualification_CreatedBy { get; set; }
        public System.DateTime Qualification_CreatedOn { get; set; }
    }
}
