/*
 * Runs GusService against a local GUS server stub. The constructor points the static GusData
 * settings at the stub before any call, and Dispose stops the server after each test. RetrieveData
 * searches by NIP, REGON or KRS and then fetches each matching basic record in detail. It drops
 * records whose detail call fails and throws ResponseFailedException when the search itself fails.
 */
using Stubs.GusServer;
using zaltelin.SymfoniaGUS.Const;
using zaltelin.SymfoniaGUS.Exceptions;
using zaltelin.SymfoniaGUS.Services;

namespace SymfoniaGUS.Tests
{
    public class GusServiceTests : IDisposable
    {
        private readonly GusServer server = new GusServer();
        private readonly GusService service = new GusService(new HttpClientFactory(), new GusResponseMapper());

        public GusServiceTests()
        {
            // GusData holds these as static fields, so they apply to every GusService, and each
            // test sets them again for its own server.
            GusData.API_BASE_URL = server.BaseUrl;
            GusData.OCP_APIM_SUBSCRIPTION_KEY = "test-key";
        }

        public void Dispose() => server.Dispose();

        [Theory]
        [InlineData(SearchTypeEnum.NIP, "1234563218")]
        [InlineData(SearchTypeEnum.KRS, "0000123456")]
        public async Task Single_match_is_returned_with_its_details(SearchTypeEnum type, string value)
        {
            var business = Assert.Single(await service.RetrieveData(type, value));

            Assert.Equal("012345675", business.Regon);
            Assert.Equal("1234563218", business.NIP);
            Assert.Equal("12A", business.HouseNumber);
            Assert.Equal("02-001", business.PostalCode);
        }

        [Fact]
        public async Task Several_basic_records_are_each_fetched_in_detail()
        {
            var businesses = await service.RetrieveData(SearchTypeEnum.REGON, "123456785");

            // A REGON search with two basic records yields both, in order, each completed by its
            // own detail call. An absent email comes back as an empty string.
            Assert.Equal(new[] { "1", "2" }, businesses.Select(b => b.SilosID));
            Assert.Equal(new[] { "stolarz@nowak.example", "" }, businesses.Select(b => b.Email));
            Assert.Equal(new[] { "601000001", "601000002" }, businesses.Select(b => b.Phone));
        }

        [Theory]
        [InlineData(SearchTypeEnum.NIP, "NIP'ie", "nip")]
        [InlineData(SearchTypeEnum.REGON, "REGON'ie", "regon")]
        [InlineData(SearchTypeEnum.KRS, "KRS'ie", "krs")]
        public async Task Failed_search_throws_with_the_servers_message(SearchTypeEnum type, string label, string kind)
        {
            // The server finds nothing for "000". The message holds the search kind's label, the
            // value in brackets and the server's own text.
            var ex = await Assert.ThrowsAsync<ResponseFailedException>(() => service.RetrieveData(type, "000"));

            Assert.Equal($"Błąd podczas wyszukiwania kontrahenta w serwisie GUS po {label} [000]. Nie znaleziono podmiotu dla {kind} 000.", ex.Message);
        }

        [Fact]
        public async Task Record_whose_detail_call_fails_is_skipped()
        {
            // Of this search's records, only the one whose detail call succeeds is returned.
            var business = Assert.Single(await service.RetrieveData(SearchTypeEnum.REGON, "234567891"));

            Assert.Equal("1", business.SilosID);
            Assert.Equal("5551234561", business.NIP);
        }
    }
}
