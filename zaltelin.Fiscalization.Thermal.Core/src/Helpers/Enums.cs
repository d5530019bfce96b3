using System.ComponentModel;

namespace zaltelin.Fiscalization.Thermal.Core.Helpers;

/// <summary>
/// Lista typów błędów zwracanych przez drukarkę fiskalną
/// </summary>
public enum ErrorEnum
{
    /// <summary>
    /// Brak
    /// </summary>
    [Description("Brak")]
    error0 = 0,

    /// <summary>
    /// Nie zainicjalizowany zegar RTC
    /// </summary>
    [Description("Nie zainicjalizowany zegar RTC")]
    error1 = 1,

    /// <summary>
    /// Błąd bajtu kontrolnego
    /// </summary>
    [Description("Błąd bajtu kontrolnego")]
    error2 = 2,

    /// <summary>
    /// Zła ilość parametrów
    /// </summary>
    [Description("Zła ilość parametrów")]
    error3 = 3,

    /// <summary>
    /// Błąd danych
    /// </summary>
    [Description("Błąd danych")]
    error4 = 4,

    /// <summary>
    /// Błąd wykonania (zapisu) do zegara RTC lub błąd odczytu zegara RTC
    /// </summary>
    [Description("Błąd wykonania (zapisu) do zegara RTC lub błąd odczytu zegara RTC")]
    error5 = 5,

    /// <summary>
    /// Błąd odczytu totalizerów, błąd operacji z pamięcią fiskalną
    /// </summary>
    [Description("Błąd odczytu totalizerów, błąd operacji z pamięcią fiskalną")]
    error6 = 6,

    /// <summary>
    /// Data wcześniejsza od daty ostatniego zapisu w pamięci fiskalnej (wykonanie raportu dobowego lub programowanie stawek PTU niemożliwe !)
    /// </summary>
    [Description("Data wcześniejsza od daty ostatniego zapisu w pamięci fiskalnej (wykonanie raportu dobowego lub programowanie stawek PTU niemożliwe !)")]
    error7 = 7,

    /// <summary>
    /// Błąd operacji - niezerowe totalizery !
    /// </summary>
    [Description("Błąd operacji - niezerowe totalizery !")]
    error8 = 8,

    /// <summary>
    /// Błąd operacji I/O
    /// </summary>
    [Description("Błąd operacji I/O")]
    error9 = 9,

    /// <summary>
    /// Błąd programowania stawek PTU (zła liczba stawek, lub niepoprawne wartości stawek)
    /// </summary>
    [Description("Błąd programowania stawek PTU (zła liczba stawek, lub niepoprawne wartości stawek)")]
    error11 = 11,

    /// <summary>
    /// Błędny nagłówek, zbyt długi lub pusty
    /// </summary>
    [Description("Błędny nagłówek, zbyt długi lub pusty")]
    error12 = 12,

    /// <summary>
    /// Próba fiskalizacji urządzenia w trybie fiskalnym
    /// </summary>
    [Description("Próba fiskalizacji urządzenia w trybie fiskalnym")]
    error13 = 13,

    /// <summary>
    /// Błędna nazwa
    /// </summary>
    [Description("Błędna nazwa")]
    error16 = 16,

    /// <summary>
    /// Błędne oznaczenie ilości
    /// </summary>
    [Description("Błędne oznaczenie ilości")]
    error17 = 17,

    /// <summary>
    /// Błędne oznaczenie stawki PTU, próba sprzedaży w stawce nieaktywnej lub próba sprzedaży towaru zablokowanego
    /// </summary>
    [Description("Błędne oznaczenie stawki PTU, próba sprzedaży w stawce nieaktywnej lub próba sprzedaży towaru zablokowanego")]
    error18 = 18,

    /// <summary>
    /// Błąd wartości CENA
    /// </summary>
    [Description("Błąd wartości CENA")]
    error19 = 19,

    /// <summary>
    /// Błąd wartości BRUTTO lub RABAT
    /// </summary>
    [Description("Błąd wartości BRUTTO lub RABAT")]
    error20 = 20,

    /// <summary>
    /// Sekwencja odebrana przez drukarkę przy wyłączonym trybie transakcji
    /// </summary>
    [Description("Sekwencja odebrana przez drukarkę przy wyłączonym trybie transakcji")]
    error21 = 21,

    /// <summary>
    /// Błąd operacji STORNO
    /// </summary>
    [Description("Błąd operacji STORNO")]
    error22 = 22,

    /// <summary>
    /// Zakończenie transakcji bez sprzedaży
    /// </summary>
    [Description("Zakończenie transakcji bez sprzedaży")]
    error23 = 23,

