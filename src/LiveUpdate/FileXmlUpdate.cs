namespace LiveUpdate
{
    /// <summary>
    /// The version on offer in the update XML and the URL of its installer.
    /// </summary>
    public class FileXmlUpdate
    {
        public string Newversion { get; set; }
        public string Url { get; set; }
    }
}
