/*
 * Staff data access; Add returns an int, which StaffDAL sets to the new staff ID.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
    public interface IStaffDAL
    {
        List<Staff> GetAllStaff();
        int Add(Staff staff);
        bool Update(Staff staff);
        bool Delete(Staff staff);
    }
}
