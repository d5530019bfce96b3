/*
 * Holds methods that touch the events and properties of widgets, collections, commands and the
 * property injector, so there are static references to those members. Each body only attaches a
 * handler, or reads and writes a property, so the methods work as references rather than as
 * behavior.
 */
using Android.Widget;
using Android.Text;
using MvvmCross.Commands;
using MvvmCross.IoC;
using System.ComponentModel;
using System.Windows.Input;
using Google.Android.Material.TextField;

namespace MobileHandel.Droid
{
    public class LinkerPleaseInclude
    {
        public LinkerPleaseInclude()
        {
        }
        /// <summary>
        /// Keeps the RadioGroup members CheckedChange, Check and CheckedId referenced, with the
        /// argument's CheckedId passed straight back to Check.
        /// </summary>
        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += (s, args) =>
            {
                radioGroup.Check(args.CheckedId);
            };
        }

        public void Include(RadioButton radioButton)
        {
            radioButton.CheckedChange += (sender, args) => { radioButton.Checked = args.IsChecked; };
        }

        public void Include(Button button)
        {
            button.Click += (s, e) =>
            {
                button.Text = button.Text + "";
            };
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) => { checkBox.Checked = !checkBox.Checked; };
        }

        public void Include(TextView text)
        {
            // References both the TextChanged event and the Hint property of TextView.
            text.TextChanged += (sender, args) => { text.Text = text.Text + ""; };
            text.Hint = text.Hint + "";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => { cb.Checked = !cb.Checked; };
        }

        public void Include(SeekBar sb)
        {
            sb.ProgressChanged += (sender, args) => { sb.Progress = sb.Progress + 1; };
        }

        public void Include(SearchView sw)
        {
            sw.QueryTextChange += (sender, args) => { sw.SetQuery(sw.Query + "", true); };
            sw.SetQueryHint(sw.QueryHint + "");
        }

        /// <summary>
        /// The formatted string is thrown away. The call only reads the five
        /// NotifyCollectionChangedEventArgs properties: action, new items and index, old items and
        /// index.
        /// </summary>
        public void Include(System.Collections.Specialized.INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {
                string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
            };
        }

        /// <summary>
        /// References CanExecuteChanged, CanExecute and Execute on ICommand, with null as the
        /// parameter.
        /// </summary>
        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        /// <summary>
        /// Assigning the parameter keeps a reference to the MvxPropertyInjector constructor. The
        /// caller's object is untouched.
        /// </summary>
        public void Include(MvxPropertyInjector injector)
        {
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) => { var test = e.PropertyName; };
        }

        /// <summary>
        /// Covers the Material TextInputLayout hint, plus the AfterTextChanged event and hint of
        /// its inner EditText.
        /// </summary>
        public void Include(TextInputLayout text)
        {
            text.Hint = text.Hint + "";
            text.EditText.AfterTextChanged += (sender, args) => { text.EditText.Text = text.EditText.Text + ""; };
            text.EditText.Hint = text.EditText.Hint + "";
        }
    }
}
