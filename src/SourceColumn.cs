namespace FenmeTo
{
    public class SourceColumn
    {
        public SourceColumn(int columnNumber, string columnName)
        {
            this.ColumnNumber = columnNumber;
            this.ColumnName = columnName;
        }

        /// <summary>
        /// Both properties have private setters, so the number and name stay as the constructor set
        /// them.
        /// </summary>
        public int ColumnNumber { get; private set; }

        public string ColumnName { get; private set; }

        public string ColumnLetter
        {
            get { return ExcelUtils.GetExcelColumnName(this.ColumnNumber); }
        }

        public string DisplayName
        {
            // A column number of zero or less yields an empty string; otherwise the computed
            // letter and the name are joined with " - ".
            get { return this.ColumnNumber > 0 ? this.ColumnLetter + " - " + this.ColumnName : ""; }
        }
    }
}
