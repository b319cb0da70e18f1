/*
 * Reads, inserts, updates and deletes staff qualification rows through one HMSEntities context per
 * instance. Reads look rows up by staff ID. Update and Delete find a row by the qualification's
 * own ID and throw ArgumentException when it is missing. Each write calls SaveChanges at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System.Data.SqlClient;

namespace HMS.DAL
{
    public class StaffQualificationDAL : IStaffQualificationDAL
    {
        HMSEntities dbcontext = new HMSEntities();

        /// <summary>
        /// Takes a staff ID and returns at most one qualification. With no ordering, the database
        /// decides which row is first when there are several. Only degree, college name and passout
        /// are filled in the result.
        /// </summary>
        public StaffQualification GetQualificationById(int staffid)
        {
            // Null when this staff member has no row.
            var qualification = dbcontext.HMS_StaffQualification.Where(q => q.Staff_ID == staffid).Select(q =>
                new StaffQualification
                {
                    Degree = q.Qualification_Degree,
                    CollegeName = q.Qualification_CollegeName,
                    Passout = q.Qualification_Passout,
                }).FirstOrDefault();

            return qualification;
        }

        public bool Add(StaffQualification qualification)
        {
            // The creation fields ignore whatever the caller passed. CreatedBy is always "Admin",
            // and CreatedOn is the server's local time when the object is built.
            HMS_StaffQualification Qua = new HMS_StaffQualification
            {
                Staff_ID = qualification.StaffID,
                Qualification_Degree = qualification.Degree,
                Qualification_CollegeName = qualification.CollegeName,
                Qualification_Passout = qualification.Passout,
                Qualification_CreatedBy = "Admin",
                Qualification_CreatedOn = DateTime.Now
            };
            dbcontext.HMS_StaffQualification.Add(Qua);
            // The change count is not read; any failure throws, so the method only ever returns true.
            dbcontext.SaveChanges();
            return true;
        }


        public bool Update(StaffQualification qualification)
        {
            // Looked up by the qualification's primary key. The staff ID plays no part in the
            // lookup.
            HMS_StaffQualification qualificaton = dbcontext.HMS_StaffQualification.Find(qualification.ID);
            if (qualificaton == null)
                throw new ArgumentException("Detail not found");
            // Reassigns the key it was found by. Staff_ID and the creation fields keep their
            // stored values.
            qualificaton.Qualification_ID = qualification.ID;
            qualificaton.Qualification_Degree = qualification.Degree;
            qualificaton.Qualification_CollegeName = qualification.CollegeName;
            qualificaton.Qualification_Passout = qualification.Passout;
            dbcontext.SaveChanges();
            return true;
        }

        public bool Delete(StaffQualification qualification)
        {
            HMS_StaffQualification qualificaton = dbcontext.HMS_StaffQualification.Find(qualification.ID);
            if (qualificaton == null)
                throw new ArgumentException("Detail not found");
            // Deletes the row found by ID. Other qualification rows for the same staff member are
            // not affected.
            dbcontext.HMS_StaffQualification.Remove(qualificaton);
            dbcontext.SaveChanges();
            return true;
        }
    }
}
