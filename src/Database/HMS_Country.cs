/*
 * Holds one country record, the top of the country, state and city chain, with a collection of its
 * HMS_State children.
 */
using System;
using System.Collections.Generic;
namespace HMS.DAL.Database
{
    public class HMS_Country
    {
        public HMS_Country()
        {
            // Starts the collection empty so states can be added without a null check; HMS_State
            // does not override Equals, so the set holds each state object once by reference.
            this.HMS_State = new HashSet<HMS_State>();
        }
    
        public int Country_ID { get; set; }
        public string Country_Name { get; set; }
        public bool Country_Active { get; set; }
        public string Country_CreatedBy { get; set; }
        public Nullable<System.DateTime> Country_CreatedOn { get; set; }
        public string Country_ModifyBy { get; set; }
        public Nullable<System.DateTime> Country_ModifyOn { get; set; }
    
        public virtual ICollection<HMS_State> HMS_State { get; set; }
    }
}
