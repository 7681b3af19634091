using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Base of the program's own windows (the main window, the pickers and, through TEditorForm,
    /// the dialogs): the main window passes every message to each open TForm.
    /// </summary>
    internal class TForm : Form
    {
        /// <summary> Reloads what the window shows. </summary>
        protected virtual void Actualizar()
        {
        }

        /// <summary> A message sent with TCommands.SendMessage; the base ignores it. </summary>
        public virtual void DispatchMessage(TMessage message)
        {
        }
    }
}
