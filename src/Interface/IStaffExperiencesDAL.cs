/*
 * Staff experience data access: reads one staff ID's experiences; adds, updates or deletes a
 * record.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
   public interface IStaffExperiencesDAL
    {
        StaffExperiences GetExperiencesByID(int staffid);
        bool Add(StaffExperiences experience);
        bool Update(StaffExperiences experience);
        bool Delete(StaffExperiences experience);
    }
}
