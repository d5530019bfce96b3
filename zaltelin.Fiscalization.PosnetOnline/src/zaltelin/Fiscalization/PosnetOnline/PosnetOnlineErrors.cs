/*
 * Defines the numeric error codes of a fiscal cash register or printer as enum members, and pairs
 * each code with a Polish message in a DescriptionAttribute; that attribute is why
 * System.ComponentModel is imported. The member values are fixed numbers rather than positions.
 * They rise strictly from 1 to 4277 with many gaps, so a received integer maps to its member by a
 * plain cast. The message is metadata that has to be read by reflection on the member's field.
 * Members fall into numeric bands by topic: protocol framing, configuration, databases, fiscal and
 * protected memory, receipts, discounts, graphics, networking, certificates and electronic
 * documents.
 */
using System.ComponentModel;

namespace zaltelin.Fiscalization.PosnetOnline
{
    /// <summary>
    /// The underlying type is int, and there is no Flags attribute, so the values are never
    /// combined bitwise. No member has the value 0, so default(PosnetOnlineErrors) and an
    /// uninitialised field both hold an unnamed value whose ToString() is "0". A cast from any int
    /// succeeds even when no member matches; for example (PosnetOnlineErrors)7 falls in the gap
    /// after PROTO_ERR_FLD_INVALID, Enum.IsDefined returns false for it, and ToString() gives "7".
    /// Changing a number changes which incoming code lands on a member. Renaming a member changes
    /// only ToString and Enum.Parse results.
    /// </summary>
    public enum PosnetOnlineErrors
    {
        /// <summary>
        /// Codes 1 to 15 form the protocol band, and their texts cover frame parsing and command
        /// queuing rather than the device's own operations. The band has gaps at 7 to 9, so code 8
        /// casts to an unnamed value. This first member's text says the command was not recognised.
        /// </summary>
        [Description("Nierozpoznana komenda")]
        PROTO_ERR_CMD_UNKNOWN = 1,
        /// <summary>
        /// Code 2 says a mandatory field is missing, and code 3 says a field could not be
        /// converted. Between them they separate an absent parameter from one that is present but
        /// malformed.
        /// </summary>
        [Description("Brak obowiązkowego pola")]
        PROTO_ERR_CMD_MANDATORY_FIELDS = 2,
        [Description("Błąd konwersji pola")]
        PROTO_ERR_DATA_CONVERSION = 3,
        /// <summary>
        /// Code 4 rejects the token itself. Code 13, further down, says no command with the given
        /// token was found. So a well-formed token that matches nothing gives 13, not 4.
        /// </summary>
        [Description("Błędny token")]
        PROTO_ERR_TOKEN_INVALID = 4,
        /// <summary>
        /// Codes 5 and 15 both concern the checksum. By their texts, 5 is a checksum that is
        /// present but wrong, and 15 is a frame built without one. A handler that treats them as
        /// one case loses the difference between corrupted data and a badly built frame.
        /// </summary>
        [Description("Zła suma kontrolna")]
        PROTO_ERR_CRC_INVALID = 5,
        /// <summary>
        /// The text of code 6 says the frame is malformed because a parameter's mnemonic is
        /// missing. Code 2 covers a missing mandatory field, so 6 is about frame structure rather
        /// than command content.
        /// </summary>
        [Description("Błąd budowy ramki, brak mnemonika parametru")]
        PROTO_ERR_FLD_INVALID = 6,
        /// <summary>
        /// Code 10 says a data field has the wrong length. It sits apart from the framing codes 1
        /// to 6, and the band continues at 11 after the gap at 7 to 9.
        /// </summary>
        [Description("Niewłaściwa długość pola danych")]
        PROTO_ERR_DATA_LENGTH = 10,
        /// <summary>
        /// Codes 11 and 14 both report full input storage. 11 names the receive buffer and 14 the
        /// input queue, so they are two separate capacity limits.
        /// </summary>
        [Description("Zapełniony bufor odbiorczy")]
        PROTO_ERR_INPUT_BUFFER_OVERRUN = 11,
        /// <summary>
        /// The text of code 12 says the command cannot run in immediate mode. The refusal depends
        /// on how the command was sent rather than on its content.
        /// </summary>
        [Description("Nie można wykonać rozkazu w trybie natychmiastowym")]
        PROTO_ERR_CMD_IMMEDIATE_FORBIDDEN = 12,
        [Description("Nie znaleziono rozkazu o podanym tokenie")]
        PROTO_ERR_TOKEN_NOT_FOUND = 13,
        [Description("Zapełniona kolejka wejściowa")]
        PROTO_ERR_INPUT_QUEUE_FULL = 14,
        [Description("Błąd budowy ramki, brak sumy kontrolnej")]
        PROTO_ERR_SYNTAX = 15,
        /// <summary>
        /// The text of code 30 describes an unusual cancellation or interruption of a function. It
        /// is the only member between 15 and 40.
        /// </summary>
        [Description("Błąd nietypowy - rezygnacja, przerwanie funkcji")]
        ERR_CANCEL = 30,
        /// <summary>
        /// Code 40 says the command is not allowed on this interface. Code 41 says the resources
        /// are held by another interface. By their texts, 40 concerns the command and the interface
        /// it came in on, while 41 depends on another interface's current activity.
        /// </summary>
        [Description("Komenda niedozwolona dla danego interfejsu")]
        ERR_CMD_BLOCKED_FOR_INTERFACE = 40,
        [Description("Zasoby zajęte przez inny interfejs")]
        ERR_CMD_TRY_LATER = 41,
        /// <summary>
        /// Codes 50 to 56 carry seven identical texts, each saying the register failed to carry out
        /// the operation. A message built only from the Description cannot tell these members
        /// apart, so the numeric value or member name is the only thing that keeps them distinct.
        /// </summary>
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_JUNKN = 50,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_FM = 51,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_DB = 52,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_SALE = 53,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_UI = 54,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_CFG = 55,
        [Description("Błąd wykonywania operacji przez kasę")]
        ERR_ASSERT_CM = 56,
        /// <summary>
        /// Code 323 says the function is blocked in the configuration. The previous member is 56,
        /// so every value from 57 to 322 is unnamed.
        /// </summary>
        [Description("Funkcja zablokowana w konfiguracji")]
        ERR_OPER_BLOCKED = 323,
        /// <summary>
        /// Codes 360 and 361 are opposites: 360 says the service jumper was found, and 361 says it
        /// was not. Which one comes back depends on whether the operation needs the jumper fitted
        /// or removed.
        /// </summary>
        [Description("Znaleziono zworę serwisową")]
        ERR_SERVICE_SWITCH_FOUND = 360,
        [Description("Nie znaleziono zwory")]
        ERR_SERVICE_SWITCH_NOT_FOUND = 361,
        /// <summary>
        /// Codes 364 and 365 both reject a password. By their texts, 364 is a password with bad
        /// syntax, and 365 is a well-formed password that does not match the stored one.
        /// </summary>
        [Description("Błędne hasło w sensie niezgodności z poprawnością składniową")]
        ERR_WRONG_PASSWORD_FORMAT = 364,
        [Description("Błędne hasło w sensie niezgodności z tym z bazy")]
        ERR_WRONG_AUTHORIZATION = 365,
        /// <summary>
        /// Codes 382 to 388 concern daily reports and memory records. 382 reports an attempt at a
        /// zero report, 383 a missing daily report, and 384 a record absent from memory.
        /// </summary>
        [Description("Próba wykonania raportu zerowego")]
        ERR_RD_ZERO = 382,
        [Description("Brak raportu dobowego")]
        ERR_RD_NOT_PRINTED = 383,
        [Description("Brak rekordu w pamięci")]
        ERR_FM_NO_REC = 384,
        /// <summary>
        /// Codes 387 and 388 both say memory has run out of space. 387 says sales are blocked, and
        /// 388 says the operation is blocked. Codes 385 and 386 are unnamed.
        /// </summary>
        [Description("Sprzedaż zablokowana. Brak miejsca w pamięci")]
        ERR_SL_FM_LOCKED = 387,
        [Description("Operacja zablokowana. Brak miejsca w pamięci")]
        ERR_FM_LOCKED = 388,
        /// <summary>
        /// Code 400 is a general wrong value, and code 404 is a wrong control code. Codes 401 to
        /// 403 are unnamed.
        /// </summary>
        [Description("Błędna wartość")]
        ERR_WRONG_VALUE = 400,
        [Description("Wprowadzono nieprawidłowy kod kontrolny")]
        ERR_WRONG_CONTROL_CODE = 404,
        /// <summary>
        /// Codes 460 to 464 cover the clock. 460 and 461 split a clock failure by fiscal and
        /// non-fiscal mode, 462 is a failed synchronisation with the server, 463 is a nonexistent
        /// date, and 464 is an invalid time zone.
        /// </summary>
        [Description("Błąd zegara w trybie Fiskalnym")]
        ERR_CLOCK_RTC_FSK = 460,
        [Description("Błąd zegara w trybie niefiskalnym")]
        ERR_CLOCK_RTC_NFSK = 461,
        [Description("Błąd synchronizacji zegara z serwerem")]
        ERR_CLOCK_RTC_SYNC = 462,
        [Description("Podana data nie istnieje")]
        ERR_TlME_NOT_EXIST = 463,
        [Description("Nieprawidłowa strefa czasowa")]
        ERR_INVALID_ZONE = 464,
        /// <summary>
        /// Codes 480 to 487 cover authorisation codes. 480 says the printer is already authorised
        /// indefinitely, so it answers an authorisation attempt that is no longer needed. 481 says
        /// authorisation has not started, and 482 says the code was already entered.
        /// </summary>
        [Description("Drukarka już autoryzowana, bezterminowo")]
        ERR_AUTH_AUTHORIZED = 480,
        [Description("Nie rozpoczęto jeszcze autoryzacji")]
        ERR_AUTH_NOT_STARTED = 481,
        [Description("Kod już wprowadzony")]
        ERR_AUTH_WAS_ADDED = 482,
        [Description("Próba wprowadzenia błędnych wartości")]
        ERR_AUTH_DAY_CNT = 483,
        /// <summary>
        /// The texts of code 484 and code 488 both end with sales being blocked. 484 gives an
        /// expired working period as the reason, and 488 an expired subscription, so sales stop in
        /// both cases.
        /// </summary>
        [Description("Minął czas pracy kasy, sprzedaż zablokowana")]
        ERR_AUTH_BLOCKED = 484,
        [Description("Błędny kod autoryzacji")]
        ERR_AUTH_BAD_CODE = 485,
        /// <summary>
        /// The text of code 486 says authorisation is locked and the code must be typed on the
        /// keyboard, so repeated wrong codes can close off this path. Code 487 says the maximum
        /// number of codes has been used.
        /// </summary>
        [Description("Blokada autoryzacji. Wprowadź kod z klawiatury")]
        ERR_AUTH_TOO_MANY_WRONG_CODES = 486,
        [Description("Użyto już maksymalnej liczby kodów")]
        ERR_AUTH_ALL_CODES_USED = 487,
        [Description("Subskrypcja wygasła, sprzedaż zablokowana")]
        ERR_BLOCKED = 488,
        /// <summary>
        /// The text of code 499 says the Thermal protocol is active and asks for the protocol to be
        /// changed. Code 752 says Thermal is unavailable over TCP/IP, so the protocol choice can
        /// cause errors from two directions.
        /// </summary>
        [Description("Aktywny protokół Thermal. Proszę zmienić protokół")]
        ERR_ACTIVE_PROTO_THERMAL = 499,
        /// <summary>
        /// Codes 500 to 503 are counter overflows: the minimum and maximum statistics, then the
        /// cash state.
        /// </summary>
        [Description("Przepełnienie statystyki minimalnej")]
        ERR_STAT_MIN_OVF = 500,
        [Description("Przepełnienie statystyki maksymalnej")]
        ERR_STAT_MAX_OVF = 501,
        [Description("Przepełnienie stanu kasy")]
        ERR_CASH_IN_MAX_OVF = 502,
        /// <summary>
        /// The text of code 503 says that a payout which would make the cash state negative leaves
        /// the state at zero. Either way, the stored state does not go below zero.
        /// </summary>
        [Description("Wartość stanu kasy po wypłacie staje się ujemna (przyjmuje się stan zerowy kasy)")]
        ERR_CASH_OUT_BELOW_0 = 503,
        /// <summary>
        /// Codes 700 to 762 cover device configuration: network address, tones, the drawer pulse,
        /// VAT rate, sleep and power-off times, header lines, display settings, ports and
        /// protocols. Values are sparse here, for example 704, 707, 708 and 710 to 712 are unnamed.
        /// </summary>
        [Description("Błędny adres IP")]
        ERR_INVALID_IP_ADDR = 700,
        [Description("Błąd numeru tonu")]
        ERR_INVALID_TONE_NUMBER = 701,
        [Description("Błąd długości impulsu szuflady")]
        ERR_ILLEGAL_DRAWER_IMPULSE_LEN = 702,
        [Description("Błąd stawki VAT")]
        ERR_ILLEGAL_VAT_RATE = 703,
        [Description("Błąd czasu uśpienia")]
        ERR_INVALID_SLEEP_TIME = 705,
        [Description("Błąd czasu wyłączenia")]
        ERR_INVALID_TURNOFF_TIME = 706,
        /// <summary>
        /// Code 709 is a wrong header attribute, and code 713 is wrong configuration parameters in
        /// general. Codes 714 to 716 then concern the display's contrast, backlight level and
        /// backlight off delay.
        /// </summary>
        [Description("Błędny atrybut nagłówka")]
        ERR_ILLEGAL_HDR_ATTR = 709,
        [Description("Błędne parametry konfiguracji")]
        ERR_CONFIG_SET = 713,
        [Description("Błędna wartość kontrastu wyświetlacza")]
        ERR_ILLEGAL_DSP_CONTRAST = 714,
        [Description("Błędna wartość podśw ietlenia wyświetlacza")]
        ERR_ILLEGAL_DSP_LUMIN = 715,
        [Description("Błędna wartość czasu zaniku podświetlenia")]
        ERR_ILLEGAL_DSP_OFF_DELAY = 716,
        /// <summary>
        /// The text of code 717 says a header or footer line is too long. It applies to both kinds
        /// of line, and code 2095, further down, covers a header that is too long as a whole.
        /// </summary>
        [Description("Za długa linia nagłówka albo stopki")]
        ERR_LINE_TOO_LONG = 717,
        [Description("Błędna konfiguracja komunikacji")]
        ERR_ILLEGAL_COMM_CFG = 718,
        [Description("Błędna konfiguracja protokołu kom")]
        ERR_ILLEGAL_PROTOCOL_CFG = 719,
        /// <summary>
        /// Code 720 is a wrong port identifier, and codes 722 to 724 concern time values. The text
        /// of 724 gives the hour range 0 to 23.
        /// </summary>
        [Description("Błędny identyfikator portu")]
        ERR_ILLEGAL_PORT = 720,
        [Description("Błędny numer tekstu reklamowego")]
        ERR_ILLEGAL_INFO_TXT_NUM = 721,
        [Description("Podany czas wychodzi poza wymagany zakres")]
        ERR_ILLEGAL_TIME_DIFF = 722,
        [Description("Podana data/czas niepoprawne")]
        ERR_ILLEGAL_TIME = 723,
        [Description("Inna godzina w różnicach czasowych 0<=>23")]
        ERR_ILLEGAL_HOUR_DIFF = 724,
        [Description("Błędna zawartość tekstu w linii wyświetlacza")]
        ERR_ILLEGAL_DSP_LINE_CONTENT = 726,
        [Description("Błędna wartość dla przewijania na wyświetlaczu")]
        ERR_ILLEGAL_DSP_SCROLL_VALUE = 727,
        [Description("Błędna konfiguracja portu")]
        ERR_ILLEGAL_PORT_CFG = 728,
        [Description("Błędna konfiguracja monitora transakcji")]
        ERR_INVALID_MOMTOR_CFG = 729,
        /// <summary>
        /// Codes 730 to 736 report a port that is already in use, and most of them name the holder
        /// in their text. Code 733 names none, so it is the catch-all when the holder is not given.
        /// Code 735 instead says the port is reserved for system services.
        /// </summary>
        [Description("Port zajęty przez PCI")]
        ERR_PORT_BUSY_PCl = 730,
        [Description("Port zajęty przez TCP/IP")]
        ERR_PORT_BUSY_TCPIP = 731,
        [Description("Port zajęty przez monitor")]
        ERR_PORT_BUSY_SALE_MON = 732,
        [Description("Port zajęty")]
        ERR_PORT_BUSY = 733,
        [Description("Port zajęty przez tunelowanie")]
        ERR_PORT_BUSY_TUNNEL = 734,
        [Description("Port zarezerwowany na usługi systemowe")]
        ERR_IP_PORT_RESERVED = 735,
        [Description("Port zajęty przez PC2")]
        ERR_PORT_BUSY_PC_2 = 736,
        /// <summary>
        /// Code 738 is an invalid Ethernet configuration, and code 739 an invalid display type.
        /// Code 740 says this display type cannot have a backlight off delay, which ties the
        /// display type to the setting behind code 716.
        /// </summary>
        [Description("Nieprawidłowa konfiguracja Ethernetu")]
        ERR_ETH_CONFIG = 738,
        [Description("Nieprawidłowy typ wyświetlacza")]
        ERR_ILLEGAL_DSP_ID = 739,
        [Description("Dla tego typu wyświetlacza nie można ustawić czasu zaniku podświetlenia")]
        ERR_ILLEGAL_DSP_ID_FOR_OFF_DELAY = 740,
        [Description("Wartość czasu spoza zakresu")]
        ERR_ILLEGAL_POWER_IND_INTERVAL = 741,
        [Description("Błędny numer strony kodowej")]
        ERR_ILLECAL_CODE_PACE_CFC = 745,
        [Description("Błędna konfiguracja ramki monitora transakcji")]
        ERR_INYALID_MONITOR_FRAME_CFG = 746,
        /// <summary>
        /// Codes 747 and 748 link DHCP to other settings. 747 says a function is unavailable while
        /// DHCP is active, and 748 says DHCP is allowed only with network transmission.
        /// </summary>
        [Description("DHCP aktywne. Funkcja niedostępna")]
        ERR_DHCP_ACTlVE_FUNCTION_UNAVAILABLE = 747,
        [Description("DHCP dozwolone tylko przy transmisji sieciowej")]
        ERR_DHCP_FORBIDDEN = 748,
        [Description("Protokół Thermal jest niedostępny po interfejsie TCP/1P")]
        ERR_THERMAL_OVER_TCPIP = 752,
        [Description("Nie znaleziono adresu IP")]
        ERR_JP_NOT_FOUND = 762,
        /// <summary>
        /// Codes 820 and 821 come from tests. 820 is a negative result, and 821 says the option
        /// being tested is missing from the configuration, so the test could not be applied.
        /// </summary>
        [Description("Negatywny wynik testu")]
        ERR_JTEST = 820,
        [Description("Brak testowanej opcji w konfiguracji")]
        ERR_JTEST_NO_CONF = 821,
        /// <summary>
        /// The text of code 857 says there is not enough memory to initialise the printer database.
        /// The database codes themselves start at 901.
        /// </summary>
        [Description("Brak pamięci na inicjalizację bazy drukarkowej")]
        ERR_DF_DB_NO_MEM = 857,
        /// <summary>
        /// Codes 901 to 975 are database results. 901 says the record is already programmed, 903
        /// says it does not exist, 905 says the database is full, and 910 says the name is not
        /// unique.
        /// </summary>
        [Description("Rekord już zaprogramowany")]
        DB_ERR_REC_EXISTS = 901,
        [Description("Rekord nie istnieje")]
        DB_ERR_NO_RECORD = 903,
        [Description("Baza jest pełna")]
        DB_ERR_BASE_FULL = 905,
        [Description("Nazwa nie jest unikalna")]
        DB_ERR_NAME_NOT_UNlQUE = 910,
        /// <summary>
        /// Codes 974 and 975 refer to a database context. The text of 975 says there are no more
        /// records in the context, which reads as the end of a walk through records. The text of
        /// 974 says the context itself is invalid.
        /// </summary>
        [Description("Niepoprawny kontekst bazy danych")]
        DB_ERR_ILLEGAL_CNTX = 974,
        [Description("Nie ma więcej rekordów wg kontekstu")]
        DB_ERR_CNTX_END = 975,
        /// <summary>
        /// Codes 1000 to 1079 concern fiscal memory. They run from fatal and connection failures,
        /// such as 1001, which says the memory is unplugged, through write, checksum, communication
        /// and record-identifier errors. Code 1005 is unnamed.
        /// </summary>
        [Description("Błąd fatalny pamięci fiskalnej")]
        ERR_FATAL_FM = 1000,
        [Description("Wypięta pamięć fiskalna")]
        ERR_FM_NCONN = 1001,
        [Description("Błąd zapisu")]
        ERR_FM_WRITE = 1002,
        [Description("Błąd nie ujęty w specyfikacji bios")]
        ERR_FM_UNKN = 1003,
        [Description("Błędne sumy kontrolne")]
        ERR_FM_CHKSUM_CNT = 1004,
        [Description("Błąd komunikacji z pamięcią fiskalną")]
        ERR_FM_COMM = 1006,
        [Description("Błędny id rekordu")]
        ERR_FM_BAD_REC_ID = 1007,
        /// <summary>
        /// Codes 1010 to 1013 cover the unique number. 1010 says it is already written, 1011 says
        /// it is missing in fiscal mode, 1012 is a write failure and 1013 says the numbers are used
        /// up. Code 1025 covers a wrong format for the same number.
        /// </summary>
        [Description("Numer unikatowy już zapisany")]
        ERR_FM_NU_PRESENT = 1010,
        [Description("Brak numeru w trybie fiskalnym")]
        ERR_FM_NU_NO_PRESENT_FSK = 1011,
        [Description("Błąd zapisu numeru unikatowego")]
        ERR_FM_NU_WRITE = 1012,
        [Description("Przepełnienie numerów unikatowych")]
        ERR_FM_NU_FULL = 1013,
        /// <summary>
        /// Codes 1015 to 1018 are limits kept by fiscal memory: more than one tax identifier,
        /// read-only mode without a fiscalisation record, and too many RAM clears and daily
        /// reports.
        /// </summary>
        [Description("Więcej niż jeden NIP")]
        ERR_FM_TIN_CNT = 1015,
        [Description("Kasa w trybie do odczytu bez rekordu fiskalizacji")]
        ERR_FM_READ_ONLY_NFSK = 1016,
        [Description("Przekroczono liczbę zerowań RAM")]
        ERR_FM_CLR_RAM_CNT = 1017,
        [Description("Przekroczono liczbę raportów dobowych")]
        ERR_FM_REP_DAY_CNT = 1018,
        [Description("Błędny format numeru unikatowego")]
        ERR_FM_NU_FORMAT = 1025,
        /// <summary>
        /// Code 1028 says the memory area is empty and the record does not exist. Code 1029 says a
        /// record is dated before the previous one, so records are expected in date order. Code
        /// 1045 repeats the date rule for the current date and time.
        /// </summary>
        [Description("Rekord w pamięci fiskalnej nie istnieje - obszar pusty")]
        ERR_FM_REC_EMPTY = 1028,
        [Description("Rekord w pamięci fiskalnej z datą wcześniejszą od poprzedniego")]
        ERR_FM_REC_DATE = 1029,
        /// <summary>
        /// Codes 1036 and 1040 have identical texts about protected-memory data not matching. Code
        /// 1037 has the same words plus a final period. An exact comparison of Description strings
        /// therefore groups 1036 with 1040 but not with 1037.
        /// </summary>
        [Description("Niezgodność danych pamięci chronionej")]
        ERR_FM_EC_INTEGRITY = 1036,
        [Description("Niezgodność danych pamięci chronionej.")]
        ERR_FM_PROTMEMJNTEGRITY = 1037,
        [Description("Błąd weryfikacji pamięci chronionej.")]
        ERR_FM_PROTMEM_VERIFY_ERROR = 1038,
        /// <summary>
        /// The text of code 1039 says protected memory is full. Code 2904, in the protected-memory
        /// band, has the same words plus a period, so the full condition has members in two bands.
        /// </summary>
        [Description("Pamięć chroniona zapełniona")]
        ERR_FM_PROTMEM_FULL = 1039,
        [Description("Niezgodność danych pamięci chronionej")]
        ERR_FM_EC_INTEGRITY_DOC = 1040,
        [Description("Błąd dostępu do pamięci chronionej.")]
        ERR_FM_PROTMEM_ACCESS = 1041,
        [Description("Nieudana fiskalizacja")]
        ERR_FM_INCOMPLETE_FSK = 1044,
        [Description("Data i czas wcześniejsze od daty ostatniego zapisu do pamięci fiskalnej.")]
        ERR_FM_REC_DATA_WITH_LATER_DATE = 1045,
        /// <summary>
        /// Codes 1050 to 1052 cover recorded working modes. 1050 says the number of mode entries is
        /// exceeded, 1051 says the area is empty, and 1052 is a read failure. The 3280 band deals
        /// with changing the mode.
        /// </summary>
        [Description("Przekroczona liczba zapisów trybów pracy")]
        ERR_FM_APP_MODE_FULL = 1050,
        [Description("Obszar konfiguracji trybów pracy jest pusty")]
        ERR_FM_APP_MODE_EMPTY = 1051,
        [Description("Błąd odczytu trybu pracy")]
        ERR_FM_APP_MODE_READ = 1052,
        [Description("Błąd odczytu")]
        ERR_FM_READ = 1053,
        /// <summary>
        /// Codes 1054 to 1056 cover the factory number: missing, already written, and wrong format.
        /// Code 1057 says fiscalisation data is incomplete.
        /// </summary>
        [Description("Brak numeru fabrycznego!")]
        ERR_FM_READ_FACTORY_NUMBER = 1054,
        [Description("Numer fabryczny już zapisany!")]
        ERR_FM_FACTORY_NUMBER_ALREADY_SET = 1055,
        [Description("Nieprawidłowy format numeru fabrycznego.")]
        ERR_FM_FACTORY_NUMBER_WRONG_FORMAT = 1056,
        [Description("Dane niekompletne")]
        ERR_FM_FSK_INCOMPLETE_DATA = 1057,
        /// <summary>
        /// Codes 1060 to 1071 are file operations inside fiscal memory: not found, open, resources,
        /// already open, read, write, create, already exists, and space in memory or in the file.
        /// Code 1071 is a failed seek. Codes 1065 and 1059 are unnamed.
        /// </summary>
        [Description("Brak pliku w pamięci fiskalnej.")]
        ERR_FM_FILE_NOT_FOUND = 1060,
        [Description("Błąd otwarcia pliku w pamięci fiskalnej.")]
        ERR_FM_FILE_OPEN = 1061,
        [Description("Brak zasobów do otwarcia pliku")]
        ERR_FM_FILE_OPEN_RESOURCES = 1062,
        [Description("Plik w pamięci fiskalnej już otwarty.")]
        ERR_FM_FILE_ALREADY_OPEN = 1063,
        [Description("Błąd odczytu pliku w pamięci fiskalnej.")]
        ERR_FM_FILE_READ = 1064,
        [Description("Błąd zapisu pliku w pamięci fiskalnej.")]
        ERR_FM_FILE_WRITE = 1066,
        [Description("Błąd utworzenia pliku w pamięci fiskalnej.")]
        ERR_FM_FILE_CREATE = 1067,
        [Description("Plik w pamięci fiskalnej już istnieje.")]
        ERR_FM_FILE_ALREADY_EXIST = 1068,
        [Description("Brak wolnej przestrzeni w pamięci fiskalnej.")]
        ERR_FM_NO_MEM = 1069,
        [Description("Brak wolnej przestrzeni w pliku")]
        ERR_FM_FILE_NO_MEM = 1070,
        [Description("Błąd ustawienia offsetu w pliku")]
        ERR_FM_FILE_SEEK = 1071,
        /// <summary>
        /// Codes 1072 and 1077 carry the same text, which says a checksum has not been calculated.
        /// Only the member names and values tell them apart.
        /// </summary>
        [Description("Suma kontrolna niewyliczona")]
        ERR_FM_CRC_NOT_READY = 1072,
        /// <summary>
        /// Codes 1073 to 1075 flag changes to fiscal memory. 1073 is a write to locked memory, 1074
        /// says the memory was replaced, and 1075 says changes were detected in it.
        /// </summary>
        [Description("Próba zapisu do zablokowanej pamięci fiskalnej.")]
        ERR_FM_IS_LOCKED = 1073,
        [Description("Wykryto podmianę pamięci fiskalnej.")]
        ERR_FM_UNREGISTERED = 1074,
        [Description("Wykryto zmiany w pamięci fiskalnej.")]
        ERR_FM_LOST = 1075,
        [Description("Błąd utworzenia transakcji w pamięci fiskalnej.")]
        ERR_FM_TRANSACTION_GET = 1076,
        [Description("Suma kontrolna niewyliczona")]
        ERR_FM_SHA_NOT_READY = 1077,
        [Description("Pamięć fiskalna niegotowa.")]
        ERR_FM_NOT_READY = 1078,
        /// <summary>
        /// Code 1079 says the fiscal memory firmware does not match. Codes 1210 and 1211 cover
        /// memory that does not match the device type.
        /// </summary>
        [Description("Niezgodny finmware pamięci fiskalnej")]
        ERR_FM_WRONG_FIRMWARE_VERSION = 1079,
        /// <summary>
        /// Codes 1100 to 1107 come in read/write pairs over four kinds of ticket data: group,
        /// category, daily report and sale record. In each pair the even value is the read failure
        /// and the odd value the write failure. For example, 1104 is reading the daily ticket
        /// report and 1105 is writing it.
        /// </summary>
        [Description("Błąd odczytu grupy biletowej")]
        ERR_TM_READ_GROUP = 1100,
        [Description("Błąd zapisu grupy biletowej")]
        ERR_TM_WRITE_GROUP = 1101,
        [Description("Błąd odczytu kategorii biletowej")]
        ERR_TM_READ_CATEGORY = 1102,
        [Description("Błąd zapisu kategoni biletowej")]
        ERR_TM_WRITE_CATEGORY = 1103,
        [Description("Błąd odczytu raportu dziennego biletowego")]
        ERR_TM_READ_DAYREP = 1104,
        [Description("Błąd zapisu raportu dziennego biletowego")]
        ERR_TM_WRITE_DAYREP = 1105,
        [Description("Błąd odczytu rekordu sprzedaży biletowej")]
        ERR_TM_READ_SALEINFO = 1106,
        [Description("Błąd zapisu rekordu sprzedaży biletowej")]
        ERR_TM_WRITE_SALEINFO = 1107,
        /// <summary>
        /// Code 1200 is a wrong working mode. Codes 1210 and 1211 tie fiscal memory to the device
        /// type: 1210 is a mismatch, and 1211 means the type identifier could not be read.
        /// </summary>
        [Description("Niewłaściwy tryb pracy")]
        ERR_APP_MODE_WRONG = 1200,
        [Description("Pamięć fiskalna niezgodna z typem urządzenia")]
        ERR_FM_DEVICE_ID = 1210,
        [Description("Błąd odczytu identyfikatora typu urządzenia")]
        ERR_FM_DEVICE_ID_READ = 1211,
        /// <summary>
        /// Codes 1950 to 1966 are receipt amount limits: totalisers, single and summed payments,
        /// change, totals, packaging and advances. Code 1960 is unnamed.
        /// </summary>
        [Description("Przekroczony zakres totalizerów paragonu")]
        ERR_TR_TOT_OVR = 1950,
        [Description("Wpłata formą płatności przekracza max. wpłatę")]
        ERR_TR_PF_OVR = 1951,
        /// <summary>
        /// Codes 1952 and 1955 share the same text, about the sum of payment forms exceeding the
        /// maximum. 1955 sits among the change codes, yet its text is identical to 1952's.
        /// </summary>
        [Description("Suma form płatności przekracza max. wpłatę")]
        ERR_TR_PF_SUM_OVR = 1952,
        /// <summary>
        /// The text of code 1953 says the payment forms already cover the amount due. A further
        /// payment is refused even though no total has been exceeded.
        /// </summary>
        [Description("Formy płatności pokrywają już do zapłaty")]
        ERR_PAYMENT_OVR = 1953,
        [Description("Wpłata reszty przekracza max. w płatę")]
        ERR_TR_CHANGE_OVR = 1954,
        [Description("Suma form płatności przekracza max. wpłatę")]
        ERR_TR_CHANGE_SUM_OVR = 1955,
        [Description("Przekroczony zakres total")]
        ERR_TR_TOTAL_OVR = 1956,
        [Description("Przekroczony maksymalny zakres paragonu")]
        ERR_TR_FISC_OVR = 1957,
        [Description("Przekroczony zakres wartości opakowań")]
        ERR_TR_PACK_OVR = 1958,
        [Description("Przekroczony zakres wartości opakowań przy stomowamu")]
        ERR_TRPACK_STORNO_OVR = 1959,
        [Description("Wpłata reszty zbyt duża")]
        ERR_TR_PF_REST_TOO_BIG = 1961,
        /// <summary>
        /// Codes 1962 and 1966 reject zero amounts, for a payment form and an advance respectively.
        /// Zero is refused here as well as overflow.
        /// </summary>
        [Description("Wpłata formą płatności wartości 0")]
        ERR_TR_PF_ZERO = 1962,
        [Description("Przekroczony zakres zaliczki")]
        ERR_TR_ADVANCE_OVR = 1963,
        [Description("Przekroczony zakres podstawy zaliczki")]
        ERR_TR_ADVANCE_BASE_OVR = 1964,
        [Description("Przekroczona ilość różnych opakowań zwrotnych")]
        ERR_TR_PACK_CNT_OVR = 1965,
        [Description("Zaliczka zerowa")]
        ERR_TR_ADVANCE_ZERO = 1966,
        /// <summary>
        /// Codes 1980 to 1985 cover discount and surcharge calculation. Codes 1983 and 1985 say a
        /// base or a result that is negative or equal to zero is rejected. Code 1984 rejects a zero
        /// discount or surcharge. For example, a base of 0 gives 1983.
        /// </summary>
        [Description("Przekroczony zakres kwoty bazowej rabatu narzutu")]
        ERR_TR_DISCNT_BASE_OVR = 1980,
        [Description("Przekroczony zakres kwoty po rabacie / narzucie")]
        ERR_TR_DISCNT_AFTER_OVR = 1981,
        [Description("Błąd obliczania rabatu‘narzutu")]
        ERR_TR_DISCNT_CALC = 1982,
        [Description("Wartość bazowa ujemna lub równa 0")]
        ERR_TR_DISCNT_BASE_NEGATIVE_OR_ZERO = 1983,
        [Description("Wartość rabatu'narzutu zerowa")]
        ERR_TR_DISCNT_ZERO = 1984,
        [Description("Wartość po rabacie ujemna lub równa 0")]
        ERR_TR_DISCNT_AFTER_NEGATIVE_OR_ZERO = 1985,
        /// <summary>
        /// Codes 1990 and 1991 refuse a line void and a discount because the transaction is in the
        /// wrong state. Code 1992 says the receipt has no items.
        /// </summary>
        [Description("Niedozwolone stornowanie towaru.Błędny stan transakcji")]
        ERR_TR_STORNO_NOT_ALLOWED = 1990,
        [Description("Niedozwolony rabat/narzut.Błędny stan transakcji")]
        ERR_TR_DISCNT_NOT_ALLOWED = 1991,
        [Description("Brak pozycji na paragonie")]
        ERR_TR_EMPTY = 1992,
        /// <summary>
        /// Codes 2000 to 2010 cover sale-line fields and setup. The texts of 2006 and 2007 state
        /// the limits price &lt;= 0 and quantity &lt;= 0, so zero is rejected for both. Code 2001
        /// rejects a fractional quantity. Code 2009 rejects a total equal to zero, separately from
        /// the general total error 2008.
        /// </summary>
        [Description("Błąd pola VAT (błędny numer stawki lub nieaktywna stawka)")]
        ERR_TR_FLD_VAT = 2000,
        [Description("Ilość niecałkowita")]
        ERR_TR_FLD_QUANT_FRACTIONAL = 2001,
        /// <summary>
        /// Codes 2002 and 2003 are opposites: 2002 says no header is programmed, and 2003 says a
        /// header is programmed. Which one appears depends on whether the operation needs a header
        /// or must come before one.
        /// </summary>
        [Description("Brak nagłówka")]
        ERR_NO_HDR = 2002,
        [Description("Zaprogramowany nagłówek")]
        ERR_HDR = 2003,
        [Description("Brak aktywnych stawek VAT")]
        ERR_NO_VAT = 2004,
        [Description("Brak trybu transakcji")]
        ERR_NO_TRNS_MODE = 2005,
        [Description("Błąd pola cena (cena <= 0)")]
        ERR_TR_FLD_PRICE = 2006,
        [Description("Błąd pola ilość (ilość <= 0)")]
        ERR_TR_FLD_QUANT = 2007,
        [Description("Błąd kwoty total")]
        ERR_TR_FLD_TOTAL = 2008,
        [Description("Błąd kwoty tocal. równa zero")]
        ERR_TR_FLD_TOTAL_ZERO = 2009,
        [Description("Przekroczony zakres totalizerów dobowych")]
        ERR_TOT_OVR = 2010,
        /// <summary>
        /// Codes 2019 to 2026 cover the clock. The text of 2023 gives a concrete limit: in fiscal
        /// mode the user may shift the time by at most 2 hours. 2025 rejects a date earlier than
        /// the last write to the module. Code 2021 is unnamed.
        /// </summary>
        [Description("Data wykracza poza zakres ważności certyfikatów")]
        ERR_RTC_CERT_VALIDITY = 2019,
        [Description("Zmiana daty niedozwolona")]
        ERR_RTC_DAY_CHANGED = 2020,
        [Description("Zbyt duża różnica dat")]
        ERR_RTC_DIFF = 2022,
        [Description("Różnica większa niż 2 godziny w trybie użytkownika w trybie fiskalnym")]
        ERR_RTC_HOUR = 2023,
        [Description("Zły format daty (np. 13 miesiąc )")]
        ERR_RTC_BAD_FORMAT = 2024,
        [Description("Data wcześniejsza od ostatniego zapisu do modułu")]
        ERR_RTC_FM_DATE = 2025,
        [Description("Błąd zegara")]
        ERR_RTC = 2026,
        /// <summary>
        /// Codes 2027 to 2030 govern VAT rate changes: too many changes, identical rates, wrong
        /// values, and a set in which every rate is inactive, which is refused. Code 2004 covers a
        /// device with no active rates.
        /// </summary>
        [Description("Przekroczono maksymalną liczbę zmian stawek VAT")]
        ERR_VAT_CHNG_CNT = 2027,
        [Description("Próba zdefiniowana identycznych stawek VAT")]
        ERR_VAT_SAME = 2028,
        [Description("Błędne wartości stawek VAT")]
        ERR_VAT_VAL = 2029,
        [Description("Próba zdefiniowania stawek VAT wszystkich nieaktywnych")]
        ERR_VAT_NO_ACTlVE = 2030,
        [Description("Błąd pola NIP")]
        ERR_FLD_TIN = 2031,
        [Description("Błąd numeru unikatow ego pamięci Fiskalnej.")]
        ERR_FM_ID = 2032,
        /// <summary>
        /// Codes 2033 to 2039 include mirrored states. 2033 and 2034 are fiscal and non-fiscal
        /// mode, 2035 and 2039 are non-zero and zero totalisers, and 2036 and 2037 are read-only
        /// and not read-only. A caller has to read which side of a pair it received.
        /// </summary>
        [Description("Urządzenie w trybie Fiskalnym")]
        ERR_FlSC_MODE = 2033,
        [Description("Urządzenie w trybie niefiskalnym")]
        ERR_NO_FISC_MODE = 2034,
        [Description("Niezerowe totalizery")]
        ERR_TOT_NOT_ZERO = 2035,
        [Description("Urządzenie w stanie tylko do odczytu")]
        ERR_READ_ONLY = 2036,
        [Description("Urządzenie nie jest w stanie tylko do odczytu")]
        ERR_NO_READ_ONLY = 2037,
        [Description("Urządzenie w trybie transakcji")]
        ERR_TRNS_MODE = 2038,
        [Description("Zerowe totalizery")]
        ERR_TOT_ZERO = 2039,
        /// <summary>
        /// The text of code 2040 gives the cause of a currency calculation error as overflow in
        /// multiplication or division. Code 2041 refuses to end a positive receipt whose value is
        /// 0.
        /// </summary>
        [Description("Błąd obliczeń walut, przepełnienie przy mnożeniu lub dzieleniu")]
        ERR_CURR_CALC = 2040,
        [Description("Próba zakończenia pozytywnego paragonu z wartością 0")]
        ERR_JTR_END_VAL_0 = 2041,
        /// <summary>
        /// Codes 2042 to 2050 validate a periodic report range by date or by number. 2047 rejects a
        /// start or end number of zero, 2048 a start greater than the end, and 2050 a start date
        /// after the end date. Code 2044 is unnamed.
        /// </summary>
        [Description("Błąd formatu daty początkowej")]
        ERR_REP_PER_DATE_FORMAT_FROM = 2042,
        [Description("Błąd formatu daty końcowej")]
        ERR_REP_PER_DATE_FORMAT_TO = 2043,
        [Description("Data początkowa późniejsza od bieżącej daty")]
        ERR_REP_PER_DATE_START_GT_CURR = 2045,
        [Description("Data końcowa wcześniejsza od daty Fiskalizacji")]
        ERR_REP_PER_DATE_END_GT_FISK = 2046,
        [Description("Numer początkowy lub końcowy równy zero")]
        ERR_REP_PER_NUM_ZERO = 2047,
        [Description("Numer początkowy większy od numeru końcowego")]
        ERR_REP_NUMBER_RANGE = 2048,
        [Description("Numer raportu zbyt duży")]
        ERR_REP_PER_NUM_TOO_BIG = 2049,
        [Description("Data początkowa późniejsza od daty końcowej")]
        ERR_REP_DATE_RANGE = 2050,
        /// <summary>
        /// Codes 2052 to 2067 cover transaction buffers and printing. 2054 says the payment forms
        /// do not cover the amount due or the change. 2055 to 2058 check lines, empty text and
        /// size. 2062 says part of some document is already printed.
        /// </summary>
        [Description("Brak pamięci w buforze transakcji")]
        ERR_TR_NO_MEM = 2052,
        [Description("Formy płatności nie pokrywają kwoty do zapłaty lub reszty")]
        ERR_TR_END_PAYMENT = 2054,
        [Description("Błędna linia")]
        ERR_LINE = 2055,
        [Description("Tekst pusty")]
        ERR_EMPTY_TXT = 2056,
        [Description("Przekroczony rozmiar lub przekroczona liczba znaków formatujących")]
        ERR_SIZE = 2057,
        [Description("Błędna liczba linii")]
        ERR_LINE_CNT = 2058,
        /// <summary>
        /// Code 2059 is a wrong barcode, and code 2060 a wrong transaction state. Codes 2064 and
        /// 2066 say a printout or transaction, or its footer, has not been started, so they expect
        /// a start step before the content.
        /// </summary>
        [Description("Błędny kod kreskowy")]
        ERR_BARCODE_FORMAT = 2059,
        [Description("Błędny stan transakcji")]
        ERR_TR_BADSTATE = 2060,
        [Description("Jest wydrukowana część jakiegoś dokumentu")]
        ERR_PRN_START = 2062,
        [Description("Błąd parametru")]
        ERR_PAR = 2063,
        [Description("Brak rozpoczęcia wydruku lub transakcji")]
        ERR_FTR_NO_HDR = 2064,
        [Description("Brak rozpoczęcia stopki wydruku")]
        ERR_FTR_NO_FTR = 2066,
        [Description("Błąd ustawień konfiguracyjnych wydruków / drukarki")]
        ERR_PRN_CFG_SET = 2067,
        /// <summary>
        /// Code 2070 rejects a maintenance date earlier than the system date. Code 2074 rejects a
        /// service technician ID of the wrong length.
        /// </summary>
        [Description("Data przeglądu wcześniejsza od systemowej")]
        ERR_WRONG_MAINTENANCE_TlME = 2070,
        [Description("Błędna długość numeru ID serwisanta")]
        ERR_WRONG_SERVICE_ID = 2074,
        /// <summary>
        /// Codes 2080 and 2081 cover HEX input. 2080 fires on an odd number of characters, for
        /// example 3 characters cannot split into whole bytes, and 2081 on a character that is not
        /// a valid HEX value.
        /// </summary>
        [Description("Nieparzysta liczba danych w formacie HEX")]
        ERR_HEX_ODD = 2080,
        [Description("Niepoprawna wartość dla formatu HEX")]
        ERR_HEX_PARAM = 2081,
        [Description("Występuje forma płatności jako reszta")]
        ERR_TR_CHANGE_EXIST = 2094,
        [Description("Nagłówek za długi")]
        ERR_HEADER_TOO_LONG = 2095,
        /// <summary>
        /// The text of code 2096 requires exactly 10 digits for the tax identifier. A 9-digit or
        /// 11-digit value gives this code, while other faults in the field give 2031.
        /// </summary>
        [Description("Błędna długość NIP. Wymagane dokładnie 10 cyfr")]
        ERR_TIN_LENGTH = 2096,
        [Description("Wydrukowany nagłówek. Wyłącz oszczędność papieru, i wykonaj raport okreso\u00ADwy")]
        ERR_HDR_PRINTED_EC_FULL = 2097,
        [Description("Pamięć fiskalna zapełniona")]
        ERR_FM_DOC_FULL = 2098,
        /// <summary>
        /// Codes 2101 to 2107 cover the printer's item database: full, inactive or invalid rate,
        /// name errors, name-to-rate assignment, a locked item, and an item not found in the
        /// printer database.
        /// </summary>
        [Description("Zapełnienie bazy")]
        ERR_DF_DB_OVR = 2101,
        [Description("Stawka nieaktywna")]
        ERR_DF_DB_VAT_INACTIVE = 2102,
        [Description("Nieprawidłowa stawka VAT")]
        ERR_DF_DB_VAT_INVALID = 2103,
        [Description("Błąd nazwy")]
        ERR_DF_DB_NAME = 2104,
        [Description("Błąd przypisania stawki")]
        ERR_DF_DB_NAME_VAT = 2105,
        [Description("Towar zablokowany")]
        ERR_DF_DB_LOCKED = 2106,
        [Description("Nie znaleziono w bazie drukarkowej")]
        ERR_DF_DB_NAME_NOT_FOUND = 2107,
        [Description("Błąd autoryzacji")]
        ERR_AUTHORIZATlON = 2110,
        /// <summary>
        /// Codes 2501 to 2509 cover report forms. 2505 and 2506 are opposites, not started and
        /// started, so a form has to be opened before its lines and only once. 2508 refuses a wide
        /// form on 57 mm paper.
        /// </summary>
        [Description("Błędny identyfikator raportu")]
        ERR_FORM_ID = 2501,
        [Description("Błędny identyfikator linii raportu")]
        ERR_FORM_LINE_NO = 2502,
        [Description("Błędny identyfikator nagłówka raportu")]
        ERR_FORM_HDR_NO = 2503,
        [Description("Zbyt mało parametrów raportu")]
        ERR_FORM_PAR_CNT = 2504,
        [Description("Raport nie rozpoczęty")]
        ERR_FORM_NOT_STARTED = 2505,
        [Description("Raport rozpoczęty")]
        ERR_FORM_STARTED = 2506,
        [Description("Błędny identyfikator komendy")]
        ERR_FORM_CMD = 2507,
        [Description("Próba wydrukowania szerokiej formatki na papierze 57mm")]
        ERR_FORM_NOT_WIDE = 2508,
        [Description("Maska zakrywa zbyt dużo tekstu")]
        ERR_FORM_MASK = 2509,
        /// <summary>
        /// Codes 2521 to 2523 cover the database report. Code 2522 has the same text as code 2505,
        /// so the Description alone does not say whether a form or the database report was not
        /// started.
        /// </summary>
        [Description("Raport już rozpoczęty")]
        ERR_DB_REP_PLU_ACTIVE = 2521,
        [Description("Raport nie rozpoczęty")]
        ERR_DB_REP_PLU_NOT_ACTIVE = 2522,
        [Description("Błędna staw ka VAT")]
        ERR_DB_REP_PLU_VAT_ID = 2523,
        /// <summary>
        /// Codes 2532 to 2535 validate invoices: the number of copies, an empty invoice number, the
        /// print format, and empty buyer data.
        /// </summary>
        [Description("Błędna liczba kopii faktur")]
        ERR_FV_COPY_CNT = 2532,
        [Description("Pusty numer faktury")]
        ERR_FV_EMPTY_NUMBER = 2533,
        [Description("Błędny format wydruku")]
        ERR_FV_FORMAT = 2534,
        [Description("Puste dane nabywcy")]
        ERR_FV_EMPTY_BUYER = 2535,
        [Description("Błędny typ rabat uńarzutu")]
        ERR_DISCNT_TYPE = 2600,
        [Description("Wartość rabatu/narzutu spoza zakresu")]
        ERR_TR_DISCNT_VALUE = 2601,
        /// <summary>
        /// Codes 2701 to 2712 are miscellaneous checks: tax rate and extra footer identifiers, the
        /// footer count, a low battery, the payment form type, a missing charger, a service that is
        /// not running, and a time value out of range.
        /// </summary>
        [Description("Błąd identyfikatora stawki podatkowej")]
        ERR_VAT_ID = 2701,
        [Description("Błędny identyfikator dodatkowej stopki")]
        ERR_FTRLN_ID = 2702,
        [Description("Przekroczona liczba dodatkowych stopek")]
        ERR_FTRLN_CNT = 2703,
        [Description("Zbyt słaby akumulator")]
        ERR_ACC_LOW = 2704,
        [Description("Błędny identyfikator typu formy płatności")]
        ERR_PF_TYPE = 2705,
        [Description("Brak zasilacza")]
        ERR_CHARGER_NOT_CONNECTED = 2706,
        [Description("Usługa o podanym identyfikatorze nie jest uruchomiona")]
        ERR_SERVICE_NOT_FOUND = 2710,
        [Description("Wartość czasu poza zakresem")]
        ERR_ILLEGAL_TIME_VALUE = 2712,
        /// <summary>
        /// Codes 2801 to 2810 report verification failures for amounts: discounts, sale lines,
        /// packaging, payment forms, the fiscal value, positive and negative packaging, payments
        /// and change.
        /// </summary>
        [Description("Błąd weryfikacji wartości rabatu/narzutu")]
        ERR_JDISCNT_VERIFY = 2801,
        [Description("Błąd weryfikacji wartości linii sprzedaży")]
        ERR_LNTOT_VERIFY = 2802,
        [Description("Błąd weryfikacji wartości opakowania")]
        ERR_PACKTOT_VERIFY = 2803,
        [Description("Błąd weryfikacji wartości formy płatności")]
        ERR_CURRTOT_VERIFY = 2804,
        [Description("Błąd weryfikacji wartości fiskalnej")]
        ERR_ENDTOT_VERIFY = 2805,
        [Description("Błąd weryfikacji wartości opakowań dodatnich")]
        ERR_ENDPACKPLUS_VERIFY = 2806,
        [Description("Błąd weryfikacji wartości opakowań ujemnych")]
        ERR_ENDPACKMINUS_VERIFY = 2807,
        [Description("Błąd weryfikacji wartości wpłaconych form płatności")]
        ERR_ENDPAYMENT_VERIFY = 2808,
        [Description("Błąd weryfikacji wartości reszt")]
        ERR_ENDCHANGE_VERIFY = 2809,
        [Description("Próba zakończenia rozliczenia opakowań z wartościami 0 (przyjętych i wyda\u00ADnych)")]
        ERR_ENDPACK_EMPTY = 2810,
        /// <summary>
        /// Codes 2851 to 2853 reject a void for a wrong quantity, a wrong value, or packaging that
        /// was not found.
        /// </summary>
        [Description("Błąd stornowania. błędna ilość")]
        ERR_STORNO_QNT = 2851,
        [Description("Błąd stornowania. błędna wartość")]
        ERR_STORNO_AMT = 2852,
        [Description("Błąd stornowania. nie znaleziono opakowania")]
        ERR_STORNO_PACK_NOT_FOUND = 2853,
        /// <summary>
        /// Codes 2900 to 2930 cover protected memory and its storage medium: space, readiness,
        /// verification, pending data, a full or missing medium, files, and document type and
        /// lookup. Code 2930 shares its text with code 4000.
        /// </summary>
        [Description("Stan pamięci chronionej nie pozwala na wydrukowanie tego dokumentu")]
        ERR_EC_NOT_ENOUGH_SPACE = 2900,
        /// <summary>
        /// Codes 2901 and 2916 say an operation or a verification on the medium is in progress.
        /// Codes 2902 and 2913 say the medium is not correctly verified, and their texts are nearly
        /// identical.
        /// </summary>
        [Description("Nośnik niegotowy, operacja na nośniku trwa")]
        ERR_EC_EDM_NOT_READY = 2901,
        [Description("Nośnik nie został poprawnie zweryfikowany.")]
        ERR_EC_EDM_NOT_VERIFIED = 2902,
        [Description("Pamięć zawiera zbyt dużą ilość danych")]
        ERR_EC_DATA_PENDING = 2903,
        [Description("Pamięć chroniona zapełniona.")]
        ERR_EC_EDM_FULL = 2904,
        [Description("Brak dostępu do pamięci chronionej")]
        ERR_EC_EDM_MISSING = 2907,
        [Description("Nośnik nieprawidłowy - nieodpowiedni dla wybranej operacji")]
        ERR_EC_EDM_INVALID = 2908,
        [Description("Brak pliku na nośniku")]
        ERR_EC_EDM_FILE_NOT_FOUND = 2911,
        [Description("Nośnik nie jest poprawnie zweryfikowany")]
        ERR_EC_EDM_CHAlN_BROKEN = 2913,
        [Description("Trwa weryfikacja nośnika")]
        ERR_EC_EDM_VERIFY_IN_PROGRESS = 2916,
        [Description("Błędny typ dokumentu")]
        ERR_EC_DOC_TYPE = 2917,
        [Description("Dane niedostępne (nieaktualne)")]
        ERR_EC_UNAVAILABLE = 2918,
        [Description("Nie znaleziono dokumentu")]
        ERR_EC_DOC_NOT_FOUND = 2930,
        /// <summary>
        /// Codes 3051 to 3056 cover changing the accounting currency. 3051 forbids a second change
        /// after the daily report, and 3052 refuses a currency that is already set. The text of
        /// 3054 reads as a notice of an automatic currency change rather than a failure.
        /// </summary>
        [Description("Nie można zmienić dwa razy waluty ewidencyjnej po RD")]
        ERR_CURRENCY_ALREADY_CHANGED = 3051,
        [Description("Próba ustawienia już ustawionej waluty")]
        ERR_CURRENCY_SAME = 3052,
        [Description("Błędna nazwa waluty")]
        ERR_CURRENCY_INVALID_NAME = 3053,
        [Description("Automatyczna zmiana waluty")]
        ERR_CURRENCY_SHOULD_CHANGE = 3054,
        [Description("Błędna waność przelicznika kursu")]
        ERR_CURRENCY_RATE = 3055,
        [Description("Przekroczono maksymalną liczbę zmian walut")]
        ERR_CURRENCY_CHNG_CNT = 3056,
        /// <summary>
        /// Codes 3080 to 3085 cover dated VAT changes. 3080 refuses rates with an old date, and
        /// 3085 a missing date field. The text of 3084, like 3054, reports an automatic change of
        /// VAT rates.
        /// </summary>
        [Description("Próba zdefiniowania stawek VAT ze starą datą")]
        ERR_VAT_RTC_OLD = 3080,
        [Description("Automatyczna zmiana stawek VAT")]
        ERR_VAT_SHOULD_CHANGE = 3084,
        [Description("Brak pola daty")]
        ERR_VAT_INVALID_DATE = 3085,
        /// <summary>
        /// Codes 3098 to 3100 check the parameters for fiscalising the register: ownership type,
        /// usage type, and a missing authorisation.
        /// </summary>
        [Description("Błąd parametru własności kasy")]
        ERR_FlSC_OWNERSHlP_TYPE = 3098,
        [Description("Błąd parametru użytkowania kasy")]
        ERR_FISC_USE_TYPE = 3099,
        [Description("Brak parametru autoryzacji fiskalizacji")]
        ERR_FISC_AUTH_MISSING = 3100,
        /// <summary>
        /// Codes 3102 to 3107 validate the TF parameters: destination and transit names that are
        /// too short or contain disallowed characters, and wrong parameters in blocks 1 and 2.
        /// </summary>
        [Description("Za krotka nazwa parametru destination")]
        ERR_TF_PAR_DEST_SHORT = 3102,
        [Description("Za krotka nazwa parametru transition")]
        ERR_TF_PAR_TRANS_SHORT = 3103,
        [Description("Niedozwolone znaki w porcie docelowym")]
        ERR_TF_PAR_DEST_NAME = 3104,
        [Description("Niedozwolone znaki w porcie tranzytowym")]
        ERR_TF_PAR_TRANS_NAME = 3105,
        [Description("Błędne parametry w bloku 1")]
        ERR_TF_PAR_BLOCK1 = 3106,
        [Description("Błędne parametry w bloku 2")]
        ERR_TF_PAR_BLOCK2 = 3107,
        /// <summary>
        /// The text of code 3110 says the drawer voltage is wrong. It sits apart from code 702,
        /// which is the drawer pulse length.
        /// </summary>
        [Description("Błąd napięcia szuflady")]
        ERR_ILLEGAL_DRAWER_VOLTAGE = 3110,
        /// <summary>
        /// Codes 3200 to 3210 cover printing 2D codes: empty input, a code too large for the paper
        /// or for memory, scale, the Y2X ratio, stream length, column and row counts, the
        /// error-correction level and pixels per module. Code 3204 is unnamed.
        /// </summary>
        [Description("Próba wydruku pustego kodu")]
        ERR_CODE2D_NOTHING_TO_PRINT = 3200,
        [Description("Kod przekracza obszar papieru lub jest zbył duży")]
        ERR_CODE2D_OUT_OF_PAPER = 3201,
        [Description("Nieprawidłowa waność skali wydruku")]
        ERR_CODE2D_SCALE = 3202,
        [Description("Nieprawidłowa waność parametru Y2X ratio")]
        ERR_CODE2D_Y2X_RATIO = 3203,
        [Description("Kod przekracza dopuszczalny obszar pamięci")]
        ERR_CODE2D_OUT_OFM_E_MORY = 3205,
        [Description("Strumień wejściowy przekracza dopuszczalną długość")]
        ERR_CODE2D_TOO_LONG_DATA_STREAM = 3206,
        [Description("Liczba kolumn poza zakresem")]
        ERR_CODE2D_COLUMN_COUNT_OVERRANGE = 3207,
        [Description("Liczba wierszy poza zakresem")]
        ERR_CODE2D_ROW_COUNT_OVERRANGE = 3208,
        [Description("Poziom korekcji błędów poza zakresem")]
        ERR_CODE2D_ECC_LEVEL_OVERRANGE = 3209,
        [Description("Liczba pikseli na moduł poza zakresem")]
        ERR_CODE2D_PIXEL_PER_MODULE = 3210,
        /// <summary>
        /// Codes 3220 to 3222 cover stored barcodes: an unsupported type, a write failure and a
        /// read failure.
        /// </summary>
        [Description("Nieobsługiwany typ kodu kreskowego")]
        ERR_UNSUPPORTED_BARCODE = 3220,
        [Description("Błąd zapisu kodu kreskowego")]
        ERR_BARCODE_WRITE = 3221,
        [Description("Błąd odczytu kodu kreskowego")]
        ERR_BARCODE_READ = 3222,
        /// <summary>
        /// Codes 3250 to 3269 cover stored graphics: slot number and contents, read-only images,
        /// size and memory limits, protected-memory archiving, names, duplicates, formats, a
        /// programming already in progress, and rebuilding. Code 3259 is unnamed.
        /// </summary>
        [Description("Numer grafiki poza zakresem")]
        ERR_IMG_SLOT_NO_OVERRANGE = 3250,
        [Description("Brak grafiki w slocie")]
        ERR_IMG_SLOT_EMPTY = 3251,
        [Description("Grafika tylko do odczytu")]
        ERR_IMG_READ_ONLY = 3252,
        [Description("Niepoprawny rozmiar grafiki")]
        ERR_IMG_SIZE_OVERRANGE = 3253,
        [Description("Przekroczony rozmiar pamięci przeznaczony na grafikę")]
        ERR_IMG_OUT_OF_MEMORY = 3254,
        [Description("Błąd zapisu grafiki na pamięć chronioną.")]
        ERR_IMG_EC = 3255,
        [Description("Błąd zapisu grafiki")]
        ERR_IMG_FLASH_OPERATION = 3256,
        [Description("Poziom drukowalności grafik z kopii poza zakresem")]
        ERR_IMG_EC_LEVEL = 3257,
        [Description("Niepoprawny rozmiar danych")]
        ERR_JMC_DATA_SIZE = 3258,
        [Description("Niepoprawna nazwa grafiki")]
        ERR_IMG_NAME = 3260,
        [Description("Błąd odczytu grafiki")]
        ERR_IMG_READ = 3261,
        [Description("Grafika już istnieje")]
        ERR_IMG_ALREADY_EXIST = 3262,
        [Description("Błąd archiwizowania grafiki")]
        ERR_IMG_ADD_PROTECTED_MEMORY = 3263,
        /// <summary>
        /// Codes 3264 and 3265 set opposite rules for the size parameter. A RAW image must come
        /// with a size, and a BMP image must not have one. So the same parameter is required or
        /// forbidden depending on the format.
        /// </summary>
        [Description("Brak podanego rozmiaru dla grafiki w formacie RAW")]
        ERR_IMG_SIZE_MISSING_FOR_RAWJMAGE = 3264,
        [Description("Konflikt parametrów: podano rozmiar dla grafiki BMP")]
        ERR_IMG_SIZE_PRESENT_FOR_BMP_IMAGE = 3265,
        [Description("Niepoprawny nagłówek dla grafiki BMP")]
        ERR_IMGJNYALID_BMP_HEADER = 3266,
        [Description("Niepoprawny format grafiki")]
        ERR_IMG_INVALID_FORMAT = 3267,
        [Description("Programowanie grafiki w toku")]
        ERR_IMG_ALREADY_IN_PROGRESS = 3268,
        [Description("Nieudany odczyt grafiki przy odbudowie bazy danych")]
        ERR_IMG_REBUILD_ERROR = 3269,
        /// <summary>
        /// Codes 3280 to 3283 cover changing the working mode: a mode that is already programmed,
        /// one out of range, a write failure and a wrong change code.
        /// </summary>
        [Description("Tryb pracy już zaprogramowany")]
        ERR_APP_MODE_IS_SAME = 3280,
        [Description("Tryb pracy poza zakresem")]
        ERR_APP_MODE_NOT_EXIST = 3281,
        [Description("Błąd zapisu trybu pracy")]
        ERR_APP_MODE_WRlTE = 3282,
        [Description("Błędny kod zmiany trybu pracy")]
        ERR_APP_MODE_CODE = 3283,
        /// <summary>
        /// Code 3432 says there is no active network connection. It is the only member between 3283
        /// and 3440.
        /// </summary>
        [Description("Brak aktywnego połączenia z siecią")]
        ERR_CONN_NOW = 3432,
        /// <summary>
        /// Codes 3440 to 3451 cover WiFi: the module, the network, the interface, the SSID,
        /// readiness, deleting a connected network, unknown names, empty records, the key character
        /// set and the module version. Code 3443 is unnamed.
        /// </summary>
        [Description("Błąd modułu WiFi")]
        ERR_WIFI_MODULE = 3440,
        [Description("Błąd połączenia z siecią WIR")]
        ERR_WIFI_NO_NETWORK = 3441,
        [Description("Interfejs WiFi nieaktywny")]
        ERR_WIFI_INTERFACE_NO_ACTIVE = 3442,
        [Description("Niepoprawny SS1D")]
        ERR_WIFI_INVALID_SSID = 3444,
        [Description("Moduł WiFi megotowy")]
        ERR_WIFI_NOT_READY = 3445,
        [Description("Nieznany błąd modułu WiFi")]
        ERR_WIFI_UNKNOWN = 3446,
        [Description("Nie można skasować połączonej sieci")]
        ERR_WIFI_NETWORK_IN_USE = 3447,
        [Description("Nieznana nazwa sieci")]
        ERR_WlFI_UNKNOWN_NETWORK = 3448,
        [Description("Pusty rekord")]
        ERR_WIFI_EMPTY_RECORD = 3449,
        [Description("Niepoprawny zestaw znaków")]
        ERR_WIFI_KEY_CHARSET = 3450,
        [Description("Numer wersji modułu WiFi niedostępny")]
        ERR_WIFI_VERSION_UNAVAILABLE = 3451,
        /// <summary>
        /// Codes 3459 to 3466 cover Bluetooth: PIN length, the module, an inactive interface,
        /// deleting a paired device, and a pairing timeout.
        /// </summary>
        [Description("Błędna długość kodu PIN")]
        ERR_BLUETOOTH_PIN_CODE_EDIT = 3459,
        [Description("Błąd modułu Bluetooth")]
        ERR_BLUETOOTH_MODULE = 3460,
        [Description("Interfejs Bluetooth nieaktywny")]
        ERR_BLUETOOTHJNTERFACE_NO_ACTlVE = 3461,
        [Description("Nie można skasować urządzenia")]
        ERR_BLUETOOTH_DEL_PAIR_RECORD = 3465,
        [Description("Upłynął czas parowania urządzeń")]
        ERR_BLUETOOTH_PAIR_TIMEOUT = 3466,
        /// <summary>
        /// Codes 3470 to 3472 say an interface is unavailable, for Bluetooth, WiFi and COM. The
        /// text of 3471 is identical to that of 3442, so the Description alone does not say which
        /// of the two WiFi codes arrived.
        /// </summary>
        [Description("Interfejs Bluetooth niedostępny")]
        ERR_BLUETOOTH_NO_PRESENT = 3470,
        [Description("Interfejs WiFi nieaktywny")]
        ERR_WIFLNO_PRESENT = 3471,
        [Description("Interfejs COM nieaktywny")]
        ERR_COM_NO_PRESENT = 3472,
        /// <summary>
        /// Codes 3500 to 3504 cover external mass storage: opening a file, reading, writing,
        /// missing storage, and a general operation failure. The text of 3500 is identical to that
        /// of 4252.
        /// </summary>
        [Description("Błąd otwarcia pliku")]
        ERR_MASS_STORAGE_FILE_OPEN = 3500,
        [Description("Błąd odczytu nośnika")]
        ERR_MASS_STORAGE_READ = 3501,
        [Description("Błąd zapisu na nośnik")]
        ERR_MASS_STORACE_WRlTE = 3502,
        [Description("Brak pamięci zewnętrznej")]
        ERR_MASS_STORAGE_MISSING = 3503,
        [Description("Błąd operacji na pamięci masowej")]
        ERR_MASS_STORAGE_ACCESS = 3504,
        [Description("Nie znaleziono katalogu z logami")]
        ERR_LOG_DIR_NOT_FOUND = 3520,
        /// <summary>
        /// Codes 3700 to 3714 cover firmware updates: download, file access, HTTP, decryption,
        /// content, a busy check, an incomplete file, version verification and the URL. The text of
        /// 3714 says the update is ready to install, which reads as a status rather than a fault.
        /// </summary>
        [Description("Błąd pobierania aktualizacji")]
        ERR_FIRMWARE_UPDATE_DOWNLOAD_PROBLEM = 3700,
        [Description("Błąd otwarcia pliku aktualizacji")]
        ERR_FIRMWARE_UPDATE_FILE_OPEN = 3701,
        [Description("Błąd odczytu z pliku aktualizacji")]
        ERR_FIRMWARE_UPDATE_FILE_READ = 3702,
        [Description("Błąd zapisu do pliku aktualizacji")]
        ERR_FIRMWARE_UPDATE_FILE_WRITE = 3703,
        [Description("Błąd połączenia z serwerem aktualizacji")]
        ERR_FIRMWARE_UPDATE_HTTP_ERROR = 3704,
        [Description("Błąd deszyfrowania aktualizacji")]
        ERR_FIRMWARE_UPDATE_DECRYPTION_PROBLEM = 3705,
        [Description("Niewłaściwa zawartość pobranego pliku aktualizacji")]
        ERR_FIRMWARE_UPDATE_DECRYPTION_WRONG_CONTENT = 3706,
        [Description("Trwa sprawdzanie aktualizacji. Spróbuj ponownie później")]
        ERR_FIRMWARE_UPDATE_BUSY = 3707,
        [Description("Niekompletny plik z aktualizacją")]
        ERR_FIRMWARE_UPDATEJNCOMPLETE_FILE = 3708,
        [Description("Brak weryfikacji wersji")]
        ERR_FIRMWARE_UPDATE_INVALID = 3709,
        [Description("Nieprawidłowy adres url aktualizacji")]
        ERR_FIRMWARE_UPDATE_INCORRECT_URL = 3710,
        /// <summary>
        /// The text of code 3711 says the daily report cannot be made. It sits among the update
        /// codes, as does 3713, which says keys cannot be exchanged until the update finishes.
        /// </summary>
        [Description("Nie można wykonać RD!")]
        ERR_FIRMWARE_UPDATE_MAKE_DAY_REP = 3711,
        [Description("Aktualizacja zakończona błędem")]
        ERR_FIRMWARE_UPDATE_LOADER_ERR = 3712,
        [Description("Brak możliwości wymiany kluczy. Zakończ aktualizację")]
        ERR_FIRMWARE_UPDATE_CHANGE_KEYS = 3713,
        [Description("Aktualizacja gotowa do instalacji")]
        ERR_FIRMWARE_UPDATE_READY_TOJNSTALL = 3714,
        /// <summary>
        /// Codes 3720 to 3738 cover certificates and key exchange. 3728 and 3730 are the two
        /// validity edges: 3728 is a certificate that has expired, and 3730 one that is not yet
        /// valid. Codes 3736 and 3737 are unnamed.
        /// </summary>
        [Description("Błąd utworzenia pliku z certyfikatem")]
        ERR_CERTIFICATE_FILE_CREATE = 3720,
        [Description("Błąd kopiowania certyfikatu")]
        ERR_CERTIFICATE_FILE_COPY = 3721,
        [Description("Błąd kasowania certyfikatu")]
        ERR_CERTIFICATE_DELETE = 3722,
        [Description("Zbyt duży rozmiar pliku z certyfikatem")]
        ERR_CERTIFICATE_FILE_SIZE = 3723,
        [Description("Błąd odczytu pliku z certyfikatem")]
        ERR_CERTIFICATE_FILE_READ = 3724,
        [Description("Certyfikat nie istnieje")]
        ERR_CERTIFICATE_NOT_EXISTS = 3725,
        [Description("Błąd utworzenia pliku csr")]
        ERR_CSR_FILE_CREATE = 3726,
        [Description("Nieprawidłowy plik certyfikatu")]
        ERR_CERTIFlCATE_INCORRECT_FILE = 3727,
        [Description("Upłynął termin ważności certyfikatu")]
        ERR_CERTIFICATE_EXPIRY = 3728,
        [Description("Błąd weryfikacji certyfikatu")]
        ERR_CERTIFICATE_INVALID = 3729,
        [Description("Certyfikat nie jest jeszcze ważny")]
        ERR_CERTIFICATE_FUTURE_EXPIRATION = 3730,
        [Description("Nie znaleziono katalogu z certyfikatami")]
        ERR_CERTIFICATE_DIR_NOT_FOUND = 3731,
        [Description("Osiągnięto maksymalną ilość wymiany kluczy publicznych")]
        ERR_CERTIFICATE_FULL_MEMORY = 3732,
        /// <summary>
        /// Codes 3733 and 3735 both block sales over certificates. 3733 says keys were not sent to
        /// the repository, and 3735 says new certificates must be loaded. Code 3738 asks for a time
        /// synchronisation after a failed exchange.
        /// </summary>
        [Description("Sprzedaż zablokowana. Brak przekazanych kluczy do Repozytorium")]
        ERR_CERTIFICATE_LOGK_SALE = 3733,
        [Description("Za mało zdarzeń do wykonania operacji")]
        ERR_CERTIFICATE_EXGHANGE_KEYS_FISCAL_EVENT = 3734,
        [Description("Sprzedaż zablokowana. Wgraj nowe certyfikaty")]
        ERR_CERTIFICATE_EXCHANGE_REQUIRED = 3735,
        [Description("Błąd wymiany certyfikatów. Wykonaj synchronizację czasu")]
        ERR_CERTIFICATE_EXCHANGE_FAIL = 3738,
        /// <summary>
        /// Codes 3750 to 3753 cover the encryption module: a general failure, key generation, too
        /// little memory in the module, and a wrong module state.
        /// </summary>
        [Description("Błąd modułu szyfrującego")]
        ERR_MODULE_TPM = 3750,
        [Description("Błąd podczas generowania kluczy")]
        ERR_TPM_GENERATE_RSA_KEY = 3751,
        [Description("Za mało pamięci w module szyfrującym")]
        ERR_TPM_NOT_ENOUGH_MEMORY = 3752,
        [Description("Niepoprawny stan modułu szyfrującego")]
        ERR_TPM_INCORRECT_STATE = 3753,
        /// <summary>
        /// Codes 3901 to 3933 cover the repository and its server. 3905 to 3919 and 3930 to 3933
        /// are refused fiscalisations, and each text names the reason, such as a wrong serial,
        /// unique, registration or tax number, missing permissions, or memory that is closed or not
        /// closed. Codes 3925 and 3928 are unnamed.
        /// </summary>
        [Description("Błąd odczytu z pliku")]
        ERR_REPOSlTORY_FILE_READ = 3901,
        [Description("Błąd utworzenia pliku")]
        ERR_REPOSITORY_FILE_CREATE = 3902,
        [Description("Operacja w toku. Spróbuj ponownie")]
        ERR_REPOSITORY_BUSY = 3903,
        [Description("Błąd komunikacji z serwerem CPD")]
        ERR_REPOSITORY_COMM_SERVER_CPD = 3904,
        [Description("Odmowa fiskalizacji, błędny numer fabryczny")]
        ERR_REPOSITORY_FISCALIZATION_SERIAL_NUMBER = 3905,
        [Description("Odmowa fiskalizacji, błędny numer unikatowy")]
        ERR_REPOSITORY_FISCALIZATION_UNIQUE_NUMBER = 3906,
        [Description("Odmowa fiskalizacji, błędny numer ewidencyjny")]
        ERR_REPOSITORY_FISCALIZATION_REGISTRATION_NUMBER = 3907,
        [Description("Odmowa fiskalizacji, błędny numer NIP")]
        ERR_REPOSITORY_FISCALIZATION_NIP = 3908,
        [Description("Odmowa fiskalizacji, brak uprawnień serwisanta")]
        ERR_REPOSITORY_FISCALIZATION_PERMISSION = 3909,
        [Description("Odmowa fiskalizacji, błędny numer fabryczny lub unikatowy")]
        ERR_REPOSITORY_FISCALIZATION_SERIAL_UNIQUE_NUMBER = 3910,
        [Description("Odmowa fiskalizacji, błędny numer fabryczny lub ewidencyjny")]
        ERR_REPOSITORY_FISCALIZATION_SERIAL_REGISTRACTION_NUMBER = 3911,
        [Description("Odmowa fiskalizacji, operacja niedopuszczalna")]
        ERR_REPOSITORY_FISCALIZATION_OPERATION_UNACCEPTABLE = 3912,
        [Description("Odmowa fiskalizacji, kasa w trakcie fiskalizacji z innym NIP")]
        ERR_REPOSITORY_FISCALIZATION_DURING_FISCALIZATION = 3913,
        [Description("Odmowa fiskalizacji, brak lub błędny numer ewidencyjny")]
        ERR_REPOSITORY_FISCALIZATION_NONE_REGISTRACTION_NUMBER = 3914,
        [Description("Odmowa fiskalizacji, kasa nie wyrejestrowana")]
        ERR_REPOSITORY_FISCALIZATION_DEVICE_NOT_UNREGISTER = 3915,
        [Description("Odmowa fiskalizacji, pamięć fiskalna zamknięta")]
        ERR_REPOSITORY_FISCALIZATION_FISCALMEM_CLOSE = 3916,
        [Description("Odmowa fiskalizacji, błędny numer NIP lub numer ewidencyjny")]
        ERR_REPOSITORY_FISCALIZATION_NIP_REGISTRACTION_NUMBER = 3917,
        [Description("Odmowa fiskalizacji, poprzednia pamięć fiskalna nie zamknięta")]
        ERR_REPOSITORY_FISCALIZATION_PREV_FISCALMEM_NOT_CLOSE = 3918,
        [Description("Odmowa fiskalizacji, błąd techniczny, skontaktuj się z administratorem")]
        ERR_REPOSITORY_FISCALIZATION_TECHNICAL_ERROR = 3919,
        /// <summary>
        /// Code 3920 says the operation failed. Code 3921 says the data from the Ministry is wrong,
        /// which separates the server's answer from the register's own input.
        /// </summary>
        [Description("Operacja nieudana")]
        ERR_REPOSITORY_SEND_DOCUMENT = 3920,
        [Description("Błędne dane z Ministerstwa")]
        ERR_REPOSITORY_PARAMETER = 3921,
        /// <summary>
        /// Codes 3922 and 3923 validate the tax office identifier, for length and for digits only.
        /// Code 3924 rejects an address that is too short.
        /// </summary>
        [Description("Zbyt krótki identyfikator Urzędu Skarbowego")]
        ERR_TAXOFFICE_TOO_SHORT = 3922,
        [Description("Dozwolone tylko cyfry w ident. Urzędu Skarbowego")]
        ERR_TAXOFFICE_ONLY_DIGIT = 3923,
        [Description("Adres zbyt krótki")]
        ERR_REPOSITORY_ADDRESS_TOO_SHORT = 3924,
        /// <summary>
        /// The text of code 3926 says the connection to the server was requested too early. Code
        /// 3903 is the busy case, whose text asks to try again.
        /// </summary>
        [Description("Zbyt wczesne wywołanie połączenia z serwerem")]
        ERR_REPOSITORY_TRIGGER_TOO_EARLY = 3926,
        [Description("Nieprawidłowy adres url")]
        ERR_REPOSITORY_ADDRESS_INCORRECT = 3927,
        [Description("Sprzedaż zablokowana. Brak klucza współdzielonego")]
        ERR_REPOSITORY_MISSING_SHARED_KEY = 3929,
        [Description("Odmowa fiskalizacji, kasa zafiskalizowana")]
        ERR_REPOSITORY_FISCALIZATION_DEVICE_REGISTERED = 3930,
        [Description("Odmowa Fiskalizacji, brak certyfikatów kasy")]
        ERR_REPOSITORY_FISCALIZATION_NO_CERTIFICATES = 3931,
        [Description("Odmowa Fiskalizacji, NIP właściciela inny niż w certyfikacie")]
        ERR_REPOSITORY_FISCALIZATION_TIN_DIFFERENT = 3932,
        [Description("Odmowa Fiskalizacji, brak weryfikacji oprogramowania")]
        ERR_REPOSITORY_FISCALIZATION_VERIFY_SOFTWARE = 3933,
        /// <summary>
        /// Code 4000 has the same text as 2930, saying the document was not found. Only the value
        /// tells which band reported it.
        /// </summary>
        [Description("Nie znaleziono dokumentu")]
        ERR_PROTMEM_DOC_NOT_FOUND = 4000,
        /// <summary>
        /// Code 4100 says there are no events in the given range, and code 4105 says the event type
        /// is wrong.
        /// </summary>
        [Description("Brak zdarzeń w podanym zakresie")]
        ERR_NO_EVENTS_lN_RANGE = 4100,
        [Description("Błędny typ zdarzenia")]
        ERR_EVENTS_INVALID_TYPE = 4105,
        /// <summary>
        /// Codes 4201 to 4208 each report a missing or wrong field of the taxpayer data: company
        /// name, postal code, city, post office, street, house number, unit number and additional
        /// data. Code 4209 checks only the postal code's format.
        /// </summary>
        [Description("Brak lub błędna nazwa Firmy w danych podatnika")]
        ERR_COMPANY_NAME_MISSING_OR_WRONG = 4201,
        [Description("Brak lub błędny kod pocztowy w danych podatnika")]
        ERR_POSTAL_CODE_MISSING_OR_WRONG = 4202,
        [Description("Brak lub błędna nazwa miasta w danych podatnika")]
        ERR_CITY_MISSING_OR_WRONG = 4203,
        [Description("Brak lub błędna nazwa urzędu pocztowego w danych podatnika")]
        ERR_POST_OFFICE_MISSING_OR_WRONG = 4204,
        [Description("Brak lub błędna nazwa ulicy w danych podatnika")]
        ERR_STREET_MISSING_OR_WRONG = 4205,
        [Description("Brak lub błędny numer domu w danych podatnika")]
        ERR_NUMBER_MISSING_OR_WRONG = 4206,
        [Description("Brak lub błędny numer lokalu w danych podatnika")]
        ERR_SUB_NUMBER_MISSING_OR_WRONG = 4207,
        [Description("Brak lub błędne dodatkowe dane w danych podatnika")]
        ERR_ADDITIONAL_DATA_MISSING_OR_WRONG = 4208,
        [Description("Błędny format kodu pocztowego")]
        ERR_INVALID_POSTAL_CODE = 4209,
        /// <summary>
        /// Codes 4250 to 4277 cover electronic documents: a full queue, sending, file open, write
        /// and signing, the URL, a document still being sent, and the IDZ parameter. Codes 4261 to
        /// 4270 and 4274 are unnamed.
        /// </summary>
        [Description("Kolejka danych do eDokumentu pełna")]
        ERR_EPARAGON_QUEUE_FULL = 4250,
        [Description("Błąd wysyłania danych")]
        ERR_EPARAGON_SEND_DATA = 4251,
        [Description("Błąd otwarcia pliku")]
        ERR_EPARAGON_FILE_OPEN = 4252,
        [Description("Błąd zapisu do pliku")]
        ERR_EPARAGON_FILE_WRITE = 4253,
        [Description("Błąd podczas podpisywania pliku")]
        ERR_EPARAGON_FILE_SIGN = 4254,
        [Description("Nieprawidłowy adres url")]
        ERR_EPARAGON_INCORRECT_URL = 4255,
        [Description("eDokument w trakcie wysyłki")]
        ERR_EPARAGON_PROCESSING = 4256,
        /// <summary>
        /// Codes 4257 and 4258 report that something is already set up: an electronic document
        /// registered for the last receipt, and IDZ defined for the next document. Code 4277
        /// rejects an invalid IDZ field.
        /// </summary>
        [Description("Zarejestrowano eDokument dla ostatniego paragonu")]
        ERR_EPARAGON_LAST_DOC_EXIST = 4257,
        [Description("Zdefiniowano parametr IDZ dla kolejnego eDokument")]
        ERR_EPARAGON_REGISTER_IDZ = 4258,
        [Description("Nieprawidłowy rozmiar adresu url")]
        ERR_EPARAGON_INCORRECT_URL_LENGTH = 4259,
        [Description("Nieprawidłowy rodzaj certyfikatu")]
        ERR_EPARAGON_INCORRECT_CERT_TYPE = 4260,
        /// <summary>
        /// Codes 4271 to 4276 cover the server setup for electronic documents: thumbprint length,
        /// an empty URL, a server address that is not configured, a failed test connection, and no
        /// graphic to send.
        /// </summary>
        [Description("Nieprawidłowy rozmiar odcisku")]
        ERR_EPARAGON_INCORRECT_THUMBPRINT_LE_NGHT = 4271,
        [Description("Pusty adres URL")]
        ERR_EPARAGON_URL_EMPTY = 4272,
        [Description("Nie ma skonfigurowanego adresu serwera")]
        ERR_EPARAGON_SERVER_REQUIRES_CONFIGURATION = 4273,
        [Description("Nieudana próba połączenia testowego")]
        ERR_EPAR_AGON_TEST_CONNECTION = 4275,
        [Description("Brak grafiki do wysłania")]
        ERR_EPARAGON_NO_BlTMAP_TO_SEND = 4276,
        [Description("Nieprawidłowe pole IDZ")]
        ERR_EPARAGON_IDZ_INVALID = 4277
    }
}
