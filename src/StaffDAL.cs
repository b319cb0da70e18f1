/*
 * Maps between HMS_Staff rows of the HMSEntities context and Staff entities through the one
 * context the instance holds, saving each write at once. Add returns the new row's Staff_ID
 * instead of a flag. Failures raise ArgumentException: Add throws on a duplicate name, and Update
 * and Delete throw when the ID is not found.
 */
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMS.DAL
{
    public class StaffDAL : IStaffDAL
    {
        HMSEntities dbContext = new HMSEntities();
        public List<Entities.Staff> GetAllStaff()
        {
            // Sets ID, name, contact, image, registration number and time. The role, branch,
            // hospital and active flag are not read into the result.
            var staffs = (from s in dbContext.HMS_Staff orderby s.Staff_Name
                          select new Entities.Staff()
                          {
                              StaffID = s.Staff_ID,
                              StaffName=s.Staff_Name,
                              Address=s.Staff_Address,
                              Email=s.Staff_Email,
                              MobileNumber=s.Staff_mobile,
                              Image=s.Staff_Image,
                              RegistrationNum=s.Staff_RegistrationNum,
                              Time=s.Staff_Time,
                          }).ToList();
            return staffs;
        }
        public int Add(Entities.Staff staff)
        {
            HMS_Staff stff = new HMS_Staff()
            {
                Staff_Name = staff.StaffName,
                Role_ID = staff.RoleID,
                Branch_ID = staff.BranchID,
                Hospital_ID=staff.HospitalID,
                Staff_Address = staff.Address,
                Staff_Email=staff.Email,
                Staff_mobile=staff.MobileNumber,
                Staff_Image=staff.Image,
                Staff_RegistrationNum=staff.RegistrationNum,
                Staff_Time=staff.Time,
                Staff_Active  = staff.Active,
                Staff_CreatedBy = staff.CreatedBy,
                Staff_CreatedOn = staff.CreatedOn,
            };
            // Uniqueness rests on the name alone: a second staff member with the same Staff_Name
            // is rejected even with a different email or registration number.
            if (IsStaffAlreadyExist(staff))
                throw new ArgumentException("Staff Already Exist");

            dbContext.HMS_Staff.Add(stff);
            dbContext.SaveChanges();
            // SaveChanges has run, so EF has written any store-generated key back onto the tracked
            // stff, and that value is returned.
            return stff.Staff_ID;
        }
        public bool IsStaffAlreadyExist(Staff staff)
        {
            if (dbContext.HMS_Staff.Where(s => s.Staff_Name == staff.StaffName).Count() > 0)
                return true;
            return false;
        }
        public bool Update(Staff staff)
        {
            HMS_Staff stff = dbContext.HMS_Staff.Find(staff.StaffID);
            if (stff == null)
            {
                throw new ArgumentException("Staff doesn't exists.Invalid StaffId");
            }

            // Only the name, active flag and modify fields change. Address, contact, image, role,
            // branch and hospital keep their stored values.
            stff.Staff_ID = staff.StaffID;
            stff.Staff_Name = staff.StaffName;
            stff.Staff_Active = staff.Active;
            stff.Staff_ModifyBy = staff.ModifyBy;
            stff.Staff_ModifyOn = staff.ModifyOn;
            dbContext.SaveChanges();
            return true;
        }
        public bool Delete(Staff staff)
        {
            // Find checks tracked entities first, then the database; a null result means no row
            // has that ID.
            HMS_Staff stff = dbContext.HMS_Staff.Find(staff.StaffID);
            if (stff == null)
            {
                throw new ArgumentException("staff doesn't exists.Invalid StaffId");
            }

            dbContext.HMS_Staff.Remove(stff);
            dbContext.SaveChanges();
            return true;
        }
    }
}
