/*
 * Contract for creating a configured HttpClient; callers own and dispose each one.
 */
using System.Net.Http;

namespace zaltelin.SymfoniaGUS.Services
{
    public interface IHttpClientFactory
    {
        HttpClient Build();
    }
}
