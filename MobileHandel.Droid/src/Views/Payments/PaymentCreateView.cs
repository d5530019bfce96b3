/*
 * Android screen for registering a payment against a customer's invoices. When the user types an
 * amount, SettleInvoicesAutomatically spreads it across the invoices: the preselected invoice is
 * paid first, then the rest oldest-first. The select-all checkbox and the PaymentsChanged listener
 * callback work the other way, rebuilding the amount from the invoices. Every path writes the same
 * view-model totals: Payment, PaymentSum, PaymentExceedSum, SelectedInvoices and
 * ShowPaymentWarning. The send button checks those totals and creates the payment document, asking
 * about a terminal for card payments.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Text;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Core.ViewModels.Payments;
using Android.Content.PM;
using MobileHandel.Droid.Utils;
using MobileHandel.Core.Helpers;
using Android.Views;

namespace MobileHandel.Droid.Views.Payments
{
    [Activity(Label = "PaymentCreateView", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class PaymentCreateView : BaseView<PaymentCreateViewModel>, IPaymentInvoiceListener
    {
        private RecyclerView list;
        private Button sendKPButton;
        private Button settleAutomaticallyButton;
        private EditText paymentAmount;
        private Adapters.PaymentInvoicesAdapter adapter;
        private ImageView synchronizeInvoices;
        private CheckBox invoiceAllCheckbox;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.PaymentCreateView);
            // Views must be bound first, because initiateData writes paymentAmount.Text and
            // setupAdapter uses the list. initiateData also runs before assignEvents, so its
            // prefill of the field does not fire paymentAmount_TextChanged.
            bindViews();
            initiateData();
            assignEvents();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The keyboard is hidden each time the screen returns to the foreground.
            ViewModel.KeyboardService.Hide();
        }

        private void initiateData()
        {
            // When opened for one invoice, the screen prefills its full outstanding amount. For
            // example, LeftToPay 150 sets that invoice's PaidValue, Payment and PaymentSum to 150
            // and puts "150" in the field.
            if (ViewModel.SelectedInvoiceId > 0)
            {
                var selectedInvoice = ViewModel.Invoices.FirstOrDefault(x => x.Id == ViewModel.SelectedInvoiceId);
                if (selectedInvoice != null)
                {
                    selectedInvoice.PaidValue = selectedInvoice.LeftToPay;
                    ViewModel.PaymentSum = selectedInvoice.LeftToPay;
                    ViewModel.Payment = selectedInvoice.LeftToPay;
                    paymentAmount.Text = selectedInvoice.LeftToPay.ToString();
                }
            }

            setupAdapter(ViewModel.Invoices);
        }

        private void assignEvents()
        {
            sendKPButton.Click += sendKP_Click;
            synchronizeInvoices.Click += synchronizeInvoices_Click;
            invoiceAllCheckbox.Click += invoiceAllCheckbox_Click;
            settleAutomaticallyButton.Click += settleAutomaticallyButton_Click;

            paymentAmount.TextChanged += paymentAmount_TextChanged;
            paymentAmount.SetFilters(new IInputFilter[]
            {
                new MinMaxRoundingFilter(0m, StaticConfiguration.MaxPaymentDocumentValue, 2)
            });
        }

        private void bindViews()
        {
            list = FindViewById<RecyclerView>(Resource.Id.list);
            sendKPButton = FindViewById<Button>(Resource.Id.addKPButton);
            settleAutomaticallyButton = FindViewById<Button>(Resource.Id.settleAutomaticallyButton);
            invoiceAllCheckbox = FindViewById<CheckBox>(Resource.Id.invoiceNotZero);
            synchronizeInvoices = FindViewById<ImageView>(Resource.Id.synchronizeInvoices);
            paymentAmount = FindViewById<EditText>(Resource.Id.paymentSum);
        }

        private void paymentAmount_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only edits made while the field has focus are handled. Text set while it is
            // unfocused, such as the reset after syncing, does not re-settle the invoices.
            if (!paymentAmount.IsFocused)
                return;

            // When ReplaceToComma returns true, the handler stops here without parsing this text.
            if (paymentAmount.ReplaceToComma(2))
                return;

            var amountStr = e.Text.ToString();
            if (amountStr.Length <= 0)
            {
                // An emptied field is reset to "0,00". That assignment raises TextChanged again,
                // and the new text is parsed.
                paymentAmount.Text = "0,00";
            }
            else
            {
                decimal dec = default(decimal);
                if (decimal.TryParse(amountStr, out dec))
                {
                    // Lowering the amount below the current Payment redistributes it over the
                    // invoices. Raising it keeps the existing allocation and records the surplus.
                    // For example, with 100 allocated and 130 typed, PaymentExceedSum is 30 and
                    // PaymentSum stays 100.
                    if (dec < ViewModel.Payment)
                    {
                        SettleInvoicesAutomatically(dec, ViewModel.SelectedInvoiceId);
                    }
                    else
                    {
                        ViewModel.Payment = dec;
                        ViewModel.PaymentExceedSum = dec - ViewModel.SelectedInvoices.Sum(x => x.PaidValue);
                        ViewModel.PaymentSum = ViewModel.Payment - ViewModel.PaymentExceedSum;
                    }
                }
            }

            // The warning is shown whenever part of the payment is not assigned to any invoice.
            ViewModel.ShowPaymentWarning = ViewModel.PaymentExceedSum > 0m;
        }

        private void settleAutomaticallyButton_Click(object sender, System.EventArgs e)
        {
            if (decimal.TryParse(paymentAmount.Text, out decimal dec))
            {
                SettleInvoicesAutomatically(dec, ViewModel.SelectedInvoiceId);
            }
        }

        /// <summary>
        /// Greedy allocation of an amount over all invoices. For example, with selected A (left
        /// 50), older B (40) and newer C (70), an amount of 120 gives A 50, then B 40, then C the
        /// remaining 30. With 200, all three are paid in full and 40 becomes PaymentExceedSum.
        /// </summary>
        private void SettleInvoicesAutomatically(decimal dec, int selectedInvoiceId)
        {
            // The original amount is kept here because dec is consumed as invoices are paid.
            decimal paymentAmount = dec;

            // All earlier allocations are cleared so that amounts from a previous pass do not add
            // to this one.
            foreach (var invoice in ViewModel.Invoices)
            {
                invoice.PaidValue = 0m;
            }

            if (selectedInvoiceId > 0)
            {
                Invoice invoice = ViewModel.Invoices.FirstOrDefault(x => x.Id == selectedInvoiceId);
                if(invoice != null)
                {
                    dec = PayForInvoice(dec, invoice);
                }
            }

            // The preselected invoice is excluded here so it is not paid twice. The others are
            // taken in ascending IssueDate order, and the loop stops once nothing is left.
            foreach(Invoice invoice in ViewModel.Invoices.Where(x => x.Id != selectedInvoiceId).OrderBy(x => x.IssueDate)) 
            {
                if(dec <= 0)
                {
                    break;
                }

                dec = PayForInvoice(dec, invoice);
            }

            foreach (var invoice in ViewModel.Invoices)
            {
                // Checked state is derived from the allocation: an invoice that received nothing
                // is unchecked.
                invoice.IsChecked = invoice.PaidValue > 0m;
            }

            ViewModel.SelectedInvoices = ViewModel.Invoices.Where(x => x.IsChecked).ToList();

            if (adapter != null)
            {
                adapter.NotifyDataSetChanged();
            }

            ViewModel.Payment = paymentAmount;
            // PaymentExceedSum is the part of the amount left unassigned. PaymentSum therefore
            // equals the total of all PaidValue.
            ViewModel.PaymentExceedSum = ViewModel.Payment - ViewModel.Invoices.Sum(x => x.PaidValue);
            ViewModel.PaymentSum = ViewModel.Payment - ViewModel.PaymentExceedSum;
            ViewModel.ShowPaymentWarning = ViewModel.PaymentExceedSum > 0m;
        }

        /// <summary>
        /// Pays as much of the invoice as the amount allows and returns the remainder. For example,
        /// 30 against LeftToPay 40 sets PaidValue to 30 and returns 0; 60 pays all 40 and returns
        /// 20.
        /// </summary>
        private decimal PayForInvoice(decimal dec, Invoice invoice)
        {
            if (dec >= invoice.LeftToPay)
            {
                invoice.PaidValue = invoice.LeftToPay;
                dec -= invoice.LeftToPay;
            }
            else
            {
                invoice.PaidValue = dec;
                dec = 0m;
            }

            return dec;
        }

        /// <summary>
        /// After the view model syncs the invoices, the field is reset and the list is rebound to
        /// the refreshed invoices.
        /// </summary>
        private async void synchronizeInvoices_Click(object sender, System.EventArgs e)
        {
            await this.ViewModel.SyncInvoices();

            paymentAmount.Text = "0,00";
            setupAdapter(ViewModel.Invoices);
        }

        /// <summary>
        /// The checkbox acts as a toggle button. If every invoice is already paid in full, all are
        /// cleared; otherwise all are paid in full. The amount is then rebuilt from the invoices
        /// and the surplus is reset to zero.
        /// </summary>
        private void invoiceAllCheckbox_Click(object sender, System.EventArgs e)
        {
            CheckBox chbx = null;

            if (sender is CheckBox)
            {
                chbx = sender as CheckBox;
            }
            else 
            {
                return;
            }

            // The box is kept checked whatever its prior state, so its visual state does not track
            // the selection.
            chbx.Checked = true;

            if (adapter != null)
            {
                if (AreAllInvoicesChecked())
                {
                    foreach (var item in ViewModel.Invoices)
                    {
                        item.PaidValue = 0m;
                        item.IsChecked = false;
                    }
                }
                else
                {
                    foreach (var item in ViewModel.Invoices)
                    {
                        item.PaidValue = item.LeftToPay;
                        item.IsChecked = true;
                    }
                }

                adapter.NotifyDataSetChanged();
            }

            this.ViewModel.SelectedInvoices =  ViewModel.Invoices.Where(x => x.IsChecked).ToList(); 
            this.ViewModel.Payment = this.ViewModel.Invoices.Sum(x => x.PaidValue);
            this.ViewModel.PaymentSum = this.ViewModel.Payment;

            paymentAmount.Text = this.ViewModel.PaymentSum == 0 ? "0,00" : this.ViewModel.PaymentSum.ToString(this.ViewModel.NumberFormatProvider.CurrencyValueFormat);
            ViewModel.PaymentExceedSum = 0m;
        }

        /// <summary>
        /// Compares allocations rather than IsChecked, so a checked but partly paid invoice counts
        /// as not checked. An empty list returns true.
        /// </summary>
        private bool AreAllInvoicesChecked()
        {
            foreach (var item in ViewModel.Invoices)
            {
                if (item.LeftToPay != item.PaidValue)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The first call creates the adapter and layout manager. Later calls replace the items and
        /// scroll back to the top. A null list leaves the list unchanged.
        /// </summary>
        private void setupAdapter(List<Invoice> invoices)
        {
            if (invoices == null)
                return;

            if (adapter == null)
            {
                adapter = new Adapters.PaymentInvoicesAdapter(this, invoices, this);
                list.SetLayoutManager(new LinearLayoutManager(this));
                list.SetAdapter(adapter);
            }
            else
            {
                adapter.SetItems(invoices);
                list.SmoothScrollToPosition(0);
            }
        }

        /// <summary>
        /// Callback of IPaymentInvoiceListener; this activity passes itself to the adapter as the
        /// listener. With reloadPaymentSum true, the amount is rebuilt from the checked invoices
        /// and the surplus is cleared. Otherwise only the selection and the warning are refreshed.
        /// </summary>
        public void PaymentsChanged(bool reloadPaymentSum)
        {
            this.ViewModel.SelectedInvoices = this.ViewModel.Invoices.Where(x => x.IsChecked).ToList();

            if (reloadPaymentSum)
            {
                this.ViewModel.Payment = this.ViewModel.SelectedInvoices.Sum(x => x.PaidValue);
                this.ViewModel.PaymentSum = this.ViewModel.Payment;

                this.ViewModel.PaymentExceedSum = 0m;

                paymentAmount.Text = this.ViewModel.PaymentSum == 0 ? "0,00" : this.ViewModel.PaymentSum.ToString(this.ViewModel.NumberFormatProvider.CurrencyValueFormat);
            }

            ViewModel.ShowPaymentWarning = ViewModel.PaymentExceedSum > 0m;
        }

        private async void sendKP_Click(object sender, System.EventArgs e)
        {
            if (this.ViewModel.SelectedInvoices == null)
            {
                this.ViewModel.SelectedInvoices = new List<Invoice>();
            }

            // Payment is refused when it is zero or below, or when PaymentExceedSum is negative.
            // Each message is shown with the same text resource.
            if (this.ViewModel.Payment <= 0 || this.ViewModel.PaymentExceedSum < 0)
            {
                this.ViewModel.DialogService.MessageDialog(this.ViewModel.ResourceService.GetString("amountGreaterThanSelectedInvoices"));

                return;
            }

            // The user-level terminal setting takes precedence over the general one.
            zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PaymentTerminal? terminalIntegrationType = this.ViewModel.PreferencesService.UserMobilePaymentTerminal ?? this.ViewModel.PreferencesService.MobilePaymentTerminal;

            // Cash never uses a terminal. For a credit card, a terminal is used only if the user
            // confirms and one is configured. Declining the prompt creates the document without a
            // terminal. Other payment types match neither branch and create nothing here.
            if (this.ViewModel.SelectedPaymentType.Type == Core.Enums.PaymentRegistryType.Cash)
            {
                this.ViewModel.CreateKP(this.ViewModel.SelectedInvoices, this.ViewModel.SelectedPaymentType, this.ViewModel.Payment, this.ViewModel.SelectedPaymentType.Type, zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PaymentTerminal.None);
            }
            else if (this.ViewModel.SelectedPaymentType.Type == Core.Enums.PaymentRegistryType.CreditCard)
            {
                if (await this.ViewModel.DialogService.ConfirmDialogAsync(this.ViewModel.ResourceService.GetString("wantTerminalPayment"), true))
                {
                    if (terminalIntegrationType == null || terminalIntegrationType == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PaymentTerminal.None)
                    {
                        await this.ViewModel.DialogService.MessageDialogAsync(this.ViewModel.ResourceService.GetString("terminalNotConfigured"), "OK");
                        return;
                    }

                    this.ViewModel.CreateKP(this.ViewModel.SelectedInvoices, this.ViewModel.SelectedPaymentType, this.ViewModel.Payment, this.ViewModel.SelectedPaymentType.Type, terminalIntegrationType.Value);
                }
                else
                {
                    this.ViewModel.CreateKP(this.ViewModel.SelectedInvoices, this.ViewModel.SelectedPaymentType, this.ViewModel.Payment, this.ViewModel.SelectedPaymentType.Type, zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PaymentTerminal.None);
                }
            }
        }
    }
}
