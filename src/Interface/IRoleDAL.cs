/*
 * Role data access: AddAllRoles returns the role list; Add, Update and Delete change one role.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
    public interface IRoleDAL
    {
        List<Role> AddAllRoles();
        bool Add(Role role);
        bool Update(Role role);
        bool Delete(Role role);
    }
}
