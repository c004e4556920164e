namespace BranoFen.Windows.ElephantGui
{
    internal enum ProductSearch
    {
        /// <summary>
        /// Product search operation selectors, from 0 to 7.
        /// </summary>
        MessageGetFunctionStatus = 0,
        MessageGetSearchAttribute = 1,
        MessageGetSearchParameter = 2,
        MessageGetSearchStatus = 3,
        MessageGetSearchData = 4,
        MessageSearchData = 5,
        MessageSetSearchParameter = 6,
        MessageStopSearchData = 7
    }
}
