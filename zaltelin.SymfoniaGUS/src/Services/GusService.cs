/*
 * Looks up businesses over HTTP by one identifier and returns their detailed records. RetrieveData
 * picks one of three search methods, and each sends a GET to the search route with its own route
 * segment, throwing ResponseFailedException on a non-success status. When a reply carries only a
 * list of basic entries, each entry triggers one more detail request through RetrieveDetailedData.
 * All replies then pass through the mapper, which keeps only detailed contractors. Every request
 * builds and disposes its own client from the factory.
 */
using zaltelin.SymfoniaGUS.Const;
using zaltelin.SymfoniaGUS.Exceptions;
using zaltelin.SymfoniaGUS.Interfaces;
using zaltelin.SymfoniaGUS.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace zaltelin.SymfoniaGUS.Services
{
    public class GusService : IGusService
    {
        /// <summary>
        /// Source of a new configured client for each request; the service disposes every client it
        /// gets.
        /// </summary>
        private readonly IHttpClientFactory httpClientFactory;
        /// <summary>
        /// Turns the gathered replies into the returned list. It must tolerate null replies,
        /// because failed detail lookups add null.
        /// </summary>
        private readonly IGusResponseMapper gusResponseMapper;

        public GusService(IHttpClientFactory httpClientFactory, IGusResponseMapper gusResponseMapper)
        {
            this.httpClientFactory = httpClientFactory;
            this.gusResponseMapper = gusResponseMapper;
        }

        /// <summary>
        /// Metoda służąca do pobrania informacji o kontrahencie zarejestrowanym w GUS.
        /// </summary>
        /// <param name="searchType">Rodzaj wyszukania</param>
        /// <param name="value">Wartość po jakiej chcesz wyszukiwać</param>
        public async Task<List<Business>> RetrieveData(SearchTypeEnum searchType, string value)
        {
            // Each enum member maps to one private search method; the three methods differ only in
            // the route segment and the error text.
            switch (searchType)
            {
                case SearchTypeEnum.NIP:
                    return await RetrieveDataByNip(value);
                case SearchTypeEnum.REGON:
                    return await RetrieveDataByRegon(value);
                case SearchTypeEnum.KRS:
                    return await RetrieveDataByKrs(value);
            }

            // Reached only for values outside the three named members, such as a cast integer, and
            // then the caller gets null rather than a list.
            return null;
        }

        /// <summary>
        /// Metoda służąca do pobrania informacji o kontrahencie po numer NIP.
        /// </summary>
        /// <param name="value">Wartość po jakiej chcesz wyszukiwać</param>
        private async Task<List<Business>> RetrieveDataByNip(string value)
        {
            var businessList = new List<Business>();
            var gusResponses = new List<GusResponse>();

            GusResponse gusResponse = null;

            // The client, request and response are disposed when the block ends, after the reply
            // body has been read.
            using (var httpClient = httpClientFactory.Build())
            using (var message = new HttpRequestMessage(HttpMethod.Get, string.Format(GusData.SEARCH_DATA_ENDPOINT, "nip", value)))
            using (var response = await httpClient.SendAsync(message))
            {
                // On failure the body text becomes the exception message, so the caller sees the
                // error the service sent back.
                if (!response.IsSuccessStatusCode)
                {
                    var error = await response.Content.ReadAsStringAsync();
                    throw new ResponseFailedException($"Błąd podczas wyszukiwania kontrahenta w serwisie GUS po NIP'ie [{value}].", error);
                }
                else
                {
                    var dataResponse = await response.Content.ReadAsStringAsync();
                    // Case-insensitive matching lets keys differ in letter case from the
                    // JsonPropertyName names.
                    gusResponse = JsonSerializer.Deserialize<GusResponse>(dataResponse, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    });

                    // A reply of type 1 with no detailed contractor but a non-empty basic list is
                    // a list of matches, and each match is fetched in detail, one after another.
                    // For two entries, two more requests follow and up to two businesses come
                    // back.
                    if (gusResponse.ResponseType == 1 && gusResponse.ContractorDetails == null && gusResponse.ContractorBasicInfo != null && gusResponse.ContractorBasicInfo.Count > 0)
                    {
                        foreach (var item in gusResponse.ContractorBasicInfo)
                        {
                            gusResponses.Add(await RetrieveDetailedData(item.Type, item.Regon, item.SilosID));
                        }
                    }
                    else
                    {
                        // Every other reply is kept as it is. If it has no detailed contractor,
                        // the mapper drops it and the result is empty.
                        gusResponses.Add(gusResponse);
                    }
                }
            };

            // Remap drops replies without a detailed contractor, so one list reply can yield fewer
            // businesses than it listed.
            return gusResponseMapper.Remap(gusResponses);
        }


        /// <summary>
        /// Metoda służąca do pobrania informacji o kontrahencie po numer regon.
        /// </summary>
        /// <param name="value">Wartość po jakiej chcesz wyszukiwać</param>
        private async Task<List<Business>> RetrieveDataByRegon(string value)
        {
            var businessList = new List<Business>();
            var gusResponses = new List<GusResponse>();

            GusResponse gusResponse = null;

            using (var httpClient = httpClientFactory.Build())
            using (var message = new HttpRequestMessage(HttpMethod.Get, string.Format(GusData.SEARCH_DATA_ENDPOINT, "regon", value)))
            using (var response = await httpClient.SendAsync(message))
            {
                if (!response.IsSuccessStatusCode)
                {
                    var error = await response.Content.ReadAsStringAsync();
                    throw new ResponseFailedException($"Błąd podczas wyszukiwania kontrahenta w serwisie GUS po REGON'ie [{value}].", error);
                }
                else
                {
                    var dataResponse = await response.Content.ReadAsStringAsync();
                    gusResponse = JsonSerializer.Deserialize<GusResponse>(dataResponse, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    });

                    if (gusResponse.ResponseType == 1 && gusResponse.ContractorDetails == null && gusResponse.ContractorBasicInfo != null && gusResponse.ContractorBasicInfo.Count > 0)
                    {
                        foreach (var item in gusResponse.ContractorBasicInfo)
                        {
                            gusResponses.Add(await RetrieveDetailedData(item.Type, item.Regon, item.SilosID));
                        }
                    }
                    else
                    {
                        gusResponses.Add(gusResponse);
                    }
                }
            };

            return gusResponseMapper.Remap(gusResponses);
        }

        /// <summary>
        /// Metoda służąca do pobrania informacji o kontrahencie po numer KRS.
        /// </summary>
        /// <param name="value">Wartość po jakiej chcesz wyszukiwać</param>
        private async Task<List<Business>> RetrieveDataByKrs(string value)
        {
            var businessList = new List<Business>();
            var gusResponses = new List<GusResponse>();

            GusResponse gusResponse = null;

            using (var httpClient = httpClientFactory.Build())
            using (var message = new HttpRequestMessage(HttpMethod.Get, string.Format(GusData.SEARCH_DATA_ENDPOINT, "krs", value)))
            using (var response = await httpClient.SendAsync(message))
            {
                if (!response.IsSuccessStatusCode)
                {
                    var error = await response.Content.ReadAsStringAsync();
                    throw new ResponseFailedException($"Błąd podczas wyszukiwania kontrahenta w serwisie GUS po KRS'ie [{value}].", error);
                }
                else
                {
                    var dataResponse = await response.Content.ReadAsStringAsync();
                    gusResponse = JsonSerializer.Deserialize<GusResponse>(dataResponse, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    });

                    // As in the other searches, a type-1 list reply triggers one detail request
                    // per basic entry.
                    if (gusResponse.ResponseType == 1 && gusResponse.ContractorDetails == null && gusResponse.ContractorBasicInfo != null && gusResponse.ContractorBasicInfo.Count > 0)
                    {
                        foreach (var item in gusResponse.ContractorBasicInfo)
                        {
                            gusResponses.Add(await RetrieveDetailedData(item.Type, item.Regon, item.SilosID));
                        }
                    }
                    else
                    {
                        gusResponses.Add(gusResponse);
                    }
                }
            };

            return gusResponseMapper.Remap(gusResponses);
        }

        /// <summary>
        /// Metoda służąca do pobierania szczegółowych informacji o firmie.
        /// </summary>
        /// <param name="type">Parametr typu</param>
        /// <param name="searchTypeValue">Wartość po jakiej szukamy</param>
        /// <param name="silosId">ID silosu</param>
        private async Task<GusResponse> RetrieveDetailedData(string type, string searchTypeValue, string silosId)
        {
            // Stays null unless the detail request succeeds. Unlike the searches, a failed status
            // throws nothing, and null is returned for the mapper to skip.
            GusResponse gusResponse = null;

            using (var httpClient = httpClientFactory.Build())
            using (var message = new HttpRequestMessage(HttpMethod.Get, string.Format(GusData.SEARCH_DETAIL_DATA_ENDPOINT, type, searchTypeValue, silosId)))
            using (var response = await httpClient.SendAsync(message))
            {
                if (response.IsSuccessStatusCode)
                {
                    var dataResponse = await response.Content.ReadAsStringAsync();
                    gusResponse = JsonSerializer.Deserialize<GusResponse>(dataResponse, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    });
                }
            };

            return gusResponse;
        }
    }
}
