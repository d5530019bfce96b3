/*
 * Holds the shared settings that HttpClientFactory and GusService read to build requests, plus the
 * enum that selects which search route to call.
 */
namespace zaltelin.SymfoniaGUS.Const
{
    public static class GusData
    {
        public static string OCP_APIM_SUBSCRIPTION_KEY = "YOUR_SUBSCRIPTION_KEY";
        public static string API_BASE_URL = $"https://extapi.example/";
        public static string SEARCH_DATA_ENDPOINT = "gus/searchData/{0}/{1}/";
        public static string SEARCH_DETAIL_DATA_ENDPOINT = "gus/searchData/{0}/{1}/{2}/";
    }

    public enum SearchTypeEnum
    { 
        NIP,
        REGON,
        KRS
    }
}
