using System;
namespace HMS.Entities
{
    /// <summary>
    /// State under one country as the DAL hands it to callers.
    /// </summary>
    public class State
    {
        public int StateID { get; set; }
        public int CountryID { get; set; }
        public string StateName { get; set; }
        public bool? Active { get; set; }
        public string CteatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
