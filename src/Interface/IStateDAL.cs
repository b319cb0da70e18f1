/*
 * State data access: lists all states and adds, updates or deletes one state.
 */
using HMS.Entities;
using System.Collections.Generic;

namespace HMS.DAL.Interface
{
    public interface IStateDAL
    {
        List<State> GetAllState();
        bool Add(State state);
        bool Update(State state);
        bool Delete(State state);
    }
}
