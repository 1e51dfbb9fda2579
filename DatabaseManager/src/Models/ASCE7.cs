/*
 * Holds one row of the ASCE_7_16 or ASCE_7_22 table. DataManager fills it by property name, so
 * each property name must equal a column name. Each value from B to F is paired with its own label
 * string.
 */
namespace DatabaseManager.Models
{
    public class ASCE7
    {
        public int ID { get; set; }
        public string Unit { get; set; }
        public string SystemCode { get; set; }
        public string System { get; set; }
        public string Type { get; set; }
        public double R { get; set; }
        public double Omega { get; set; }
        public double Cd { get; set; }
        public string B_Label { get; set; }
        public double B { get; set; }
        public string C_Label { get; set; }
        public double C { get; set; }
        public string D_Label { get; set; }
        public double D { get; set; }
        public string E_Label { get; set; }
        public double E { get; set; }
        public string F_Label { get; set; }
        public double F { get; set; }
    }

}
