/*
 * Hospital data access: lists all hospitals and adds, updates or deletes one hospital.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
    public interface IHospitalDAL
    {
        List<Hospital> GetAllHospital();
        bool Add(Hospital hospital);
        bool Update(Hospital hospital);
        bool Delete(Hospital hospital);
    }
}
