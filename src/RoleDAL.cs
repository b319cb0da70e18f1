/*
 * Maps between HMS_Role rows of the HMSEntities context and Role entities. All methods use the one
 * context the instance holds, and each write saves at once through SaveChanges. Failures raise
 * ArgumentException rather than returning false: Add throws on a duplicate name, and Update and
 * Delete throw when the ID is not found.
 */
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMS.DAL
{
    public class RoleDAL : IRoleDAL
    {
        HMSEntities dbContext = new HMSEntities();
        public List<Entities.Role> AddAllRoles()
        {
            // Only RoleID and RoleName are set from each row, and the results are sorted by
            // Role_Name.
            var roles = (from r in dbContext.HMS_Role orderby r.Role_Name
                         select new Entities.Role()
                         {
                             RoleID = r.Role_ID,
                             RoleName = r.Role_Name,
                         }).ToList();
            return roles;
        }
        public bool Add(Entities.Role role)
        {
            HMS_Role rol = new HMS_Role()
            {
                Role_Name = role.RoleName,
                Role_Active = role.Active,
                Role_CreatedBy=role.CreatedBy,
                Role_CreatedOn = role.CreatedOn,
            };
            // The check runs before rol is attached, so a duplicate name leaves the context
            // untouched.
            if (IsroleAlreadyExist(role))
                throw new ArgumentException("Role Already Exist");
            dbContext.HMS_Role.Add(rol);
            dbContext.SaveChanges();
            return true;
        }
        public bool IsroleAlreadyExist(Role role)
        {
            if (dbContext.HMS_Role.Where(s => s.Role_Name == role.RoleName).Count()>0)
                return true;
            return false;
        }
        public bool Update(Role role)
        {
            HMS_Role rol = dbContext.HMS_Role.Find(role.RoleID);
            if (rol == null)
            {
                throw new ArgumentException("Role doesn't exists.Invalid RoleID");
            }

            // Name, active flag and modify fields are overwritten. The created fields stay as
            // stored, and no duplicate-name check runs here.
            rol.Role_ID = role.RoleID;
            rol.Role_Name = role.RoleName;
            rol.Role_Active = role.Active;
            rol.Role_ModifyBy = role.ModifyBy;
            rol.Role_ModifyOn = role.ModifyOn;
            dbContext.SaveChanges();
            return true;
        }
        public bool Delete(Role role)
        {
            // Find checks tracked entities before querying the database.
            HMS_Role rol = dbContext.HMS_Role.Find(role.RoleID);
            if (rol == null)
            {
                throw new ArgumentException("Role doesn't exists.Invalid RoleID");
            }

            dbContext.HMS_Role.Remove(rol);
            dbContext.SaveChanges();
            return true;
        }
    }
}
