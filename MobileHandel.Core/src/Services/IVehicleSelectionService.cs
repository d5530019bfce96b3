using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Services
{
    /// <summary>
    /// Serwis odpowiedzialny za wybór samochodów na które ma zostać załadowany towar.
    /// </summary>
    public interface IVehicleSelectionService
    {
        /// <summary>
        /// Metoda służy do wyboru samochodów na które ma zostać załadowany towar.
        /// </summary>
        /// <returns>Lista modeli na których znaluzą się informacje o wybranych samochodach</returns>
        Task<OperationState<List<Vehicle>>> SelectVehiclesAsync();

        /// <summary>
        /// Służy do zapisania pojazdów do zmiennej <see cref="vehicles"/> w bazie danych o użytkowniku.
        /// </summary>
        /// <param name="vehicles">Lista modeli pojazdów na których znajdują sie informacje o pojeździe</param>
        /// <returns>Status wykonania czynności</returns>
        Task<OperationState> SaveSelectionAsync(List<SelectedVehicle> vehicles);

        /// <summary>
        /// Służy do pobierania wybranych do załadunku pojazdów
        /// </summary>
        /// <returns>Lista modeli na których znaluzą się informacj o wybranych samochodach</returns>
        OperationState<List<Vehicle>> GetSelectedVehicles();
        
        /// <summary>
        /// Służy do usunięcia wybranych do załadunku pojazdów
        /// </summary>
        /// <returns>Status wykonania czynności</returns>
        OperationState ClearSelection();
    }
}
