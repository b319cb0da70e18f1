/*
 * Country data access: reads one Country with no argument; adds, updates or deletes one.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface ICountryDAL
    {
        Country GetCountryDetails();
        bool Add(Country country);
        bool Update(Country country);
        bool Delete(Country country);
    }
}
