/*
 * Holds one past-job entry for a staff member, linked by Staff_ID; it records creation but has no
 * modify fields.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_StaffExperiences
    {
        public int Experiences_ID { get; set; }
        public int Staff_ID { get; set; }
        /// <summary>
        /// Both years are plain ints, so an unset year reads as 0 rather than null.
        /// </summary>
        public int Experiences_YearFrom { get; set; }
        public int Experiences_YearTo { get; set; }
        public string Experiences_Role { get; set; }
        public string Experiences_Organization { get; set; }
        public string Experiences_Address { get; set; }
        public string Experiences_CreatedBy { get; set; }
        public System.DateTime Experiences_CreatedOn { get; set; }
    }
}
