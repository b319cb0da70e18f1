/*
 * Reads, inserts, updates and deletes staff experience rows through one HMSEntities context per
 * instance. Reads look rows up by staff ID. Update and Delete find a row by the experience's own
 * ID and throw ArgumentException when it is missing. Each write saves at once, and failures
 * surface as exceptions, so the writes return only true.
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
    public class StaffExperiencesDAL : IStaffExperiencesDAL
    {
        HMSEntities dbcontext = new HMSEntities();

        /// <summary>
        /// The parameter is a staff ID, not an experience ID. When a staff member has several rows,
        /// the query has no ordering, so the database decides which row comes first. Only the year
        /// range is filled in the result.
        /// </summary>
        public StaffExperiences GetExperiencesByID(int staffid)
        {
            // Null when this staff member has no row.
            var experiences = dbcontext.HMS_StaffExperiences.Where(q => q.Staff_ID == staffid).Select(q =>
                new StaffExperiences 
                {
                        YearTo = q.Experiences_YearTo,
                        YearFrom = q.Experiences_YearFrom,
                   
                }).FirstOrDefault();

            return experiences;
        }

        public bool Add(StaffExperiences experience)
        {
            // The creation audit values come from the caller and are stored as given.
            HMS_StaffExperiences ex = new HMS_StaffExperiences
            {
                Staff_ID = experience.StaffID,
                Experiences_YearFrom = experience.YearFrom,
                Experiences_YearTo = experience.YearTo,
                Experiences_Role = experience.Role,
                Experiences_Organization = experience.Orgnization,
                Experiences_Address = experience.Address,
                Experiences_CreatedBy = experience.CreatedBy,
                Experiences_CreatedOn = experience.CreatedOn,
            };
            dbcontext.HMS_StaffExperiences.Add(ex);
            dbcontext.SaveChanges();
            return true;
        }


        public bool Update(StaffExperiences experience)
        {
            // Found by the experience's primary key. StaffID on the argument is not used here.
            HMS_StaffExperiences exp = dbcontext.HMS_StaffExperiences.Find(experience.ID);
            if (exp == null)
                throw new ArgumentException("Detail not found");
            exp.Experiences_ID = experience.ID;
            exp.Experiences_Address = experience.Address;
            exp.Experiences_Organization = experience.Orgnization;
            // Staff_ID and the creation fields are not touched, so an update cannot move a row to
            // another staff member.
            exp.Experiences_Role = experience.Role;
            exp.Experiences_YearFrom = experience.YearFrom;
            exp.Experiences_YearTo = experience.YearTo;
            dbcontext.SaveChanges();
            return true;
        }

        public bool Delete(StaffExperiences experience)
        {
            HMS_StaffExperiences exp = dbcontext.HMS_StaffExperiences.Find(experience.ID);
            if (exp == null)
                throw new ArgumentException("Detail not found");
            // Removes only the row matching the experience ID. Other rows for the same staff
            // member stay.
            dbcontext.HMS_StaffExperiences.Remove(exp);
            dbcontext.SaveChanges();
            return true;
        }
    }
}
