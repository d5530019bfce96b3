using System.ComponentModel;

namespace zaltelin.Fiscalization.NovitusOnline.Enums
{
	public enum NovitusError
	{
		/// <summary>
		/// Nie zainicjowany zegar RTC
		/// </summary>
		[Description("Nie zainicjowany zegar RTC")]
		ERR1 = 1,
		/// <summary>
		/// Nieprawidłowy bajt kontrolny
		/// </summary>
		[Description("Nieprawidłowy bajt kontrolny")]
		ERR2 = 2,
		/// <summary>
		/// Nieprawidłowa ilość parametrów
		/// </summary>
		[Description("Nieprawidłowa ilość parametrów")]
		ERR3 = 3,
		/// <summary>
		/// Nieprawidłowy parametr
		/// </summary>
		[Description("Nieprawidłowy parametr")]
		ERR4 = 4,
		/// <summary>
		/// Błąd operacji z zegarem RTC
		/// </summary>
		[Description("Błąd operacji z zegarem RTC")]
		ERR5 = 5,
		/// <summary>
		/// Błąd operacji z modułem fiskalnym
		/// </summary>
		[Description("Błąd operacji z modułem fiskalnym")]
		ERR6 = 6,
		/// <summary>
		/// Nieprawidłowa data
		/// </summary>
		[Description("Nieprawidłowa data")]
		ERR7 = 7,
		/// <summary>
		/// Błąd operacji – niezerowe totalizery
		/// </summary>
		[Description("Błąd operacji – niezerowe totalizery")]
		ERR8 = 8,
		/// <summary>
		/// Błąd operacji wejścia/wyjścia
		/// </summary>
		[Description("Błąd operacji wejścia/wyjścia")]
		ERR9 = 9,
		/// <summary>
		/// Nieprawidłowa ilość stawek PTU
		/// </summary>
		[Description("Nieprawidłowa ilość stawek PTU")]
		ERR11 = 11,
		/// <summary>
		/// Nieprawidłowy nagłówek
		/// </summary>
		[Description("Nieprawidłowy nagłówek")]
		ERR12 = 12,
		/// <summary>
		/// Nie można refiskalizować urządzenia
		/// </summary>
		[Description("Nie można refiskalizować urządzenia")]
		ERR13 = 13,
		/// <summary>
		/// Nieprawidłowe linie dodatkowe
		/// </summary>
		[Description("Nieprawidłowe linie dodatkowe")]
		ERR15 = 15,
		/// <summary>
		/// Nieprawidłowa nazwa towaru
		/// </summary>
		[Description("Nieprawidłowa nazwa towaru")]
		ERR16 = 16,
		/// <summary>
		/// Nieprawidłowa ilość
		/// </summary>
		[Description("Nieprawidłowa ilość")]
		ERR17 = 17,
		/// <summary>
		/// Nieprawidłowa stawka PTU towaru
		/// </summary>
		[Description("Nieprawidłowa stawka PTU towaru")]
		ERR18 = 18,
		/// <summary>
		/// Nieprawidłowa cena towaru
		/// </summary>
		[Description("Nieprawidłowa cena towaru")]
		ERR19 = 19,
		/// <summary>
		/// Nieprawidłowa wartość towaru
		/// </summary>
		[Description("Nieprawidłowa wartość towaru")]
		ERR20 = 20,
		/// <summary>
		/// Paragon nie został rozpoczęty
		/// </summary>
		[Description("Paragon nie został rozpoczęty")]
		ERR21 = 21,
		/// <summary>
		/// Błąd operacji storno
		/// </summary>
		[Description("Błąd operacji storno")]
		ERR22 = 22,
		/// <summary>
		/// Nieprawidłowa ilość linii paragonu
		/// </summary>
		[Description("Nieprawidłowa ilość linii paragonu")]
		ERR23 = 23,
		/// <summary>
		/// Nieprawidłowy tekst lub nazwa kasjera
		/// </summary>
		[Description("Nieprawidłowy tekst lub nazwa kasjera")]
		ERR25 = 25,
		/// <summary>
		/// Nieprawidłowa wartość płatności
		/// </summary>
		[Description("Nieprawidłowa wartość płatności")]
		ERR26 = 26,
		/// <summary>
		/// Nieprawidłowa wartość całkowita
		/// </summary>
		[Description("Nieprawidłowa wartość całkowita")]
		ERR27 = 27,
		/// <summary>
		/// Przepełnienie totalizera sprzedaży
		/// </summary>
		[Description("Przepełnienie totalizera sprzedaży")]
		ERR28 = 28,
		/// <summary>
		/// Nieprawidłowa wartość płatności 2
		/// </summary>
		[Description("Nieprawidłowa wartość płatności 2")]
		ERR30 = 30,
		/// <summary>
		/// Ujemny stan kasy został zastąpiony zerowym
		/// </summary>
		[Description("Ujemny stan kasy został zastąpiony zerowym")]
		ERR32 = 32,
		/// <summary>
		/// Nieprawidłowa wartość lub tekst
		/// </summary>
		[Description("Nieprawidłowa wartość lub tekst")]
		ERR34 = 34,
		/// <summary>
		/// Zerowe totalizery sprzedaży
		/// </summary>
		[Description("Zerowe totalizery sprzedaży")]
		ERR35 = 35,
		/// <summary>
		/// Nieprawidłowy nazwa
		/// </summary>
		[Description("Nieprawidłowy nazwa")]
		ERR38 = 38,
		/// <summary>
		/// Nie zaprogramowany nagłówek
		/// </summary>
		[Description("Nie zaprogramowany nagłówek")]
		ERR40 = 40,
		/// <summary>
		/// Nieprawidłowa kwota
		/// </summary>
		[Description("Nieprawidłowa kwota")]
		ERR51 = 51,
		/// <summary>
		/// **Niepusta tablica wycen
		/// </summary>
		[Description("**Niepusta tablica wycen")]
		ERR52 = 52,
		/// <summary>
		/// **Wartość niezgodna z wyceną
		/// </summary>
		[Description("**Wartość niezgodna z wyceną")]
		ERR53 = 53,
		/// <summary>
		/// **Brak wyceny leku
		/// </summary>
		[Description("**Brak wyceny leku")]
		ERR54 = 54,
		/// <summary>
		/// **Błąd kwoty OPŁATA
		/// </summary>
		[Description("**Błąd kwoty OPŁATA")]
		ERR56 = 56,
		/// <summary>
		/// **Przepełnienie tablicy wycen
		/// </summary>
		[Description("**Przepełnienie tablicy wycen")]
		ERR57 = 57,
		/// <summary>
		/// Paragon offline pełny
		/// </summary>
		[Description("Paragon offline pełny")]
		ERR58 = 58,
		/// <summary>
		/// Niedozwolony rozkaz
		/// </summary>
		[Description("Niedozwolony rozkaz")]
		ERR82 = 82,
		/// <summary>
		/// Zła wartość kaucji
		/// </summary>
		[Description("Zła wartość kaucji")]
		ERR83 = 83,
		/// <summary>
		/// Przekroczona liczba wysłanych napisów
		/// </summary>
		[Description("Przekroczona liczba wysłanych napisów")]
		ERR84 = 84,
		/// <summary>
		/// Niedozwolony rozkaz
		/// </summary>
		[Description("Niedozwolony rozkaz")]
		ERR99 = 99,
		/// <summary>
		/// Zły typ paragonu
		/// </summary>
		[Description("Zły typ paragonu")]
		ERR500 = 500,
		/// <summary>
		/// Nieznana ulga
		/// </summary>
		[Description("Nieznana ulga")]
		ERR502 = 502,
		/// <summary>
		/// Rabat zabroniony
		/// </summary>
		[Description("Rabat zabroniony")]
		ERR503 = 503,
		/// <summary>
		/// Błąd inicjalizacji
		/// </summary>
		[Description("Błąd inicjalizacji")]
		ERR1000 = 1000,
		/// <summary>
		/// Paragon jest już rozpoczęty
		/// </summary>
		[Description("Paragon jest już rozpoczęty")]
		ERR1002 = 1002,
		/// <summary>
		/// Brak identyfikatora stawki PTU
		/// </summary>
		[Description("Brak identyfikatora stawki PTU")]
		ERR1003 = 1003,
		/// <summary>
		/// Nieprawidłowy rabat
		/// </summary>
		[Description("Nieprawidłowy rabat")]
		ERR1004 = 1004,
		/// <summary>
		/// Nieprawidłowe dane
		/// </summary>
		[Description("Nieprawidłowe dane")]
		ERR1005 = 1005,
		/// <summary>
		/// Drukarka nie jest w trybie fiskalnym
		/// </summary>
		[Description("Drukarka nie jest w trybie fiskalnym")]
		ERR1006 = 1006,
		/// <summary>
		/// Nie zaprogramowane stawki PTU
		/// </summary>
		[Description("Nie zaprogramowane stawki PTU")]
		ERR1007 = 1007,
		/// <summary>
		/// Pamięć fiskalna pełna
		/// </summary>
		[Description("Pamięć fiskalna pełna")]
		ERR1008 = 1008,
		/// <summary>
		/// Nieprawidłowa suma kontrolna pamięci RAM
		/// </summary>
		[Description("Nieprawidłowa suma kontrolna pamięci RAM")]
		ERR1009 = 1009,
		/// <summary>
		/// Nieprawidłowa suma kontrolna bazy danych
		/// </summary>
		[Description("Nieprawidłowa suma kontrolna bazy danych")]
		ERR1010 = 1010,
		/// <summary>
		/// Nieprawidłowa suma kontrolna nagłówka
		/// </summary>
		[Description("Nieprawidłowa suma kontrolna nagłówka")]
		ERR1011 = 1011,
		/// <summary>
		/// Nieprawidłowa suma kontrolna nazwy kasjera
		/// </summary>
		[Description("Nieprawidłowa suma kontrolna nazwy kasjera")]
		ERR1012 = 1012,
		/// <summary>
		/// Nieprawidłowa suma kontrolna numeru kasy
		/// </summary>
		[Description("Nieprawidłowa suma kontrolna numeru kasy")]
		ERR1013 = 1013,
		/// <summary>
		/// Nie powiodło się uaktualnienie danych
		/// </summary>
		[Description("Nie powiodło się uaktualnienie danych")]
		ERR1014 = 1014,
		/// <summary>
		/// Nie zaprogramowany numer unikatowy
		/// </summary>
		[Description("Nie zaprogramowany numer unikatowy")]
		ERR1015 = 1015,
		/// <summary>
		/// Brak pamięci fiskalnej
		/// </summary>
		[Description("Brak pamięci fiskalnej")]
		ERR1016 = 1016,
		/// <summary>
		/// Brak mechanizmu drukującego
		/// </summary>
		[Description("Brak mechanizmu drukującego")]
		ERR1017 = 1017,
		/// <summary>
		/// Brak wyświetlacza
		/// </summary>
		[Description("Brak wyświetlacza")]
		ERR1018 = 1018,
		/// <summary>
		/// Pamięć fiskalna została wymieniona
		/// </summary>
		[Description("Pamięć fiskalna została wymieniona")]
		ERR1019 = 1019,
		/// <summary>
		/// Urządzenie jest w trybie tylko do odczytu
		/// </summary>
		[Description("Urządzenie jest w trybie tylko do odczytu")]
		ERR1021 = 1021,
		/// <summary>
		/// Nierozpoznany rozkaz
		/// </summary>
		[Description("Nierozpoznany rozkaz")]
		ERR1022 = 1022,
		/// <summary>
		/// Nieprawidłowy rozkaz
		/// </summary>
		[Description("Nieprawidłowy rozkaz")]
		ERR1023 = 1023,
		/// <summary>
		/// Nieprawidłowy zakres raportu
		/// </summary>
		[Description("Nieprawidłowy zakres raportu")]
		ERR1024 = 1024,
		/// <summary>
		/// Brak danych raportu w podanym zakresie
		/// </summary>
		[Description("Brak danych raportu w podanym zakresie")]
		ERR1025 = 1025,
		/// <summary>
		/// Przepełnienie bufora transmisji
		/// </summary>
		[Description("Przepełnienie bufora transmisji")]
		ERR1026 = 1026,
		/// <summary>
		/// Niezakończony tryb fiskalny
		/// </summary>
		[Description("Niezakończony tryb fiskalny")]
		ERR1027 = 1027,
		/// <summary>
		/// Uszkodzenie pamięci fiskalnej
		/// </summary>
		[Description("Uszkodzenie pamięci fiskalnej")]
		ERR1028 = 1028,
		/// <summary>
		/// Przekroczony limit ograniczeń pamięci fiskalnej
		/// </summary>
		[Description("Przekroczony limit ograniczeń pamięci fiskalnej")]
		ERR1029 = 1029,
		/// <summary>
		/// Uszkodzona mapa pamięci fiskalnej
		/// </summary>
		[Description("Uszkodzona mapa pamięci fiskalnej")]
		ERR1030 = 1030,
		/// <summary>
		/// Rozkaz wysłany w niewłaściwym trybie
		/// </summary>
		[Description("Rozkaz wysłany w niewłaściwym trybie")]
		ERR1031 = 1031,
		/// <summary>
		/// Nieprawidłowy wskaźnik ramki
		/// </summary>
		[Description("Nieprawidłowy wskaźnik ramki")]
		ERR1032 = 1032,
		/// <summary>
		/// *Pamięć fiskalna jest zajęta
		/// </summary>
		[Description("*Pamięć fiskalna jest zajęta")]
		ERR1033 = 1033,
		/// <summary>
		/// Drukarka fiskalna jest zajęta
		/// </summary>
		[Description("Drukarka fiskalna jest zajęta")]
		ERR1034 = 1034,
		/// <summary>
		/// Brak papieru
		/// </summary>
		[Description("Brak papieru")]
		ERR1037 = 1037,
		/// <summary>
		/// Brak danych
		/// </summary>
		[Description("Brak danych")]
		ERR1046 = 1046,
		/// <summary>
		/// Brak dostępu
		/// </summary>
		[Description("Brak dostępu")]
		ERR1054 = 1054,
		/// <summary>
		/// Błąd graficznego nagłówka wydruku
		/// </summary>
		[Description("Błąd graficznego nagłówka wydruku")]
		ERR1070 = 1070,
		/// <summary>
		/// Błąd grafik wydruku
		/// </summary>
		[Description("Błąd grafik wydruku")]
		ERR1073 = 1073,
		/// <summary>
		/// Nieprawidłowa grafika
		/// </summary>
		[Description("Nieprawidłowa grafika")]
		ERR1075 = 1075,
		/// <summary>
		/// Grafika już zaprogramowana
		/// </summary>
		[Description("Grafika już zaprogramowana")]
		ERR1076 = 1076,
		/// <summary>
		/// Błąd transakcji SQL
		/// </summary>
		[Description("Błąd transakcji SQL")]
		ERR1078 = 1078,
		/// <summary>
		/// Pamięć na reklamy pełna
		/// </summary>
		[Description("Pamięć na reklamy pełna")]
		ERR1079 = 1079,
		/// <summary>
		/// Reklama w użyciu
		/// </summary>
		[Description("Reklama w użyciu")]
		ERR1083 = 1083,
		/// <summary>
		/// Niezgodność daty/czasu z ostatnim zapisem w PF
		/// </summary>
		[Description("Niezgodność daty/czasu z ostatnim zapisem w PF")]
		ERR1085 = 1085,
		/// <summary>
		/// Błąd obsługi wydruku
		/// </summary>
		[Description("Błąd obsługi wydruku")]
		ERR1086 = 1086,
		/// <summary>
		/// Brak pamięci chronionej
		/// </summary>
		[Description("Brak pamięci chronionej")]
		ERR1088 = 1088,
		/// <summary>
		/// Błąd pamięci chronionej
		/// </summary>
		[Description("Błąd pamięci chronionej")]
		ERR1089 = 1089,
		/// <summary>
		/// Brak miejsca w pliku wymiany
		/// </summary>
		[Description("Brak miejsca w pliku wymiany")]
		ERR1090 = 1090,
		/// <summary>
		/// Błąd bazy spisu treści
		/// </summary>
		[Description("Błąd bazy spisu treści")]
		ERR1091 = 1091,
		/// <summary>
		/// Brak pozycji na paragonie
		/// </summary>
		[Description("Brak pozycji na paragonie")]
		ERR1092 = 1092,
		/// <summary>
		/// Błąd stanu statusu procesów
		/// </summary>
		[Description("Błąd stanu statusu procesów")]
		ERR1093 = 1093,
		/// <summary>
		/// Błąd konfiguracji harmonogramów
		/// </summary>
		[Description("Błąd konfiguracji harmonogramów")]
		ERR1094 = 1094,
		/// <summary>
		/// Błąd fiskalizacji
		/// </summary>
		[Description("Błąd fiskalizacji")]
		ERR1095 = 1095,
		/// <summary>
		/// Błąd połączenia z TPM
		/// </summary>
		[Description("Błąd połączenia z TPM")]
		ERR1096 = 1096,
		/// <summary>
		/// Błąd serwera DNS
		/// </summary>
		[Description("Błąd serwera DNS")]
		ERR1097 = 1097,
		/// <summary>
		/// Brak/błędny numer NIP nabywcy
		/// </summary>
		[Description("Brak/błędny numer NIP nabywcy")]
		ERR1098 = 1098,
		/// <summary>
		/// Błąd zapisu pamięci chronionej
		/// </summary>
		[Description("Błąd zapisu pamięci chronionej")]
		ERR1099 = 1099,
		/// <summary>
		/// Blokada sprzedaży
		/// </summary>
		[Description("Blokada sprzedaży")]
		ERR1100 = 1100,
		/// <summary>
		/// Brak danych nabywcy
		/// </summary>
		[Description("Brak danych nabywcy")]
		ERR1101 = 1101,
		/// <summary>
		/// Błąd dostępu do pamięci chronionej
		/// </summary>
		[Description("Błąd dostępu do pamięci chronionej")]
		ERR1102 = 1102,
		/// <summary>
		/// Brak certyfikatów w MK
		/// </summary>
		[Description("Brak certyfikatów w MK")]
		ERR1103 = 1103,
		/// <summary>
		/// Brak nazwy nabywcy
		/// </summary>
		[Description("Brak nazwy nabywcy")]
		ERR1104 = 1104,
		/// <summary>
		/// Błędna suma kontrolna programu/programu PF
		/// </summary>
		[Description("Błędna suma kontrolna programu/programu PF")]
		ERR1105 = 1105,
		/// <summary>
		/// Brak aktualizacji do pobrania
		/// </summary>
		[Description("Brak aktualizacji do pobrania")]
		ERR1106 = 1106,
		/// <summary>
		/// Brak aktualizacji do zainstalowania
		/// </summary>
		[Description("Brak aktualizacji do zainstalowania")]
		ERR1107 = 1107,
		/// <summary>
		/// Brak podłączonego zasilania
		/// </summary>
		[Description("Brak podłączonego zasilania")]
		ERR1108 = 1108,
		/// <summary>
		/// Błąd numeru faktury
		/// </summary>
		[Description("Błąd numeru faktury")]
		ERR1109 = 1109,
		/// <summary>
		/// Błąd zapisu certyfikatów
		/// </summary>
		[Description("Błąd zapisu certyfikatów")]
		ERR1110 = 1110,
		/// <summary>
		/// Osiągnięto limit zerowań RAM
		/// </summary>
		[Description("Osiągnięto limit zerowań RAM")]
		ERR1111 = 1111,
		/// <summary>
		/// Proces fiskalizacji zakończony
		/// </summary>
		[Description("Proces fiskalizacji zakończony")]
		ERR1112 = 1112,
		/// <summary>
		/// Proces fiskalizacji niezakończony
		/// </summary>
		[Description("Proces fiskalizacji niezakończony")]
		ERR1113 = 1113,
		/// <summary>
		/// Błąd zapisu do pamięci fiskalnej
		/// </summary>
		[Description("Błąd zapisu do pamięci fiskalnej")]
		ERR1114 = 1114,
		/// <summary>
		/// Narzut zabroniony
		/// </summary>
		[Description("Narzut zabroniony")]
		ERR1115 = 1115,
		/// <summary>
		/// Wykonaj zaległy raport dobowy
		/// </summary>
		[Description("Wykonaj zaległy raport dobowy")]
		ERR1116 = 1116,
		/// <summary>
		/// Obniżka/narzut zabroniony
		/// </summary>
		[Description("Obniżka/narzut zabroniony")]
		ERR1117 = 1117,
		/// <summary>
		/// Osiągnięto maksymalną liczbę pozycji biletowych
		/// </summary>
		[Description("Osiągnięto maksymalną liczbę pozycji biletowych")]
		ERR1118 = 1118,
		/// <summary>
		/// Wydruk z pamięci chronionej jest otwarty
		/// </summary>
		[Description("Wydruk z pamięci chronionej jest otwarty")]
		ERR1119 = 1119,
		/// <summary>
		/// Wydruk z pamięci chronionej nie jest otwarty
		/// </summary>
		[Description("Wydruk z pamięci chronionej nie jest otwarty")]
		ERR1120 = 1120,
		/// <summary>
		/// Bazy zapasowej spisu treści
		/// </summary>
		[Description("Bazy zapasowej spisu treści")]
		ERR1500 = 1500,
		/// <summary>
		/// Pamięć chroniona pełna
		/// </summary>
		[Description("Pamięć chroniona pełna")]
		ERR1501 = 1501,
		/// <summary>
		/// Weryfikacji pamięci chronionej
		/// </summary>
		[Description("Weryfikacji pamięci chronionej")]
		ERR1502 = 1502,
		/// <summary>
		/// Zmiana adresu serwera zablokowana
		/// </summary>
		[Description("Zmiana adresu serwera zablokowana")]
		ERR1503 = 1503,
		/// <summary>
		/// Obsługa e-paragonu nie jest aktywna
		/// </summary>
		[Description("Obsługa e-paragonu nie jest aktywna")]
		ERR1504 = 1504,
		/// <summary>
		/// Błędna suma kontrolna programu PF
		/// </summary>
		[Description("Błędna suma kontrolna programu PF")]
		ERR1505 = 1505,
		/// <summary>
		/// Nieznany kurs waluty
		/// </summary>
		[Description("Nieznany kurs waluty")]
		ERR1506 = 1506,
		/// <summary>
		/// Nieprawidłowe napięcie drukarki
		/// </summary>
		[Description("Nieprawidłowe napięcie drukarki")]
		ERR1507 = 1507,
		/// <summary>
		/// Nieprawidłowe podłączenie drukarki
		/// </summary>
		[Description("Nieprawidłowe podłączenie drukarki")]
		ERR1508 = 1508,
		/// <summary>
		/// Zbyt wysoka temperatura
		/// </summary>
		[Description("Zbyt wysoka temperatura")]
		ERR1509 = 1509,
		/// <summary>
		/// Zbyt długi tekst linii dodatkowych
		/// </summary>
		[Description("Zbyt długi tekst linii dodatkowych")]
		ERR1510 = 1510,
		/// <summary>
		/// Błąd ulgi
		/// </summary>
		[Description("Błąd ulgi")]
		ERR1511 = 1511,
		/// <summary>
		/// Refundacja zabroniona
		/// </summary>
		[Description("Refundacja zabroniona")]
		ERR1512 = 1512,
		/// <summary>
		/// Faktura już rozpoczęta
		/// </summary>
		[Description("Faktura już rozpoczęta")]
		ERR1513 = 1513,
		/// <summary>
		/// Funkcje apteczne zablokowane
		/// </summary>
		[Description("Funkcje apteczne zablokowane")]
		ERR1516 = 1516,
		/// <summary>
		/// Funkcje biletowe zablokowane
		/// </summary>
		[Description("Funkcje biletowe zablokowane")]
		ERR1517 = 1517,
		/// <summary>
		/// Urządzenie w trybie niefiskalnym
		/// </summary>
		[Description("Urządzenie w trybie niefiskalnym")]
		ERR1518 = 1518,
		/// <summary>
		/// Brak raportu dobowego
		/// </summary>
		[Description("Brak raportu dobowego")]
		ERR1519 = 1519,
		/// <summary>
		/// Długość ID transakcji niepoprawna
		/// </summary>
		[Description("Długość ID transakcji niepoprawna")]
		ERR1520 = 1520,
		/// <summary>
		/// ID transakcji nie jest liczbą
		/// </summary>
		[Description("ID transakcji nie jest liczbą")]
		ERR1521 = 1521,
		/// <summary>
		/// Błędna suma kontrolna ID transakcji
		/// </summary>
		[Description("Błędna suma kontrolna ID transakcji")]
		ERR1522 = 1522,
		/// <summary>
		/// Błąd krytyczny
		/// </summary>
		[Description("Błąd krytyczny")]
		ERR9999 = 9999
	}
}
