namespace Tool.Models
{
    /// <summary>
    /// A saved pattern with its short, long and brief descriptions.
    /// </summary>
    public class Arr
    {
        public string Code { get; set; }
        public string Char { get; set; }
        public string Long { get; set; }
        public string Sim { get; set; }
    }
}
