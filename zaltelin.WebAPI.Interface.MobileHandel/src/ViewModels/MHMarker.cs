namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Marker assigned to a document or position, named by its dictionary symbol.
    /// </summary>
    public class MHMarker
    {
        /// <summary>
        /// Primary Key, no logic in Handel for using this.
        /// But resent logic using identity as primary key.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Element kind Id, PrefKindEId
        /// </summary>
        public int ElementKindId { get; set; }

        /// <summary>
        /// PrefKindRef, foreign key, reverence to Prefix_Slownik -> PrfKindId 
        /// </summary>
        public int MarkerId { get; set; }

        /// <summary>
        /// PrfInformation_Symbol, Prefix_Slownik -> Naglowek -> Symbol
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tells where the marker applies.
        /// </summary>
        public Enums.MH_DocumentMarkerPosition Position { get; set; }

        public Enums.MH_MarkerType MarkerType { get; set; }
    }
}
