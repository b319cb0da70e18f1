/*
 * Adds one hospital and two of its branches through the DAL classes, then reads them back from the
 * database and prints them. The hospital's ID is found by reading all hospitals and picking the
 * one with the given name. That ID ties the branches to the hospital and later selects them for
 * printing. A repeated branch name is added on purpose to print the ArgumentException message that
 * the tests expect Add to raise for a name already stored.
 */
using System;
using System.Linq;
using HMS.Entities;

namespace HMS.DAL.Example
{
    /// <summary>
    /// Description : Adds a hospital with two branches through the DAL and prints what the database holds.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var hospitalDAL = new HospitalDAL();
            var branchDAL = new BranchDAL();

            hospitalDAL.Add(new Hospital { HospitalName = "City Hospital", Address = "1 Main Road", Established = "1998", CreatedBy = "Admin", CreatedOn = DateTime.Now });
            // Single throws InvalidOperationException if no hospital, or more than one, has this
            // name.
            int hospitalID = hospitalDAL.GetAllHospital().Single(h => h.HospitalName == "City Hospital").HospitalID;
            branchDAL.Add(new Branch { HospitalID = hospitalID, BranchName = "North Branch", Established = 2005, Active = true });
            branchDAL.Add(new Branch { HospitalID = hospitalID, BranchName = "South Branch", Established = 2012, Active = true });

            try
            {
                // Only ArgumentException is caught here, so any other failure of this Add ends the
                // program.
                branchDAL.Add(new Branch { HospitalID = hospitalID, BranchName = "North Branch" });
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine("Adding North Branch again: " + ex.Message);
            }

            foreach (var hospital in hospitalDAL.GetAllHospital())
                Console.WriteLine("Hospital {0}: {1}, {2}, established {3}", hospital.HospitalID, hospital.HospitalName, hospital.Address, hospital.Established);
            foreach (var branch in branchDAL.GetBranchByHospitalID(hospitalID))
                Console.WriteLine("Branch {0} of hospital {1}: {2}", branch.BranchID, branch.HospitalID, branch.BranchName);
        }
    }
}
