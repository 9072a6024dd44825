namespace Tool.Common
{
    /// <summary>
    /// A pattern and its flags, as the code generator takes them.
    /// </summary>
    class CodeRequest
    {
        public string Regex { get; set; }
        public bool G { get; set; }
        public bool I { get; set; }
        public bool M { get; set; }
        public bool S { get; set; }
    }
}
