using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using Newtonsoft.Json;

namespace MobileHandel.Core.Repositories
{
    /// <summary>
    /// Base of the web API's repositories: a call goes to api/{controller}/{member} at the address
    /// in the preferences, the controller being the repository's name without "Repository" and the
    /// member the calling method's name without "Async". The arguments go in the query, a document
    /// as the JSON body, and the session the user opened in the SessionGuid header.
    /// </summary>
    public abstract class WebApiRepository
    {
        private readonly IHttpResponseService httpResponseService;

        protected WebApiRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService)
        {
            this.httpResponseService = httpResponseService;
            PreferencesService = preferencesService;
        }

        protected IPreferencesService PreferencesService { get; }

        protected ResponseResult<T> Get<T>(object query = null, [CallerMemberName] string member = null)
            => httpResponseService.Send<T>(Request(HttpMethod.Get, member, query, null));

        protected ResponseResult<T> Post<T>(object body, object query = null, [CallerMemberName] string member = null)
            => httpResponseService.Send<T>(Request(HttpMethod.Post, member, query, body));

        protected Task<ResponseResult<T>> GetAsync<T>(object query = null, [CallerMemberName] string member = null)
            => httpResponseService.SendAsync<T>(Request(HttpMethod.Get, member, query, null));

        protected Task<ResponseResult<T>> PostAsync<T>(object body, object query = null, [CallerMemberName] string member = null)
            => httpResponseService.SendAsync<T>(Request(HttpMethod.Post, member, query, body));

        private HttpRequestMessage Request(HttpMethod method, string member, object query, object body)
        {
            var controller = GetType().Name.Replace("Repository", "");
            var action = member.EndsWith("Async") ? member[..^"Async".Length] : member;
            var arguments = query?.GetType().GetProperties().Where(p => p.GetValue(query) != null)
                .Select(p => $"{p.Name}={Uri.EscapeDataString(p.GetValue(query) is DateTime date ? date.ToString("o") : Convert.ToString(p.GetValue(query), CultureInfo.InvariantCulture))}").ToList();
            var request = new HttpRequestMessage(method, $"{PreferencesService.WebServiceUrl?.TrimEnd('/')}/api/{controller}/{action}{(arguments?.Count > 0 ? "?" + string.Join("&", arguments) : "")}");
            if (!string.IsNullOrEmpty(PreferencesService.SessionGuid))
                request.Headers.Add("SessionGuid", PreferencesService.SessionGuid);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return request;
        }
    }
}
