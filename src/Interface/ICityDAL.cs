/*
 * City data access: lists all cities and adds, updates or deletes one city.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
    public interface ICityDAL
    {
        List<City> GetAllCities();
        bool Add(City city);
        bool Update(City city);
        bool Delete(City city);
    }
}
