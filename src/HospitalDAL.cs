/*
 * Maps between Hospital objects and HMS_Hospital rows through one HMSEntities context, which every
 * method on an instance shares. Reads project rows into new Hospital objects, and each write ends
 * with SaveChanges. Add rejects a name that is already stored before it inserts. Update and Delete
 * first load the row by key and throw ArgumentException when it is missing. Any other failure
 * comes out as an exception, so the bool results are only ever true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity.Validation;

namespace HMS.DAL
{
    public class HospitalDAL : IHospitalDAL
    {
        /// <summary>
        /// Created once per DAL instance, so this context keeps tracking entities across calls. An
        /// entity added before a failed save stays tracked, and the next SaveChanges on the same
        /// instance tries to write it again.
        /// </summary>
        HMSEntities dbContext = new HMSEntities();

        public List<Hospital> GetAllHospital()
        {
            // The ordering and projection run in the database. Only the fields listed here are
            // filled. Registration ID, the active flag and the audit fields keep their default
            // values on the returned objects.
            var hospitals = dbContext.HMS_Hospital.OrderBy(h => h.Hospital_Name).Select(h =>
                new Hospital
                {
                    HospitalID = h.Hospital_ID,
                    HospitalName = h.Hospital_Name,
                    Address = h.Hospital_Address,
                    Email = h.Hospital_Email,
                    PhoneNumber = h.Hospital_Phone,
                    MobileNumber = h.Hospital_Mobile,
                    Logo = h.Hospital_Logo,
                    Fax = h.Hospital_Fax,
                    Established = h.Hospital_Established,
                    Website = h.Hospital_Website
                });

            // The query runs here. If there are no rows, the result is an empty list, not null.
            return hospitals.ToList();
        }

        public bool Add(Hospital hospital)
        {
            try
            {
                HMS_Hospital hosp = new HMS_Hospital
                {
                    Hospital_Name = hospital.HospitalName,
                    Hospital_RegistrationID = hospital.RegistrationID,
                    Hospital_Established = hospital.Established,
                    Hospital_Email = hospital.Email,
                    Hospital_Phone = hospital.PhoneNumber,
                    Hospital_Address = hospital.Address,
                    Hospital_Fax = hospital.Fax,
                    Hospital_Logo = hospital.Logo,
                    Hospital_Mobile = hospital.MobileNumber,
                    Hospital_Website = hospital.Website,
                    Hospital_CreatedBy = hospital.CreatedBy,
                    Hospital_CreatedOn = hospital.CreatedOn,
                    Hospital_Active = hospital.Active
                };
                // The entity is built before this check, but it is added to the context only after
                // the check passes. This ArgumentException is not caught by the validation handler
                // below, so it reaches the caller as it is.
                if (isHospitalAlreadyExist(hospital))
                    throw new ArgumentException("Hospital Already Exist");

                // Add only marks the row for insertion. Nothing reaches the database until the
                // next line.
                dbContext.HMS_Hospital.Add(hosp);
                dbContext.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                if (ex != null)
                {
                    // Builds one line per invalid entity, such as '- Entity of type "X" in state
                    // "Added" has the following validation errors:'. Under it go '-- Property:'
                    // lines, each naming a failing property, its current value and the error text.
                    var errorMessages = new System.Text.StringBuilder();

                    errorMessages.AppendLine();
                    errorMessages.AppendLine();
                    foreach (DbEntityValidationResult item in ex.EntityValidationErrors)
                    {
                        errorMessages.AppendLine(string.Format(
                            "- Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                            item.Entry.Entity.GetType().FullName, item.Entry.State));
                        foreach (DbValidationError subItem in item.ValidationErrors)
                        {
                            errorMessages.AppendLine(string.Format(
                                "-- Property: \"{0}\", Value: \"{1}\", Error: \"{2}\"",
                                subItem.PropertyName, item.Entry.CurrentValues.GetValue<object>(subItem.PropertyName),
                                subItem.ErrorMessage));
                        }
                    }
                    errorMessages.AppendLine();
                }

                // A bare throw rethrows the same DbEntityValidationException with its original
                // stack trace.
                throw;
            }
            // Reached only after SaveChanges succeeds.
            return true;
        }
        public bool isHospitalAlreadyExist(Hospital hospital)
        {
            // Exact match on the name. The comparison runs in the database, so case and whitespace
            // handling follow its collation. For example, two rows named "City" give a count of 2,
            // and the method returns true.
            if (dbContext.HMS_Hospital.Where(s => s.Hospital_Name == hospital.HospitalName).Count() > 0)
                return true;
            else
                return false;
        }
      
        public bool Update(Hospital hospital)
        {
            // Find checks the entities this context already tracks before it queries the database
            // by primary key.
            HMS_Hospital hosp = dbContext.HMS_Hospital.Find(hospital.HospitalID);
            if (hosp == null)
                throw new ArgumentException("Hospital not found");
            // Writes back the same key the row was found by, so the identity does not change.
            hosp.Hospital_ID = hospital.HospitalID;
            hosp.Hospital_Name = hospital.HospitalName;
            hosp.Hospital_Phone = hospital.PhoneNumber;
            hosp.Hospital_Address = hospital.Address;
            hosp.Hospital_Email = hospital.Email;
            hosp.Hospital_Established = hospital.Established;
            hosp.Hospital_Fax = hospital.Fax;
            hosp.Hospital_Logo = hospital.Logo;
            hosp.Hospital_Mobile = hospital.MobileNumber;
            hosp.Hospital_Website = hospital.Website;
            hosp.Hospital_Active = hospital.Active;
            // The registration ID and the creation fields are not copied, so an update keeps their
            // stored values.
            hosp.Hospital_ModifyBy = hospital.ModifyBy;
            hosp.Hospital_ModifyOn = hospital.ModifyOn;
            // The context tracks changes, so SaveChanges writes only the columns whose values
            // actually changed.
            dbContext.SaveChanges();
            return true;
        }

        public bool Delete(Hospital hospital)
        {
            HMS_Hospital hosp = dbContext.HMS_Hospital.Find(hospital.HospitalID);
            if (hosp == null)
                throw new ArgumentException("Hospital not found");
            // Marks the tracked row as deleted. The DELETE is sent by the SaveChanges that
            // follows.
            dbContext.HMS_Hospital.Remove(hosp);
            dbContext.SaveChanges();
            return true;
        }
    }
}
