/*
 * Maps between HMS_State rows of the HMSEntities context and State entities through the one
 * context the instance holds; each write saves at once. Add throws ArgumentException on a
 * duplicate name, and Update and Delete throw it when the ID is not found. Successful calls return
 * true.
 */
using HMS.DAL.Database;
using HMS.DAL.Interface;
using HMS.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HMS.DAL
{
    public class StateDAL : IStateDAL
    {
        HMSEntities dbContext = new HMSEntities();
        public List<Entities.State> GetAllState()
        {
            // Sets StateID, StateName and Active; CountryID is not read. The results are sorted by
            // State_Name.
            var states = (from s in dbContext.HMS_State orderby s.State_Name
                          select new Entities.State()
            {
                StateID=s.State_ID,
                StateName=s.State_Name,
                Active=s.State_Active
            }).ToList();
            return states;
        }
        public bool Add(Entities.State state)
        {
            HMS_State sta = new HMS_State()
            {
                Country_ID=state.CountryID,
                State_Name=state.StateName,
                State_Active=state.Active,
                State_CreatedBy=state.CteatedBy,
                State_CreatedOn=state.CreatedOn
            };
            // The name check ignores Country_ID, so a name already stored under any country blocks
            // the add.
            if (IsStateAlreadyExist(state))
             throw new ArgumentException("State Already Exist");
            dbContext.HMS_State.Add(sta);
            dbContext.SaveChanges();
            return true;        
        }
        public bool IsStateAlreadyExist(Entities.State state)
        {
            if (dbContext.HMS_State.Where(s => s.State_Name == state.StateName).Count() > 0)
                return true;
            return false;
        }
        public bool Update(Entities.State state)
        {
            HMS_State sta = dbContext.HMS_State.Find(state.StateID);
            if (sta == null)
            {
                throw new ArgumentException("State doesn't exists.Invalid stateID");
            }

            // Country_ID and the created fields are left as stored; only the name, active flag and
            // modify fields change.
            sta.State_ID = state.StateID;
            sta.State_Name = state.StateName;
            sta.State_Active = state.Active;
            sta.State_ModifyBy = state.ModifyBy;
            sta.State_ModifyOn = state.ModifyOn;
            dbContext.SaveChanges();
            return true;
        }
        public bool Delete(Entities.State state)
        {
           // Throws rather than returning false when no row has this StateID.
           HMS_State sta = dbContext.HMS_State.Find(state.StateID);
            if (sta == null)
            {
                throw new ArgumentException("State doesn't exists.Invalid stateID");
            }

            dbContext.HMS_State.Remove(sta);
            dbContext.SaveChanges();
            return true;
        }
    }
}
