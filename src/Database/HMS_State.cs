/*
 * Holds one state record, the middle link between HMS_Country and HMS_City. Country_ID and the
 * HMS_Country reference name the same parent, and HMS_City lists its child cities.
 */
using System;
using System.Collections.Generic;
namespace HMS.DAL.Database
{
    public class HMS_State
    {
        public HMS_State()
        {
            // Starts empty so cities can be added at once; the HMS_Country reference is not set
            // here and stays null until assigned.
            this.HMS_City = new HashSet<HMS_City>();
        }

        public int State_ID { get; set; }
        public int Country_ID { get; set; }
        public string State_Name { get; set; }
        public Nullable<bool> State_Active { get; set; }
        public string State_CreatedBy { get; set; }
        public Nullable<System.DateTime> State_CreatedOn { get; set; }
        public string State_ModifyBy { get; set; }
        public Nullable<System.DateTime> State_ModifyOn { get; set; }

        public virtual ICollection<HMS_City> HMS_City { get; set; }
        public virtual HMS_Country HMS_Country { get; set; }
    }
}
