using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IStaffQualificationDAL
    {
        /// <summary>
        /// Reads the qualification of the staff member with the given staff ID.
        /// </summary>
        StaffQualification GetQualificationById(int staffid);
        bool Add(StaffQualification qualification);
        bool Update(StaffQualification qualification);
        bool Delete(StaffQualification qualification);
    }
}
