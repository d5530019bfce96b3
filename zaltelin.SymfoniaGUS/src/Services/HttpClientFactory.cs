/*
 * Builds a fresh HttpClient on each call, preset with JSON accept headers, the base address and
 * the subscription key header from GusData.
 */
using zaltelin.SymfoniaGUS.Const;
using System;
using System.Net.Http;

namespace zaltelin.SymfoniaGUS.Services
{
    public class HttpClientFactory : IHttpClientFactory
    {
        public HttpClient Build()
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Add("accept", "application/json");
            httpClient.DefaultRequestHeaders.Add("accept-encoding", "UTF-8");
            // Relative request paths from GusService resolve against this base address.
            httpClient.BaseAddress = new Uri(GusData.API_BASE_URL);

            httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", GusData.OCP_APIM_SUBSCRIPTION_KEY);

            return httpClient;
        }
    }
}
