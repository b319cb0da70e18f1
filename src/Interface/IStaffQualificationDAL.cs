using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IStaffQualificationDAL
    {
        /// <summary>
        /// Reads one qualification record by the integer key given in the parameter.
        /// </summary>
        StaffQualification GetQualificationById(int qualification);
        bool Add(StaffQualification qualification);
        bool Update(StaffQualification qualification);
        bool Delete(StaffQualification qualification);
    }
}
