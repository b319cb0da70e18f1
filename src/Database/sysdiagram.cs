/*
 * Holds one stored diagram row: its name, owner and diagram ids, an optional version, and the
 * definition as raw bytes.
 */
namespace HMS.DAL.Database
{
    using System;
    
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
