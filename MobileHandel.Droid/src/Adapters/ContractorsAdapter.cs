/*
 * Shows a list of contractors in an Android RecyclerView and keeps that list in step with changes
 * made elsewhere. OnCreateViewHolder inflates a row, caches its child views in MyViewHolder and
 * wires the row's click once. OnBindViewHolder then fills the row each time it is bound: name,
 * code, address, NIP, send status or verify status, a payment dot and up to five dimension lines.
 * The adapter and its caller share one contractor list by reference. SetItems, AddItems,
 * RemoveItem and UpdateItem change that list and then tell the RecyclerView which rows to redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;

using MvvmCross;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Droid.Helpers;
using Android.Views;
using MobileHandel.Core.Helpers;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// Holds the caller's List&lt;Contractor&gt; by reference rather than a copy, so RemoveItem and
    /// AddItems also change the list the caller passed in.
    /// </summary>
    public class ContractorsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Caches the row's child views, looked up once per inflated row, so binding a recycled row
        /// does not repeat FindViewById.
        /// </summary>
        public class MyViewHolder : RecyclerView.ViewHolder
        {
            public View Root { get; set; }
            public TextView Name { get; set; }
            public TextView Address { get; set; }
            public TextView Code { get; set; }
            public TextView NIP { get; set; }
            public TextView ErrorMsg { get; set; }
            public ImageView PaymentStatusImage { get; set; }
            public TextView ContractorDim01 { get; set; }
            public TextView ContractorDim02 { get; set; }
            public TextView ContractorDim03 { get; set; }
            public TextView ContractorDim04 { get; set; }
            public TextView ContractorDim05 { get; set; }
            public TextView Status { get; set; }
            public TextView ContractorVerifyStatus { get; set; }
            public LinearLayout NameContainer { get; set; }
            public LinearLayout CodeContainer { get; set; }
            public LinearLayout ContractorDim01Layout { get; set; }
            public LinearLayout ContractorDim02Layout { get; set; }
            public LinearLayout ContractorDim03Layout { get; set; }
            public LinearLayout ContractorDim04Layout { get; set; }
            public LinearLayout ContractorDim05Layout { get; set; }
            public LinearLayout StatusLayout { get; set; }
            public LinearLayout VerifyStatusLayout { get; set; }

            /// <summary>
            /// The casts assume contractor_list_row holds each id with the view type used here. A
            /// mismatched type throws InvalidCastException when the row is created, and a missing
            /// id leaves a null property that fails later during binding.
            /// </summary>
            public MyViewHolder(View itemView) : base(itemView)
            {
                Root = itemView;
                Name = (TextView)itemView.FindViewById(Resource.Id.tvName);
                Address = (TextView)itemView.FindViewById(Resource.Id.tvAddress);
                Code = (TextView)itemView.FindViewById(Resource.Id.tvCode);
                NIP = (TextView)itemView.FindViewById(Resource.Id.tvNipShortcut);
                PaymentStatusImage = (ImageView)itemView.FindViewById(Resource.Id.ivPaymentStatusImage);
                Status = (TextView)itemView.FindViewById(Resource.Id.tvStatus);
                ContractorVerifyStatus = (TextView)itemView.FindViewById(Resource.Id.tvContractorVerifyStatus);
                ErrorMsg = (TextView)itemView.FindViewById(Resource.Id.tvErrorMsg);
                NameContainer = (LinearLayout)itemView.FindViewById(Resource.Id.lNameContainer);
                CodeContainer = (LinearLayout)itemView.FindViewById(Resource.Id.lCodeContainer);
                ContractorDim01 = (TextView)itemView.FindViewById(Resource.Id.tvContractorDim01);
                ContractorDim02 = (TextView)itemView.FindViewById(Resource.Id.tvContractorDim02);
                ContractorDim03 = (TextView)itemView.FindViewById(Resource.Id.tvContractorDim03);
                ContractorDim04 = (TextView)itemView.FindViewById(Resource.Id.tvContractorDim04);
                ContractorDim05 = (TextView)itemView.FindViewById(Resource.Id.tvContractorDim05);
                ContractorDim01Layout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorDim01Layout);
                ContractorDim02Layout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorDim02Layout);
                ContractorDim03Layout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorDim03Layout);
                ContractorDim04Layout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorDim04Layout);
                ContractorDim05Layout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorDim05Layout);
                StatusLayout = (LinearLayout)itemView.FindViewById(Resource.Id.lStatusLayout);
                VerifyStatusLayout = (LinearLayout)itemView.FindViewById(Resource.Id.lContractorVerifyStatus);
            }
        }
        /// <summary>
        /// Not readonly because SetItems swaps in a new list.
        /// </summary>
        List<Contractor> contractors;
        readonly IContracotrListItemListener listener;
        readonly IResourceService resourceService;
        readonly IPreferencesService preferencesService;
        readonly ILogService logService;

        public ContractorsAdapter(List<Contractor> contractors, IContracotrListItemListener listener,
            IResourceService resourceService, IPreferencesService preferencesService, ILogService logService)
        {
            this.contractors = contractors;
            this.listener = listener;
            this.resourceService = resourceService;
            this.preferencesService = preferencesService;
            this.logService = logService;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var c = contractors[position];

            // This cast always succeeds because OnCreateViewHolder only ever creates MyViewHolder
            // instances.
            ContractorsAdapter.MyViewHolder mHolder = (ContractorsAdapter.MyViewHolder)holder;
            mHolder.Name.Text = c.Name;
            mHolder.Code.Text = c.Code;
            // A contractor with no address gets null text, which clears any address left over from
            // the row's previous item.
            mHolder.Address.Text = c.Address?.FullAddress;
            mHolder.NIP.Text = c.NIP;

            // Holders are recycled, so each branch sets the visibility of every status view it
            // uses. For example, a row last bound to a Failed contractor would otherwise keep its
            // error message visible when rebound to a Queue contractor.
            if (c.ContractorSendStatus == ContractorSendStatus.Queue)
            {
                mHolder.StatusLayout.Visibility = ViewStates.Visible;
                mHolder.VerifyStatusLayout.Visibility = ViewStates.Gone;

                // For a queued contractor the error text is still assigned but stays hidden. Only
                // the Failed branch makes it visible.
                mHolder.Status.Text = resourceService.GetString("inQueue");
                mHolder.Status.SetTextColor(Color.Rgb(209, 209, 0));
                mHolder.ErrorMsg.Text = c.SendingErrorMsg;
                mHolder.ErrorMsg.Visibility = ViewStates.Gone;
            }
            else if (c.ContractorSendStatus == ContractorSendStatus.Failed)
            {
                mHolder.StatusLayout.Visibility = ViewStates.Visible;
                mHolder.VerifyStatusLayout.Visibility = ViewStates.Gone;

                mHolder.Status.Text = resourceService.GetString("sendError");
                mHolder.Status.SetTextColor(Color.Rgb(250, 0, 0));
                mHolder.ErrorMsg.Text = c.SendingErrorMsg;
                mHolder.ErrorMsg.Visibility = ViewStates.Visible;
            }
            else if (c.ContractorSendStatus == ContractorSendStatus.Buffer)
            {
                mHolder.StatusLayout.Visibility = ViewStates.Visible;
                mHolder.VerifyStatusLayout.Visibility = ViewStates.Gone;

                mHolder.Status.Text = resourceService.GetString("inBuffer");
                mHolder.Status.SetTextColor(Color.Wheat);
                mHolder.ErrorMsg.Text = c.SendingErrorMsg;
                mHolder.ErrorMsg.Visibility = ViewStates.Gone;
            }
            else
            {
                mHolder.StatusLayout.Visibility = ViewStates.Gone;
                mHolder.ErrorMsg.Visibility = ViewStates.Gone;
                mHolder.VerifyStatusLayout.Visibility = ViewStates.Visible;
            }

            // The verify status text and colour are set for every row, even when its layout is
            // hidden. The colour is rebuilt from its R, G and B parts, which makes it fully
            // opaque.
            mHolder.ContractorVerifyStatus.Text = c.ContractorVerifyStatus.GetDescription();
            var color = c.ContractorVerifyStatus.GetColor();
            mHolder.ContractorVerifyStatus.SetTextColor(Color.Rgb(color.R, color.G, color.B));
            // Expired invoices take priority over unpaid ones. A contractor flagged with both gets
            // the red dot, and only one with neither gets the green dot.
            if (c.HasExiredInvoices)
            {
                mHolder.PaymentStatusImage.SetImageResource(Resource.Drawable.red_point30);
            }
            else if (c.HasUpaidInvoices)
            {
                mHolder.PaymentStatusImage.SetImageResource(Resource.Drawable.point_orange);
            }
            else
            {
                mHolder.PaymentStatusImage.SetImageResource(Resource.Drawable.green_point30);
            }

            SetDimensions(c, mHolder);
        }


        /// <summary>
        /// Each of the five dimension slots is shown only when its preference marks it for the list
        /// and its id is above zero. An empty value shows the "no_value" string, so a slot named
        /// "Region" with an empty Dim01 reads "Region: " followed by that string. Every else branch
        /// hides its slot so recycled rows drop stale values.
        /// </summary>
        private void SetDimensions(Contractor c, ContractorsAdapter.MyViewHolder mHolder)
        {
            if (preferencesService.ContractorDimensionIsInList1 && preferencesService.ContractorDimensionId1 > 0)
            {
                mHolder.ContractorDim01.Text =
                    $"{preferencesService.ContractorDimensionName1}: {(string.IsNullOrEmpty(c.Dim01) ? resourceService.GetString("no_value") : c.Dim01)}";
                mHolder.ContractorDim01Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.ContractorDim01Layout.Visibility = ViewStates.Gone;
            }

            if (preferencesService.ContractorDimensionIsInList2 && preferencesService.ContractorDimensionId2 > 0)
            {
                mHolder.ContractorDim02.Text =
                    $"{preferencesService.ContractorDimensionName2}: {(string.IsNullOrEmpty(c.Dim02) ? resourceService.GetString("no_value") : c.Dim02)}";
                mHolder.ContractorDim02Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.ContractorDim02Layout.Visibility = ViewStates.Gone;
            }

            if (preferencesService.ContractorDimensionIsInList3 && preferencesService.ContractorDimensionId3 > 0)
            {
                mHolder.ContractorDim03.Text =
                    $"{preferencesService.ContractorDimensionName3}: {(string.IsNullOrEmpty(c.Dim03) ? resourceService.GetString("no_value") : c.Dim03)}";
                mHolder.ContractorDim03Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.ContractorDim03Layout.Visibility = ViewStates.Gone;
            }

            if (preferencesService.ContractorDimensionIsInList4 && preferencesService.ContractorDimensionId4 > 0)
            {
                mHolder.ContractorDim04.Text =
                    $"{preferencesService.ContractorDimensionName4}: {(string.IsNullOrEmpty(c.Dim04) ? resourceService.GetString("no_value") : c.Dim04)}";
                mHolder.ContractorDim04Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.ContractorDim04Layout.Visibility = ViewStates.Gone;
            }

            if (preferencesService.ContractorDimensionIsInList5 && preferencesService.ContractorDimensionId5 > 0)
            {
                mHolder.ContractorDim05.Text =
                    $"{preferencesService.ContractorDimensionName5}: {(string.IsNullOrEmpty(c.Dim05) ? resourceService.GetString("no_value") : c.Dim05)}";
                mHolder.ContractorDim05Layout.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.ContractorDim05Layout.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// viewType is ignored because every row uses the same layout. The row is inflated with
        /// attachToRoot false because the RecyclerView attaches it itself.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            ContractorsAdapter.MyViewHolder mHolder = new ContractorsAdapter.MyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.contractor_list_row, parent, false));
            // Events are wired here, once per holder, rather than in OnBindViewHolder, so click
            // handlers do not pile up each time a row is rebound.
            setupEvents(mHolder);
            return mHolder;
        }

        private void setupEvents(ContractorsAdapter.MyViewHolder mHolder)
        {
            // The handler reads BindingAdapterPosition when the click happens instead of capturing
            // a position. The same holder is later rebound to other contractors.
            mHolder.Root.Click += async (s, e) =>
            {
                // This guards against a position past the end of the list, which can happen while a
                // removal is still being dispatched, and against a holder with no position.
                if (listener != null && contractors != null && mHolder.BindingAdapterPosition >= 0 && contractors.Count > mHolder.BindingAdapterPosition)
                {
                    await listener.OnItemClick(contractors[mHolder.BindingAdapterPosition]);
                }
            };

            // These two visibilities are read only when a holder is created, and OnBindViewHolder
            // never touches them. A preference change therefore affects only rows inflated after
            // it.
            mHolder.CodeContainer.Visibility = preferencesService.ShowContractorCode ? ViewStates.Visible : ViewStates.Gone;
            mHolder.NameContainer.Visibility = preferencesService.ShowContractorName ? ViewStates.Visible : ViewStates.Gone;
        }
        /// <summary>
        /// Reads the list directly, so the adapter needs a non-null list from its constructor.
        /// </summary>
        public override int ItemCount => contractors.Count;

        /// <summary>
        /// Only the upper bound is checked. A position at or past the end skips the removal, but
        /// the whole list is still redrawn. NotifyDataSetChanged rebinds every visible row and
        /// gives no removal animation.
        /// </summary>
        public void RemoveItem(int position)
        {
            if (contractors != null && position < contractors.Count)
            {
                contractors.RemoveAt(position);
            }

            NotifyDataSetChanged();

        }
        /// <summary>
        /// A null argument is ignored and the current list stays. Otherwise the new list is stored
        /// by reference.
        /// </summary>
        public void SetItems(List<Contractor> items)
        {
            if (items == null) return;
            contractors = items;
            NotifyDataSetChanged();
        }
        /// <summary>
        /// Does nothing when no list is held. A null items argument makes AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public void AddItems(List<Contractor> items)
        {
            if (contractors == null) return;
            contractors.AddRange(items);
            NotifyDataSetChanged();
        }
        /// <summary>
        /// Finds the first contractor with a matching Id, or failing that, the first with a
        /// matching ContractorGUID. Only five fields are copied onto the stored object and the rest
        /// are kept. Because Id is overwritten, a row found by GUID can later be found by the
        /// incoming Id.
        /// </summary>
        public void UpdateItem(Contractor contractor)
        {
            if (contractor == null || contractors == null) return;
            try
            {
                var cont = contractors.FirstOrDefault(x => x.Id == contractor.Id);
                if (cont == null)
                    cont = contractors.FirstOrDefault(x => x.ContractorGUID == contractor.ContractorGUID);
                if (cont == null) return;

                cont.Id = contractor.Id;
                cont.IsToUpdate = contractor.IsToUpdate;
                cont.IsNew = contractor.IsNew;
                cont.ContractorSendStatus = contractor.ContractorSendStatus;
                cont.SendingErrorMsg = contractor.SendingErrorMsg;

                // IndexOf finds cont by reference, since cont was taken from this list.
                // NotifyItemChanged then rebinds just that one row.
                int position = contractors.IndexOf(cont);
                NotifyItemChanged(position);
            }
            catch (Exception ex)
            {
                logService.AddException(ex, "UpdateItem");
            }
        }
    }
}
