/*
 * Runs one test per DAL class through the full cycle of add, read, update, read, delete and read
 * against the shared hms.db. Each test picks out its rows by a name or ID it has just written, so
 * rows left by other tests do not disturb it. Countries is the exception: it reads the single
 * country that GetCountryDetails yields. The staff detail tests first add staff through StaffDAL
 * to get real StaffIDs. They read row keys straight from the HMSEntities context, since their
 * readers are called with a staff ID.
 */
using System;
using System.Linq;
using HMS.DAL.Database;
using HMS.Entities;
using Xunit;

namespace HMS.DAL.Tests
{
    /// <summary>
    /// One test a job: add, read back, update, read back, delete, read back. Reads go through a
    /// new DAL instance, so they show what the database holds.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Countries()
        {
            var dal = new CountryDAL();
            // Two countries are added so the reads can show which one GetCountryDetails picks.
            dal.Add(new Country { CountryName = "Nepal", Active = true });
            dal.Add(new Country { CountryName = "India", Active = true });
            // With Nepal added before India, the test expects India, the later row.
            var country = new CountryDAL().GetCountryDetails();
            Assert.Equal("India", country.CountryName);
            Assert.True(country.Active);
            // Built fresh with only the ID carried over from the row read back.
            dal.Update(new Country { CountryID = country.CountryID, CountryName = "Bharat", Active = false });
            var updated = new CountryDAL().GetCountryDetails();
            Assert.Equal("Bharat", updated.CountryName);
            Assert.False(updated.Active);
            dal.Delete(country);
            // Once India is deleted, the expected result falls back to Nepal, the earlier row.
            var nepal = new CountryDAL().GetCountryDetails();
            Assert.Equal("Nepal", nepal.CountryName);
            dal.Delete(nepal);
            // With both deleted, GetCountryDetails is expected to return null rather than throw.
            Assert.Null(new CountryDAL().GetCountryDetails());
        }

        [Fact]
        public void States()
        {
            var dal = new StateDAL();
            dal.Add(new State { CountryID = 1, StateName = "Kerala", Active = true, CteatedBy = "Admin", CreatedOn = DateTime.Now });
            // Single also asserts that exactly one state is named Kerala.
            var state = new StateDAL().GetAllState().Single(s => s.StateName == "Kerala");
            Assert.True(state.Active);
            // The update object sets only the name, Active and modify fields, and the asserts
            // check only name and Active.
            dal.Update(new State { StateID = state.StateID, StateName = "Goa", Active = false, ModifyBy = "Admin", ModifyOn = DateTime.Now });
            var updated = new StateDAL().GetAllState().Single(s => s.StateID == state.StateID);
            Assert.Equal("Goa", updated.StateName);
            Assert.False(updated.Active);
            dal.Delete(state);
            // Checked by ID, since the state was renamed to Goa before deletion.
            Assert.DoesNotContain(new StateDAL().GetAllState(), s => s.StateID == state.StateID);
        }

        [Fact]
        public void Cities()
        {
            var dal = new CityDAL();
            dal.Add(new City { StateID = 1, CityName = "Kochi", Active = true, CreatedBy = "Admin", CreatedOn = DateTime.Now });
            var city = new CityDAL().GetAllCities().Single(c => c.CityName == "Kochi");
            // ModifyBy is left null, and only the new name is asserted.
            dal.Update(new City { CityID = city.CityID, CityName = "Cochin", Active = true, ModifyOn = DateTime.Now });
            Assert.Equal("Cochin", new CityDAL().GetAllCities().Single(c => c.CityID == city.CityID).CityName);
            dal.Delete(city);
            Assert.DoesNotContain(new CityDAL().GetAllCities(), c => c.CityID == city.CityID);
        }

        [Fact]
        public void Hospitals()
        {
            var dal = new HospitalDAL();
            dal.Add(new Hospital { HospitalName = "Care Hospital", Established = "1990", Email = "care@example.org", CreatedOn = DateTime.Now });
            var hospital = new HospitalDAL().GetAllHospital().Single(h => h.HospitalName == "Care Hospital");
            // Established is a string, so the comparison is with text.
            Assert.Equal("1990", hospital.Established);
            // Website was unset at Add, so reading it back shows that the update writes new fields
            // as well as changed ones.
            dal.Update(new Hospital { HospitalID = hospital.HospitalID, HospitalName = "Care Hospital", Established = "1991", Website = "care.example.org", Active = true });
            var updated = new HospitalDAL().GetAllHospital().Single(h => h.HospitalID == hospital.HospitalID);
            Assert.Equal("1991", updated.Established);
            Assert.Equal("care.example.org", updated.Website);
            dal.Delete(hospital);
            Assert.DoesNotContain(new HospitalDAL().GetAllHospital(), h => h.HospitalID == hospital.HospitalID);
        }