    /// <summary>
    /// Błędny kod terminala/kasjera lub błędna treść dodatkowych linii
    /// </summary>
    [Description("Błędny kod terminala/kasjera lub błędna treść dodatkowych linii")]
    error25 = 25,

    /// <summary>
    /// Błąd kwoty! 'WPŁATA' lub kwota 'PRZYJĘCIE' przesłana w LBTRXEND nie jest zgodna z sumą wartości otrzymanych w sekwencjach LBDSPDEP lub błąd pola kwota_PLN w obsłudze form płatności
    /// </summary>
    [Description("Błąd kwoty! 'WPŁATA' lub kwota 'PRZYJĘCIE' przesłana w LBTRXEND nie jest zgodna z sumą wartości otrzymanych w sekwencjach LBDSPDEP lub błąd pola kwota_PLN w obsłudze form płatności")]
    error26 = 26,

    /// <summary>
    /// Błędna suma całkowita TOTAL lub błędna kwota RABAT
    /// </summary>
    [Description("Błędna suma całkowita TOTAL lub błędna kwota RABAT")]
    error27 = 27,

    /// <summary>
    /// Przepełnienie totalizera
    /// </summary>
    [Description("Przepełnienie totalizera")]
    error28 = 28,

    /// <summary>
    /// Żądanie zakończenia trybu transakcji, w momencie kiedy nie został on jeszcze włączony
    /// </summary>
    [Description("Żądanie zakończenia trybu transakcji, w momencie kiedy nie został on jeszcze włączony")]
    error29 = 29,

    /// <summary>
    /// Błąd kwoty WPŁATA
    /// </summary>
    [Description("Błąd kwoty WPŁATA")]
    error30 = 30,

    /// <summary>
    /// Nadmiar dodawania - przekroczenie zakresu gotówki w kasie
    /// </summary>
    [Description("Nadmiar dodawania - przekroczenie zakresu gotówki w kasie")]
    error31 = 31,

    /// <summary>
    /// Wartość po odjęciu staje się ujemna (przyjmuje się wówczas stan zerowy kasy!)
    /// </summary>
    [Description("Wartość po odjęciu staje się ujemna (przyjmuje się wówczas stan zerowy kasy!)")]
    error32 = 32,

    /// <summary>
    /// Błąd napisu <zmiana> lub <kasjer> lub <numer> lub <kaucja>
    /// </summary>
    [Description("Błąd napisu <zmiana> lub <kasjer> lub <numer> lub <kaucja>")]
    error33 = 33,

    /// <summary>
    /// Błąd jednej z kwot lub pozostałych napisów
    /// </summary>
    [Description("Błąd jednej z kwot lub pozostałych napisów")]
    error34 = 34,

    /// <summary>
    /// Zerowy stan totalizerów
    /// </summary>
    [Description("Zerowy stan totalizerów")]
    error35 = 35,

    /// <summary>
    /// Już istnieje zapis o tej dacie
    /// </summary>
    [Description("Już istnieje zapis o tej dacie")]
    error36 = 36,

    /// <summary>
    /// Operacja przerwana z klawiatury
    /// </summary>
    [Description("Operacja przerwana z klawiatury")]
    error37 = 37,

    /// <summary>
    /// Błąd nazwy
    /// </summary>
    [Description("Błąd nazwy")]
    error38 = 38,

    /// <summary>
    /// Błąd oznaczenia PTU
    /// </summary>
    [Description("Błąd oznaczenia PTU")]
    error39 = 39,

    /// <summary>
    /// Brak nagłówka w pamięci RAM
    /// </summary>
    [Description("Brak nagłówka w pamięci RAM")]
    error40 = 40,

    /// <summary>
    /// Błąd napisu <numer_kasy>
    /// </summary>
    [Description("Błąd napisu <numer_kasy>")]
    error41 = 41,

    /// <summary>
    /// Błąd napisu <numer_kasjera>
    /// </summary>
    [Description("Błąd napisu <numer_kasjera>")]
    error42 = 42,

    /// <summary>
    /// Błąd napisu <numer_par>
    /// </summary>
    [Description("Błąd napisu <numer_par>")]
    error43 = 43,

    /// <summary>
    /// Błąd napisu <kontrahent>
    /// </summary>
    [Description("Błąd napisu <kontrahent>")]
    error44 = 44,

    /// <summary>
    /// Błąd napisu <terminal>
    /// </summary>
    [Description("Błąd napisu <terminal>")]
    error45 = 45,

    /// <summary>
    /// Błąd napisu <nazwa_karty>
    /// </summary>
    [Description("Błąd napisu <nazwa_karty>")]
    error46 = 46,

    /// <summary>
    /// Błąd napisu <numer_karty>
    /// </summary>
    [Description("Błąd napisu <numer_karty>")]
    error47 = 47,

