/*
 * Lets an export report collect user parameters through a dialog host and then produce an
 * EF5DataSet. A BaseEarfitExportReport subclass receives an ISupportReportParameters object in
 * ExecuteQuery, and the interface's own region marks its methods for use by such a subclass. The
 * subclass can add named controls, present the dialog and read values back by name before building
 * its result.
 */
namespace EARfit5.BaseExportReport
{
    using System;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;

    using EF5.DataTables;

    /// <summary>
    /// Every control is registered under the name string passed to its Add method, and
    /// UpdateDropDownData, EnableControl and GetDataFromControl take that same name to find it.
    /// </summary>
    public interface ISupportReportParameters
    {
        #region Functions used by a BaseExportReport subclass

        void InitializeParametersWindow();

        void AddBlankEntry(string name);

        void AddLabelControl(string name, string title, string tooltip = null);

        void AddTextEditorControl(
            string name,
            string title,
            string tooltip,
            string initialValue,
            bool isEnabled);

        void AddCheckBoxEditorControl(
            string name,
            string title,
            string tooltip,
            bool? isChecked,
            bool isEnabled);

        void AddRadioButtonGroupControl(
                string name,
                string title,
                string tooltip,
                string groupName,
                string[] values,
                bool isEnabled,
                RoutedEventHandler checkedCallback,
                RoutedEventHandler uncheckedCallback);

        void AddDatePickerControl(
                string name,
                string title,
                string tooltip,
                DateTime initialDate,
                bool isEnabled);

        void AddDropDownControl(
                string name,
                string title,
                string tooltip,
                IEnumerable list,
                string selectedValuePath,
                string displayMemberPath,
                bool isEnabled,
                SelectionChangedEventHandler changedHandler);

        void UpdateDropDownData(string name, IEnumerable list);

        void EnableControl(string name, bool isEnabled);

        /// <summary>
        /// The value comes back as a plain object, so the caller must cast it to whatever the named
        /// control holds.
        /// </summary>
        object GetDataFromControl(string name);

        bool PresentDialogToUser();

        #endregion
    }

    /// <summary>
    /// A concrete report supplies Name, Description, ShowNotification and the query itself.
    /// </summary>
    public abstract class BaseEarfitExportReport
    {
        #region Constructors and Destructors

        protected BaseEarfitExportReport()
        {
        }

        #endregion

        #region Public Properties

        public abstract string Name { get; }

        public abstract string Description { get; }

        public abstract bool ShowNotification { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The host object is passed in, so the parameter dialog can be built and shown inside this
        /// call.
        /// </summary>
        public abstract EF5DataSet ExecuteQuery(ISupportReportParameters support);

        /// <summary>
        /// WPF lists and combo boxes without a DisplayMemberPath show an item's ToString(), so a
        /// list of reports displays each report's Name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion
    }
}