        [Fact]
        public void Branches()
        {
            var dal = new BranchDAL();
            // Branches under hospitals 7 and 8 let the reads show that GetBranchByHospitalID
            // filters by hospital.
            dal.Add(new Branch { HospitalID = 7, BranchName = "East Branch", Established = 2001, Active = true });
            dal.Add(new Branch { HospitalID = 8, BranchName = "West Branch", Active = true });
            // Single asserts that hospital 7 has exactly one branch.
            var branch = new BranchDAL().GetBranchByHospitalID(7).Single();
            Assert.Equal("East Branch", branch.BranchName);
            dal.Update(new Branch { BranchID = branch.BranchID, HospitalID = 7, BranchName = "East Wing", Active = false });
            var updated = new BranchDAL().GetAllBranch().Single(b => b.BranchID == branch.BranchID);
            Assert.Equal("East Wing", updated.BranchName);
            Assert.False(updated.Active);
            dal.Delete(branch);
            Assert.Empty(new BranchDAL().GetBranchByHospitalID(7));
            // Delete must remove only the chosen branch, so hospital 8 still has one.
            Assert.Single(new BranchDAL().GetBranchByHospitalID(8));
        }

        [Fact]
        public void Roles()
        {
            var dal = new RoleDAL();
            dal.Add(new Role { RoleName = "Doctor", Active = true, CreatedBy = "Admin", CreatedOn = DateTime.Now });
            // AddAllRoles is used as the reader that lists all roles.
            var role = new RoleDAL().AddAllRoles().Single(r => r.RoleName == "Doctor");
            dal.Update(new Role { RoleID = role.RoleID, RoleName = "Surgeon", Active = true });
            Assert.Equal("Surgeon", new RoleDAL().AddAllRoles().Single(r => r.RoleID == role.RoleID).RoleName);
            dal.Delete(role);
            Assert.DoesNotContain(new RoleDAL().AddAllRoles(), r => r.RoleID == role.RoleID);
        }

        [Fact]
        public void Staff()
        {
            var dal = new StaffDAL();
            // Add returns the new StaffID, which is checked against the row read back by name.
            int id = dal.Add(new Staff { StaffName = "Asha", Email = "asha@example.org", Active = true, CreatedOn = DateTime.Now });
            var staff = new StaffDAL().GetAllStaff().Single(s => s.StaffName == "Asha");
            Assert.Equal(id, staff.StaffID);
            Assert.Equal("asha@example.org", staff.Email);
            dal.Update(new Staff { StaffID = id, StaffName = "Asha Nair", Active = true });
            Assert.Equal("Asha Nair", new StaffDAL().GetAllStaff().Single(s => s.StaffID == id).StaffName);
            // The object read back is passed, so Delete gets its StaffID.
            dal.Delete(staff);
            Assert.DoesNotContain(new StaffDAL().GetAllStaff(), s => s.StaffID == id);
        }

        [Fact]
        public void StaffExperiences()
        {
            // Two staff give two distinct StaffIDs, so each lookup below must find its own staff's
            // row: YearTo 2005 for first and 2015 for second.
            int first = new StaffDAL().Add(new Staff { StaffName = "Experienced One" });
            int second = new StaffDAL().Add(new Staff { StaffName = "Experienced Two" });
            var dal = new StaffExperiencesDAL();
            dal.Add(new StaffExperiences { StaffID = first, YearFrom = 2001, YearTo = 2005, Orgnization = "General Hospital", CreatedOn = DateTime.Now });
            dal.Add(new StaffExperiences { StaffID = second, YearFrom = 2010, YearTo = 2015, Orgnization = "City Clinic", CreatedOn = DateTime.Now });
            Assert.Equal(2005, new StaffExperiencesDAL().GetExperiencesByID(first).YearTo);
            Assert.Equal(2015, new StaffExperiencesDAL().GetExperiencesByID(second).YearTo);
            // Update and Delete take the row's own key. It is read from the HMSEntities context
            // because GetExperiencesByID is called with a staff ID instead.
            int id = new HMSEntities().HMS_StaffExperiences.Single(e => e.Staff_ID == first).Experiences_ID;
            dal.Update(new StaffExperiences { ID = id, YearFrom = 2002, YearTo = 2006 });
            Assert.Equal(2002, new StaffExperiencesDAL().GetExperiencesByID(first).YearFrom);
            dal.Delete(new StaffExperiences { ID = id });
            // Null is expected once the staff member has no experience row.
            Assert.Null(new StaffExperiencesDAL().GetExperiencesByID(first));
        }

        [Fact]
        public void StaffQualifications()
        {
            int first = new StaffDAL().Add(new Staff { StaffName = "Qualified One" });
            int second = new StaffDAL().Add(new Staff { StaffName = "Qualified Two" });
            var dal = new StaffQualificationDAL();
            dal.Add(new StaffQualification { StaffID = first, Degree = "MBBS", CollegeName = "Medical College", Passout = "2004" });
            dal.Add(new StaffQualification { StaffID = second, Degree = "BSc Nursing", CollegeName = "Nursing College", Passout = "2009" });
            Assert.Equal("MBBS", new StaffQualificationDAL().GetQualificationById(first).Degree);
            Assert.Equal("BSc Nursing", new StaffQualificationDAL().GetQualificationById(second).Degree);
            // As with experiences, the qualification key comes from the context, while the reader
            // takes a staff ID.
            int id = new HMSEntities().HMS_StaffQualification.Single(q => q.Staff_ID == first).Qualification_ID;
            dal.Update(new StaffQualification { ID = id, Degree = "MD", CollegeName = "Medical College", Passout = "2007" });
            Assert.Equal("MD", new StaffQualificationDAL().GetQualificationById(first).Degree);
            dal.Delete(new StaffQualification { ID = id });
            Assert.Null(new StaffQualificationDAL().GetQualificationById(first));
        }
    }
}
