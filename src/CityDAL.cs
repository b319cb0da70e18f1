using System;
using System.Collections.Generic;
using System.Linq;
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;

namespace HMS.DAL
{
    /// <summary>
    /// Description : This class is used for adding,deleting,modifying and updating the City.
    /// </summary>
    public class CityDAL : ICityDAL
    {
        HMSEntities dbContext = new HMSEntities(); // creating instance of HMSEntities for database.

        /// <summary>
        /// Description : This method is used for retriving the details of all the City.
        /// </summary>
        /// <returns> List of all the City details</returns>
        public List<City> GetAllCities()
        {
            // Only ID and name are filled; StateID and Active keep their defaults.
            var citi = from c in dbContext.HMS_City
                       orderby c.City_Name ascending
                       select new City
                       {
                           CityID = c.City_ID,
                           CityName = c.City_Name,
                       };
            return citi.ToList();
        }

        /// <summary>
        /// Description : This method is used for adding new City and inserting in database.
        /// </summary>
        /// <returns> True </returns>
        public bool Add(City city)
        {
            // Unlike branches and countries, the creator and creation time come from the caller
            // and are stored as given.
            HMS_City city_add = new HMS_City
                {
                State_ID = city.StateID,
                City_Name = city.CityName,
                City_Active = city.Active,
                City_CreatedBy = city.CreatedBy,
                City_CreatedOn = city.CreatedOn
            };

            if (iscityAleardyeExist(city))
                throw new ArgumentException("City Already Exist");
            dbContext.HMS_City.Add(city_add);
            dbContext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Description : This method is used for checking city by name if already exists in database.
        /// </summary>
        /// <returns> True or False </returns>
        public bool iscityAleardyeExist(City city)
        {
            // A city counts as a duplicate when any city has the same name, regardless of state,
            // so one name cannot be added under two states.
            var CityCount = dbContext.HMS_City.Where(s => s.City_Name == city.CityName).Count();
            if (CityCount > 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Description : This method is used for updating the records of City.
        /// </summary>
        /// <returns> True </returns>
        public bool Update(City city)
        {

            var city_update = dbContext.HMS_City.Find(city.CityID);
            if (city_update == null)
                throw new ArgumentException("City doesn't exists.Invalid cityId");

            // Reassigning the key it was found by leaves it unchanged; the state ID is never
            // updated here.
            city_update.City_ID = city.CityID;
            city_update.City_Name = city.CityName;
            city_update.City_Active = city.Active;
            // Modifier and modification time are taken from the caller, not stamped here.
            city_update.City_ModifyBy = city.ModifyBy;
            city_update.City_ModifyOn = city.ModifyOn;

            dbContext.SaveChanges();
            return true;

        }


        /// <summary>
        /// Description : This method is used for deleting the record city.
        /// </summary>
        /// <returns> True </returns>
        public bool Delete(City city)
        {
            // An unknown ID throws ArgumentException before anything is removed.
            var Rtn_city = dbContext.HMS_City.Find(city.CityID);
            if (Rtn_city == null)
                throw new ArgumentException("City doesn't exists.Invalid CityId");
            dbContext.HMS_City.Remove(Rtn_city);
            dbContext.SaveChanges();
            return true;
        }

    }
}
