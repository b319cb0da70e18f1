using HMS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using HMS.DAL.Database;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    /// <summary>
    /// Description : This Class is used for all database related operation of Branch
    /// </summary>
    public class BranchDAL : IBranchDAl
    {
        //Creating an instance of Generated DbContext class
        HMSEntities dbcontext = new HMSEntities();

        /// <summary>
        /// Description : This method is used for getting all the branch details from database
        /// </summary>
        /// <returns></returns>
        public List<Branch> GetAllBranch()
        {
            // The projection runs in SQL and fills only ID, name and active flag; HospitalID and
            // the other Branch fields keep their default values.
            var branches = from b in dbcontext.HMS_Branch
                           orderby b.Branch_Name
                           select new Branch
                           {
                               BranchID = b.Branch_ID,
                               BranchName = b.Branch_Name,
                               Active = b.Branch_Active
                           };
            return branches.ToList();
        }

        /// <summary>
        /// Desccrition : This method is used for getting the details of branch based upon the hospitalID
        /// </summary>
        /// <param name="hospitalID"></param>
        /// <returns></returns>
        public List<Branch> GetBranchByHospitalID(int hospitalID)
        {
            // An unknown hospital ID yields an empty list rather than an exception; rows are
            // sorted by name.
            var branches = from b in dbcontext.HMS_Branch
                           where b.Hospital_ID == hospitalID
                           orderby b.Branch_Name
                           select new Branch
                           {
                               BranchID = b.Branch_ID,
                               HospitalID = b.Hospital_ID,
                               BranchName = b.Branch_Name,
                               Active = b.Branch_Active
                           };
            return branches.ToList();
        }

        /// <summary>
        /// Description : This method is used for adding the new branch in databaase
        /// </summary>
        /// <param name="branch"></param>
        /// <returns></returns>
        public bool Add(Branch branch)
        {
            //Creating an Insatance of HMS_Branch database Class as well as assigning values to the propeties
            HMS_Branch hms_branch = new HMS_Branch
            {
                Branch_Name = branch.BranchName,
                Branch_RegistrationID = branch.RegistrationID,
                Hospital_ID = branch.HospitalID,
                City_ID = branch.CityID,
                Country_ID = branch.CountryID,
                State_ID = branch.StateID,
                Branch_Address = branch.Address,
                Branch_Phone = branch.Phone,
                Branch_Mobile = branch.Mobile,
                Branch_Email = branch.Email,
                Branch_Established = branch.Established,
                Branch_Website = branch.Website,
                Branch_IFSC = branch.IFSC,
                Branch_Fax = branch.Fax,
                Branch_Active = branch.Active,
                Branch_CreatedBy = "Admin",
                Branch_CreatedOn = DateTime.Now
            };

            //Checking weather branch is already exists or not is the code
            if (IsBranchIsAlreadyExist(branch))
                throw new ArgumentException("Branch Already Exists");

            //Adding and inserting data to the HMS_Branch table
            dbcontext.HMS_Branch.Add(hms_branch);
            // SaveChanges throws if the insert fails, so true is only returned once the row is
            // stored, and the caller never sees false.
            dbcontext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Description : This method is used forcheching weather same branch is already exists or not
        /// </summary>
        /// <param name="branch"></param>
        /// <returns></returns>
        public bool IsBranchIsAlreadyExist(Branch branch)
        {
            // A branch counts as a duplicate when any branch in any hospital has the same name;
            // the comparison runs in the database, so its collation decides case handling.
            var branchCount = dbcontext.HMS_Branch.Where(s => s.Branch_Name == branch.BranchName).Count();
            if (branchCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Description : This method is used for updating the branch details to database
        /// </summary>
        /// <param name="branch"></param>
        /// <returns></returns>
        public bool Update(Branch branch)
        {
            // Find returns an entity already tracked by this context before querying the database,
            // and null when no row has this key.
            var hms_branch = dbcontext.HMS_Branch.Find(branch.BranchID);
            if (hms_branch == null)
                throw new ArgumentException("Branch not found");

            // The key is set to the value it was found by, so it stays unchanged.
            hms_branch.Branch_ID = branch.BranchID;
            hms_branch.Hospital_ID = branch.HospitalID;
            hms_branch.Country_ID = branch.CountryID;
            hms_branch.State_ID = branch.StateID;
            hms_branch.City_ID = branch.CityID;
            hms_branch.Branch_Name = branch.BranchName;
            hms_branch.Branch_Address = branch.Address;
            hms_branch.Branch_Email = branch.Email;
            hms_branch.Branch_Established = branch.Established;
            hms_branch.Branch_Fax = branch.Fax;
            hms_branch.Branch_IFSC = branch.IFSC;
            hms_branch.Branch_Mobile = branch.Mobile;
            hms_branch.Branch_Phone = branch.Phone;
            hms_branch.Branch_Website = branch.Website;
            hms_branch.Branch_Active = branch.Active;
            // Registration ID and the creation fields are not touched here and keep their stored
            // values; the modifier is always recorded as "Admin" with local server time.
            hms_branch.Branch_ModifyBy = "Admin";
            hms_branch.Branch_ModifyOn = DateTime.Now;

            dbcontext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Description : This method is used for deletinng the branch details from database
        /// </summary>
        /// <param name="branch"></param>
        /// <returns></returns>
        public bool Delete(Branch branch)
        {
            // An unknown ID throws ArgumentException before anything is removed.
            var hms_branch = dbcontext.HMS_Branch.Find(branch.BranchID);
            if (hms_branch == null)
                throw new ArgumentException("Branch not found");
            dbcontext.HMS_Branch.Remove(hms_branch);
            dbcontext.SaveChanges();
            return true;
        }
    }
}
