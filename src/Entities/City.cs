using System;
namespace HMS.Entities
{
    /// <summary>
    /// City under one state as the DAL hands it to callers.
    /// </summary>
    public class City
    {
        public int CityID { get; set; }
        public int StateID { get; set; }
        public string CityName { get; set; }
        public bool? Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
