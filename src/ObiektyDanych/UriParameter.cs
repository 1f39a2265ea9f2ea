namespace GeneratorLegitymacji.ObiektyDanych
{
    /// <summary>
    /// One key=value pair of a request, as it stands in the query string or the form body (not
    /// URL-decoded).
    /// </summary>
    public class UriParameter
    {
        public string Key { get; set; }
        public string Value { get; set; }


        public UriParameter(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }
    }
}
