namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// What to look a guest up by in MGS. With neither set, every guest in the casino is listed.
    /// </summary>
    public class SearchData
    {
        public string card { get; set; }
        public string id { get; set; }
    }
}
