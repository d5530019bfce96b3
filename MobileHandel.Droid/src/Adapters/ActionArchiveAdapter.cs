using System.Collections.Generic;
using MobileHandel.Core.Models;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of a contractor's actions at a visit, one per order or trade action (see
    /// ActionRowsAdapter).
    /// </summary>
    public class ActionArchiveAdapter : ActionRowsAdapter<BaseActionModel>
    {
        /// <summary>How much of each row is shown; the visit shows it all.</summary>
        public enum OrderArchiveMode
        {
            FULL
        }

        public ActionArchiveAdapter(List<BaseActionModel> items, IOrderArchiveListItemListener listener, OrderArchiveMode mode)
            : base(items, listener)
        {
        }
    }
}
