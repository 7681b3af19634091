namespace fentaNix
{
    /// <summary>
    /// Base of the list and viewer pages shown in the main window. The main window passes every
    /// message to each open page.
    /// </summary>
    internal class TPage : fentaNix.Pages.TBasePage
    {
        /// <summary> A message sent with TCommands.SendMessage; the base ignores it. </summary>
        public virtual void DispatchMessage(TMessage message)
        {
        }

        /// <summary> Closes the page, as Cerrar does. </summary>
        public void Close()
        {
            Cerrar();
        }
    }
}
