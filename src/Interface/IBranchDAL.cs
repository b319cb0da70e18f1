/*
 * Branch data access: lists all branches or one hospital's branches, and adds, updates or deletes
 * one.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
   public interface IBranchDAl
    {
        List<Branch> GetAllBranch();
        List<Branch> GetBranchByHospitalID(int hospitalID);
        bool Add(Branch branch);
        bool Update(Branch branch);
        bool Delete(Branch branch);
    }
}
