namespace fentaNix
{
    /// <summary>
    /// The choice made in TSelectorImpresora: either a PDF file, or a printer and a number of
    /// copies. With the PDF option the callers ignore the printer name and the copies.
    /// </summary>
    internal class TSelectPrinterInfo
    {
        private bool ToPDF;
        private string PrinterName;
        private int Copies;

        public TSelectPrinterInfo(bool toPDF, string printerName, int copies)
        {
            ToPDF = toPDF;
            PrinterName = printerName;
            Copies = copies;
        }

        public bool GetToPDF()
        {
            return ToPDF;
        }

        public string GetPrinterName()
        {
            return PrinterName;
        }

        public int GetCopies()
        {
            return Copies;
        }
    }
}