    /// <summary>
    /// Błąd napisu <data_m>
    /// </summary>
    [Description("Błąd napisu <data_m>")]
    error48 = 48,

    /// <summary>
    /// Błąd napisu <data_r>
    /// </summary>
    [Description("Błąd napisu <data_r>")]
    error49 = 49,

    /// <summary>
    /// Błąd napisu <kod_autoryz>
    /// </summary>
    [Description("Błąd napisu <kod_autoryz>")]
    error50 = 50,

    /// <summary>
    /// Błąd wartości <kwota>
    /// </summary>
    [Description("Błąd wartości <kwota>")]
    error51 = 51,

    /// <summary>
    /// Przekroczona liczba programowania kodów autoryzacyjnych przez RS lub niedozwolony rozkaz w bieżącym stanie urządzenia
    /// </summary>
    [Description("Przekroczona liczba programowania kodów autoryzacyjnych przez RS lub niedozwolony rozkaz w bieżącym stanie urządzenia")]
    error82 = 82,

    /// <summary>
    /// Zła wartość kaucji przesłanej w $z
    /// </summary>
    [Description("Zła wartość kaucji przesłanej w $z")]
    error83 = 83,

    /// <summary>
    /// Przekroczona liczba wysłanych napisów na wyświetlacz
    /// </summary>
    [Description("Przekroczona liczba wysłanych napisów na wyświetlacz")]
    error84 = 84,

    /// <summary>
    /// Operacja tylko z kaucjami - nie można wysłać towarów
    /// </summary>
    [Description("Operacja tylko z kaucjami - nie można wysłać towarów")]
    error90 = 90,

    /// <summary>
    /// Była wysłana forma płatności - nie można wysłać towarów lub błąd w zakończeniu transakcji związany z formami płatności
    /// </summary>
    [Description("Była wysłana forma płatności - nie można wysłać towarów lub błąd w zakończeniu transakcji związany z formami płatności")]
    error91 = 91,

    /// <summary>
    /// Przepełnienie bazy towarowej
    /// </summary>
    [Description("Przepełnienie bazy towarowej")]
    error92 = 92,

    /// <summary>
    /// Błąd anulowania formy płatności
    /// </summary>
    [Description("Błąd anulowania formy płatności")]
    error93 = 93,

    /// <summary>
    /// Przekroczenie maksymalnej kwoty sprzedaży
    /// </summary>
    [Description("Przekroczenie maksymalnej kwoty sprzedaży")]
    error94 = 94,

    /// <summary>
    /// Próba ponownego rozpoczęcia transakcji (drukarka jest już w trybie transakcji)
    /// </summary>
    [Description("Próba ponownego rozpoczęcia transakcji (drukarka jest już w trybie transakcji)")]
    error95 = 95,

    /// <summary>
    /// Przekroczony limit czasu na wydruk paragonu (20 minut)
    /// </summary>
    [Description("Przekroczony limit czasu na wydruk paragonu (20 minut)")]
    error96 = 96,

    /// <summary>
    /// Blokada sprzedaży z powodu słabego akumulatora
    /// </summary>
    [Description("Blokada sprzedaży z powodu słabego akumulatora")]
    error97 = 97,

    /// <summary>
    /// Blokada sprzedaży z powodu założonej zwory serwisowej
    /// </summary>
    [Description("Blokada sprzedaży z powodu założonej zwory serwisowej")]
    error98 = 98,

    /// <summary>
    /// Nierozpoznana komenda
    /// </summary>
    [Description("Nierozpoznana komenda")]
    error255 = 255,

}


/// <summary>
/// Lista formy płatności
/// </summary>
public enum PaymentFormEnum
{
    /// <summary>
    /// gotówka
    /// </summary>
    [Description("gotówka")]
    cash = 0,

    /// <summary>
    /// karta
    /// </summary>
    [Description("karta")]
    card = 1,

    /// <summary>
    /// czek
    /// </summary>
    [Description("czek")]
    check = 2,

    /// <summary>
    /// bon
    /// </summary>
    [Description("bon")]
    giftCard = 3,

    /// <summary>
    /// inna
    /// </summary>
    [Description("inna")]
    other = 4,

    /// <summary>
    /// kredyt
    /// </summary>
    [Description("kredyt")]
    credit = 5,

    /// <summary>
    /// konto klienta
    /// </summary>
    [Description("konto klienta")]
    account = 6,

    /// <summary>
    /// voucher
    /// </summary>
    [Description("voucher")]
    voucher = 7,

    /// <summary>
    /// waluta
    /// </summary>
    [Description("waluta")]
    currency = 8,
}
