/*
 * Holds one tax rate record, with every field except Id kept as an unparsed string.
 */
namespace PellaRio
{
    public class TaxRate
    {
        public int Id { get; set; }
        public string Order { get; set; }
        public string Margin { get; set; }
        public string Rate { get; set; }
        public string Category { get; set; }
        public string Status { get; set; }
    }
}
