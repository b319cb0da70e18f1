/*
 * Checks two rules across the DAL classes. Adding a second row with a name already stored must
 * throw ArgumentException and still leave exactly one row. Update or Delete with an ID that
 * matches no row must also throw ArgumentException. One generic helper runs the add-twice check
 * for each entity type, given the Add call, the item and a reader that lists the stored names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMS.Entities;
using Xunit;

namespace HMS.DAL.Tests
{
    /// <summary>
    /// The rules every job rests on: no second row with the same name, no update or delete of an
    /// unknown ID.
    /// </summary>
    public class ErrorPathTests
    {
        /// <summary>
        /// Every test item carries this name, since AddTwice counts the stored names equal to it.
        /// </summary>
        const string Name = "Twice";
        /// <summary>
        /// Assumed to match no row in the shared hms.db.
        /// </summary>
        const int UnknownID = 9999;

        /// <summary>
        /// The first add must succeed and the second, with the same item, must throw. Then names,
        /// called only after both adds, must show Name exactly once, proving the failed add stored
        /// nothing.
        /// </summary>
        static void AddTwice<T>(Func<T, object> add, T item, Func<IEnumerable<string>> names)
        {
            add(item);
            Assert.Throws<ArgumentException>(() => add(item));
            Assert.Single(names(), n => n == Name);
        }

        [Fact]
        public void Adding_a_name_that_already_exists_throws_and_saves_nothing()
        {
            // GetCountryDetails yields a single country, so its name is wrapped in a one-element
            // array to fit the names reader.
            AddTwice(c => new CountryDAL().Add(c), new Country { CountryName = Name }, () => new[] { new CountryDAL().GetCountryDetails().CountryName });
            // Removes the country again, because JobTests.Countries expects the country table to
            // hold only its own rows and to be empty at its end.
            new CountryDAL().Delete(new CountryDAL().GetCountryDetails());
            AddTwice(s => new StateDAL().Add(s), new State { StateName = Name }, () => new StateDAL().GetAllState().Select(s => s.StateName));
            AddTwice(c => new CityDAL().Add(c), new City { CityName = Name }, () => new CityDAL().GetAllCities().Select(c => c.CityName));
            AddTwice(h => new HospitalDAL().Add(h), new Hospital { HospitalName = Name }, () => new HospitalDAL().GetAllHospital().Select(h => h.HospitalName));
            AddTwice(b => new BranchDAL().Add(b), new Branch { BranchName = Name }, () => new BranchDAL().GetAllBranch().Select(b => b.BranchName));
            // AddAllRoles serves as the role reader here, as in JobTests.
            AddTwice(r => new RoleDAL().Add(r), new Role { RoleName = Name }, () => new RoleDAL().AddAllRoles().Select(r => r.RoleName));
            AddTwice(s => new StaffDAL().Add(s), new Staff { StaffName = Name }, () => new StaffDAL().GetAllStaff().Select(s => s.StaffName));
        }

        [Fact]
        public void Update_and_Delete_of_an_unknown_ID_throw()
        {
            Assert.Throws<ArgumentException>(() => new CountryDAL().Update(new Country { CountryID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new CountryDAL().Delete(new Country { CountryID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StateDAL().Update(new State { StateID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StateDAL().Delete(new State { StateID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new CityDAL().Update(new City { CityID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new CityDAL().Delete(new City { CityID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new HospitalDAL().Update(new Hospital { HospitalID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new HospitalDAL().Delete(new Hospital { HospitalID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new BranchDAL().Update(new Branch { BranchID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new BranchDAL().Delete(new Branch { BranchID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new RoleDAL().Update(new Role { RoleID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new RoleDAL().Delete(new Role { RoleID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StaffDAL().Update(new Staff { StaffID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StaffDAL().Delete(new Staff { StaffID = UnknownID }));
            // The two staff detail types have no name field, so they appear only in this ID test.
            Assert.Throws<ArgumentException>(() => new StaffExperiencesDAL().Update(new StaffExperiences { ID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StaffExperiencesDAL().Delete(new StaffExperiences { ID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StaffQualificationDAL().Update(new StaffQualification { ID = UnknownID }));
            Assert.Throws<ArgumentException>(() => new StaffQualificationDAL().Delete(new StaffQualification { ID = UnknownID }));
        }
    }
}
