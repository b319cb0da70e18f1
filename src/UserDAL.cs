/*
 * Declares an internal UserDAL class that has no members.
 */
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System.Data.SqlClient;

namespace HMS.DAL
{
    class UserDAL
    {
    }
}
