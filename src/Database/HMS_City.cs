/*
 * Holds one city record as settable properties; State_ID and the virtual HMS_State reference name
 * the same parent state, but nothing here keeps the two in step.
 */
using System;
namespace HMS.DAL.Database
{
    public class HMS_City
    {
        public int City_ID { get; set; }
        public int State_ID { get; set; }
        public string City_Name { get; set; }
        public Nullable<bool> City_Active { get; set; }
        public string City_CreatedBy { get; set; }
        public System.DateTime City_CreatedOn { get; set; }
        public string City_ModifyBy { get; set; }
        public Nullable<System.DateTime> City_ModifyOn { get; set; }
    
        public virtual HMS_State HMS_State { get; set; }
    }
}
