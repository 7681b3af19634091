using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Data card of a record, hosted beside a list page; Actualizar shows the record.
    /// </summary>
    internal class TInfoControl : UserControl
    {
        protected virtual void Actualizar()
        {
        }
    }
}
