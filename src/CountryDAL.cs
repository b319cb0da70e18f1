using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMS.DAL
{
    /// <summary>
    /// Description : This class is used for database operations like - Adding, Deleting, Updating, Selecting records
    /// </summary>
    public class CountryDAL : ICountryDAL
    {
        //Creating an instance of DBContext
        HMSEntities dbcontext = new HMSEntities();

        /// <summary>
        /// Description : To Get the first Country record of HMS_Country Entity, ordered by name.
        /// </summary>
        /// <returns>Country details, or null when there is no country</returns>
        public Country GetCountryDetails()
        {
            var country = from c in dbcontext.HMS_Country
                          orderby c.Country_Name
                          select new  Country
                          {
                              CountryID = c.Country_ID,
                              CountryName = c.Country_Name,
                              Active = c.Country_Active
                          };
            // Only the first country in name order is returned, or null when the table is empty;
            // the query fetches just that one row.
            return country.FirstOrDefault();
        }

        /// <summary>
        /// Description : This method is used for adding Country
        /// </summary>
        /// <param name="country"></param>
        /// <returns></returns>
        public bool Add(Country country)
        {
            //Creating an Insatance of HMS_Country database Class as well as assigning values to the propeties
            HMS_Country hms_country = new HMS_Country
            {
                Country_Name = country.CountryName,
                Country_Active = country.Active,
                Country_CreatedBy = "Admin",
                Country_CreatedOn = DateTime.Now
            };

            //Checking weather country is already exists or not is the code
            if (IsCountryAlreadyExist(country))
                throw new ArgumentException("Country Already Exist");

            //Adding and inserting data to the HMS_Country table
            dbcontext.HMS_Country.Add(hms_country);
            // SaveChanges throws if the insert fails, so the method either returns true or throws.
            dbcontext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Description : This method is used for checking weather country is already exists or not
        /// </summary>
        /// <param name="country"></param>
        /// <returns></returns>
        public bool IsCountryAlreadyExist(Country country)
        {
            // A country counts as a duplicate when any row has the same name; the comparison runs
            // in the database.
            var countryCount = dbcontext.HMS_Country.Where(s => s.Country_Name == country.CountryName).Count();
            if (countryCount > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Dsecription : This method is used for updating the country details
        /// </summary>
        /// <param name="country"></param>
        /// <returns></returns>
        public bool Update(Country country)
        {
            // Find checks entities already tracked by this long-lived context before querying; a
            // missing row throws ArgumentException.
            var hms_country = dbcontext.HMS_Country.Find(country.CountryID);
            if (hms_country == null)
                throw new ArgumentException("Country doesn't exists.");
            // Reassigning the key it was found by leaves it unchanged; creation fields keep their
            // stored values.
            hms_country.Country_ID = country.CountryID;
            hms_country.Country_Name = country.CountryName;
            hms_country.Country_Active = country.Active;
            // The modifier is always recorded as "Admin" with local server time.
            hms_country.Country_ModifyBy = "Admin";
            hms_country.Country_ModifyOn = DateTime.Now;
            dbcontext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Description : This method is used for deleting the country details
        /// </summary>
        /// <param name="country"></param>
        /// <returns></returns>
        public bool Delete(Country country)
        {
            // An unknown ID throws before anything is removed.
            var hms_country = dbcontext.HMS_Country.Find(country.CountryID);
            if (hms_country == null)
                throw new ArgumentException("Country not found.");
            dbcontext.HMS_Country.Remove(hms_country);
            dbcontext.SaveChanges();
            return true;
        }


    }
}
