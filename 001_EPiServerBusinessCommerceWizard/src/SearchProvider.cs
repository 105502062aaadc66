namespace EPiServer.Business.Commerce.Wizard
{
    /// <summary>
    /// Search providers the manager site can be set up with.
    /// </summary>
    public enum SearchProvider
    {
        LuceneSearchProvider
    }
}
